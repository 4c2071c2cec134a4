/*
 * Maintains the template tree. It lists templates with filters, adds and edits them through shared
 * validation, deletes them after dependency checks, moves a node under another directory with a
 * cycle check, and reads or saves a template's file together with the elements it references.
 * Directory nodes (IsTree) pass through most list filters, so the tree stays connected. Saving the
 * file replaces its element rows inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using EvtaVia.Com.Da.BaseInfo;
using His.Com;
using His.Com.Emr;
using His.DBModel;
using static His.Com.Emr.Template;

namespace EvtaVia.Com.Da.Emr
{
    /// <summary>
    /// 取模板文件传参：TemplateBLL 传 Id，EditorRecordBLL 传 TplId
    /// </summary>
    public class ArgTplId : ArgId
    {
        /// <summary>
        /// Takes precedence over the inherited Id when both are set.
        /// </summary>
        public string TplId { get; set; }
    }

    /// <summary>病历模板：模板树、模板文件及其引用的元素</summary>
    public class TemplateBLL : BLLBase
    {
        /// <summary>
        /// 模板列表（含目录）。IsCreate 只给出有效、可新建病历且当前科室/人员可用的模板
        /// </summary>
        public ApiResultList<Emr_Template> GetTplList(ArgSearch arg)
        {
            var q = CreateQuery<Emr_Template>();
            // Every filter below except IsTree keeps directory rows, so filtering templates never
            // drops the folders that hold them.
            if (arg.IsTree.HasValue) q.WhereAnd(s => s.IsTree == arg.IsTree.Value);
            if (arg.IsOutpatient == true) q.WhereAnd(s => s.IsTree || s.IsOutpatient);
            if (arg.IsInpatient == true) q.WhereAnd(s => s.IsTree || s.IsInpatient);
            if (arg.IsOnlyImport.HasValue) q.WhereAnd(s => s.IsTree || s.IsOnlyImport == arg.IsOnlyImport.Value);
            if (arg.EmpType.IsNotEmpty())
            {
                var empType = arg.EmpType.ToInt();
                // A template with EmpType 0 passes any staff-type filter.
                q.WhereAnd(s => s.IsTree || s.EmpType == 0 || s.EmpType == empType);
            }
            if (arg.IsCreate)
            {
                var deptId = CurrDeptId;
                var userId = CurrUserId;
                // For creating records, a template must be valid, not import-only, and scoped to
                // the whole hospital, the current department or the current user.
                q.WhereAnd(s => s.IsTree || (s.IsValid && !s.IsOnlyImport));
                q.WhereAnd(s => s.IsTree || s.TplScene == (int)EmTplScene.全院
                    || (s.TplScene == (int)EmTplScene.科室 && s.TplSceneDeptId == deptId)
                    || (s.TplScene == (int)EmTplScene.个人 && s.TplSceneUserId == userId));
            }
            if (arg.SearchVal.IsNotEmpty())
            {
                // The search term is wrapped in % here and matched against the template name or
                // Id.
                var likeStr = "%" + arg.SearchVal + "%";
                q.WhereAnd(s => s.IsTree || s.WEx_Like(s.TplName, likeStr) || s.WEx_Like(s.Id, likeStr));
            }
            q.OrderBy(s => s.SortNo).OrderBy(s => s.TplName);
            var list = DB.Query(q).ToList();
            return RetOK(list, list.Count);
        }

        public ApiResult<string> AddTpl(Emr_Template model)
        {
            var ret = VerifyModel(model, true);
            if (ret) DB.Insert(model);
            return ret;
        }

        public ApiResult<string> EditTpl(Emr_Template model)
        {
            var old = DB.Query<Emr_Template>(s => s.Id == model.Id).ToEntity();
            if (old == null) return RetErr<string>("模板不存在");
            var ret = VerifyModel(model, false);
            if (!ret) return ret;
            // 上级只经 MoveParent 改
            model.PId = old.PId;
            DB.Update(model);
            return RetOK(model.Id, "保存成功");
        }

        ApiResult<string> VerifyModel(Emr_Template model, bool isAdd)
        {
            if (model.TplName.IsEmpty()) return RetErr<string>(nameof(model.TplName), "模板名称不能为空");
            // 下级加在目录或病程模板下
            if (isAdd && model.PId.IsNotEmpty() && !DB.QueryExist<Emr_Template>(s => s.Id == model.PId && (s.IsTree || s.TplType == (int)EmTplType.病程)))
            {
                return RetErr<string>("上级目录不存在");
            }
            // The type and scene names are the enum names of the numeric codes, so a code outside
            // the enum yields its number as text.
            model.TplTypeName = ((EmTplType)model.TplType).ToString();
            model.TplSceneName = ((EmTplScene)model.TplScene).ToString();
            return this.RetSaveOK(model, isAdd);
        }

        /// <summary>
        /// 删除模板：有下级或已有病历的不能删，模板文件和元素一并删除
        /// </summary>
        public ApiResult DelTpl(ArgId arg)
        {
            // A node that has children, or that any record references (valid or not), cannot be
            // deleted.
            if (DB.QueryExist<Emr_Template>(s => s.PId == arg.Id)) return RetErr("请先移除下级节点内容");
            if (DB.QueryExist<Emr_Record>(s => s.TplId == arg.Id)) return RetErr("模板已有病历，不能删除");
            DB.TransStart();
            try
            {
                // The template, file and element rows are deleted in one transaction. A row count
                // other than 1 reports a missing template after the commit.
                var n = DB.Delete<Emr_Template>(s => s.Id == arg.Id).RowCount;
                DB.Delete<Emr_TemplateData>(s => s.TplId == arg.Id);
                DB.Delete<Emr_TemplateItem>(s => s.TplId == arg.Id);
                DB.TransCommit();
                return n == 1 ? RetOK("删除成功") : RetErr("模板不存在");
            }
            catch
            {
                DB.TransRollback();
                throw;
            }
        }

        /// <summary>
        /// 移到另一个目录下，NewPId 为空时移到顶级；不能移到自己或自己的下级
        /// </summary>
        public ApiResult MoveParent(ArgMoveParent arg)
        {
            if (!DB.QueryExist<Emr_Template>(s => s.Id == arg.TplId)) return RetErr("模板不存在");
            string newPId = null;
            if (arg.NewPId.IsNotEmpty())
            {
                // Only directories are loaded, since only a directory can be a target or an
                // ancestor in this walk.
                var all = DB.Query<Emr_Template>(s => s.IsTree).ToList().ToDictionary(s => s.Id);
                if (!all.ContainsKey(arg.NewPId)) return RetErr("目标目录不存在");
                // Walks up from the target through its directory parents; reaching the moved node
                // means a cycle. For example, with A containing B and B containing C, moving A
                // under C visits C, B, A and is refused.
                for (var id = arg.NewPId; id.IsNotEmpty() && all.ContainsKey(id); id = all[id].PId)
                {
                    if (id == arg.TplId) return RetErr("不能移到自己或自己的下级");
                }
                newPId = arg.NewPId;
            }
            DB.Update(new Emr_Template { Id = arg.TplId, PId = newPId, LastTime = GetNowTime(), LastUserId = CurrUserId, LastHost = LoginHost });
            return RetOK("移动成功");
        }

        /// <summary>
        /// 模板文件；未保存过的模板 data 为空
        /// </summary>
        public ApiResult<Emr_TemplateData> GetTplData(ArgTplId arg)
        {
            // An empty TplId falls back to Id.
            var id = arg.TplId.IsNotEmpty() ? arg.TplId : arg.Id;
            return RetOK(DB.Query<Emr_TemplateData>(s => s.TplId == id).ToEntity(), "");
        }

        /// <summary>
        /// 保存模板文件，并以 TplItems 替换模板引用的元素
        /// </summary>
        public ApiResult SaveTplData(ArgSaveData arg)
        {
            // Directories and missing templates are refused before the transaction starts.
            if (arg.TplId.IsEmpty() || arg.TplData == null) return RetErr("模板或模板文件为空");
            var tpl = DB.Query<Emr_Template>(s => s.Id == arg.TplId).ToEntity();
            if (tpl == null) return RetErr("模板不存在");
            if (tpl.IsTree) return RetErr("目录不能保存模板文件");
            var now = GetNowTime();
            DB.TransStart();
            try
            {
                var data = new Emr_TemplateData { TplId = arg.TplId, TplData = arg.TplData, LastTime = now, LastUserId = CurrUserId, LastHost = LoginHost };
                // Update by TplId first, and insert only when no row changed. HosId and the add
                // fields are filled only for the insert.
                if (DB.Update(data).RowCount == 0)
                {
                    data.HosId = tpl.HosId;
                    data.AddTime = now;
                    data.AddUserId = CurrUserId;
                    data.AddHost = LoginHost;
                    DB.Insert(data);
                }
                // Existing elements are removed and the posted list is inserted, so an empty or
                // null TplItems clears them all.
                DB.Delete<Emr_TemplateItem>(s => s.TplId == arg.TplId);
                foreach (var item in arg.TplItems ?? new List<Emr_TemplateItem>())
                {
                    item.TplId = arg.TplId;
                    item.HosId = tpl.HosId;
                    // The element Id is built from template, category code, item number and index.
                    // For example, template T1, category C, item 5, index 0 gives T1_C_5_0.
                    item.Id = $"{arg.TplId}_{item.CategoryCode}_{item.ItemNo}_{item.ItemIndex}";
                    if (item.ItemName == null) item.ItemName = "";
                    item.AddTime = now;
                    DB.Insert(item);
                }
                DB.TransCommit();
            }
            catch
            {
                // Any failure rolls back both the file and element changes, then rethrows.
                DB.TransRollback();
                throw;
            }
            return RetOK("保存成功");
        }
    }
}

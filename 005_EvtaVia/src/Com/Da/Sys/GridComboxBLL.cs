/*
 * Manages grid-combo configuration rows, one per form and text-box pair, together with the column
 * rows stored under each row's MainId. SetQuery and VerifyModel override hooks of the generic CRUD
 * base: one builds search conditions, the other checks a model and assigns its Id before it is
 * saved. GetConfig loads every config row of one form and, in a second query, all of their
 * columns. ImpColumn copies the column rows of one config onto another.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using EvtaVia.ORM.Entitys;
using static His.Com.Sys.GridCombox;
using His.DBModel;
using System.Linq;
using System.Linq.Expressions;
using static EvtaVia.ApiResult;

namespace EvtaVia.Com.Da.Sys
{
    public class GridComboxBLL : BLLCrudBase<ArgSearch, Sys_GridCombox>
    {
        protected override void SetQuery(QueryCondition<Sys_GridCombox> query, ArgSearch arg)
        {
            // FixedFormName pins results to one form by exact match; the SearchVal condition below
            // is ANDed with it when both are given.
            if (arg.FixedFormName.IsNotEmpty())
            {
                query.WhereAnd(s => s.FormName == arg.FixedFormName);
            }

            if (arg.SearchVal.IsNotEmpty())
            {
                // Wrapping in % turns LIKE into a contains-match, e.g. "Drug" becomes "%Drug%" and
                // matches any form or text box name containing it.
                var likeStr = $"%{arg.SearchVal}%";
                query.WhereAnd(s => s.WEx_Like(s.FormName, likeStr) || s.WEx_Like(s.TextBoxName, likeStr));
            }
        }
        protected override ApiResult<string> VerifyModel(Sys_GridCombox model, bool isAdd)
        {
            // Checks run in order and stop at the first failure; the duplicate check excludes the
            // model's own Id, so an update that keeps its form and control name does not collide
            // with itself.
            if (model.FormName.IsEmpty())
            {
                return RetErr(nameof(model.FormName), "窗体名称不能为空");
            }
            else if (model.TextBoxName.IsEmpty())
            {
                return RetErr(nameof(model.TextBoxName), "控件名称不能为空");
            }
            else if (model.ReturnTextField.IsEmpty())
            {
                return RetErr(nameof(model.ReturnTextField), "文本返回内容不能为空");
            }
            else if (DB.QueryExist<Sys_GridCombox>(s => s.FormName == model.FormName && s.TextBoxName == model.TextBoxName && s.Id != model.Id))
            {
                return RetErr(nameof(Sys_GridCombox.FormName), "窗体控件重复");
            }
            // The Id is created only on add, after every check has passed, and is returned as the
            // result data; updates return an empty string.
            if (isAdd)
            {
                model.Id = NewId();
                return RetOK<string>(model.Id, "新增成功");
            }
            else
                return RetOK<string>(string.Empty, "更新成功");
        }


        /// <summary>
        /// 获取配置表与列清单
        /// </summary>
        public ApiResult<RetConfig> GetConfig(string formName)
        {

            RetConfig retModel = new();
            retModel.MainConfig = DB.Query<Sys_GridCombox>(s => s.FormName == formName).ToList();
            if (retModel.MainConfig == null || retModel.MainConfig.Count == 0) return RetErr(retModel, "配置项为空");
            // The Ids are collected so that the columns of every config row of the form load in
            // one IN query.
            var mainIds = retModel.MainConfig.Select(s => s.Id).ToArray();
            retModel.ColumnConfig = GetList<Sys_GridCombox_Column>(jz);
            return RetOK(retModel);
            // Ordering by MainId then ColumnIndex keeps each config's columns together and in
            // display order.
            void jz(QueryCondition<Sys_GridCombox_Column> query)
            {
                query.WhereAnd(s => s.WEx_In(s.MainId, mainIds));
                query.OrderBy(s => s.MainId).OrderBy(s => s.ColumnIndex);
            }
        }

        /// <summary>
        /// 从别的地方导入列信息
        /// </summary>
        public ApiResult ImpColumn(ArgImp arg)
        {
            var datas = GetList<Sys_GridCombox_Column>(query =>
            {
                query.WhereAnd(s => s.MainId == arg.SrcMainId);
                query.OrderBy(s => s.ColumnIndex);
            });
            // An empty source config returns an error and inserts nothing.
            if (datas == null || datas.Count == 0) return RetErr("要导入的列信息为空");
            foreach (var item in datas)
            {
                // Every field is marked changed so that the bulk insert writes whole rows; each
                // copy gets a new Id and is re-parented to TarMainId, keeping the source's column
                // order and settings.
                item.SetAllFieldChanged();
                item.Id = NewId();
                item.MainId = arg.TarMainId;
            }
            DB.InsertBulk<Sys_GridCombox_Column>(datas);
            return RetOK($"共计导入列：{datas.Count} 条");
        }


    }
}

/*
 * Template service under controller name "Emr/Template" covering listing, add, edit, delete,
 * re-parenting, and loading and saving template data, plus an element search. Each method wraps
 * its inputs in an argument model and forwards it to GetResult or GetList. AddTpl and EditTpl pass
 * the caller's model object unchanged and expect a string as the result data.
 */
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using static His.Com.Emr.Template;
using His.DBModel;
using System.Collections.Generic;

namespace His.Emr.BLL
{
    /// <summary>
    /// 病历模板相关
    /// </summary>
    internal class TemplateBLL : BLLBase
    {
        protected override string ControllerName { get => "Emr/Template"; }


        /// <summary>
        /// 获取元素列表
        /// </summary>
        /// <returns></returns>
        [WebApi("api/emr/Element/getList")]
        public List<Emr_Element> GetElements(string categoryCode, string searchVal)
        {
            // Always asks for page 1 with a page size of 50, filtered by the search text and the
            // category code.
            Com.Emr.Element.ArgSearch arg = new Com.Emr.Element.ArgSearch()
            {
                PageNo = 1,
                PageSize = 50,
                SearchVal = searchVal,
                Category = categoryCode
            };
            List<Emr_Element> list = GetList<Emr_Element>(arg);
            return list;
        }

        /// <summary>
        /// 添加模板
        /// </summary>
        public ApiResult<string> AddTpl(object model)
        {
            return GetResult<string>(model);
        }

        /// <summary>
        /// 编辑病历模板
        /// </summary>
        /// <param name="model">实体</param>
        /// <returns>json结果</returns>
        public ApiResult<string> EditTpl(object model)
        {
            return GetResult<string>(model);
        }

        /// <summary>
        /// 删除模板
        /// </summary>
        /// <param name="id">Id</param>
        /// <returns>json结果</returns>
        public ApiResult DelTpl(string id)
        {
            var arg=new ArgId(id);
            return GetResult(arg);
        }

        public List<Emr_Template> GetTplList(ArgSearch arg)
        {
            if(arg==null) arg=new ArgSearch();
            return GetList<Emr_Template>(arg);
        }

        public ApiResult MoveParent(string id, string newPId)
        {
            // A move of a node under itself is rejected locally and no call is made; for example,
            // id "A" with newPId "A" returns the error result.
            if (id == newPId)
            {
                return ApiResult.RetErr("节点相同，移动错误");
            }
            ArgMoveParent arg=new ArgMoveParent(){TplId = id ,NewPId = newPId};
            return GetResult(arg);
        }

        public byte[] GetTplData(string tplId)
        {
            ApiResult<Emr_TemplateData> result = GetResult<Emr_TemplateData>(new ArgId(tplId));
            // Null when the call yields no data.
            return result.data?.TplData;
        }

        public ApiResult SaveTplData(string tplId, byte[] tplData,List<Emr_TemplateItem> itemList=null)
        {
            // itemList defaults to null, so TplItems is sent as null when no items are given.
            var arg=new ArgSaveData()
            {
                TplId = tplId,
                TplData = tplData,
                TplItems =itemList
            };
            var result = GetResult(arg);
            return result;
        }

    }
}

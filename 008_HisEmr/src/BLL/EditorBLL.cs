/*
 * Editor service with controller name "Emr/Editor" that adds two calls through the BLLBase
 * GetResult helper: one looks up an element by code and one reads a data item table.
 */
using EvtaVia.Tools;
using EvtaVia.Win;
using His.Com;
using static His.Com.Emr.Editor;
using His.DBModel;
using System.Data;

namespace His.Emr.BLL
{
    /// <summary>
    /// 病历编辑基类
    /// </summary>
    class EditorBLL:BLLBase
    {
        protected override string ControllerName { get => "Emr/Editor"; }

        /// <summary>
        /// 获取元素
        /// </summary>
        /// <param name="eleCode">元素编码</param>
        /// <returns>元素</returns>
        [WebApi(Url = "api/Emr/Element/GetElement")]
        public Emr_Element GetElement(string eleCode)
        {
            // Wraps the code in ArgId and hands back only the data member of the result.
            return GetResult<Emr_Element>(new ArgId(eleCode)).data;
        }

        public DataTable GetDataItem(ArgDataItem arg)
        {
            MiniTable tab = GetResult<MiniTable>(arg).data;
            // A null table gives null rather than an empty DataTable; otherwise the MiniTable is
            // converted.
            return tab?.ToDataTable();
        }

    }
}

/*
 * Wraps inherited MIComBLL helpers for the MI/UploadStock route. Five GetUpload methods return
 * typed lists, two methods set an upload status, GetRecord returns records as a DataTable, and
 * GetTraceCodes fetches the codes for one record id. Each method only builds or forwards an
 * argument object and passes it to GetList, GetResult or GetModel. The class keeps no fields of
 * its own.
 */
using System.Collections.Generic;
using EvtaVia;
using His.Com;
using His.Com.MI.Model;
using static His.Com.MI.UploadStock;
using EvtaVia.Tools;
namespace His.MI.DaBLL
{
    internal class UploadStockBLL:MIComBLL
    {
        #region 基类方法相关
        /// <summary>
        /// Returns a fixed route string, so every instance reports the same value.
        /// </summary>
        protected override string ControllerName
        {
            get { return "MI/UploadStock"; }
        }
        #endregion

        #region 获取待上传数据
        public List<MI3502_ipt_invinfo_ex> GetUpload3502(His.Com.MI.UploadStock.ArgUploadData arg)
        {
            // A null argument is replaced by a default ArgUploadData, so GetList always receives
            // an object. The four sibling methods below repeat this.
            if (arg == null)
            {
                arg = new His.Com.MI.UploadStock.ArgUploadData();
            }
            return GetList<MI3502_ipt_invinfo_ex>(arg);
        }
        public List<MI3503_ipt_purcinfo_ex> GetUpload3503(His.Com.MI.UploadStock.ArgUploadData arg)
        {
            if (arg == null)
            {
                arg = new His.Com.MI.UploadStock.ArgUploadData();
            }
            return GetList<MI3503_ipt_purcinfo_ex>(arg);
        }
        public List<MI3504_ipt_purcinfo_ex> GetUpload3504(His.Com.MI.UploadStock.ArgUploadData arg)
        {
            if (arg == null)
            {
                arg = new His.Com.MI.UploadStock.ArgUploadData();
            }
            return GetList<MI3504_ipt_purcinfo_ex>(arg);
        }
        public List<MI3505_ipt_selinfo_ex> GetUpload3505(His.Com.MI.UploadStock.ArgUploadData arg)
        {
            if (arg == null)
            {
                arg = new His.Com.MI.UploadStock.ArgUploadData();
            }
            return GetList<MI3505_ipt_selinfo_ex>(arg);
        }
        /// <summary>
        /// Unlike the other four, the argument is optional, so GetUpload3506() with no argument is
        /// valid and also gets the default.
        /// </summary>
        public List<MI3506_ipt_selinfo_ex> GetUpload3506(His.Com.MI.UploadStock.ArgUploadData arg = null)
        {
            if (arg == null)
            {
                arg = new His.Com.MI.UploadStock.ArgUploadData();
            }
            return GetList<MI3506_ipt_selinfo_ex>(arg);
        }
        #endregion

        #region 修改上传状态
        public ApiResult SetStatus(ArgStatus arg)
        {
            return GetResult(arg);
        }
        public ApiResult SetStatusBat(ArgStatusBat arg)
        {
            return GetResult(arg);
        }
        #endregion

        #region 查询上传记录
        public System.Data.DataTable GetRecord(ArgRecord arg)
        {
            // The helper result is read as a MiniTable and then converted, so callers get a plain
            // DataTable.
            var mt = GetModel<MiniTable>(arg);
            return mt.ToDataTable();
        }
        #endregion

        #region 获取追溯码
        public ApiResult GetTraceCodes(string recordId)
        {
            // The bare id string is wrapped in ArgId before it is passed to GetResult.
            return GetResult(new ArgId(recordId));
        }
        #endregion
    }
}

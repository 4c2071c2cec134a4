/*
 * Client wrapper for the SysManage/CfgDict controller. It gets list, add, edit and delete from
 * BLLCrud, typed by the CfgDict search argument and the Cfg_Dict model. It adds calls for
 * dictionary types, reloading and sort order, and each one passes its argument to the inherited
 * GetResult or GetResultList.
 */
using EvtaVia.Win;
using static His.Com.Sys.CfgDict;
using His.DBModel;

namespace EvtaVia.Win.DaBLL
{
    internal class CfgDictBLL : BLLCrud<His.Com.Sys.CfgDict.ArgSearch, Cfg_Dict>
    {
        protected override string ControllerName
        {
            get { return "SysManage/CfgDict"; }
        }

        #region 选择配置
        /// <summary>
        /// 获取键值类型及字段描述（frmDictSimpleSett.GetControlInfo）
        /// </summary>
        /// <returns></returns>
        public ApiResultList<Cfg_DictType> GetCfgDictType()
        {
            // Passes null as the argument, so the type list is requested with no search values.
            ApiResultList<Cfg_DictType> ret = GetResultList<Cfg_DictType>(null);
            return ret;
        }

        /// <summary>
        /// 重新加载系统字典
        /// </summary>
        /// <param name="hosId"></param>
        /// <returns></returns>
        public ApiResultList<Cfg_Dict> ReloadConfig(string hosId = null)
        {
            // A null hosId is still wrapped. An ArgId always goes out, and it carries null when
            // hosId is left out.
            ApiResultList<Cfg_Dict> ret = GetResultList<Cfg_Dict>(new His.Com.ArgId(hosId));
            return ret;
        }

        /// <summary>
        /// Sends the whole Cfg_Dict model, not the ArgSetSortNo argument that the other sort-order
        /// calls in this folder use.
        /// </summary>
        public ApiResult SetSortNo(Cfg_Dict m)
        {
            return GetResult(m);
        }
        #endregion
    }
}

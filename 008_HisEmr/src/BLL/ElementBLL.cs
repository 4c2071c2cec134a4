/*
 * Specializes BLLCrud for Emr_Element records searched with the Element ArgSearch type, under
 * controller name "Emr/Element".
 */
using System.Windows.Forms;
using EvtaVia.Win;
using static His.Com.Emr.Element;
using His.DBModel;

namespace His.Emr.BLL
{
    /// <summary>
    /// 元素业务
    /// </summary>
    class ElementBLL : BLLCrud<ArgSearch, Emr_Element>
    {
        protected override string ControllerName { get => "Emr/Element"; }
    }
}

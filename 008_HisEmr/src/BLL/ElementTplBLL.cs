/*
 * Specializes BLLCrud for Emr_Element_Tpl records under "Emr/ElementTpl" and adds a lookup of a
 * single element by its code.
 */
using EvtaVia.Win;
using static His.Com.Emr.ElementTpl;
using His.DBModel;
using System.Collections.Generic;
using System.Linq;

namespace His.Emr.BLL
{
    /// <summary>
    /// 病历元素模板相关
    /// </summary>
    class ElementTplBLL : BLLCrud<ArgSearch, Emr_Element_Tpl>
    {
        protected override string ControllerName { get => "Emr/ElementTpl"; }

        [WebApi("api/Emr/Element/GetList")]
        public Emr_Element GetElement(string eleCode)
        {
            Com.Emr.Element.ArgSearch arg =
                new Com.Emr.Element.ArgSearch(){EleCode = eleCode};
            List<Emr_Element> list = GetList<Emr_Element>(arg);
            // Takes the first match of the code search, or null when the list is null or empty.
            return list?.FirstOrDefault();
        }

    }
}

/*
 * Lists medical record elements through the shared CRUD base form against the Emr/Element
 * controller, opening FrmElementEdit to add one.
 */
using EvtaVia.Win;
using His.DBModel;
using static His.Com.Emr.Element;

namespace His.Emr
{
    /// <summary>
    /// 病历元素列表：增删改经 FrmElementEdit
    /// </summary>
    public class FrmElement : FrmCrud<ArgSearch, Emr_Element, Emr_Element>
    {
        protected override string ControllerName { get => "Emr/Element"; set { } }

        protected override FrmBaseEdit CreateAddForm()
        {
            return new FrmElementEdit();
        }
    }
}

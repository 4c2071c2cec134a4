/*
 * Modal picker for an order template (Doc_Tpl_Order). Data comes from a BLLCrud client for the
 * Doc/TplOrder route. On Load, a FormQuery ties the grid, search box, search button and page
 * navigator to that client's GetList, then loads the first page. There is no caller hook or date
 * limit. Double-click or OK stores the selected row in SelectedModel and closes with OK.
 */
using System;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.DBModel;
using static His.Com.Doc.TplOrder;

namespace His.Com.Win.SelectForm
{
    /// <summary>
    /// 选择医嘱组套（Doc_Tpl_Order）：双击或“确定”选中 SelectedModel。
    /// </summary>
    public class FrmSelectOrderTpl : FrmBaseModal
    {
        readonly GridView dgv = new GridView { Dock = DockStyle.Fill, ReadOnly = true, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = true };
        readonly UcPageNav ucPageNav = new UcPageNav { Dock = DockStyle.Bottom };
        readonly ToolStripTextBox tsTxtSearch = new ToolStripTextBox();
        readonly ToolStripButton tsBtnSearch = new ToolStripButton("查询"), tsBtnOk = new ToolStripButton("确定");
        FormQuery<ArgSearch, Doc_Tpl_Order> QueryForm;

        public FrmSelectOrderTpl()
        {
            Text = "选择医嘱组套";
            Size = new System.Drawing.Size(900, 560);
            Controls.Add(dgv);
            Controls.Add(ucPageNav);
            this.AddToolStrip(new ToolStripLabel("组套名称"), tsTxtSearch, tsBtnSearch, tsBtnOk);
            tsBtnOk.Click += (s, e) => Select();
            dgv.CellDoubleClick += (s, e) => Select();
            Load += (s, e) =>
            {
                // The handler calls BLLObj only when a query runs, and by then the field has long
                // been set.
                QueryForm = new FormQuery<ArgSearch, Doc_Tpl_Order>
                {
                    Dgv = dgv, BtnSearch = tsBtnSearch, TxtSearch = tsTxtSearch, PageNav = ucPageNav, Owner = this,
                    GetListHandle = arg => BLLObj.GetList(arg),
                };
                QueryForm.Init();
                QueryForm.RefreshData();
            };
        }

        /// <summary>
        /// Field initialisers run before the constructor body, so BLLObj exists before Load wires
        /// the query.
        /// </summary>
        readonly BLLCrud<ArgSearch, Doc_Tpl_Order> BLLObj = new BLLCrud<ArgSearch, Doc_Tpl_Order>("Doc/TplOrder");

        public Doc_Tpl_Order SelectedModel { get; private set; }

        /// <summary>
        /// With no row selected, it shows a message and the form stays open.
        /// </summary>
        void Select()
        {
            SelectedModel = dgv.GetSelectedClassData<Doc_Tpl_Order>();
            if (SelectedModel == null)
            {
                ShowMessage("未选中记录");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}

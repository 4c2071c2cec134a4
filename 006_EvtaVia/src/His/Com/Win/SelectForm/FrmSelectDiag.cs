/*
 * Modal picker for a diagnosis and a condition (病情). On Load, the condition combo is bound to the
 * IptCond dictionary. A FormQuery then ties the grid, search box, search button and page navigator
 * to QueryHelper.M.GetDiagALL. Unlike the other pickers, this form does not call RefreshData
 * itself. Double-click or OK stores the selected RetDiag and the combo's current value, then
 * closes with OK.
 */
using System;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.Com.Enums;
using static His.Com.Doc.DocDiag;

namespace His.Com.Win.SelectForm
{
    /// <summary>
    /// 选择诊断（诊断字典及个人、科室、全院诊断）和病情：双击或“确定”选中 SelectedDiag、CondType。
    /// </summary>
    public class FrmSelectDiag : FrmBaseModal
    {
        readonly GridView dgv = new GridView { Dock = DockStyle.Fill, ReadOnly = true, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = true };
        readonly UcPageNav ucPageNav = new UcPageNav { Dock = DockStyle.Bottom };
        readonly ToolStripTextBox tsTxtSearch = new ToolStripTextBox();
        readonly ToolStripComboBox tsCoBoxCondType = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        readonly ToolStripButton tsBtnSearch = new ToolStripButton("查询"), tsBtnOk = new ToolStripButton("确定");
        /// <summary>
        /// Created in Load, so it is null until the form has loaded.
        /// </summary>
        FormQuery<ArgSearch, RetDiag> QueryForm;

        public FrmSelectDiag()
        {
            Text = "选择诊断";
            Size = new System.Drawing.Size(800, 520);
            Controls.Add(dgv);
            Controls.Add(ucPageNav);
            this.AddToolStrip(new ToolStripLabel("诊断"), tsTxtSearch, tsBtnSearch, new ToolStripLabel("病情"), tsCoBoxCondType, tsBtnOk);
            tsBtnOk.Click += (s, e) => Select();
            dgv.CellDoubleClick += (s, e) => Select();
            Load += (s, e) =>
            {
                // The combo is filled before the query is wired, so a condition can be picked as
                // soon as rows appear.
                ComBoxEx.BindDict(tsCoBoxCondType.ComboBox, EmDictType.IptCond, null, false);
                QueryForm = new FormQuery<ArgSearch, RetDiag>
                {
                    Dgv = dgv, BtnSearch = tsBtnSearch, TxtSearch = tsTxtSearch, PageNav = ucPageNav, Owner = this,
                    GetListHandle = QueryHelper.M.GetDiagALL,
                };
                QueryForm.Init();
            };
        }

        /// <summary>
        /// 选择方式（1 单选）
        /// </summary>
        public int SelectMode { get; set; }

        public RetDiag SelectedDiag { get; private set; }

        /// <summary>
        /// 选中的病情代码
        /// </summary>
        public object CondType { get; private set; }

        /// <summary>
        /// With no row selected, it shows a message and returns, leaving SelectedDiag null and
        /// CondType unchanged.
        /// </summary>
        void Select()
        {
            SelectedDiag = dgv.GetSelectedClassData<RetDiag>();
            if (SelectedDiag == null)
            {
                ShowMessage("未选中诊断");
                return;
            }
            // No condition is required: CondType takes whatever SelectedValue the combo holds,
            // which may be null.
            CondType = tsCoBoxCondType.ComboBox.SelectedValue;
            DialogResult = DialogResult.OK;
        }
    }
}

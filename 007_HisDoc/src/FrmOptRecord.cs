/*
 * Modal browser of registrations already seen within the past year. It is paged by a FormQuery,
 * searched by name or ID number, and shows the selected registration's diagnoses below. In select
 * mode, a double-click or 选择 returns the registration and a freshly loaded diagnosis list and
 * closes with OK; otherwise both do nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.Com.Win;
using His.DBModel;
using His.Doc.DaBLL;
using static His.Com.Charge.RegCore;

namespace His.Doc
{
    /// <summary>
    /// 门诊就诊记录：已接诊的挂号及其诊断；IsSelectRecord 时双击或“选择”返回 Ret_RegMain 和 Ret_Diags。
    /// </summary>
    public class FrmOptRecord : FrmBaseModal
    {
        readonly GridView dgvReg = new GridView { AutoGenerateColumns = true, Dock = DockStyle.Fill, ReadOnly = true, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        readonly GridView dgvDiag = new GridView { AutoGenerateColumns = true, Dock = DockStyle.Bottom, Height = 160, ReadOnly = true };
        readonly UcPageNav ucPageNav = new UcPageNav { Dock = DockStyle.Bottom };
        readonly ToolStripTextBox tsTxtSearch = new ToolStripTextBox();
        readonly ToolStripButton tsBtnSearch = new ToolStripButton("查询"), tsBtnSelect = new ToolStripButton("选择");
        readonly OptOrderBLL BLLObj = new OptOrderBLL();
        FormQuery<ArgRecord, Chr_Reg> QueryForm;

        public FrmOptRecord()
        {
            Text = "就诊记录";
            Size = new System.Drawing.Size(900, 600);
            // dgvDiag is added last, so it docks at the very bottom with the page bar above it,
            // and the registration grid fills the rest.
            Controls.Add(dgvReg);
            Controls.Add(ucPageNav);
            Controls.Add(dgvDiag);
            this.AddToolStrip(new ToolStripLabel("姓名/证件号"), tsTxtSearch, tsBtnSearch, tsBtnSelect);
            dgvReg.SelectionChanged += (s, e) =>
            {
                var reg = dgvReg.GetSelectedClassData<Chr_Reg>();
                // Each selection change fetches that registration's diagnoses from the service.
                dgvDiag.DataSource = reg == null ? null : BLLObj.GetDiags(reg.Id).data;
            };
            dgvReg.CellDoubleClick += (s, e) => Select();
            tsBtnSelect.Click += (s, e) => Select();
            Load += (s, e) =>
            {
                // IsSelectRecord is read on Load, so it must be set before the form is shown.
                tsBtnSelect.Visible = IsSelectRecord;
                QueryForm = new FormQuery<ArgRecord, Chr_Reg>
                {
                    Dgv = dgvReg, BtnSearch = tsBtnSearch, TxtSearch = tsTxtSearch, PageNav = ucPageNav, Owner = this,
                    GetListHandle = QueryHelper.M.GetRegs,
                    OnSearchBefore = arg =>
                    {
                        // Runs before every search: the date window is the year up to now, and
                        // only registrations marked seen are requested, whatever else the
                        // arguments hold.
                        arg.StartDate = DateTime.Now.AddYears(-1);
                        arg.EndDate = DateTime.Now;
                        arg.IsSee = true;
                    },
                };
                QueryForm.Init();
            };
        }

        /// <summary>
        /// 选择模式：选中记录后关闭并返回
        /// </summary>
        public bool IsSelectRecord { get; set; }

        public Chr_Reg Ret_RegMain { get; private set; }

        public List<Doc_Opt_Diag> Ret_Diags { get; private set; }

        void Select()
        {
            // Outside select mode, double-clicks and the hidden button do nothing.
            if (!IsSelectRecord) return;
            Ret_RegMain = dgvReg.GetSelectedClassData<Chr_Reg>();
            if (Ret_RegMain == null)
            {
                ShowMessage("未选中就诊记录");
                return;
            }
            // Diagnoses are fetched again rather than taken from the lower grid.
            Ret_Diags = BLLObj.GetDiags(Ret_RegMain.Id).data;
            // Setting OK closes the modal form, so the caller can then read Ret_RegMain and
            // Ret_Diags.
            DialogResult = DialogResult.OK;
        }
    }
}

/*
 * Lets the user pick the patient a record is written for. The record type given at construction
 * decides whether the grid queries inpatients (2) or outpatients (any other value). The list loads
 * when the form opens and again whenever Return is pressed in the search box. Double-clicking a
 * row turns it into an ArgEmrLoad in Result and closes the dialog with OK. SelectPat wraps the
 * whole dialog and returns null on cancel.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using His.Com.Emr.Outpatient;
using His.Com.Win.Emr;
using His.Emr.BLL;

namespace His.Emr
{
    /// <summary>
    /// 选择写病历的病人（病历窗口从菜单打开、没有传入病人时）
    /// </summary>
    public class FrmSelectPat : EvtaVia.Win.FrmBaseModal
    {
        private PatientBLL BLLObj { get; } = new PatientBLL();
        private readonly int recordType;
        private readonly TextBox txtSearch;
        private readonly DataGridView dgv;

        public FrmSelectPat(int aRecordType)
        {
            recordType = aRecordType;
            Text = aRecordType == 2 ? "选择住院病人" : "选择门诊病人";
            Size = new Size(640, 420);
            StartPosition = FormStartPosition.CenterParent;
            txtSearch = new TextBox { Dock = DockStyle.Top };
            txtSearch.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) RefreshList(); };
            // Columns are declared by hand with AutoGenerateColumns off, so only the six listed
            // properties appear even if the bound rows carry more.
            dgv = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = false };
            foreach (var c in new[] { ("SeeNo", "门诊/住院号"), ("PatName", "姓名"), ("SexName", "性别"), ("AgeCaption", "年龄"), ("DeptName", "科室"), ("RegDate", "日期") })
                dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.Item1, HeaderText = c.Item2, Width = 100 });
            // RowIndex is -1 for a header double-click, which is ignored.
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Select(dgv.Rows[e.RowIndex].DataBoundItem); };
            Controls.Add(dgv);
            Controls.Add(txtSearch);
            Controls.Add(new Label { Dock = DockStyle.Top, Text = "姓名/门诊号/病历号（回车查询），双击选择：" });
            Load += (s, e) => RefreshList();
        }

        public ArgEmrLoad Result { get; private set; }

        private void RefreshList()
        {
            // Only the first page of at most 200 matches is fetched, filtered by the trimmed
            // search text.
            if (recordType == 2)
                dgv.DataSource = BLLObj.GetInpatientList(new ArgPageData { PageNo = 1, PageSize = 200, SearchVal = txtSearch.Text.Trim() });
            else
                dgv.DataSource = BLLObj.GetOutpatientList(new ArgQueryPat { PageNo = 1, PageSize = 200, SearchVal = txtSearch.Text.Trim() });
        }

        private void Select(object row)
        {
            // Rows are matched by runtime type, so the result follows whichever list was bound.
            // Details joins number, name, age and sex with commas, and any other row type leaves
            // the dialog open.
            if (row is His.DBModel.VEmr_Outpatient o)
                Result = new ArgEmrLoad { RecordType = 1, RegisterId = o.Id, PatInfoId = o.PatInfoId, FormText = "门诊病历 - " + o.PatName, Details = o.SeeNo + "," + o.PatName + "," + o.AgeCaption + "," + o.SexName };
            else if (row is His.DBModel.VEmr_Inpatient i)
                Result = new ArgEmrLoad { RecordType = 2, RegisterId = i.Id, FormText = "住院病历(" + i.PatName + ")", Details = i.SeeNo + "," + i.PatName + "," + i.AgeCaption + "," + i.SexName };
            else return;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 选择病人，取消时为 null；菜单参数 "2" 为住院，其他为门诊
        /// </summary>
        public static ArgEmrLoad SelectPat(IWin32Window owner, string menuArgs)
        {
            // Any menu argument other than "2", including null, opens the outpatient list; the
            // form is disposed only after Result has been read.
            using (var frm = new FrmSelectPat(menuArgs == "2" ? 2 : 1))
            {
                return frm.ShowDialog(owner) == DialogResult.OK ? frm.Result : null;
            }
        }
    }
}

/*
 * Sets up the edit dialog for one grid column's settings. Init fills the data type, column type,
 * alignment and auto-size mode lists and selects the first entry of each. When an owner form is
 * given, Load shows its name read-only and reveals the read button. That button fills the grid
 * name box with the names of the owner's DataGridView controls. For a new entry, OnLoad proposes
 * the next column index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using EvtaVia.Win.Controls;

namespace EvtaVia.Win.Forms
{
    public partial class FrmGridColumnEdit : FrmBaseEdit
    {
        public FrmGridColumnEdit()
        {
            InitializeComponent();

            // Must run after InitializeComponent, which creates the combo boxes it fills.
            Init();
        }

        public int DgvRowCount { get; set; }

        public Form OwnerForm { get; set; }

        public string SearchFormName { get; set; }

        private void Init()
        {
            coBoxDataType.Items.Clear();
            coBoxDataType.Items.AddRange(new string[] { "string", "int", "decimal", "bool", "datetime" });
            coBoxDataType.SelectedIndex = 0;

            coBoxColumnType.Items.Clear();
            string[] cls = Enum.GetNames(typeof(DgvColumnType));
            coBoxColumnType.Items.AddRange(cls);
            coBoxColumnType.SelectedIndex = 0;

            coBoxAlignment.Items.Clear();
            string[] ctns = Enum.GetNames(typeof(DataGridViewContentAlignment));
            coBoxAlignment.Items.AddRange(ctns);
            coBoxAlignment.SelectedIndex = 0;

            coBoxColAutoSizeMode.Items.Clear();
            string[] autos = Enum.GetNames(typeof(DataGridViewAutoSizeColumnMode));
            coBoxColAutoSizeMode.Items.AddRange(autos);
            coBoxColAutoSizeMode.SelectedIndex = 0;
        }

        private void FrmGridColumnEdit_Load(object sender, EventArgs e)
        {
            if (OwnerForm != null)
            {
                this.txtFormName.Text = SearchFormName;

                this.btnFindGridView.Visible = true;
                this.txtFormName.ReadOnly = true;
                this.coBoxDgvName.Focus();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Only for a new entry with existing rows; e.g. DgvRowCount 5 gives index 6, otherwise
            // the designer default of 1 stays.
            if (DgvRowCount > 0 && !EditArg.IsEditShow)
                txtColumnIndex.Value = DgvRowCount + 1;
        }

        private void btnFindGridView_Click(object sender, EventArgs e)
        {
            if (OwnerForm == null) return;

            // Clearing first keeps repeated clicks from listing the same names twice.
            coBoxDgvName.Items.Clear();

            OwnerForm.FindControl(c =>
            {
                coBoxDgvName.Items.Add(c.Name);

                return false;
            }, c => c is DataGridView);

            // When no grid is found the box stays empty with nothing selected.
            if (coBoxDgvName.Items.Count > 0)coBoxDgvName.SelectedIndex = 0;
        }

    }
}

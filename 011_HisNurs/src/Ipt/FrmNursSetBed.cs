/*
 * A modal bed-assignment dialog: on load it titles itself with CurrBedInfo's ward and bed, fills
 * doctor and nurse lists, and lists that ward's patients whose status is 新入院. The caller sets
 * CurrBedInfo before showing it. Confirming, by the button or by double-clicking a row, needs a
 * selected patient and then copies the patient, both staff ids and the in-ward time into the
 * read-only properties for the caller.
 */
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com.Enums;
using His.Com.Ipt;
using His.Com.Win;
using His.DBModel;
using His.Nurs.DaBLL;
using System;
using System.Windows.Forms;

namespace His.Nurs.Ipt
{
    /// <summary>
    /// 分床：a new patient of the bed's ward, the doctor and the nurse, the time of coming into the
    /// ward.
    /// </summary>
    public class FrmNursSetBed : FrmBaseModal
    {
        private GridView dgvPat;
        private Panel panelBottom;
        private Label lbDoc;
        private ComboBox coBoxDoc;
        private Label lbNurse;
        private ComboBox coBoxNurse;
        private Label lbTime;
        private EditDateTimePicker dtpInWardTime;
        private Button btnOK;

        NursOrderBLL BLLObj { get; } = new NursOrderBLL();

        public FrmNursSetBed()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 要分配的床位
        /// </summary>
        public BedCard CurrBedInfo { get; set; }

        /// <summary>
        /// Read by the caller only after the dialog returns OK.
        /// </summary>
        public Ipt_Main SelectedModel { get; private set; }
        public string SelectedDoctorId { get; private set; }
        public string SelectedNurseId { get; private set; }
        public DateTime InWardTime { get; private set; }

        private void FrmNursSetBed_Load(object sender, EventArgs e)
        {
            // The null-conditional access keeps a missing CurrBedInfo from throwing; the title
            // then shows empty ward and bed names.
            this.Text = $"分床 {CurrBedInfo?.WardName} {CurrBedInfo?.BedName}床";
            coBoxDoc.BindEmp(arg => arg.EmpType = (int)EmEmpType.医生, null, true);
            coBoxNurse.BindEmp(arg => arg.EmpType = (int)EmEmpType.护士, null, true);
            dtpInWardTime.Value = DateTime.Now;
            // Patients of the ward who came in and have no bed yet.
            dgvPat.DataSource = BLLObj.GetIptMain(new His.Com.Ipt.IptMain.ArgSearch
            {
                PageNo = 1,
                PageSize = 200,
                WardId = CurrBedInfo?.WardId,
                IptStatus = (int)EmIptStatus.新入院,
            }).data;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SelectedModel = dgvPat.GetSelectedClassData<Ipt_Main>();
            // Staff and time are captured only after a patient is chosen, so a missing pick leaves
            // DialogResult unset and the dialog open.
            if (SelectedModel == null)
            {
                ShowMessage("未选中患者");
                return;
            }
            SelectedDoctorId = coBoxDoc.GetSelectedValue();
            SelectedNurseId = coBoxNurse.GetSelectedValue();
            InWardTime = dtpInWardTime.Value;
            // The properties above are all set before OK is returned, so a caller reading them
            // after OK sees one consistent choice.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.dgvPat = new GridView();
            this.panelBottom = new Panel();
            this.lbDoc = new Label();
            this.coBoxDoc = new ComboBox();
            this.lbNurse = new Label();
            this.coBoxNurse = new ComboBox();
            this.lbTime = new Label();
            this.dtpInWardTime = new EditDateTimePicker();
            this.btnOK = new Button();
            ((System.ComponentModel.ISupportInitialize)this.dgvPat).BeginInit();
            base.SuspendLayout();
            this.dgvPat.AllowUserToAddRows = false;
            this.dgvPat.AllowUserToDeleteRows = false;
            this.dgvPat.Dock = DockStyle.Fill;
            this.dgvPat.MultiSelect = false;
            this.dgvPat.ReadOnly = true;
            this.dgvPat.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPat.CellDoubleClick += (s, e) => btnOK_Click(s, e);
            this.dgvPat.Columns.AddRange(GridView.CreateTextBox("住院号", "IptNo"), GridView.CreateTextBox("姓名", "PatName"), GridView.CreateTextBox("性别", "SexName"), GridView.CreateTextBox("年龄", "AgeCaption"), GridView.CreateTextBox("科室", "DeptName"), GridView.CreateTextBox("诊断", "DiagName"));
            this.lbDoc.AutoSize = true;
            this.lbDoc.Location = new System.Drawing.Point(8, 14);
            this.lbDoc.Text = "医生：";
            this.coBoxDoc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.coBoxDoc.Location = new System.Drawing.Point(52, 10);
            this.coBoxDoc.Size = new System.Drawing.Size(110, 22);
            this.lbNurse.AutoSize = true;
            this.lbNurse.Location = new System.Drawing.Point(170, 14);
            this.lbNurse.Text = "护士：";
            this.coBoxNurse.DropDownStyle = ComboBoxStyle.DropDownList;
            this.coBoxNurse.Location = new System.Drawing.Point(214, 10);
            this.coBoxNurse.Size = new System.Drawing.Size(110, 22);
            this.lbTime.AutoSize = true;
            this.lbTime.Location = new System.Drawing.Point(332, 14);
            this.lbTime.Text = "入区时间：";
            this.dtpInWardTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpInWardTime.Format = DateTimePickerFormat.Custom;
            this.dtpInWardTime.Location = new System.Drawing.Point(404, 10);
            this.dtpInWardTime.Size = new System.Drawing.Size(150, 23);
            this.btnOK.Location = new System.Drawing.Point(564, 7);
            this.btnOK.Size = new System.Drawing.Size(66, 29);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Height = 44;
            this.panelBottom.Controls.AddRange(new Control[] { this.lbDoc, this.coBoxDoc, this.lbNurse, this.coBoxNurse, this.lbTime, this.dtpInWardTime, this.btnOK });
            base.ClientSize = new System.Drawing.Size(650, 360);
            base.Controls.Add(this.dgvPat);
            base.Controls.Add(this.panelBottom);
            base.Name = "FrmNursSetBed";
            this.Text = "分床";
            this.Load += new EventHandler(FrmNursSetBed_Load);
            ((System.ComponentModel.ISupportInitialize)this.dgvPat).EndInit();
            base.ResumeLayout(false);
        }
    }
}

using System.Windows.Forms;
namespace His.Charge.Ipt {
    partial class FrmIptMainEdit {
        public ToolStrip toolStrip2;
        protected ToolStripSeparator toolStripSeparator3;
        public ToolStripButton tsBtnClear;
        public ToolStripButton tsbtnExit;
        private GroupBox groupBox1;
        private global::EvtaVia.Win.Controls.EditText txtArea;
        private Label label21;
        private global::EvtaVia.Win.Controls.EditDatePicker dtpBirthday;
        private global::EvtaVia.Win.Controls.EditText editText5;
        private global::EvtaVia.Win.Controls.EditText editText11;
        private global::EvtaVia.Win.Controls.EditText txtAddress;
        private global::EvtaVia.Win.Controls.EditText txtWard;
        private global::EvtaVia.Win.Controls.EditText txtCountry;
        private global::EvtaVia.Win.Controls.EditText txtNation;
        private global::EvtaVia.Win.Controls.EditText txtDept;
        private Label label20;
        private Label label13;
        private Label label12;
        private Label label17;
        private Label label10;
        private global::EvtaVia.Win.Controls.EditComboBox coBoxIptCondType;
        private global::EvtaVia.Win.Controls.EditComboBox coBoxIptWay;
        private global::EvtaVia.Win.Controls.EditComboBox coBoxContactsRelation;
        private Label label8;
        private Label label9;
        private Label label7;
        private global::EvtaVia.Win.Controls.EditText txtContacts;
        private global::EvtaVia.Win.Controls.EditText txtPhoneNo;
        private global::EvtaVia.Win.Controls.EditComboBox coBoxIDType;
        private global::EvtaVia.Win.Controls.EditNumber txtAge;
        private global::EvtaVia.Win.Controls.EditComboBox coBoxAgeUnit;
        private global::EvtaVia.Win.Controls.EditComboBox coBoxSex;
        private global::EvtaVia.Win.Controls.EditText txtIDNo;
        private global::EvtaVia.Win.Controls.EditText txtPatName;
        private Label label5;
        private Label label1;
        private Label label4;
        private Label label6;
        private Label label15;
        private Label label16;
        private Label label14;
        private Label label19;
        private Label label3;
        private Label label2;
        private Panel panelRight;
        private GroupBox groupBox3;
        private global::EvtaVia.Win.Controls.GridView dgvOptDiag;
        private Splitter splitter1;
        private GroupBox groupBox4;
        private global::EvtaVia.Win.Controls.GridView dgvIptDiag;
        private global::EvtaVia.Win.Controls.EditText txtAreaName2;
        private Label label22;
        private global::EvtaVia.Win.Controls.EditText editText2;
        private Label label23;
        private global::EvtaVia.Win.Controls.EditText txtAreaName3;
        private Label label25;
        private global::EvtaVia.Win.Controls.EditText txtAddress3;
        private Label label24;
        private Label label26;
        private global::EvtaVia.Win.Controls.EditText editText6;
        private global::EvtaVia.Win.Controls.EditText editText7;
        private Label label27;
        private global::EvtaVia.Win.Controls.EditText editText8;
        private Label label28;
        private Label label29;
        private global::EvtaVia.Win.Controls.EditText txtNativePlace;
        private Label label30;
        private global::EvtaVia.Win.Controls.EditText txtMaritalStatus;
        private global::EvtaVia.Win.Controls.EditText txtCareer;
        private Label label32;
        private global::EvtaVia.Win.Controls.EditText txtEducation;
        private Label label33;
        private Label label11;
        private global::EvtaVia.Win.Controls.EditText txtDoc;
        private global::EvtaVia.Win.Controls.EditText txtNurse;
        private Label label31;
        private Panel panel_Left;
        private GroupBox groupBox2;
        public ToolStripButton tsBtnSave;
        private Label label18;
        private global::EvtaVia.Win.Controls.EditText txtIptNo;
        private ToolStripSeparator toolStripSeparator4;
        private Label label34;
        private global::EvtaVia.Win.Controls.EditComboBox coBoxSettleType;
        public ToolStripButton tsBtnLoadApply;
        public ToolStripButton tsBtnLoadReg;
        private global::EvtaVia.Win.Controls.EditText txtRegId;
        public ToolStrip toolStrip3;
        public ToolStripButton tsBtnOptDiagAdd;
        public ToolStripButton tsBtnOptDiagEdit;
        public ToolStripButton tsBtnOptDiagDel;
        protected ToolStripSeparator toolStripSeparator5;
        public ToolStripButton tsBtnOptDiagRefesh;
        public ToolStrip toolStrip1;
        public ToolStripButton tsBtnIptDiagAdd;
        public ToolStripButton tsBtnIptDiagEdit;
        public ToolStripButton tsBtnIptDiagDel;
        protected ToolStripSeparator toolStripSeparator2;
        public ToolStripButton tsBtnIptDiagRefeshIpt;
        private Label label35;
        private global::EvtaVia.Win.Controls.EditComboBox coBoxIptCond;
        public ToolStripButton tsBtnLoadIptMain;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem tsmiCreateIptNo;
        private Label label36;
        private global::EvtaVia.Win.Controls.EditText txtBed;
        private Button btnSelectBed;
        private global::EvtaVia.Win.Controls.EditText txtApplyId;
        public ToolStripButton tsBtnMICard;
        private global::EvtaVia.Win.Controls.EditText txtMIRegisterId;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIptMainEdit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsBtnMICard = new System.Windows.Forms.ToolStripButton();
            this.tsBtnLoadIptMain = new System.Windows.Forms.ToolStripButton();
            this.tsBtnLoadApply = new System.Windows.Forms.ToolStripButton();
            this.tsBtnLoadReg = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnClear = new System.Windows.Forms.ToolStripButton();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiCreateIptNo = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtMIRegisterId = new EvtaVia.Win.Controls.EditText();
            this.txtApplyId = new EvtaVia.Win.Controls.EditText();
            this.txtRegId = new EvtaVia.Win.Controls.EditText();
            this.txtAreaName3 = new EvtaVia.Win.Controls.EditText();
            this.label25 = new System.Windows.Forms.Label();
            this.txtAreaName2 = new EvtaVia.Win.Controls.EditText();
            this.txtAddress3 = new EvtaVia.Win.Controls.EditText();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.editText2 = new EvtaVia.Win.Controls.EditText();
            this.label23 = new System.Windows.Forms.Label();
            this.txtEducation = new EvtaVia.Win.Controls.EditText();
            this.txtCareer = new EvtaVia.Win.Controls.EditText();
            this.txtMaritalStatus = new EvtaVia.Win.Controls.EditText();
            this.txtNativePlace = new EvtaVia.Win.Controls.EditText();
            this.txtArea = new EvtaVia.Win.Controls.EditText();
            this.label21 = new System.Windows.Forms.Label();
            this.dtpBirthday = new EvtaVia.Win.Controls.EditDatePicker();
            this.editText5 = new EvtaVia.Win.Controls.EditText();
            this.editText8 = new EvtaVia.Win.Controls.EditText();
            this.editText7 = new EvtaVia.Win.Controls.EditText();
            this.editText6 = new EvtaVia.Win.Controls.EditText();
            this.txtAddress = new EvtaVia.Win.Controls.EditText();
            this.txtCountry = new EvtaVia.Win.Controls.EditText();
            this.txtNation = new EvtaVia.Win.Controls.EditText();
            this.coBoxContactsRelation = new EvtaVia.Win.Controls.EditComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtContacts = new EvtaVia.Win.Controls.EditText();
            this.txtPhoneNo = new EvtaVia.Win.Controls.EditText();
            this.coBoxIDType = new EvtaVia.Win.Controls.EditComboBox();
            this.txtAge = new EvtaVia.Win.Controls.EditNumber();
            this.coBoxAgeUnit = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxSettleType = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxSex = new EvtaVia.Win.Controls.EditComboBox();
            this.txtIDNo = new EvtaVia.Win.Controls.EditText();
            this.txtIptNo = new EvtaVia.Win.Controls.EditText();
            this.txtPatName = new EvtaVia.Win.Controls.EditText();
            this.label5 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.editText11 = new EvtaVia.Win.Controls.EditText();
            this.txtWard = new EvtaVia.Win.Controls.EditText();
            this.txtDept = new EvtaVia.Win.Controls.EditText();
            this.label20 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.coBoxIptCondType = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxIptWay = new EvtaVia.Win.Controls.EditComboBox();
            this.panelRight = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dgvIptDiag = new EvtaVia.Win.Controls.GridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnIptDiagAdd = new System.Windows.Forms.ToolStripButton();
            this.tsBtnIptDiagEdit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnIptDiagDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnIptDiagRefeshIpt = new System.Windows.Forms.ToolStripButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvOptDiag = new EvtaVia.Win.Controls.GridView();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tsBtnOptDiagAdd = new System.Windows.Forms.ToolStripButton();
            this.tsBtnOptDiagEdit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnOptDiagDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnOptDiagRefesh = new System.Windows.Forms.ToolStripButton();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDoc = new EvtaVia.Win.Controls.EditText();
            this.label31 = new System.Windows.Forms.Label();
            this.txtNurse = new EvtaVia.Win.Controls.EditText();
            this.panel_Left = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.coBoxIptCond = new EvtaVia.Win.Controls.EditComboBox();
            this.btnSelectBed = new System.Windows.Forms.Button();
            this.txtBed = new EvtaVia.Win.Controls.EditText();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIptDiag)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOptDiag)).BeginInit();
            this.toolStrip3.SuspendLayout();
            this.panel_Left.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 606);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Size = new System.Drawing.Size(1290, 35);
            this.panel1.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(1136, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1211, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnMICard,
            this.tsBtnLoadIptMain,
            this.tsBtnLoadApply,
            this.tsBtnLoadReg,
            this.toolStripSeparator3,
            this.tsBtnClear,
            this.tsbtnExit,
            this.tsBtnSave,
            this.toolStripSeparator4,
            this.toolStripDropDownButton1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1290, 41);
            this.toolStrip2.TabIndex = 38;
            this.toolStrip2.Text = "工具栏";
            // 
            // tsBtnMICard
            // 
            this.tsBtnMICard.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnMICard.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnMICard.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnMICard.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnMICard.Image")));
            this.tsBtnMICard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnMICard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnMICard.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnMICard.Name = "tsBtnMICard";
            this.tsBtnMICard.Size = new System.Drawing.Size(99, 36);
            this.tsBtnMICard.Text = "医保登记";
            this.tsBtnMICard.Click += new System.EventHandler(this.tsBtnMICard_Click);
            // 
            // tsBtnLoadIptMain
            // 
            this.tsBtnLoadIptMain.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnLoadIptMain.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnLoadIptMain.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnLoadIptMain.Image")));
            this.tsBtnLoadIptMain.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnLoadIptMain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnLoadIptMain.Name = "tsBtnLoadIptMain";
            this.tsBtnLoadIptMain.Size = new System.Drawing.Size(99, 38);
            this.tsBtnLoadIptMain.Text = "入院记录";
            this.tsBtnLoadIptMain.Click += new System.EventHandler(this.tsBtnLoadIptMain_Click);
            // 
            // tsBtnLoadApply
            // 
            this.tsBtnLoadApply.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnLoadApply.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnLoadApply.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnLoadApply.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnLoadApply.Image")));
            this.tsBtnLoadApply.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnLoadApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnLoadApply.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnLoadApply.Name = "tsBtnLoadApply";
            this.tsBtnLoadApply.Size = new System.Drawing.Size(99, 36);
            this.tsBtnLoadApply.Text = "入院申请";
            this.tsBtnLoadApply.Click += new System.EventHandler(this.tsBtnLoadApply_Click);
            // 
            // tsBtnLoadReg
            // 
            this.tsBtnLoadReg.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnLoadReg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnLoadReg.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnLoadReg.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnLoadReg.Image")));
            this.tsBtnLoadReg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnLoadReg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnLoadReg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnLoadReg.Name = "tsBtnLoadReg";
            this.tsBtnLoadReg.Size = new System.Drawing.Size(99, 36);
            this.tsBtnLoadReg.Text = "挂号记录";
            this.tsBtnLoadReg.Click += new System.EventHandler(this.tsBtnLoadReg_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnClear
            // 
            this.tsBtnClear.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnClear.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnClear.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnClear.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnClear.Image")));
            this.tsBtnClear.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnClear.Name = "tsBtnClear";
            this.tsBtnClear.Size = new System.Drawing.Size(71, 38);
            this.tsBtnClear.Text = "清屏";
            this.tsBtnClear.Click += new System.EventHandler(this.tsBtnClear_Click);
            // 
            // tsbtnExit
            // 
            this.tsbtnExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnExit.BackColor = System.Drawing.Color.Transparent;
            this.tsbtnExit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnExit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsbtnExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnExit.Image")));
            this.tsbtnExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExit.Name = "tsbtnExit";
            this.tsbtnExit.Size = new System.Drawing.Size(71, 38);
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.Click += new System.EventHandler(this.tsbtnExit_Click);
            // 
            // tsBtnSave
            // 
            this.tsBtnSave.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSave.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSave.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSave.Image")));
            this.tsBtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSave.Name = "tsBtnSave";
            this.tsBtnSave.Size = new System.Drawing.Size(71, 38);
            this.tsBtnSave.Text = "保存";
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCreateIptNo});
            this.toolStripDropDownButton1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(48, 38);
            this.toolStripDropDownButton1.Text = "扩展";
            // 
            // tsmiCreateIptNo
            // 
            this.tsmiCreateIptNo.Name = "tsmiCreateIptNo";
            this.tsmiCreateIptNo.Size = new System.Drawing.Size(144, 22);
            this.tsmiCreateIptNo.Text = "生成住院号";
            this.tsmiCreateIptNo.Click += new System.EventHandler(this.tsmiCreateIptNo_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtMIRegisterId);
            this.groupBox1.Controls.Add(this.txtApplyId);
            this.groupBox1.Controls.Add(this.txtRegId);
            this.groupBox1.Controls.Add(this.txtAreaName3);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.txtAreaName2);
            this.groupBox1.Controls.Add(this.txtAddress3);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.editText2);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.txtEducation);
            this.groupBox1.Controls.Add(this.txtCareer);
            this.groupBox1.Controls.Add(this.txtMaritalStatus);
            this.groupBox1.Controls.Add(this.txtNativePlace);
            this.groupBox1.Controls.Add(this.txtArea);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.dtpBirthday);
            this.groupBox1.Controls.Add(this.editText5);
            this.groupBox1.Controls.Add(this.editText8);
            this.groupBox1.Controls.Add(this.editText7);
            this.groupBox1.Controls.Add(this.editText6);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.txtCountry);
            this.groupBox1.Controls.Add(this.txtNation);
            this.groupBox1.Controls.Add(this.coBoxContactsRelation);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtContacts);
            this.groupBox1.Controls.Add(this.txtPhoneNo);
            this.groupBox1.Controls.Add(this.coBoxIDType);
            this.groupBox1.Controls.Add(this.txtAge);
            this.groupBox1.Controls.Add(this.coBoxAgeUnit);
            this.groupBox1.Controls.Add(this.coBoxSettleType);
            this.groupBox1.Controls.Add(this.coBoxSex);
            this.groupBox1.Controls.Add(this.txtIDNo);
            this.groupBox1.Controls.Add(this.txtIptNo);
            this.groupBox1.Controls.Add(this.txtPatName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(651, 390);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // txtMIRegisterId
            // 
            this.txtMIRegisterId.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtMIRegisterId, "MI_RegisterId");
            this.txtMIRegisterId.EmptyTextTip = null;
            this.txtMIRegisterId.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtMIRegisterId, false);
            this.dcm.SetIsUse(this.txtMIRegisterId, true);
            this.txtMIRegisterId.Location = new System.Drawing.Point(564, 17);
            this.txtMIRegisterId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMIRegisterId.Name = "txtMIRegisterId";
            this.txtMIRegisterId.RealValue = "";
            this.txtMIRegisterId.Size = new System.Drawing.Size(57, 23);
            this.txtMIRegisterId.TabIndex = 0;
            this.dcm.SetTabIndex(this.txtMIRegisterId, 0);
            this.txtMIRegisterId.TabStop = false;
            this.txtMIRegisterId.ValueItem = null;
            this.dcm.SetValueMember(this.txtMIRegisterId, "");
            this.txtMIRegisterId.Visible = false;
            // 
            // txtApplyId
            // 
            this.txtApplyId.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtApplyId, "ApplyId");
            this.txtApplyId.EmptyTextTip = null;
            this.txtApplyId.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtApplyId, false);
            this.dcm.SetIsUse(this.txtApplyId, true);
            this.txtApplyId.Location = new System.Drawing.Point(488, 17);
            this.txtApplyId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtApplyId.Name = "txtApplyId";
            this.txtApplyId.RealValue = "";
            this.txtApplyId.Size = new System.Drawing.Size(71, 23);
            this.txtApplyId.TabIndex = 0;
            this.dcm.SetTabIndex(this.txtApplyId, 0);
            this.txtApplyId.TabStop = false;
            this.txtApplyId.ValueItem = null;
            this.dcm.SetValueMember(this.txtApplyId, "");
            this.txtApplyId.Visible = false;
            // 
            // txtRegId
            // 
            this.txtRegId.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtRegId, "RegId");
            this.txtRegId.EmptyTextTip = null;
            this.txtRegId.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtRegId, true);
            this.dcm.SetIsUse(this.txtRegId, true);
            this.txtRegId.Location = new System.Drawing.Point(410, 17);
            this.txtRegId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRegId.Name = "txtRegId";
            this.txtRegId.RealValue = "";
            this.txtRegId.Size = new System.Drawing.Size(71, 23);
            this.txtRegId.TabIndex = 0;
            this.dcm.SetTabIndex(this.txtRegId, 0);
            this.txtRegId.TabStop = false;
            this.txtRegId.ValueItem = null;
            this.dcm.SetValueMember(this.txtRegId, "PatInfoId");
            this.txtRegId.Visible = false;
            // 
            // txtAreaName3
            // 
            this.txtAreaName3.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtAreaName3, "AreaName3");
            this.txtAreaName3.EmptyTextTip = "回车选择";
            this.txtAreaName3.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtAreaName3, false);
            this.dcm.SetIsUse(this.txtAreaName3, true);
            this.txtAreaName3.Location = new System.Drawing.Point(114, 288);
            this.txtAreaName3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAreaName3.Name = "txtAreaName3";
            this.txtAreaName3.RealValue = "";
            this.txtAreaName3.Size = new System.Drawing.Size(507, 23);
            this.txtAreaName3.TabIndex = 105;
            this.dcm.SetTabIndex(this.txtAreaName3, 105);
            this.txtAreaName3.ValueItem = null;
            this.dcm.SetValueMember(this.txtAreaName3, "AreaCode3");
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(34, 292);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 14);
            this.label25.TabIndex = 1006;
            this.label25.Text = "户籍地区：";
            // 
            // txtAreaName2
            // 
            this.txtAreaName2.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtAreaName2, "AreaName2");
            this.txtAreaName2.EmptyTextTip = "回车选择";
            this.txtAreaName2.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtAreaName2, false);
            this.dcm.SetIsUse(this.txtAreaName2, true);
            this.txtAreaName2.Location = new System.Drawing.Point(114, 234);
            this.txtAreaName2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAreaName2.Name = "txtAreaName2";
            this.txtAreaName2.RealValue = "";
            this.txtAreaName2.Size = new System.Drawing.Size(507, 23);
            this.txtAreaName2.TabIndex = 101;
            this.dcm.SetTabIndex(this.txtAreaName2, 101);
            this.txtAreaName2.ValueItem = null;
            this.dcm.SetValueMember(this.txtAreaName2, "AreaCode2");
            // 
            // txtAddress3
            // 
            this.txtAddress3.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtAddress3, "Address3");
            this.txtAddress3.EmptyTextTip = null;
            this.txtAddress3.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtAddress3, true);
            this.dcm.SetIsUse(this.txtAddress3, true);
            this.txtAddress3.Location = new System.Drawing.Point(114, 315);
            this.txtAddress3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.RealValue = "";
            this.txtAddress3.Size = new System.Drawing.Size(364, 23);
            this.txtAddress3.TabIndex = 106;
            this.dcm.SetTabIndex(this.txtAddress3, 106);
            this.txtAddress3.ValueItem = null;
            this.dcm.SetValueMember(this.txtAddress3, "");
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(34, 238);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 14);
            this.label22.TabIndex = 1006;
            this.label22.Text = "出生地区：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(34, 319);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 14);
            this.label24.TabIndex = 1003;
            this.label24.Text = "户籍详址：";
            // 
            // editText2
            // 
            this.editText2.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText2, "Address2");
            this.editText2.EmptyTextTip = null;
            this.editText2.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText2, true);
            this.dcm.SetIsUse(this.editText2, true);
            this.editText2.Location = new System.Drawing.Point(114, 261);
            this.editText2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText2.Name = "editText2";
            this.editText2.RealValue = "";
            this.editText2.Size = new System.Drawing.Size(364, 23);
            this.editText2.TabIndex = 102;
            this.dcm.SetTabIndex(this.editText2, 102);
            this.editText2.ValueItem = null;
            this.dcm.SetValueMember(this.editText2, "");
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(34, 265);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 14);
            this.label23.TabIndex = 1003;
            this.label23.Text = "出生详址：";
            // 
            // txtEducation
            // 
            this.txtEducation.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtEducation, "EducationName");
            this.txtEducation.EmptyTextTip = "回车选择";
            this.txtEducation.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtEducation, false);
            this.dcm.SetIsUse(this.txtEducation, true);
            this.txtEducation.Location = new System.Drawing.Point(114, 126);
            this.txtEducation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtEducation.Name = "txtEducation";
            this.txtEducation.RealValue = "";
            this.txtEducation.Size = new System.Drawing.Size(108, 23);
            this.txtEducation.TabIndex = 93;
            this.dcm.SetTabIndex(this.txtEducation, 93);
            this.txtEducation.ValueItem = null;
            this.dcm.SetValueMember(this.txtEducation, "Education");
            // 
            // txtCareer
            // 
            this.txtCareer.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtCareer, "CareerName");
            this.txtCareer.EmptyTextTip = "回车选择";
            this.txtCareer.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtCareer, false);
            this.dcm.SetIsUse(this.txtCareer, true);
            this.txtCareer.Location = new System.Drawing.Point(297, 126);
            this.txtCareer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCareer.Name = "txtCareer";
            this.txtCareer.RealValue = "";
            this.txtCareer.Size = new System.Drawing.Size(108, 23);
            this.txtCareer.TabIndex = 94;
            this.dcm.SetTabIndex(this.txtCareer, 94);
            this.txtCareer.ValueItem = null;
            this.dcm.SetValueMember(this.txtCareer, "Career");
            // 
            // txtMaritalStatus
            // 
            this.txtMaritalStatus.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtMaritalStatus, "MaritalStatusName");
            this.txtMaritalStatus.EmptyTextTip = "回车选择";
            this.txtMaritalStatus.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtMaritalStatus, false);
            this.dcm.SetIsUse(this.txtMaritalStatus, true);
            this.txtMaritalStatus.Location = new System.Drawing.Point(484, 99);
            this.txtMaritalStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMaritalStatus.Name = "txtMaritalStatus";
            this.txtMaritalStatus.RealValue = "";
            this.txtMaritalStatus.Size = new System.Drawing.Size(138, 23);
            this.txtMaritalStatus.TabIndex = 92;
            this.dcm.SetTabIndex(this.txtMaritalStatus, 92);
            this.txtMaritalStatus.ValueItem = null;
            this.dcm.SetValueMember(this.txtMaritalStatus, "MaritalStatus");
            // 
            // txtNativePlace
            // 
            this.txtNativePlace.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtNativePlace, "NativePlaceName");
            this.txtNativePlace.EmptyTextTip = "回车选择";
            this.txtNativePlace.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtNativePlace, false);
            this.dcm.SetIsUse(this.txtNativePlace, true);
            this.txtNativePlace.Location = new System.Drawing.Point(114, 153);
            this.txtNativePlace.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNativePlace.Name = "txtNativePlace";
            this.txtNativePlace.RealValue = "";
            this.txtNativePlace.Size = new System.Drawing.Size(290, 23);
            this.txtNativePlace.TabIndex = 95;
            this.dcm.SetTabIndex(this.txtNativePlace, 95);
            this.txtNativePlace.ValueItem = null;
            this.dcm.SetValueMember(this.txtNativePlace, "NativePlace");
            // 
            // txtArea
            // 
            this.txtArea.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtArea, "AreaName");
            this.txtArea.EmptyTextTip = "回车选择";
            this.txtArea.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtArea, false);
            this.dcm.SetIsUse(this.txtArea, true);
            this.txtArea.Location = new System.Drawing.Point(114, 180);
            this.txtArea.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtArea.Name = "txtArea";
            this.txtArea.RealValue = "";
            this.txtArea.Size = new System.Drawing.Size(507, 23);
            this.txtArea.TabIndex = 97;
            this.dcm.SetTabIndex(this.txtArea, 97);
            this.txtArea.ValueItem = null;
            this.dcm.SetValueMember(this.txtArea, "AreaCode");
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(20, 184);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(91, 14);
            this.label21.TabIndex = 1002;
            this.label21.Text = "现住址地区：";
            // 
            // dtpBirthday
            // 
            this.dtpBirthday.DisplayItem = new System.DateTime(2025, 3, 31, 0, 0, 0, 0);
            this.dcm.SetDisplayMember(this.dtpBirthday, "Birthday");
            this.dtpBirthday.EmptyTextTip = null;
            this.dtpBirthday.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.dtpBirthday, true);
            this.dtpBirthday.FormatStr = "yyyy-MM-dd";
            this.dcm.SetIsUse(this.dtpBirthday, true);
            this.dtpBirthday.Location = new System.Drawing.Point(114, 72);
            this.dtpBirthday.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtpBirthday.MaxLength = 10;
            this.dtpBirthday.Name = "dtpBirthday";
            this.dtpBirthday.RealValue = new System.DateTime(2025, 3, 31, 0, 0, 0, 0);
            this.dtpBirthday.ShortcutsEnabled = false;
            this.dtpBirthday.Size = new System.Drawing.Size(108, 23);
            this.dcm.SetTabIndex(this.dtpBirthday, 60);
            this.dtpBirthday.TabIndex = 60;
            this.dtpBirthday.Text = "2025-03-31";
            this.dtpBirthday.Value = new System.DateTime(2025, 3, 31, 0, 0, 0, 0);
            this.dtpBirthday.ValueItem = null;
            this.dcm.SetValueMember(this.dtpBirthday, "");
            this.dtpBirthday.Leave += new System.EventHandler(this.dtpBirthday_Leave);
            // 
            // editText5
            // 
            this.editText5.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText5, "ContactsPhone");
            this.editText5.EmptyTextTip = null;
            this.editText5.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText5, true);
            this.dcm.SetIsUse(this.editText5, true);
            this.editText5.Location = new System.Drawing.Point(484, 342);
            this.editText5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText5.Name = "editText5";
            this.editText5.RealValue = "";
            this.editText5.Size = new System.Drawing.Size(138, 23);
            this.editText5.TabIndex = 113;
            this.dcm.SetTabIndex(this.editText5, 113);
            this.editText5.ValueItem = null;
            this.dcm.SetValueMember(this.editText5, "");
            // 
            // editText8
            // 
            this.editText8.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText8, "AddrPostal3");
            this.editText8.EmptyTextTip = null;
            this.editText8.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText8, true);
            this.dcm.SetIsUse(this.editText8, true);
            this.editText8.Location = new System.Drawing.Point(524, 315);
            this.editText8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText8.Name = "editText8";
            this.editText8.RealValue = "";
            this.editText8.Size = new System.Drawing.Size(98, 23);
            this.editText8.TabIndex = 107;
            this.dcm.SetTabIndex(this.editText8, 107);
            this.editText8.ValueItem = null;
            this.dcm.SetValueMember(this.editText8, "");
            // 
            // editText7
            // 
            this.editText7.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText7, "AddrPostal2");
            this.editText7.EmptyTextTip = null;
            this.editText7.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText7, true);
            this.dcm.SetIsUse(this.editText7, true);
            this.editText7.Location = new System.Drawing.Point(524, 261);
            this.editText7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText7.Name = "editText7";
            this.editText7.RealValue = "";
            this.editText7.Size = new System.Drawing.Size(98, 23);
            this.editText7.TabIndex = 103;
            this.dcm.SetTabIndex(this.editText7, 103);
            this.editText7.ValueItem = null;
            this.dcm.SetValueMember(this.editText7, "");
            // 
            // editText6
            // 
            this.editText6.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText6, "AddrPostal");
            this.editText6.EmptyTextTip = null;
            this.editText6.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText6, true);
            this.dcm.SetIsUse(this.editText6, true);
            this.editText6.Location = new System.Drawing.Point(524, 207);
            this.editText6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText6.Name = "editText6";
            this.editText6.RealValue = "";
            this.editText6.Size = new System.Drawing.Size(98, 23);
            this.editText6.TabIndex = 99;
            this.dcm.SetTabIndex(this.editText6, 99);
            this.editText6.ValueItem = null;
            this.dcm.SetValueMember(this.editText6, "");
            // 
            // txtAddress
            // 
            this.txtAddress.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtAddress, "Address");
            this.txtAddress.EmptyTextTip = null;
            this.txtAddress.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtAddress, true);
            this.dcm.SetIsUse(this.txtAddress, true);
            this.txtAddress.Location = new System.Drawing.Point(114, 207);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.RealValue = "";
            this.txtAddress.Size = new System.Drawing.Size(364, 23);
            this.txtAddress.TabIndex = 98;
            this.dcm.SetTabIndex(this.txtAddress, 98);
            this.txtAddress.ValueItem = null;
            this.dcm.SetValueMember(this.txtAddress, "");
            // 
            // txtCountry
            // 
            this.txtCountry.DisplayItem = "中国";
            this.dcm.SetDisplayMember(this.txtCountry, "CountryName");
            this.txtCountry.EmptyTextTip = "回车选择";
            this.txtCountry.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtCountry, false);
            this.dcm.SetIsUse(this.txtCountry, true);
            this.txtCountry.Location = new System.Drawing.Point(467, 153);
            this.txtCountry.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.RealValue = "中国";
            this.txtCountry.Size = new System.Drawing.Size(154, 23);
            this.txtCountry.TabIndex = 96;
            this.dcm.SetTabIndex(this.txtCountry, 96);
            this.txtCountry.TabStop = false;
            this.txtCountry.Text = "中国";
            this.txtCountry.ValueItem = null;
            this.dcm.SetValueMember(this.txtCountry, "Country");
            // 
            // txtNation
            // 
            this.txtNation.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtNation, "Nation");
            this.txtNation.EmptyTextTip = "回车选择";
            this.txtNation.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtNation, false);
            this.dcm.SetIsUse(this.txtNation, true);
            this.txtNation.Location = new System.Drawing.Point(114, 99);
            this.txtNation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNation.Name = "txtNation";
            this.txtNation.RealValue = "";
            this.txtNation.Size = new System.Drawing.Size(108, 23);
            this.txtNation.TabIndex = 90;
            this.dcm.SetTabIndex(this.txtNation, 90);
            this.txtNation.ValueItem = null;
            this.dcm.SetValueMember(this.txtNation, "");
            // 
            // coBoxContactsRelation
            // 
            this.coBoxContactsRelation.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxContactsRelation, "ContactsRelation");
            this.dcm.SetEnterIsTab(this.coBoxContactsRelation, true);
            this.coBoxContactsRelation.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxContactsRelation, true);
            this.coBoxContactsRelation.Location = new System.Drawing.Point(297, 342);
            this.coBoxContactsRelation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxContactsRelation.Name = "coBoxContactsRelation";
            this.coBoxContactsRelation.Size = new System.Drawing.Size(133, 22);
            this.coBoxContactsRelation.TabIndex = 112;
            this.dcm.SetTabIndex(this.coBoxContactsRelation, 112);
            this.coBoxContactsRelation.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxContactsRelation, "");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(246, 346);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 14);
            this.label8.TabIndex = 9;
            this.label8.Text = "关系：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(437, 347);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 14);
            this.label9.TabIndex = 9;
            this.label9.Text = "电话：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(48, 346);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 14);
            this.label7.TabIndex = 9;
            this.label7.Text = "联系人：";
            // 
            // txtContacts
            // 
            this.txtContacts.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtContacts, "Contacts");
            this.txtContacts.EmptyTextTip = null;
            this.txtContacts.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtContacts, true);
            this.dcm.SetIsUse(this.txtContacts, true);
            this.txtContacts.Location = new System.Drawing.Point(114, 342);
            this.txtContacts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtContacts.Name = "txtContacts";
            this.txtContacts.RealValue = "";
            this.txtContacts.Size = new System.Drawing.Size(108, 23);
            this.txtContacts.TabIndex = 111;
            this.dcm.SetTabIndex(this.txtContacts, 111);
            this.txtContacts.ValueItem = null;
            this.dcm.SetValueMember(this.txtContacts, "");
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtPhoneNo, "PhoneNo");
            this.txtPhoneNo.EmptyTextTip = null;
            this.txtPhoneNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtPhoneNo, true);
            this.dcm.SetIsUse(this.txtPhoneNo, true);
            this.txtPhoneNo.Location = new System.Drawing.Point(297, 99);
            this.txtPhoneNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.RealValue = "";
            this.txtPhoneNo.Size = new System.Drawing.Size(108, 23);
            this.txtPhoneNo.TabIndex = 91;
            this.dcm.SetTabIndex(this.txtPhoneNo, 91);
            this.txtPhoneNo.ValueItem = null;
            this.dcm.SetValueMember(this.txtPhoneNo, "");
            // 
            // coBoxIDType
            // 
            this.coBoxIDType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxIDType, "IDTypeName");
            this.coBoxIDType.DropDownHeight = 200;
            this.coBoxIDType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxIDType, true);
            this.coBoxIDType.Font = new System.Drawing.Font("新宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.coBoxIDType.FormattingEnabled = true;
            this.coBoxIDType.IntegralHeight = false;
            this.dcm.SetIsUse(this.coBoxIDType, true);
            this.coBoxIDType.Location = new System.Drawing.Point(484, 45);
            this.coBoxIDType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxIDType.Name = "coBoxIDType";
            this.coBoxIDType.Size = new System.Drawing.Size(138, 22);
            this.coBoxIDType.TabIndex = 50;
            this.dcm.SetTabIndex(this.coBoxIDType, 50);
            this.coBoxIDType.TabStop = false;
            this.coBoxIDType.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxIDType, "IDType");
            // 
            // txtAge
            // 
            this.txtAge.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dcm.SetDisplayMember(this.txtAge, "Age");
            this.txtAge.EmptyTextTip = null;
            this.txtAge.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtAge, true);
            this.txtAge.FormatString = "0";
            this.dcm.SetIsUse(this.txtAge, true);
            this.txtAge.Location = new System.Drawing.Point(297, 72);
            this.txtAge.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAge.Name = "txtAge";
            this.txtAge.PrefixSign = "";
            this.txtAge.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAge.Size = new System.Drawing.Size(50, 23);
            this.txtAge.TabIndex = 70;
            this.dcm.SetTabIndex(this.txtAge, 70);
            this.txtAge.Text = "0";
            this.txtAge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAge.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAge.ValueItem = null;
            this.dcm.SetValueMember(this.txtAge, "");
            // 
            // coBoxAgeUnit
            // 
            this.coBoxAgeUnit.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxAgeUnit, "AgeUnit");
            this.coBoxAgeUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxAgeUnit, true);
            this.coBoxAgeUnit.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxAgeUnit, true);
            this.coBoxAgeUnit.Items.AddRange(new object[] {
            "岁",
            "月",
            "天"});
            this.coBoxAgeUnit.Location = new System.Drawing.Point(352, 72);
            this.coBoxAgeUnit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxAgeUnit.Name = "coBoxAgeUnit";
            this.coBoxAgeUnit.Size = new System.Drawing.Size(53, 22);
            this.coBoxAgeUnit.TabIndex = 0;
            this.dcm.SetTabIndex(this.coBoxAgeUnit, 0);
            this.coBoxAgeUnit.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxAgeUnit, "");
            // 
            // coBoxSettleType
            // 
            this.coBoxSettleType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxSettleType, "SettleTypeName");
            this.coBoxSettleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxSettleType, true);
            this.coBoxSettleType.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxSettleType, true);
            this.coBoxSettleType.Location = new System.Drawing.Point(297, 17);
            this.coBoxSettleType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxSettleType.Name = "coBoxSettleType";
            this.coBoxSettleType.Size = new System.Drawing.Size(108, 22);
            this.coBoxSettleType.TabIndex = 20;
            this.dcm.SetTabIndex(this.coBoxSettleType, 20);
            this.coBoxSettleType.TabStop = false;
            this.coBoxSettleType.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxSettleType, "SettleType");
            // 
            // coBoxSex
            // 
            this.coBoxSex.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxSex, "SexName");
            this.coBoxSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxSex, true);
            this.coBoxSex.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxSex, true);
            this.coBoxSex.Location = new System.Drawing.Point(297, 45);
            this.coBoxSex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxSex.Name = "coBoxSex";
            this.coBoxSex.Size = new System.Drawing.Size(108, 22);
            this.coBoxSex.TabIndex = 40;
            this.dcm.SetTabIndex(this.coBoxSex, 40);
            this.coBoxSex.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxSex, "");
            // 
            // txtIDNo
            // 
            this.txtIDNo.DisplayItem = "123456199901010001";
            this.dcm.SetDisplayMember(this.txtIDNo, "IDNo");
            this.txtIDNo.EmptyTextTip = null;
            this.txtIDNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtIDNo, true);
            this.dcm.SetIsUse(this.txtIDNo, true);
            this.txtIDNo.Location = new System.Drawing.Point(484, 72);
            this.txtIDNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtIDNo.Name = "txtIDNo";
            this.txtIDNo.RealValue = "123456199901010001";
            this.txtIDNo.Size = new System.Drawing.Size(138, 23);
            this.txtIDNo.TabIndex = 80;
            this.dcm.SetTabIndex(this.txtIDNo, 80);
            this.txtIDNo.Text = "123456199901010001";
            this.txtIDNo.ValueItem = null;
            this.dcm.SetValueMember(this.txtIDNo, "");
            this.txtIDNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIDNo_KeyDown);
            // 
            // txtIptNo
            // 
            this.txtIptNo.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtIptNo, "IptNo");
            this.txtIptNo.EmptyTextTip = null;
            this.txtIptNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtIptNo, true);
            this.dcm.SetIsUse(this.txtIptNo, true);
            this.txtIptNo.Location = new System.Drawing.Point(114, 18);
            this.txtIptNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtIptNo.Name = "txtIptNo";
            this.txtIptNo.RealValue = "";
            this.txtIptNo.Size = new System.Drawing.Size(108, 23);
            this.txtIptNo.TabIndex = 10;
            this.dcm.SetTabIndex(this.txtIptNo, 10);
            this.txtIptNo.TabStop = false;
            this.txtIptNo.ValueItem = null;
            this.dcm.SetValueMember(this.txtIptNo, "Id");
            // 
            // txtPatName
            // 
            this.txtPatName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtPatName, "PatName");
            this.txtPatName.EmptyTextTip = null;
            this.txtPatName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtPatName, true);
            this.dcm.SetIsUse(this.txtPatName, true);
            this.txtPatName.Location = new System.Drawing.Point(114, 45);
            this.txtPatName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPatName.Name = "txtPatName";
            this.txtPatName.RealValue = "";
            this.txtPatName.Size = new System.Drawing.Size(108, 23);
            this.txtPatName.TabIndex = 30;
            this.dcm.SetTabIndex(this.txtPatName, 30);
            this.txtPatName.ValueItem = null;
            this.dcm.SetValueMember(this.txtPatName, "");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(412, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 3;
            this.label5.Text = "证件类型：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(226, 20);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(77, 14);
            this.label34.TabIndex = 3;
            this.label34.Text = "结算类别：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(48, 21);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(63, 14);
            this.label18.TabIndex = 3;
            this.label18.Text = "住院号：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(62, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "姓名：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(412, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "身份证号：";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(482, 319);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(49, 14);
            this.label28.TabIndex = 3;
            this.label28.Text = "邮编：";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(34, 129);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(77, 14);
            this.label33.TabIndex = 3;
            this.label33.Text = "文化程度：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(254, 102);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "电话：";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(254, 130);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(49, 14);
            this.label32.TabIndex = 3;
            this.label32.Text = "职业：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(482, 266);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(49, 14);
            this.label27.TabIndex = 3;
            this.label27.Text = "邮编：";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(412, 104);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(77, 14);
            this.label30.TabIndex = 3;
            this.label30.Text = "婚姻状况：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(417, 158);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 14);
            this.label15.TabIndex = 3;
            this.label15.Text = "国籍：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(482, 212);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(49, 14);
            this.label26.TabIndex = 3;
            this.label26.Text = "邮编：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(20, 211);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(91, 14);
            this.label16.TabIndex = 3;
            this.label16.Text = "现住址详情：";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(62, 157);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(49, 14);
            this.label29.TabIndex = 3;
            this.label29.Text = "籍贯：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(62, 103);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 14);
            this.label14.TabIndex = 3;
            this.label14.Text = "民族：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(62, 75);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(49, 14);
            this.label19.TabIndex = 3;
            this.label19.Text = "生日：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(254, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "年龄：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(254, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "性别：";
            // 
            // editText11
            // 
            this.editText11.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText11, "Remark");
            this.editText11.EmptyTextTip = null;
            this.editText11.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText11, true);
            this.dcm.SetIsUse(this.editText11, true);
            this.editText11.Location = new System.Drawing.Point(114, 105);
            this.editText11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText11.Name = "editText11";
            this.editText11.RealValue = "";
            this.editText11.Size = new System.Drawing.Size(516, 23);
            this.editText11.TabIndex = 250;
            this.dcm.SetTabIndex(this.editText11, 250);
            this.editText11.TabStop = false;
            this.editText11.ValueItem = null;
            this.dcm.SetValueMember(this.editText11, "");
            // 
            // txtWard
            // 
            this.txtWard.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtWard, "WardName");
            this.txtWard.EmptyTextTip = "回车选择";
            this.txtWard.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtWard, false);
            this.dcm.SetIsUse(this.txtWard, true);
            this.txtWard.Location = new System.Drawing.Point(114, 50);
            this.txtWard.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtWard.Name = "txtWard";
            this.txtWard.RealValue = "";
            this.txtWard.Size = new System.Drawing.Size(108, 23);
            this.txtWard.TabIndex = 204;
            this.dcm.SetTabIndex(this.txtWard, 204);
            this.txtWard.ValueItem = null;
            this.dcm.SetValueMember(this.txtWard, "WardId");
            // 
            // txtDept
            // 
            this.txtDept.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDept, "DeptName");
            this.txtDept.EmptyTextTip = "回车选择";
            this.txtDept.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtDept, false);
            this.dcm.SetIsUse(this.txtDept, true);
            this.txtDept.Location = new System.Drawing.Point(114, 22);
            this.txtDept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDept.Name = "txtDept";
            this.txtDept.RealValue = "";
            this.txtDept.Size = new System.Drawing.Size(108, 23);
            this.txtDept.TabIndex = 201;
            this.dcm.SetTabIndex(this.txtDept, 201);
            this.txtDept.ValueItem = null;
            this.dcm.SetValueMember(this.txtDept, "DeptId");
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(62, 109);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(49, 14);
            this.label20.TabIndex = 11;
            this.label20.Text = "备注：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(425, 26);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 14);
            this.label13.TabIndex = 11;
            this.label13.Text = "入院途径：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(34, 54);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 14);
            this.label12.TabIndex = 11;
            this.label12.Text = "入院病区：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(232, 82);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 14);
            this.label17.TabIndex = 11;
            this.label17.Text = "入院情况：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(34, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 14);
            this.label10.TabIndex = 11;
            this.label10.Text = "入院科室：";
            // 
            // coBoxIptCondType
            // 
            this.coBoxIptCondType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxIptCondType, "IptCondTypeName");
            this.coBoxIptCondType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxIptCondType, true);
            this.coBoxIptCondType.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxIptCondType, true);
            this.coBoxIptCondType.Location = new System.Drawing.Point(114, 78);
            this.coBoxIptCondType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxIptCondType.Name = "coBoxIptCondType";
            this.coBoxIptCondType.Size = new System.Drawing.Size(108, 22);
            this.coBoxIptCondType.TabIndex = 206;
            this.dcm.SetTabIndex(this.coBoxIptCondType, 206);
            this.coBoxIptCondType.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxIptCondType, "IptCondType");
            // 
            // coBoxIptWay
            // 
            this.coBoxIptWay.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxIptWay, "IptWayName");
            this.coBoxIptWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxIptWay, true);
            this.coBoxIptWay.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxIptWay, true);
            this.coBoxIptWay.Location = new System.Drawing.Point(500, 22);
            this.coBoxIptWay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxIptWay.Name = "coBoxIptWay";
            this.coBoxIptWay.Size = new System.Drawing.Size(130, 22);
            this.coBoxIptWay.TabIndex = 203;
            this.dcm.SetTabIndex(this.coBoxIptWay, 203);
            this.coBoxIptWay.TabStop = false;
            this.coBoxIptWay.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxIptWay, "IptWay");
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.groupBox4);
            this.panelRight.Controls.Add(this.splitter1);
            this.panelRight.Controls.Add(this.groupBox3);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(651, 41);
            this.panelRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(639, 565);
            this.panelRight.TabIndex = 41;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dgvIptDiag);
            this.groupBox4.Controls.Add(this.toolStrip1);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 216);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox4.Size = new System.Drawing.Size(639, 349);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "住院诊断";
            // 
            // dgvIptDiag
            // 
            this.dgvIptDiag.AllowUserToAddRows = false;
            this.dgvIptDiag.AllowUserToDeleteRows = false;
            this.dgvIptDiag.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvIptDiag.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvIptDiag.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvIptDiag.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvIptDiag.CheckBoxCellClick = false;
            this.dgvIptDiag.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIptDiag.DisplayRowNo = false;
            this.dgvIptDiag.DisplayRowNoStyle = ((EvtaVia.Win.Controls.GridView.RowNoStyle)(1));
            this.dgvIptDiag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIptDiag.InputEditSkipMode = 0;
            this.dgvIptDiag.Location = new System.Drawing.Point(3, 57);
            this.dgvIptDiag.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvIptDiag.MultiSelect = false;
            this.dgvIptDiag.Name = "dgvIptDiag";
            this.dgvIptDiag.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvIptDiag.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvIptDiag.RowTemplate.Height = 23;
            this.dgvIptDiag.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvIptDiag.Size = new System.Drawing.Size(633, 290);
            this.dgvIptDiag.TabIndex = 37;
            this.dgvIptDiag.UseControlStyle = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnIptDiagAdd,
            this.tsBtnIptDiagEdit,
            this.tsBtnIptDiagDel,
            this.toolStripSeparator2,
            this.tsBtnIptDiagRefeshIpt});
            this.toolStrip1.Location = new System.Drawing.Point(3, 18);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(633, 39);
            this.toolStrip1.TabIndex = 38;
            this.toolStrip1.Text = "工具栏";
            // 
            // tsBtnIptDiagAdd
            // 
            this.tsBtnIptDiagAdd.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnIptDiagAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnIptDiagAdd.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnIptDiagAdd.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnIptDiagAdd.Image")));
            this.tsBtnIptDiagAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnIptDiagAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnIptDiagAdd.Name = "tsBtnIptDiagAdd";
            this.tsBtnIptDiagAdd.Size = new System.Drawing.Size(71, 36);
            this.tsBtnIptDiagAdd.Text = "增加";
            this.tsBtnIptDiagAdd.Click += new System.EventHandler(this.tsBtnIptDiagAdd_Click);
            // 
            // tsBtnIptDiagEdit
            // 
            this.tsBtnIptDiagEdit.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnIptDiagEdit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnIptDiagEdit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnIptDiagEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnIptDiagEdit.Image")));
            this.tsBtnIptDiagEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnIptDiagEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnIptDiagEdit.Name = "tsBtnIptDiagEdit";
            this.tsBtnIptDiagEdit.Size = new System.Drawing.Size(71, 36);
            this.tsBtnIptDiagEdit.Text = "编辑";
            this.tsBtnIptDiagEdit.Click += new System.EventHandler(this.tsBtnIptDiagEdit_Click);
            // 
            // tsBtnIptDiagDel
            // 
            this.tsBtnIptDiagDel.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnIptDiagDel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnIptDiagDel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnIptDiagDel.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnIptDiagDel.Image")));
            this.tsBtnIptDiagDel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnIptDiagDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnIptDiagDel.Name = "tsBtnIptDiagDel";
            this.tsBtnIptDiagDel.Size = new System.Drawing.Size(71, 36);
            this.tsBtnIptDiagDel.Text = "移除";
            this.tsBtnIptDiagDel.Click += new System.EventHandler(this.tsBtnIptDiagDel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBtnIptDiagRefeshIpt
            // 
            this.tsBtnIptDiagRefeshIpt.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnIptDiagRefeshIpt.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnIptDiagRefeshIpt.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnIptDiagRefeshIpt.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnIptDiagRefeshIpt.Image")));
            this.tsBtnIptDiagRefeshIpt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnIptDiagRefeshIpt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnIptDiagRefeshIpt.Name = "tsBtnIptDiagRefeshIpt";
            this.tsBtnIptDiagRefeshIpt.Size = new System.Drawing.Size(71, 36);
            this.tsBtnIptDiagRefeshIpt.Text = "刷新";
            this.tsBtnIptDiagRefeshIpt.Click += new System.EventHandler(this.tsBtnIptDiagRefeshIpt_Click);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 214);
            this.splitter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(639, 2);
            this.splitter1.TabIndex = 10;
            this.splitter1.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvOptDiag);
            this.groupBox3.Controls.Add(this.toolStrip3);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Size = new System.Drawing.Size(639, 214);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "门诊诊断";
            // 
            // dgvOptDiag
            // 
            this.dgvOptDiag.AllowUserToAddRows = false;
            this.dgvOptDiag.AllowUserToDeleteRows = false;
            this.dgvOptDiag.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOptDiag.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOptDiag.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOptDiag.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOptDiag.CheckBoxCellClick = false;
            this.dgvOptDiag.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOptDiag.DisplayRowNo = false;
            this.dgvOptDiag.DisplayRowNoStyle = ((EvtaVia.Win.Controls.GridView.RowNoStyle)(1));
            this.dgvOptDiag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOptDiag.InputEditSkipMode = 0;
            this.dgvOptDiag.Location = new System.Drawing.Point(3, 57);
            this.dgvOptDiag.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOptDiag.MultiSelect = false;
            this.dgvOptDiag.Name = "dgvOptDiag";
            this.dgvOptDiag.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOptDiag.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvOptDiag.RowTemplate.Height = 23;
            this.dgvOptDiag.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOptDiag.Size = new System.Drawing.Size(633, 155);
            this.dgvOptDiag.TabIndex = 37;
            this.dgvOptDiag.UseControlStyle = true;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnOptDiagAdd,
            this.tsBtnOptDiagEdit,
            this.tsBtnOptDiagDel,
            this.toolStripSeparator5,
            this.tsBtnOptDiagRefesh});
            this.toolStrip3.Location = new System.Drawing.Point(3, 18);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(633, 39);
            this.toolStrip3.TabIndex = 38;
            this.toolStrip3.Text = "工具栏";
            // 
            // tsBtnOptDiagAdd
            // 
            this.tsBtnOptDiagAdd.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOptDiagAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOptDiagAdd.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOptDiagAdd.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOptDiagAdd.Image")));
            this.tsBtnOptDiagAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOptDiagAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOptDiagAdd.Name = "tsBtnOptDiagAdd";
            this.tsBtnOptDiagAdd.Size = new System.Drawing.Size(71, 36);
            this.tsBtnOptDiagAdd.Text = "增加";
            this.tsBtnOptDiagAdd.Click += new System.EventHandler(this.tsBtnOptDiagAdd_Click);
            // 
            // tsBtnOptDiagEdit
            // 
            this.tsBtnOptDiagEdit.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOptDiagEdit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOptDiagEdit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOptDiagEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOptDiagEdit.Image")));
            this.tsBtnOptDiagEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOptDiagEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOptDiagEdit.Name = "tsBtnOptDiagEdit";
            this.tsBtnOptDiagEdit.Size = new System.Drawing.Size(71, 36);
            this.tsBtnOptDiagEdit.Text = "编辑";
            this.tsBtnOptDiagEdit.Click += new System.EventHandler(this.tsBtnOptDiagEdit_Click);
            // 
            // tsBtnOptDiagDel
            // 
            this.tsBtnOptDiagDel.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOptDiagDel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOptDiagDel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOptDiagDel.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOptDiagDel.Image")));
            this.tsBtnOptDiagDel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOptDiagDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOptDiagDel.Name = "tsBtnOptDiagDel";
            this.tsBtnOptDiagDel.Size = new System.Drawing.Size(71, 36);
            this.tsBtnOptDiagDel.Text = "移除";
            this.tsBtnOptDiagDel.Click += new System.EventHandler(this.tsBtnOptDiagDel_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBtnOptDiagRefesh
            // 
            this.tsBtnOptDiagRefesh.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOptDiagRefesh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOptDiagRefesh.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOptDiagRefesh.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOptDiagRefesh.Image")));
            this.tsBtnOptDiagRefesh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOptDiagRefesh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOptDiagRefesh.Name = "tsBtnOptDiagRefesh";
            this.tsBtnOptDiagRefesh.Size = new System.Drawing.Size(71, 36);
            this.tsBtnOptDiagRefesh.Text = "刷新";
            this.tsBtnOptDiagRefesh.Click += new System.EventHandler(this.tsBtnOptDiagRefesh_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(232, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 14);
            this.label11.TabIndex = 11;
            this.label11.Text = "主管医生：";
            // 
            // txtDoc
            // 
            this.txtDoc.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDoc, "DocName");
            this.txtDoc.EmptyTextTip = "回车选择";
            this.txtDoc.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtDoc, false);
            this.dcm.SetIsUse(this.txtDoc, true);
            this.txtDoc.Location = new System.Drawing.Point(302, 22);
            this.txtDoc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDoc.Name = "txtDoc";
            this.txtDoc.RealValue = "";
            this.txtDoc.Size = new System.Drawing.Size(115, 23);
            this.txtDoc.TabIndex = 202;
            this.dcm.SetTabIndex(this.txtDoc, 202);
            this.txtDoc.ValueItem = null;
            this.dcm.SetValueMember(this.txtDoc, "DocId");
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(232, 54);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(77, 14);
            this.label31.TabIndex = 11;
            this.label31.Text = "责任护士：";
            // 
            // txtNurse
            // 
            this.txtNurse.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtNurse, "NurseName");
            this.txtNurse.EmptyTextTip = "回车选择";
            this.txtNurse.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtNurse, false);
            this.dcm.SetIsUse(this.txtNurse, true);
            this.txtNurse.Location = new System.Drawing.Point(302, 50);
            this.txtNurse.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNurse.Name = "txtNurse";
            this.txtNurse.RealValue = "";
            this.txtNurse.Size = new System.Drawing.Size(115, 23);
            this.txtNurse.TabIndex = 205;
            this.dcm.SetTabIndex(this.txtNurse, 205);
            this.txtNurse.ValueItem = null;
            this.dcm.SetValueMember(this.txtNurse, "NurseId");
            // 
            // panel_Left
            // 
            this.panel_Left.Controls.Add(this.groupBox2);
            this.panel_Left.Controls.Add(this.groupBox1);
            this.panel_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Left.Location = new System.Drawing.Point(0, 41);
            this.panel_Left.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel_Left.Name = "panel_Left";
            this.panel_Left.Size = new System.Drawing.Size(651, 565);
            this.panel_Left.TabIndex = 42;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtNurse);
            this.groupBox2.Controls.Add(this.txtDoc);
            this.groupBox2.Controls.Add(this.coBoxIptCond);
            this.groupBox2.Controls.Add(this.btnSelectBed);
            this.groupBox2.Controls.Add(this.txtDept);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.coBoxIptCondType);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.coBoxIptWay);
            this.groupBox2.Controls.Add(this.txtWard);
            this.groupBox2.Controls.Add(this.editText11);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.txtBed);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 390);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(651, 175);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "入院信息";
            // 
            // coBoxIptCond
            // 
            this.coBoxIptCond.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxIptCond, "IptCondName");
            this.coBoxIptCond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxIptCond, true);
            this.coBoxIptCond.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxIptCond, true);
            this.coBoxIptCond.Location = new System.Drawing.Point(302, 78);
            this.coBoxIptCond.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxIptCond.Name = "coBoxIptCond";
            this.coBoxIptCond.Size = new System.Drawing.Size(115, 22);
            this.coBoxIptCond.TabIndex = 0;
            this.dcm.SetTabIndex(this.coBoxIptCond, 0);
            this.coBoxIptCond.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxIptCond, "IptCond");
            // 
            // btnSelectBed
            // 
            this.btnSelectBed.Location = new System.Drawing.Point(584, 49);
            this.btnSelectBed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSelectBed.Name = "btnSelectBed";
            this.btnSelectBed.Size = new System.Drawing.Size(46, 22);
            this.btnSelectBed.TabIndex = 251;
            this.btnSelectBed.TabStop = false;
            this.btnSelectBed.Text = "选择";
            this.btnSelectBed.UseVisualStyleBackColor = true;
            this.btnSelectBed.Visible = false;
            this.btnSelectBed.Click += new System.EventHandler(this.btnSelectBed_Click);
            // 
            // txtBed
            // 
            this.txtBed.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtBed, "BedName");
            this.txtBed.EmptyTextTip = null;
            this.txtBed.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtBed, false);
            this.dcm.SetIsUse(this.txtBed, true);
            this.txtBed.Location = new System.Drawing.Point(500, 50);
            this.txtBed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBed.Name = "txtBed";
            this.txtBed.ReadOnly = true;
            this.txtBed.RealValue = "";
            this.txtBed.Size = new System.Drawing.Size(78, 23);
            this.txtBed.TabIndex = 206;
            this.dcm.SetTabIndex(this.txtBed, 206);
            this.txtBed.TabStop = false;
            this.txtBed.ValueItem = null;
            this.dcm.SetValueMember(this.txtBed, "BedId");
            this.txtBed.Visible = false;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(34, 82);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(77, 14);
            this.label35.TabIndex = 11;
            this.label35.Text = "病情类型：";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(453, 54);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(49, 14);
            this.label36.TabIndex = 11;
            this.label36.Text = "床号：";
            this.label36.Visible = false;
            // 
            // FrmIptMainEdit
            // 
            this.AutoInitGridView = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1290, 641);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panel_Left);
            this.Controls.Add(this.toolStrip2);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "FrmIptMainEdit";
            this.Text = "入院编辑";
            this.Load += new System.EventHandler(this.FrmIptMainEdit_Load);
            this.Controls.SetChildIndex(this.toolStrip2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel_Left, 0);
            this.Controls.SetChildIndex(this.panelRight, 0);
            this.panel1.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelRight.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIptDiag)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOptDiag)).EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.panel_Left.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace His.MI.FormView
{
    partial class FrmUploadSettle_4103
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tPage_setlinfo = new System.Windows.Forms.TabPage();
            this.dgv_setlinfo = new EvtaVia.Win.Controls.GridView();
            this.tPage_payinfo = new System.Windows.Forms.TabPage();
            this.dgv_payinfo = new EvtaVia.Win.Controls.GridView();
            this.tPage_opspdiseinfo = new System.Windows.Forms.TabPage();
            this.dgv_opspdiseinfo = new EvtaVia.Win.Controls.GridView();
            this.tPage_diseinfo = new System.Windows.Forms.TabPage();
            this.dgv_diseinfo = new EvtaVia.Win.Controls.GridView();
            this.tPage_iteminfo = new System.Windows.Forms.TabPage();
            this.dgv_iteminfo = new EvtaVia.Win.Controls.GridView();
            this.tPage_oprninfo = new System.Windows.Forms.TabPage();
            this.dgv_oprninfo = new EvtaVia.Win.Controls.GridView();
            this.tPage_icuinfo = new System.Windows.Forms.TabPage();
            this.dgv_icuinfo = new EvtaVia.Win.Controls.GridView();
            this.tPage_bldinfo = new System.Windows.Forms.TabPage();
            this.dgv_bldinfo = new EvtaVia.Win.Controls.GridView();
            this.tabControl1.SuspendLayout();
            this.tPage_setlinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_setlinfo)).BeginInit();
            this.tPage_payinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_payinfo)).BeginInit();
            this.tPage_opspdiseinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_opspdiseinfo)).BeginInit();
            this.tPage_diseinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_diseinfo)).BeginInit();
            this.tPage_iteminfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_iteminfo)).BeginInit();
            this.tPage_oprninfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_oprninfo)).BeginInit();
            this.tPage_icuinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_icuinfo)).BeginInit();
            this.tPage_bldinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_bldinfo)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tPage_setlinfo);
            this.tabControl1.Controls.Add(this.tPage_payinfo);
            this.tabControl1.Controls.Add(this.tPage_opspdiseinfo);
            this.tabControl1.Controls.Add(this.tPage_diseinfo);
            this.tabControl1.Controls.Add(this.tPage_iteminfo);
            this.tabControl1.Controls.Add(this.tPage_oprninfo);
            this.tabControl1.Controls.Add(this.tPage_icuinfo);
            this.tabControl1.Controls.Add(this.tPage_bldinfo);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1173, 534);
            this.tabControl1.TabIndex = 0;
            // 
            // tPage_setlinfo
            // 
            this.tPage_setlinfo.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tPage_setlinfo.Controls.Add(this.dgv_setlinfo);
            this.tPage_setlinfo.Location = new System.Drawing.Point(4, 53);
            this.tPage_setlinfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tPage_setlinfo.Name = "tPage_setlinfo";
            this.tPage_setlinfo.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tPage_setlinfo.Size = new System.Drawing.Size(1165, 477);
            this.tPage_setlinfo.TabIndex = 0;
            this.tPage_setlinfo.Text = "结算清单信息(setlinfo)";
            // 
            // dgv_setlinfo
            // 
            this.dgv_setlinfo.AllowUserToAddRows = false;
            this.dgv_setlinfo.AllowUserToDeleteRows = false;
            this.dgv_setlinfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgv_setlinfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_setlinfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv_setlinfo.BackgroundColor = System.Drawing.Color.Snow;
            this.dgv_setlinfo.CheckBoxCellClick = false;
            this.dgv_setlinfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_setlinfo.DisplayRowNo = false;
            this.dgv_setlinfo.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.HeaderCell;
            this.dgv_setlinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_setlinfo.InputEditSkipMode = EvtaVia.Win.Controls.GridView.InputEditStyle.NewRowSkip;
            this.dgv_setlinfo.Location = new System.Drawing.Point(3, 2);
            this.dgv_setlinfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgv_setlinfo.MultiSelect = false;
            this.dgv_setlinfo.Name = "dgv_setlinfo";
            this.dgv_setlinfo.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgv_setlinfo.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_setlinfo.RowTemplate.Height = 23;
            this.dgv_setlinfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_setlinfo.Size = new System.Drawing.Size(1159, 473);
            this.dgv_setlinfo.TabIndex = 0;
            this.dgv_setlinfo.UseControlStyle = true;
            // 
            // tPage_payinfo
            // 
            this.tPage_payinfo.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tPage_payinfo.Controls.Add(this.dgv_payinfo);
            this.tPage_payinfo.Location = new System.Drawing.Point(4, 53);
            this.tPage_payinfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tPage_payinfo.Name = "tPage_payinfo";
            this.tPage_payinfo.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tPage_payinfo.Size = new System.Drawing.Size(1165, 477);
            this.tPage_payinfo.TabIndex = 1;
            this.tPage_payinfo.Text = "基金支付信息(payinfo)";
            // 
            // dgv_payinfo
            // 
            this.dgv_payinfo.AllowUserToAddRows = false;
            this.dgv_payinfo.AllowUserToDeleteRows = false;
            this.dgv_payinfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.dgv_payinfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_payinfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv_payinfo.BackgroundColor = System.Drawing.Color.Snow;
            this.dgv_payinfo.CheckBoxCellClick = false;
            this.dgv_payinfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_payinfo.DisplayRowNo = false;
            this.dgv_payinfo.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.HeaderCell;
            this.dgv_payinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_payinfo.InputEditSkipMode = EvtaVia.Win.Controls.GridView.InputEditStyle.NewRowSkip;
            this.dgv_payinfo.Location = new System.Drawing.Point(3, 2);
            this.dgv_payinfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgv_payinfo.MultiSelect = false;
            this.dgv_payinfo.Name = "dgv_payinfo";
            this.dgv_payinfo.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgv_payinfo.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_payinfo.RowTemplate.Height = 23;
            this.dgv_payinfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_payinfo.Size = new System.Drawing.Size(1159, 473);
            this.dgv_payinfo.TabIndex = 1;
            this.dgv_payinfo.UseControlStyle = true;
            // 
            // tPage_opspdiseinfo
            // 
            this.tPage_opspdiseinfo.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tPage_opspdiseinfo.Controls.Add(this.dgv_opspdiseinfo);
            this.tPage_opspdiseinfo.Location = new System.Drawing.Point(4, 53);
            this.tPage_opspdiseinfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tPage_opspdiseinfo.Name = "tPage_opspdiseinfo";
            this.tPage_opspdiseinfo.Size = new System.Drawing.Size(1140, 427);
            this.tPage_opspdiseinfo.TabIndex = 2;
            this.tPage_opspdiseinfo.Text = " 门诊慢特病诊断信息(opspdiseinfo)";
            // 
            // dgv_opspdiseinfo
            // 
            this.dgv_opspdiseinfo.AllowUserToAddRows = false;
            this.dgv_opspdiseinfo.AllowUserToDeleteRows = false;
            this.dgv_opspdiseinfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            this.dgv_opspdiseinfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_opspdiseinfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv_opspdiseinfo.BackgroundColor = System.Drawing.Color.Snow;
            this.dgv_opspdiseinfo.CheckBoxCellClick = false;
            this.dgv_opspdiseinfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_opspdiseinfo.DisplayRowNo = false;
            this.dgv_opspdiseinfo.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.HeaderCell;
            this.dgv_opspdiseinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_opspdiseinfo.InputEditSkipMode = EvtaVia.Win.Controls.GridView.InputEditStyle.NewRowSkip;
            this.dgv_opspdiseinfo.Location = new System.Drawing.Point(0, 0);
            this.dgv_opspdiseinfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgv_opspdiseinfo.MultiSelect = false;
            this.dgv_opspdiseinfo.Name = "dgv_opspdiseinfo";
            this.dgv_opspdiseinfo.ReadOnly = true;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgv_opspdiseinfo.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_opspdiseinfo.RowTemplate.Height = 23;
            this.dgv_opspdiseinfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_opspdiseinfo.Size = new System.Drawing.Size(1140, 427);
            this.dgv_opspdiseinfo.TabIndex = 2;
            this.dgv_opspdiseinfo.UseControlStyle = true;
            // 
            // tPage_diseinfo
            // 
            this.tPage_diseinfo.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tPage_diseinfo.Controls.Add(this.dgv_diseinfo);
            this.tPage_diseinfo.Location = new System.Drawing.Point(4, 53);
            this.tPage_diseinfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tPage_diseinfo.Name = "tPage_diseinfo";
            this.tPage_diseinfo.Size = new System.Drawing.Size(1140, 427);
            this.tPage_diseinfo.TabIndex = 3;
            this.tPage_diseinfo.Text = "住院诊断信息(diseinfo)";
            // 
            // dgv_diseinfo
            // 
            this.dgv_diseinfo.AllowUserToAddRows = false;
            this.dgv_diseinfo.AllowUserToDeleteRows = false;
            this.dgv_diseinfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            this.dgv_diseinfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv_diseinfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv_diseinfo.BackgroundColor = System.Drawing.Color.Snow;
            this.dgv_diseinfo.CheckBoxCellClick = false;
            this.dgv_diseinfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_diseinfo.DisplayRowNo = false;
            this.dgv_diseinfo.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.HeaderCell;
            this.dgv_diseinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_diseinfo.InputEditSkipMode = EvtaVia.Win.Controls.GridView.InputEditStyle.NewRowSkip;
            this.dgv_diseinfo.Location = new System.Drawing.Point(0, 0);
            this.dgv_diseinfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgv_diseinfo.MultiSelect = false;
            this.dgv_diseinfo.Name = "dgv_diseinfo";
            this.dgv_diseinfo.ReadOnly = true;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgv_diseinfo.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgv_diseinfo.RowTemplate.Height = 23;
            this.dgv_diseinfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_diseinfo.Size = new System.Drawing.Size(1140, 427);
            this.dgv_diseinfo.TabIndex = 3;
            this.dgv_diseinfo.UseControlStyle = true;
            // 
            // tPage_iteminfo
            // 
            this.tPage_iteminfo.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tPage_iteminfo.Controls.Add(this.dgv_iteminfo);
            this.tPage_iteminfo.Location = new System.Drawing.Point(4, 53);
            this.tPage_iteminfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tPage_iteminfo.Name = "tPage_iteminfo";
            this.tPage_iteminfo.Size = new System.Drawing.Size(1140, 427);
            this.tPage_iteminfo.TabIndex = 4;
            this.tPage_iteminfo.Text = "收费项目信息(iteminfo)";
            // 
            // dgv_iteminfo
            // 
            this.dgv_iteminfo.AllowUserToAddRows = false;
            this.dgv_iteminfo.AllowUserToDeleteRows = false;
            this.dgv_iteminfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            this.dgv_iteminfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_iteminfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv_iteminfo.BackgroundColor = System.Drawing.Color.Snow;
            this.dgv_iteminfo.CheckBoxCellClick = false;
            this.dgv_iteminfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_iteminfo.DisplayRowNo = false;
            this.dgv_iteminfo.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.HeaderCell;
            this.dgv_iteminfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_iteminfo.InputEditSkipMode = EvtaVia.Win.Controls.GridView.InputEditStyle.NewRowSkip;
            this.dgv_iteminfo.Location = new System.Drawing.Point(0, 0);
            this.dgv_iteminfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgv_iteminfo.MultiSelect = false;
            this.dgv_iteminfo.Name = "dgv_iteminfo";
            this.dgv_iteminfo.ReadOnly = true;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgv_iteminfo.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgv_iteminfo.RowTemplate.Height = 23;
            this.dgv_iteminfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_iteminfo.Size = new System.Drawing.Size(1140, 427);
            this.dgv_iteminfo.TabIndex = 4;
            this.dgv_iteminfo.UseControlStyle = true;
            // 
            // tPage_oprninfo
            // 
            this.tPage_oprninfo.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tPage_oprninfo.Controls.Add(this.dgv_oprninfo);
            this.tPage_oprninfo.Location = new System.Drawing.Point(4, 53);
            this.tPage_oprninfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tPage_oprninfo.Name = "tPage_oprninfo";
            this.tPage_oprninfo.Size = new System.Drawing.Size(1140, 427);
            this.tPage_oprninfo.TabIndex = 5;
            this.tPage_oprninfo.Text = "手术操作信息 (oprninfo)";
            // 
            // dgv_oprninfo
            // 
            this.dgv_oprninfo.AllowUserToAddRows = false;
            this.dgv_oprninfo.AllowUserToDeleteRows = false;
            this.dgv_oprninfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            this.dgv_oprninfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgv_oprninfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv_oprninfo.BackgroundColor = System.Drawing.Color.Snow;
            this.dgv_oprninfo.CheckBoxCellClick = false;
            this.dgv_oprninfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_oprninfo.DisplayRowNo = false;
            this.dgv_oprninfo.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.HeaderCell;
            this.dgv_oprninfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_oprninfo.InputEditSkipMode = EvtaVia.Win.Controls.GridView.InputEditStyle.NewRowSkip;
            this.dgv_oprninfo.Location = new System.Drawing.Point(0, 0);
            this.dgv_oprninfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgv_oprninfo.MultiSelect = false;
            this.dgv_oprninfo.Name = "dgv_oprninfo";
            this.dgv_oprninfo.ReadOnly = true;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgv_oprninfo.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgv_oprninfo.RowTemplate.Height = 23;
            this.dgv_oprninfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_oprninfo.Size = new System.Drawing.Size(1140, 427);
            this.dgv_oprninfo.TabIndex = 5;
            this.dgv_oprninfo.UseControlStyle = true;
            // 
            // tPage_icuinfo
            // 
            this.tPage_icuinfo.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tPage_icuinfo.Controls.Add(this.dgv_icuinfo);
            this.tPage_icuinfo.Location = new System.Drawing.Point(4, 53);
            this.tPage_icuinfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tPage_icuinfo.Name = "tPage_icuinfo";
            this.tPage_icuinfo.Size = new System.Drawing.Size(1165, 477);
            this.tPage_icuinfo.TabIndex = 6;
            this.tPage_icuinfo.Text = "重症监护信息 (icuinfo)";
            // 
            // dgv_icuinfo
            // 
            this.dgv_icuinfo.AllowUserToAddRows = false;
            this.dgv_icuinfo.AllowUserToDeleteRows = false;
            this.dgv_icuinfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            this.dgv_icuinfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgv_icuinfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv_icuinfo.BackgroundColor = System.Drawing.Color.Snow;
            this.dgv_icuinfo.CheckBoxCellClick = false;
            this.dgv_icuinfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_icuinfo.DisplayRowNo = false;
            this.dgv_icuinfo.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.HeaderCell;
            this.dgv_icuinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_icuinfo.InputEditSkipMode = EvtaVia.Win.Controls.GridView.InputEditStyle.NewRowSkip;
            this.dgv_icuinfo.Location = new System.Drawing.Point(0, 0);
            this.dgv_icuinfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgv_icuinfo.MultiSelect = false;
            this.dgv_icuinfo.Name = "dgv_icuinfo";
            this.dgv_icuinfo.ReadOnly = true;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgv_icuinfo.RowsDefaultCellStyle = dataGridViewCellStyle14;
            this.dgv_icuinfo.RowTemplate.Height = 23;
            this.dgv_icuinfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_icuinfo.Size = new System.Drawing.Size(1165, 477);
            this.dgv_icuinfo.TabIndex = 6;
            this.dgv_icuinfo.UseControlStyle = true;
            // 
            // tPage_bldinfo
            // 
            this.tPage_bldinfo.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tPage_bldinfo.Controls.Add(this.dgv_bldinfo);
            this.tPage_bldinfo.Location = new System.Drawing.Point(4, 53);
            this.tPage_bldinfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tPage_bldinfo.Name = "tPage_bldinfo";
            this.tPage_bldinfo.Size = new System.Drawing.Size(1165, 477);
            this.tPage_bldinfo.TabIndex = 7;
            this.tPage_bldinfo.Text = "输血信息 (bldinfo)";
            // 
            // dgv_bldinfo
            // 
            this.dgv_bldinfo.AllowUserToAddRows = false;
            this.dgv_bldinfo.AllowUserToDeleteRows = false;
            this.dgv_bldinfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            this.dgv_bldinfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgv_bldinfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv_bldinfo.BackgroundColor = System.Drawing.Color.Snow;
            this.dgv_bldinfo.CheckBoxCellClick = false;
            this.dgv_bldinfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_bldinfo.DisplayRowNo = false;
            this.dgv_bldinfo.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.HeaderCell;
            this.dgv_bldinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_bldinfo.InputEditSkipMode = EvtaVia.Win.Controls.GridView.InputEditStyle.NewRowSkip;
            this.dgv_bldinfo.Location = new System.Drawing.Point(0, 0);
            this.dgv_bldinfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgv_bldinfo.MultiSelect = false;
            this.dgv_bldinfo.Name = "dgv_bldinfo";
            this.dgv_bldinfo.ReadOnly = true;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgv_bldinfo.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgv_bldinfo.RowTemplate.Height = 23;
            this.dgv_bldinfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_bldinfo.Size = new System.Drawing.Size(1165, 477);
            this.dgv_bldinfo.TabIndex = 7;
            this.dgv_bldinfo.UseControlStyle = true;
            // 
            // FrmUploadSettle_4103
            // 
            this.AutoInitGridView = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1173, 534);
            this.Controls.Add(this.tabControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "FrmUploadSettle_4103";
            this.Text = "医疗保障基金结算清单详细信息";
            this.Load += new System.EventHandler(this.FrmUploadSettle_4103_Load);
            this.tabControl1.ResumeLayout(false);
            this.tPage_setlinfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_setlinfo)).EndInit();
            this.tPage_payinfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_payinfo)).EndInit();
            this.tPage_opspdiseinfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_opspdiseinfo)).EndInit();
            this.tPage_diseinfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_diseinfo)).EndInit();
            this.tPage_iteminfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_iteminfo)).EndInit();
            this.tPage_oprninfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_oprninfo)).EndInit();
            this.tPage_icuinfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_icuinfo)).EndInit();
            this.tPage_bldinfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_bldinfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tPage_setlinfo;
        private System.Windows.Forms.TabPage tPage_payinfo;
        private System.Windows.Forms.TabPage tPage_opspdiseinfo;
        private System.Windows.Forms.TabPage tPage_diseinfo;
        private System.Windows.Forms.TabPage tPage_iteminfo;
        private System.Windows.Forms.TabPage tPage_oprninfo;
        private System.Windows.Forms.TabPage tPage_icuinfo;
        private System.Windows.Forms.TabPage tPage_bldinfo;
        private EvtaVia.Win.Controls.GridView dgv_setlinfo;
        private EvtaVia.Win.Controls.GridView dgv_payinfo;
        private EvtaVia.Win.Controls.GridView dgv_opspdiseinfo;
        private EvtaVia.Win.Controls.GridView dgv_diseinfo;
        private EvtaVia.Win.Controls.GridView dgv_iteminfo;
        private EvtaVia.Win.Controls.GridView dgv_oprninfo;
        private EvtaVia.Win.Controls.GridView dgv_icuinfo;
        private EvtaVia.Win.Controls.GridView dgv_bldinfo;
    }
}

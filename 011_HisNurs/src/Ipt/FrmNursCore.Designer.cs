namespace His.Nurs.Ipt
{
    partial class FrmNursCore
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNursCore));
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxWard = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSetBed = new System.Windows.Forms.ToolStripButton();
            this.tsBtnRefesh = new System.Windows.Forms.ToolStripButton();
            this.tsBtnOutWard = new System.Windows.Forms.ToolStripButton();
            this.tsBtnEmr = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnCopyPat = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSplitPat = new System.Windows.Forms.ToolStripButton();
            this.tsBtnFeeView = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.flpBedList = new System.Windows.Forms.FlowLayoutPanel();
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_Refesh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_SetBed = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_SetBedCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_SetBedChange = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_OutWard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_OutWardVerify = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTop.SuspendLayout();
            this.cMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.toolStripLabel1,
            this.tsCoBoxWard,
            this.toolStripSeparator2,
            this.tsBtnSetBed,
            this.tsBtnRefesh,
            this.tsBtnOutWard,
            this.tsBtnEmr,
            this.toolStripSeparator1,
            this.tsBtnCopyPat,
            this.tsBtnSplitPat,
            this.tsBtnFeeView});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1150, 41);
            this.toolStripTop.TabIndex = 37;
            this.toolStripTop.Text = "工具栏";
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
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(49, 38);
            this.toolStripLabel1.Text = "病区：";
            // 
            // tsCoBoxWard
            // 
            this.tsCoBoxWard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxWard.Name = "tsCoBoxWard";
            this.tsCoBoxWard.Size = new System.Drawing.Size(106, 41);
            this.tsCoBoxWard.SelectedIndexChanged += new System.EventHandler(this.tsCoBoxWard_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnSetBed
            // 
            this.tsBtnSetBed.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSetBed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSetBed.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSetBed.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSetBed.Image")));
            this.tsBtnSetBed.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSetBed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSetBed.Name = "tsBtnSetBed";
            this.tsBtnSetBed.Size = new System.Drawing.Size(71, 38);
            this.tsBtnSetBed.Text = "分床";
            this.tsBtnSetBed.Click += new System.EventHandler(this.tsBtnSetBed_Click);
            // 
            // tsBtnRefesh
            // 
            this.tsBtnRefesh.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefesh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefesh.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefesh.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefesh.Image")));
            this.tsBtnRefesh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefesh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefesh.Name = "tsBtnRefesh";
            this.tsBtnRefesh.Size = new System.Drawing.Size(71, 38);
            this.tsBtnRefesh.Text = "刷新";
            this.tsBtnRefesh.Click += new System.EventHandler(this.tsBtnRefeshDetail_Click);
            // 
            // tsBtnOutWard
            // 
            this.tsBtnOutWard.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOutWard.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOutWard.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOutWard.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOutWard.Image")));
            this.tsBtnOutWard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOutWard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOutWard.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnOutWard.Name = "tsBtnOutWard";
            this.tsBtnOutWard.Size = new System.Drawing.Size(71, 36);
            this.tsBtnOutWard.Text = "出区";
            this.tsBtnOutWard.Click += new System.EventHandler(this.tsBtnWardOut_Click);
            // 
            // tsBtnEmr
            // 
            this.tsBtnEmr.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnEmr.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnEmr.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnEmr.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnEmr.Image")));
            this.tsBtnEmr.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnEmr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnEmr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnEmr.Name = "tsBtnEmr";
            this.tsBtnEmr.Size = new System.Drawing.Size(71, 36);
            this.tsBtnEmr.Text = "病历";
            this.tsBtnEmr.ToolTipText = "电子病历";
            this.tsBtnEmr.Click += new System.EventHandler(this.tsBtnEmr_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnCopyPat
            // 
            this.tsBtnCopyPat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnCopyPat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnCopyPat.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnCopyPat.Image")));
            this.tsBtnCopyPat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnCopyPat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCopyPat.Name = "tsBtnCopyPat";
            this.tsBtnCopyPat.Size = new System.Drawing.Size(71, 38);
            this.tsBtnCopyPat.Text = "转抄";
            this.tsBtnCopyPat.Click += new System.EventHandler(this.tsBtnCopyPat_Click);
            // 
            // tsBtnSplitPat
            // 
            this.tsBtnSplitPat.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSplitPat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSplitPat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSplitPat.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSplitPat.Image")));
            this.tsBtnSplitPat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSplitPat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSplitPat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSplitPat.Name = "tsBtnSplitPat";
            this.tsBtnSplitPat.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSplitPat.Text = "分解";
            this.tsBtnSplitPat.Click += new System.EventHandler(this.tsBtnSplitPat_Click);
            // 
            // tsBtnFeeView
            // 
            this.tsBtnFeeView.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnFeeView.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnFeeView.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnFeeView.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnFeeView.Image")));
            this.tsBtnFeeView.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnFeeView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnFeeView.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnFeeView.Name = "tsBtnFeeView";
            this.tsBtnFeeView.Size = new System.Drawing.Size(71, 36);
            this.tsBtnFeeView.Text = "账单";
            this.tsBtnFeeView.Click += new System.EventHandler(this.tsBtnFeeView_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 502);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 12, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1150, 22);
            this.statusStrip1.TabIndex = 39;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // flpBedList
            // 
            this.flpBedList.AutoScroll = true;
            this.flpBedList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBedList.Location = new System.Drawing.Point(0, 41);
            this.flpBedList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flpBedList.Name = "flpBedList";
            this.flpBedList.Size = new System.Drawing.Size(1150, 461);
            this.flpBedList.TabIndex = 40;
            // 
            // cMenu
            // 
            this.cMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Refesh,
            this.tsmi_SetBed,
            this.tsmi_SetBedCancel,
            this.tsmi_SetBedChange,
            this.tsmi_OutWard,
            this.tsmi_OutWardVerify,
            this.toolStripMenuItem1});
            this.cMenu.Name = "contextMenuStrip1";
            this.cMenu.Size = new System.Drawing.Size(125, 142);
            this.cMenu.Opening += new System.ComponentModel.CancelEventHandler(this.cMenu_Opening);
            // 
            // tsmi_Refesh
            // 
            this.tsmi_Refesh.Name = "tsmi_Refesh";
            this.tsmi_Refesh.Size = new System.Drawing.Size(124, 22);
            this.tsmi_Refesh.Text = "刷新";
            this.tsmi_Refesh.Click += new System.EventHandler(this.tsmi_Refesh_Click);
            // 
            // tsmi_SetBed
            // 
            this.tsmi_SetBed.Name = "tsmi_SetBed";
            this.tsmi_SetBed.Size = new System.Drawing.Size(124, 22);
            this.tsmi_SetBed.Text = "分床";
            this.tsmi_SetBed.Click += new System.EventHandler(this.tsmi_SetBed_Click);
            // 
            // tsmi_SetBedCancel
            // 
            this.tsmi_SetBedCancel.Name = "tsmi_SetBedCancel";
            this.tsmi_SetBedCancel.Size = new System.Drawing.Size(124, 22);
            this.tsmi_SetBedCancel.Text = "分床撤销";
            this.tsmi_SetBedCancel.Click += new System.EventHandler(this.tsmi_SetBedCancel_Click);
            // 
            // tsmi_SetBedChange
            // 
            this.tsmi_SetBedChange.Name = "tsmi_SetBedChange";
            this.tsmi_SetBedChange.Size = new System.Drawing.Size(124, 22);
            this.tsmi_SetBedChange.Text = "换床";
            this.tsmi_SetBedChange.Click += new System.EventHandler(this.tsmi_SetBedChange_Click);
            // 
            // tsmi_OutWard
            // 
            this.tsmi_OutWard.Name = "tsmi_OutWard";
            this.tsmi_OutWard.Size = new System.Drawing.Size(124, 22);
            this.tsmi_OutWard.Text = "出区";
            this.tsmi_OutWard.Click += new System.EventHandler(this.tsmi_OutWard_Click);
            // 
            // tsmi_OutWardVerify
            // 
            this.tsmi_OutWardVerify.Name = "tsmi_OutWardVerify";
            this.tsmi_OutWardVerify.Size = new System.Drawing.Size(124, 22);
            this.tsmi_OutWardVerify.Text = "出区验证";
            this.tsmi_OutWardVerify.Click += new System.EventHandler(this.tsmi_OutWardVerify_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(121, 6);
            // 
            // FrmNursCore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1150, 524);
            this.Controls.Add(this.flpBedList);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStripTop);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "FrmNursCore";
            this.Text = "护士站核心";
            this.Load += new System.EventHandler(this.FrmNursCore_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.cMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsBtnSetBed;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.FlowLayoutPanel flpBedList;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxWard;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton tsBtnRefesh;
        private System.Windows.Forms.ContextMenuStrip cMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SetBed;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Refesh;
        public System.Windows.Forms.ToolStripButton tsBtnOutWard;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SetBedChange;
        private System.Windows.Forms.ToolStripMenuItem tsmi_OutWard;
        private System.Windows.Forms.ToolStripMenuItem tsmi_OutWardVerify;
        public System.Windows.Forms.ToolStripButton tsBtnEmr;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SetBedCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton tsBtnFeeView;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        public System.Windows.Forms.ToolStripButton tsBtnCopyPat;
        public System.Windows.Forms.ToolStripButton tsBtnSplitPat;
    }
}

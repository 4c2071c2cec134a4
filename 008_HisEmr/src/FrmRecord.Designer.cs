namespace His.Emr
{
    partial class FrmRecord
    {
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("节点2");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("节点0", new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("节点1", 0, 1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRecord));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tvRecord = new EvtaVia.Win.Controls.TreeViewEx();
            this.cMenuRecordNode = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiView = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelTpl = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiImp = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsBtnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnRefesh = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsTxtPatInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.groupBox1.SuspendLayout();
            this.cMenuRecordNode.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tvRecord);
            this.groupBox1.Controls.Add(this.toolStrip2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(293, 587);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "模板列表";
            // 
            // tvRecord
            // 
            this.tvRecord.AllowDropNode = false;
            this.tvRecord.ContextMenuStrip = this.cMenuRecordNode;
            this.tvRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvRecord.HideSelection = false;
            this.tvRecord.ImageIndex = 0;
            this.tvRecord.ImageList = this.imageList1;
            this.tvRecord.IsSingleChecked = false;
            this.tvRecord.Location = new System.Drawing.Point(3, 57);
            this.tvRecord.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tvRecord.Name = "tvRecord";
            treeNode1.ImageIndex = 1;
            treeNode1.Name = "节点2";
            treeNode1.Text = "节点2";
            treeNode2.ImageIndex = 0;
            treeNode2.Name = "节点0";
            treeNode2.SelectedImageKey = "部门.png";
            treeNode2.Text = "节点0";
            treeNode3.ImageIndex = 0;
            treeNode3.Name = "节点1";
            treeNode3.SelectedImageIndex = 1;
            treeNode3.Text = "节点1";
            this.tvRecord.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3});
            this.tvRecord.SelectedImageIndex = 0;
            this.tvRecord.Size = new System.Drawing.Size(287, 528);
            this.tvRecord.TabIndex = 47;
            this.tvRecord.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvTpl_NodeMouseDoubleClick);
            // 
            // cMenuRecordNode
            // 
            this.cMenuRecordNode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiView,
            this.tsmiEdit,
            this.tsmiDelTpl,
            this.tsmiImp});
            this.cMenuRecordNode.Name = "pmpg";
            this.cMenuRecordNode.Size = new System.Drawing.Size(101, 92);
            this.cMenuRecordNode.Opening += new System.ComponentModel.CancelEventHandler(this.cMenuTplNode_Opening);
            // 
            // tsmiView
            // 
            this.tsmiView.Name = "tsmiView";
            this.tsmiView.Size = new System.Drawing.Size(100, 22);
            this.tsmiView.Text = "查看";
            this.tsmiView.Click += new System.EventHandler(this.tsmiView_Click);
            // 
            // tsmiEdit
            // 
            this.tsmiEdit.Name = "tsmiEdit";
            this.tsmiEdit.Size = new System.Drawing.Size(100, 22);
            this.tsmiEdit.Text = "编辑";
            this.tsmiEdit.Click += new System.EventHandler(this.tsmiEdit_Click);
            // 
            // tsmiDelTpl
            // 
            this.tsmiDelTpl.Name = "tsmiDelTpl";
            this.tsmiDelTpl.Size = new System.Drawing.Size(100, 22);
            this.tsmiDelTpl.Text = "删除";
            this.tsmiDelTpl.Click += new System.EventHandler(this.tsmiDelTpl_Click);
            // 
            // tsmiImp
            // 
            this.tsmiImp.Name = "tsmiImp";
            this.tsmiImp.Size = new System.Drawing.Size(100, 22);
            this.tsmiImp.Text = "引用";
            this.tsmiImp.Click += new System.EventHandler(this.tsmiImp_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "部门.png");
            this.imageList1.Images.SetKeyName(1, "tree-node1.png");
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnAdd,
            this.toolStripSeparator1,
            this.tsBtnRefesh});
            this.toolStrip2.Location = new System.Drawing.Point(3, 18);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(287, 39);
            this.toolStrip2.TabIndex = 44;
            this.toolStrip2.Text = "工具栏";
            // 
            // tsBtnAdd
            // 
            this.tsBtnAdd.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAdd.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAdd.Image")));
            this.tsBtnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAdd.Name = "tsBtnAdd";
            this.tsBtnAdd.Size = new System.Drawing.Size(71, 36);
            this.tsBtnAdd.Text = "新建";
            this.tsBtnAdd.Click += new System.EventHandler(this.tsBtnAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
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
            this.tsBtnRefesh.Size = new System.Drawing.Size(71, 36);
            this.tsBtnRefesh.Text = "刷新";
            this.tsBtnRefesh.Click += new System.EventHandler(this.tsBtnRefesh_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsTxtPatInfo});
            this.statusStrip1.Location = new System.Drawing.Point(0, 587);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 12, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1084, 26);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "患者信息文本";
            // 
            // tsTxtPatInfo
            // 
            this.tsTxtPatInfo.BackColor = System.Drawing.Color.Transparent;
            this.tsTxtPatInfo.Name = "tsTxtPatInfo";
            this.tsTxtPatInfo.Size = new System.Drawing.Size(55, 21);
            this.tsTxtPatInfo.Text = "         ";
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(293, 0);
            this.splitter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 587);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // dockPanel1
            // 
            this.dockPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dockPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dockPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1.DockBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dockPanel1.DockLeftPortion = 0.15D;
            this.dockPanel1.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow;
            this.dockPanel1.Location = new System.Drawing.Point(296, 0);
            this.dockPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(788, 587);
            this.dockPanel1.TabIndex = 53;
            // 
            // FrmRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 613);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FrmRecord";
            this.Text = "病历书写";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRecord_FormClosing);
            this.Load += new System.EventHandler(this.FrmRecord_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.cMenuRecordNode.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.ToolStrip toolStrip2;
        public System.Windows.Forms.ToolStripButton tsBtnRefesh;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip cMenuRecordNode;
        private System.Windows.Forms.ToolStripMenuItem tsmiView;
        private System.Windows.Forms.ToolStripMenuItem tsmiEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelTpl;
        public System.Windows.Forms.ToolStripButton tsBtnAdd;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Splitter splitter1;
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel1;
        private System.Windows.Forms.ToolStripStatusLabel tsTxtPatInfo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiImp;
        private EvtaVia.Win.Controls.TreeViewEx tvRecord;
    }
}

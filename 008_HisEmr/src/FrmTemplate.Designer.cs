namespace His.Emr
{
    partial class FrmTemplate
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("节点2");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("节点0", new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("节点1", 1, 1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTemplate));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tvTpl = new EvtaVia.Win.Controls.TreeViewEx();
            this.cMenuTpl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmTplOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTplAddTop = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTplAddSub = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTplEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTplDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTplMoveNode = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTplMoveTop = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTplImport = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsBtnRefesh = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgv = new EvtaVia.Win.Controls.GridView();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.coBoxCategory = new System.Windows.Forms.ToolStripComboBox();
            this.tsTxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnSearch = new System.Windows.Forms.ToolStripButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tslbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.groupBox1.SuspendLayout();
            this.cMenuTpl.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.toolStrip4.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tvTpl);
            this.groupBox1.Controls.Add(this.toolStrip2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(345, 629);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "模板列表";
            // 
            // tvTpl
            // 
            this.tvTpl.AllowDropNode = false;
            this.tvTpl.ContextMenuStrip = this.cMenuTpl;
            this.tvTpl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvTpl.HideSelection = false;
            this.tvTpl.ImageIndex = 0;
            this.tvTpl.ImageList = this.imageList1;
            this.tvTpl.IsSingleChecked = false;
            this.tvTpl.Location = new System.Drawing.Point(3, 57);
            this.tvTpl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tvTpl.Name = "tvTpl";
            treeNode1.Name = "节点2";
            treeNode1.Text = "节点2";
            treeNode2.ImageIndex = 1;
            treeNode2.Name = "节点0";
            treeNode2.SelectedImageKey = "部门.png";
            treeNode2.Text = "节点0";
            treeNode3.ImageIndex = 1;
            treeNode3.Name = "节点1";
            treeNode3.SelectedImageIndex = 1;
            treeNode3.Text = "节点1";
            this.tvTpl.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3});
            this.tvTpl.SelectedImageIndex = 0;
            this.tvTpl.Size = new System.Drawing.Size(339, 570);
            this.tvTpl.TabIndex = 45;
            this.tvTpl.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTpl_AfterSelect);
            this.tvTpl.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvTpl_NodeMouseDoubleClick);
            // 
            // cMenuTpl
            // 
            this.cMenuTpl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmTplOpen,
            this.tsmTplAddTop,
            this.tsmTplAddSub,
            this.tsmTplEdit,
            this.tsmTplDel,
            this.tsmTplMoveNode,
            this.tsmTplMoveTop,
            this.tsmTplImport});
            this.cMenuTpl.Name = "cMenuTpl";
            this.cMenuTpl.Size = new System.Drawing.Size(161, 180);
            this.cMenuTpl.Opening += new System.ComponentModel.CancelEventHandler(this.cMenuTpl_Opening);
            // 
            // tsmTplOpen
            // 
            this.tsmTplOpen.Name = "tsmTplOpen";
            this.tsmTplOpen.Size = new System.Drawing.Size(160, 22);
            this.tsmTplOpen.Text = "打开";
            this.tsmTplOpen.Click += new System.EventHandler(this.tsmTplOpen_Click);
            // 
            // tsmTplAddTop
            // 
            this.tsmTplAddTop.Name = "tsmTplAddTop";
            this.tsmTplAddTop.Size = new System.Drawing.Size(160, 22);
            this.tsmTplAddTop.Text = "增加顶级";
            this.tsmTplAddTop.Click += new System.EventHandler(this.tsmTplAddTop_Click);
            // 
            // tsmTplAddSub
            // 
            this.tsmTplAddSub.Name = "tsmTplAddSub";
            this.tsmTplAddSub.Size = new System.Drawing.Size(160, 22);
            this.tsmTplAddSub.Text = "增加下级";
            this.tsmTplAddSub.Click += new System.EventHandler(this.tsmTplAddSub_Click);
            // 
            // tsmTplEdit
            // 
            this.tsmTplEdit.Name = "tsmTplEdit";
            this.tsmTplEdit.Size = new System.Drawing.Size(160, 22);
            this.tsmTplEdit.Text = "编辑";
            this.tsmTplEdit.Click += new System.EventHandler(this.tsmTplEdit_Click);
            // 
            // tsmTplDel
            // 
            this.tsmTplDel.Name = "tsmTplDel";
            this.tsmTplDel.Size = new System.Drawing.Size(160, 22);
            this.tsmTplDel.Text = "删除";
            this.tsmTplDel.Click += new System.EventHandler(this.tsmTplDel_Click);
            // 
            // tsmTplMoveNode
            // 
            this.tsmTplMoveNode.Name = "tsmTplMoveNode";
            this.tsmTplMoveNode.Size = new System.Drawing.Size(160, 22);
            this.tsmTplMoveNode.Text = "移动到指定节点";
            this.tsmTplMoveNode.Click += new System.EventHandler(this.tsmTplMoveNode_Click);
            // 
            // tsmTplMoveTop
            // 
            this.tsmTplMoveTop.Name = "tsmTplMoveTop";
            this.tsmTplMoveTop.Size = new System.Drawing.Size(160, 22);
            this.tsmTplMoveTop.Text = "移动到顶级";
            this.tsmTplMoveTop.Click += new System.EventHandler(this.tsmTplMoveTop_Click);
            // 
            // tsmTplImport
            // 
            this.tsmTplImport.Name = "tsmTplImport";
            this.tsmTplImport.Size = new System.Drawing.Size(160, 22);
            this.tsmTplImport.Text = "导入";
            this.tsmTplImport.Click += new System.EventHandler(this.tsmTplImport_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "tree-node1.png");
            this.imageList1.Images.SetKeyName(1, "部门.png");
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnRefesh});
            this.toolStrip2.Location = new System.Drawing.Point(3, 18);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(339, 39);
            this.toolStrip2.TabIndex = 44;
            this.toolStrip2.Text = "工具栏";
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgv);
            this.groupBox2.Controls.Add(this.toolStrip4);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox2.Location = new System.Drawing.Point(852, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(319, 629);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "数据元素列表";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv.BackgroundColor = System.Drawing.Color.Snow;
            this.dgv.CheckBoxCellClick = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.DisplayRowNo = false;
            this.dgv.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.Header;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.InputEditSkipMode = 0;
            this.dgv.Location = new System.Drawing.Point(3, 57);
            this.dgv.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(313, 570);
            this.dgv.TabIndex = 46;
            this.dgv.UseControlStyle = true;
            this.dgv.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDoubleClick);
            // 
            // toolStrip4
            // 
            this.toolStrip4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.coBoxCategory,
            this.tsTxtSearch,
            this.tsBtnSearch});
            this.toolStrip4.Location = new System.Drawing.Point(3, 18);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(313, 39);
            this.toolStrip4.TabIndex = 43;
            this.toolStrip4.Text = "工具栏";
            // 
            // coBoxCategory
            // 
            this.coBoxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBoxCategory.Name = "coBoxCategory";
            this.coBoxCategory.Size = new System.Drawing.Size(106, 39);
            // 
            // tsTxtSearch
            // 
            this.tsTxtSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtSearch.Margin = new System.Windows.Forms.Padding(5);
            this.tsTxtSearch.Name = "tsTxtSearch";
            this.tsTxtSearch.Size = new System.Drawing.Size(106, 29);
            this.tsTxtSearch.ToolTipText = "输入回车进行快速检索";
            this.tsTxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tsTxtSearch_KeyDown);
            // 
            // tsBtnSearch
            // 
            this.tsBtnSearch.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearch.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSearch.Image")));
            this.tsBtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSearch.Name = "tsBtnSearch";
            this.tsBtnSearch.Size = new System.Drawing.Size(36, 36);
            this.tsBtnSearch.Text = "高级搜索";
            this.tsBtnSearch.Click += new System.EventHandler(this.tsBtnSearch_Click);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(849, 0);
            this.splitter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 629);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(345, 0);
            this.splitter2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 629);
            this.splitter2.TabIndex = 4;
            this.splitter2.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslbStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 629);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 12, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1171, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tslbStatus
            // 
            this.tslbStatus.BackColor = System.Drawing.Color.Transparent;
            this.tslbStatus.Name = "tslbStatus";
            this.tslbStatus.Size = new System.Drawing.Size(28, 17);
            this.tslbStatus.Text = "     ";
            // 
            // dockPanel1
            // 
            this.dockPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dockPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dockPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1.DockBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dockPanel1.DockLeftPortion = 0.15D;
            this.dockPanel1.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow;
            this.dockPanel1.Location = new System.Drawing.Point(348, 0);
            this.dockPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(501, 629);
            this.dockPanel1.TabIndex = 52;
            // 
            // FrmTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1171, 651);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FrmTemplate";
            this.Text = "病历模板设计";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTemplate_FormClosing);
            this.Load += new System.EventHandler(this.FrmTemplate_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.cMenuTpl.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

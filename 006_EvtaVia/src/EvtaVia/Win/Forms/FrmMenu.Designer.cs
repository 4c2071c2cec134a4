namespace EvtaVia.Win.Forms
{
    partial class FrmMenu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenu));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tvMenu = new EvtaVia.Win.Controls.TreeViewEx();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnAddTree = new System.Windows.Forms.ToolStripButton();
            this.tsBtnTreeRefresh = new System.Windows.Forms.ToolStripButton();
            this.cmNodeOperate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMenuTreeAddSub = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuTreeEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuTreeDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuTreeSetTop = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuSetUp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuSetDown = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtMenuOrderNo = new EvtaVia.Win.Controls.EditNumber();
            this.dgvMenu = new EvtaVia.Win.Controls.GridView();
            this.toolStripTop1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tsBtnCopyAdd = new System.Windows.Forms.ToolStripButton();
            this.tsBtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnExit = new System.Windows.Forms.ToolStripButton();
            this.tsTxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnSearch = new System.Windows.Forms.ToolStripButton();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.cmNodeOperate.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMenu)).BeginInit();
            this.toolStripTop1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tvMenu);
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(338, 474);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "菜单分类";
            // 
            // tvMenu
            // 
            this.tvMenu.AllowDropNode = false;
            this.tvMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMenu.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.tvMenu.HideSelection = false;
            this.tvMenu.ImageIndex = 0;
            this.tvMenu.ImageList = this.imageList1;
            this.tvMenu.IsSingleChecked = false;
            this.tvMenu.Location = new System.Drawing.Point(3, 57);
            this.tvMenu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tvMenu.Name = "tvMenu";
            this.tvMenu.SelectedImageIndex = 0;
            this.tvMenu.Size = new System.Drawing.Size(332, 415);
            this.tvMenu.TabIndex = 19;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "org.png");
            this.imageList1.Images.SetKeyName(1, "house.png");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnAddTree,
            this.tsBtnTreeRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(3, 18);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(332, 39);
            this.toolStrip1.TabIndex = 18;
            this.toolStrip1.Text = "菜单分类";
            // 
            // tsBtnAddTree
            // 
            this.tsBtnAddTree.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAddTree.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAddTree.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAddTree.Image = global::His.Com.Win.Properties.Resources.add;
            this.tsBtnAddTree.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAddTree.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAddTree.Name = "tsBtnAddTree";
            this.tsBtnAddTree.Size = new System.Drawing.Size(99, 36);
            this.tsBtnAddTree.Text = "增加顶级";
            this.tsBtnAddTree.Click += new System.EventHandler(this.tsBtnAddTree_Click);
            // 
            // tsBtnTreeRefresh
            // 
            this.tsBtnTreeRefresh.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnTreeRefresh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnTreeRefresh.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnTreeRefresh.Image = global::His.Com.Win.Properties.Resources.refresh;
            this.tsBtnTreeRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnTreeRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnTreeRefresh.Name = "tsBtnTreeRefresh";
            this.tsBtnTreeRefresh.Size = new System.Drawing.Size(71, 36);
            this.tsBtnTreeRefresh.Text = "刷新";
            this.tsBtnTreeRefresh.Click += new System.EventHandler(this.tsBtnTreeRefresh_Click);
            // 
            // cmNodeOperate
            // 
            this.cmNodeOperate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuTreeAddSub,
            this.tsMenuTreeEdit,
            this.tsMenuTreeDel,
            this.tsMenuTreeSetTop,
            this.tsMenuSetUp,
            this.tsMenuSetDown});
            this.cmNodeOperate.Name = "cMenuTree";
            this.cmNodeOperate.Size = new System.Drawing.Size(137, 136);
            // 
            // tsMenuTreeAddSub
            // 
            this.tsMenuTreeAddSub.Name = "tsMenuTreeAddSub";
            this.tsMenuTreeAddSub.Size = new System.Drawing.Size(136, 22);
            this.tsMenuTreeAddSub.Text = "增加子级";
            this.tsMenuTreeAddSub.Click += new System.EventHandler(this.tsMenuTreeAddSub_Click);
            // 
            // tsMenuTreeEdit
            // 
            this.tsMenuTreeEdit.Name = "tsMenuTreeEdit";
            this.tsMenuTreeEdit.Size = new System.Drawing.Size(136, 22);
            this.tsMenuTreeEdit.Text = "编辑";
            this.tsMenuTreeEdit.Click += new System.EventHandler(this.tsMenuTreeEdit_Click);
            // 
            // tsMenuTreeDel
            // 
            this.tsMenuTreeDel.Name = "tsMenuTreeDel";
            this.tsMenuTreeDel.Size = new System.Drawing.Size(136, 22);
            this.tsMenuTreeDel.Text = "删除";
            this.tsMenuTreeDel.Click += new System.EventHandler(this.tsMenuTreeDel_Click);
            // 
            // tsMenuTreeSetTop
            // 
            this.tsMenuTreeSetTop.Name = "tsMenuTreeSetTop";
            this.tsMenuTreeSetTop.Size = new System.Drawing.Size(136, 22);
            this.tsMenuTreeSetTop.Text = "设置为顶级";
            this.tsMenuTreeSetTop.Click += new System.EventHandler(this.tsMenuTreeSetTop_Click);
            // 
            // tsMenuSetUp
            // 
            this.tsMenuSetUp.Name = "tsMenuSetUp";
            this.tsMenuSetUp.Size = new System.Drawing.Size(136, 22);
            this.tsMenuSetUp.Text = "向上";
            this.tsMenuSetUp.Click += new System.EventHandler(this.tsMenuSetUp_Click);
            // 
            // tsMenuSetDown
            // 
            this.tsMenuSetDown.Name = "tsMenuSetDown";
            this.tsMenuSetDown.Size = new System.Drawing.Size(136, 22);
            this.tsMenuSetDown.Text = "向下";
            this.tsMenuSetDown.Click += new System.EventHandler(this.tsMenuSetDown_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtMenuOrderNo);
            this.groupBox2.Controls.Add(this.dgvMenu);
            this.groupBox2.Controls.Add(this.toolStripTop1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(338, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(620, 474);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "菜单列表";
            // 
            // txtMenuOrderNo
            // 
            this.txtMenuOrderNo.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMenuOrderNo.EmptyTextTip = null;
            this.txtMenuOrderNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtMenuOrderNo.FormatString = "0";
            this.txtMenuOrderNo.Location = new System.Drawing.Point(198, 142);
            this.txtMenuOrderNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMenuOrderNo.Name = "txtMenuOrderNo";
            this.txtMenuOrderNo.PrefixSign = "";
            this.txtMenuOrderNo.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMenuOrderNo.Size = new System.Drawing.Size(88, 23);
            this.txtMenuOrderNo.TabIndex = 26;
            this.txtMenuOrderNo.Text = "0";
            this.txtMenuOrderNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMenuOrderNo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMenuOrderNo.ValueItem = null;
            // 
            // dgvMenu
            // 
            this.dgvMenu.AllowUserToAddRows = false;
            this.dgvMenu.AllowUserToDeleteRows = false;
            this.dgvMenu.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvMenu.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMenu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvMenu.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvMenu.CheckBoxCellClick = false;
            this.dgvMenu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMenu.DisplayRowNo = false;
            this.dgvMenu.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMenu.InputEditSkipMode = 0;
            this.dgvMenu.Location = new System.Drawing.Point(3, 57);
            this.dgvMenu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvMenu.MultiSelect = false;
            this.dgvMenu.Name = "dgvMenu";
            this.dgvMenu.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvMenu.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMenu.RowTemplate.Height = 23;
            this.dgvMenu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMenu.Size = new System.Drawing.Size(614, 415);
            this.dgvMenu.TabIndex = 25;
            this.dgvMenu.UseControlStyle = true;
            this.dgvMenu.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMenu_CellDoubleClick);
            // 
            // toolStripTop1
            // 
            this.toolStripTop1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnAdd,
            this.tsBtnCopyAdd,
            this.tsBtnEdit,
            this.tsBtnDelete,
            this.toolStripSeparator1,
            this.tsBtnExit,
            this.tsTxtSearch,
            this.tsBtnSearch});
            this.toolStripTop1.Location = new System.Drawing.Point(3, 18);
            this.toolStripTop1.Name = "toolStripTop1";
            this.toolStripTop1.Size = new System.Drawing.Size(614, 39);
            this.toolStripTop1.TabIndex = 24;
            this.toolStripTop1.Text = "菜单列表";
            // 
            // tsBtnAdd
            // 
            this.tsBtnAdd.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAdd.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAdd.Image = global::His.Com.Win.Properties.Resources.add;
            this.tsBtnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAdd.Name = "tsBtnAdd";
            this.tsBtnAdd.Size = new System.Drawing.Size(71, 36);
            this.tsBtnAdd.Text = "增加";
            this.tsBtnAdd.Click += new System.EventHandler(this.tsBtnAdd_Click);
            // 
            // tsBtnCopyAdd
            // 
            this.tsBtnCopyAdd.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnCopyAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnCopyAdd.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnCopyAdd.Image = global::His.Com.Win.Properties.Resources.copy;
            this.tsBtnCopyAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnCopyAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCopyAdd.Name = "tsBtnCopyAdd";
            this.tsBtnCopyAdd.Size = new System.Drawing.Size(71, 36);
            this.tsBtnCopyAdd.Text = "复制";
            this.tsBtnCopyAdd.Click += new System.EventHandler(this.tsBtnCopyAdd_Click);
            // 
            // tsBtnEdit
            // 
            this.tsBtnEdit.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnEdit.Enabled = false;
            this.tsBtnEdit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnEdit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnEdit.Image = global::His.Com.Win.Properties.Resources.edit;
            this.tsBtnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnEdit.Name = "tsBtnEdit";
            this.tsBtnEdit.Size = new System.Drawing.Size(71, 36);
            this.tsBtnEdit.Text = "编辑";
            this.tsBtnEdit.Click += new System.EventHandler(this.tsBtnEdit_Click);
            // 
            // tsBtnDelete
            // 
            this.tsBtnDelete.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnDelete.Enabled = false;
            this.tsBtnDelete.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnDelete.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnDelete.Image = global::His.Com.Win.Properties.Resources.delete;
            this.tsBtnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDelete.Name = "tsBtnDelete";
            this.tsBtnDelete.Size = new System.Drawing.Size(71, 36);
            this.tsBtnDelete.Text = "删除";
            this.tsBtnDelete.Click += new System.EventHandler(this.tsBtnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBtnExit
            // 
            this.tsBtnExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsBtnExit.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnExit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnExit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnExit.Image = global::His.Com.Win.Properties.Resources.exit;
            this.tsBtnExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnExit.Name = "tsBtnExit";
            this.tsBtnExit.Size = new System.Drawing.Size(71, 36);
            this.tsBtnExit.Text = "退出";
            this.tsBtnExit.Click += new System.EventHandler(this.tsBtnExit_Click);
            // 
            // tsTxtSearch
            // 
            this.tsTxtSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtSearch.Margin = new System.Windows.Forms.Padding(5);
            this.tsTxtSearch.Name = "tsTxtSearch";
            this.tsTxtSearch.Size = new System.Drawing.Size(176, 29);
            this.tsTxtSearch.ToolTipText = "回车快速检索";
            this.tsTxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tsTxtSearch_KeyDown);
            // 
            // tsBtnSearch
            // 
            this.tsBtnSearch.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearch.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSearch.Image = global::His.Com.Win.Properties.Resources.search_32;
            this.tsBtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSearch.Name = "tsBtnSearch";
            this.tsBtnSearch.Size = new System.Drawing.Size(36, 36);
            this.tsBtnSearch.Click += new System.EventHandler(this.tsBtnSearch_Click);
            // 
            // FrmMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 474);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FrmMenu";
            this.Text = "菜单管理";
            this.Load += new System.EventHandler(this.FrmMenu_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cmNodeOperate.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMenu)).EndInit();
            this.toolStripTop1.ResumeLayout(false);
            this.toolStripTop1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton tsBtnAddTree;
        public System.Windows.Forms.ToolStripButton tsBtnTreeRefresh;
        private EvtaVia.Win.Controls.TreeViewEx tvMenu;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.ToolStrip toolStripTop1;
        public System.Windows.Forms.ToolStripButton tsBtnAdd;
        public System.Windows.Forms.ToolStripButton tsBtnCopyAdd;
        public System.Windows.Forms.ToolStripButton tsBtnEdit;
        public System.Windows.Forms.ToolStripButton tsBtnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton tsBtnExit;
        private EvtaVia.Win.Controls.GridView dgvMenu;
        private System.Windows.Forms.ContextMenuStrip cmNodeOperate;
        private System.Windows.Forms.ToolStripMenuItem tsMenuTreeAddSub;
        private System.Windows.Forms.ToolStripMenuItem tsMenuTreeEdit;
        private System.Windows.Forms.ToolStripMenuItem tsMenuTreeDel;
        public System.Windows.Forms.ToolStripMenuItem tsMenuTreeSetTop;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem tsMenuSetUp;
        private System.Windows.Forms.ToolStripMenuItem tsMenuSetDown;
        private EvtaVia.Win.Controls.EditNumber txtMenuOrderNo;
        public System.Windows.Forms.ToolStripTextBox tsTxtSearch;
        public System.Windows.Forms.ToolStripButton tsBtnSearch;
    }
}

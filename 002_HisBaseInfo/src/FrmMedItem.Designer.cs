namespace His.BaseInfo
{
    partial class FrmMedItem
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMedItem));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsSelNode = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tv = new EvtaVia.Win.Controls.TreeViewEx();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnAddClassify = new System.Windows.Forms.ToolStripButton();
            this.tsBtnEditClassify = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDelClassify = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnRefeshClassify = new System.Windows.Forms.ToolStripButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgv = new EvtaVia.Win.Controls.GridView();
            this.cMenItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsSyncMI_ItemGrade = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSyncMI_Price = new System.Windows.Forms.ToolStripMenuItem();
            this.ucPageItem = new EvtaVia.Win.Controls.UcPageNav();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsBtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tsBtnCopyAdd = new System.Windows.Forms.ToolStripButton();
            this.tsBtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.tsAdSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCoBoxValidStatus = new System.Windows.Forms.ToolStripComboBox();
            this.tsCoBoxItemType = new System.Windows.Forms.ToolStripComboBox();
            this.tsTxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnSearch = new System.Windows.Forms.ToolStripButton();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnMaterialView = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSetPrice = new System.Windows.Forms.ToolStripButton();
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMenuSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuBatEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_ImpExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_ImpOut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_BatDelItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grpMaterial = new System.Windows.Forms.GroupBox();
            this.dgvMat = new EvtaVia.Win.Controls.GridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsChBoxSearchMat = new EvtaVia.Win.Controls.ToolStripCheckBox();
            this.tsBtnAdSearchMat = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsTxtSearchMat = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnSearchMat = new System.Windows.Forms.ToolStripButton();
            this.tsBtnBindMat = new System.Windows.Forms.ToolStripButton();
            this.tsBtnUnBindMat = new System.Windows.Forms.ToolStripButton();
            this.tsBtnAddMat = new System.Windows.Forms.ToolStripButton();
            this.ucPageMaterial = new EvtaVia.Win.Controls.UcPageNav();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.cMenItem.SuspendLayout();
            this.toolStripTop.SuspendLayout();
            this.cMenu.SuspendLayout();
            this.grpMaterial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMat)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsSelNode});
            this.statusStrip1.Location = new System.Drawing.Point(0, 702);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1397, 22);
            this.statusStrip1.TabIndex = 44;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(105, 17);
            this.toolStripStatusLabel1.Text = "当前选中节点：";
            // 
            // tsSelNode
            // 
            this.tsSelNode.BackColor = System.Drawing.Color.Transparent;
            this.tsSelNode.Name = "tsSelNode";
            this.tsSelNode.Size = new System.Drawing.Size(21, 17);
            this.tsSelNode.Text = "无";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tv);
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(273, 702);
            this.groupBox1.TabIndex = 45;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "项目分类";
            // 
            // tv
            // 
            this.tv.AllowDropNode = false;
            this.tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv.HideSelection = false;
            this.tv.IsLevelSelected = false;
            this.tv.IsSingleChecked = false;
            this.tv.Location = new System.Drawing.Point(3, 58);
            this.tv.Name = "tv";
            this.tv.Size = new System.Drawing.Size(267, 641);
            this.tv.TabIndex = 39;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnAddClassify,
            this.tsBtnEditClassify,
            this.tsBtnDelClassify,
            this.toolStripSeparator2,
            this.tsBtnRefeshClassify});
            this.toolStrip1.Location = new System.Drawing.Point(3, 19);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(267, 39);
            this.toolStrip1.TabIndex = 37;
            this.toolStrip1.Text = "工具栏";
            // 
            // tsBtnAddClassify
            // 
            this.tsBtnAddClassify.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAddClassify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnAddClassify.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAddClassify.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAddClassify.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAddClassify.Image")));
            this.tsBtnAddClassify.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAddClassify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAddClassify.Name = "tsBtnAddClassify";
            this.tsBtnAddClassify.Size = new System.Drawing.Size(36, 36);
            this.tsBtnAddClassify.Text = "增加";
            this.tsBtnAddClassify.Click += new System.EventHandler(this.tsBtnAddClassify_Click);
            // 
            // tsBtnEditClassify
            // 
            this.tsBtnEditClassify.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnEditClassify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnEditClassify.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnEditClassify.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnEditClassify.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnEditClassify.Image")));
            this.tsBtnEditClassify.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnEditClassify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnEditClassify.Name = "tsBtnEditClassify";
            this.tsBtnEditClassify.Size = new System.Drawing.Size(36, 36);
            this.tsBtnEditClassify.Text = "编辑";
            this.tsBtnEditClassify.Click += new System.EventHandler(this.tsBtnEditClassify_Click);
            // 
            // tsBtnDelClassify
            // 
            this.tsBtnDelClassify.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnDelClassify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnDelClassify.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnDelClassify.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnDelClassify.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDelClassify.Image")));
            this.tsBtnDelClassify.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnDelClassify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDelClassify.Name = "tsBtnDelClassify";
            this.tsBtnDelClassify.Size = new System.Drawing.Size(36, 36);
            this.tsBtnDelClassify.Text = "删除";
            this.tsBtnDelClassify.Click += new System.EventHandler(this.tsBtnDelClassify_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBtnRefeshClassify
            // 
            this.tsBtnRefeshClassify.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefeshClassify.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefeshClassify.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefeshClassify.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefeshClassify.Image")));
            this.tsBtnRefeshClassify.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefeshClassify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefeshClassify.Name = "tsBtnRefeshClassify";
            this.tsBtnRefeshClassify.Size = new System.Drawing.Size(71, 36);
            this.tsBtnRefeshClassify.Text = "刷新";
            this.tsBtnRefeshClassify.Click += new System.EventHandler(this.tsBtnRefeshClassify_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(273, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 702);
            this.splitter1.TabIndex = 46;
            this.splitter1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgv);
            this.groupBox2.Controls.Add(this.ucPageItem);
            this.groupBox2.Controls.Add(this.toolStripTop);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(276, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1121, 448);
            this.groupBox2.TabIndex = 47;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "项目明细";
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
            this.dgv.ContextMenuStrip = this.cMenItem;
            this.dgv.DisplayRowNo = false;
            this.dgv.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.Custom;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.InputEditSkipMode = 0;
            this.dgv.Location = new System.Drawing.Point(3, 60);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv.Size = new System.Drawing.Size(1115, 343);
            this.dgv.TabIndex = 39;
            this.dgv.UseControlStyle = true;
            this.dgv.SelectionChangedAndCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_SelectionChangedAndCellClick);
            // 
            // cMenItem
            // 
            this.cMenItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSyncMI_ItemGrade,
            this.tsSyncMI_Price});
            this.cMenItem.Name = "cMenItem";
            this.cMenItem.Size = new System.Drawing.Size(173, 48);
            // 
            // tsSyncMI_ItemGrade
            // 
            this.tsSyncMI_ItemGrade.Name = "tsSyncMI_ItemGrade";
            this.tsSyncMI_ItemGrade.Size = new System.Drawing.Size(172, 22);
            this.tsSyncMI_ItemGrade.Text = "同步医保收费等级";
            this.tsSyncMI_ItemGrade.Click += new System.EventHandler(this.tsSyncMI_ItemGrade_Click);
            // 
            // tsSyncMI_Price
            // 
            this.tsSyncMI_Price.Name = "tsSyncMI_Price";
            this.tsSyncMI_Price.Size = new System.Drawing.Size(172, 22);
            this.tsSyncMI_Price.Text = "同步医保价格";
            this.tsSyncMI_Price.Click += new System.EventHandler(this.tsSyncMI_Price_Click);
            // 
            // ucPageItem
            // 
            this.ucPageItem.AutoSize = true;
            this.ucPageItem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageItem.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPageItem.IsMini = false;
            this.ucPageItem.Location = new System.Drawing.Point(3, 403);
            this.ucPageItem.Name = "ucPageItem";
            this.ucPageItem.Size = new System.Drawing.Size(1115, 42);
            this.ucPageItem.TabIndex = 38;
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnAdd,
            this.tsBtnCopyAdd,
            this.tsBtnEdit,
            this.tsBtnDelete,
            this.tsAdSearch,
            this.toolStripSeparator1,
            this.tsCoBoxValidStatus,
            this.tsCoBoxItemType,
            this.tsTxtSearch,
            this.tsBtnSearch,
            this.tsbtnExit,
            this.tsBtnMaterialView,
            this.tsBtnSetPrice});
            this.toolStripTop.Location = new System.Drawing.Point(3, 19);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1115, 41);
            this.toolStripTop.TabIndex = 36;
            this.toolStripTop.Text = "工具栏";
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
            this.tsBtnAdd.Size = new System.Drawing.Size(71, 38);
            this.tsBtnAdd.Text = "增加";
            this.tsBtnAdd.Click += new System.EventHandler(this.tsBtnAdd_Click);
            // 
            // tsBtnCopyAdd
            // 
            this.tsBtnCopyAdd.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnCopyAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnCopyAdd.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnCopyAdd.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnCopyAdd.Image")));
            this.tsBtnCopyAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnCopyAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCopyAdd.Name = "tsBtnCopyAdd";
            this.tsBtnCopyAdd.Size = new System.Drawing.Size(71, 38);
            this.tsBtnCopyAdd.Text = "复制";
            // 
            // tsBtnEdit
            // 
            this.tsBtnEdit.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnEdit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnEdit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnEdit.Image")));
            this.tsBtnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnEdit.Name = "tsBtnEdit";
            this.tsBtnEdit.Size = new System.Drawing.Size(71, 38);
            this.tsBtnEdit.Text = "编辑";
            // 
            // tsBtnDelete
            // 
            this.tsBtnDelete.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnDelete.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnDelete.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDelete.Image")));
            this.tsBtnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDelete.Name = "tsBtnDelete";
            this.tsBtnDelete.Size = new System.Drawing.Size(71, 38);
            this.tsBtnDelete.Text = "删除";
            // 
            // tsAdSearch
            // 
            this.tsAdSearch.BackColor = System.Drawing.Color.Transparent;
            this.tsAdSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsAdSearch.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsAdSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsAdSearch.Image")));
            this.tsAdSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsAdSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAdSearch.Name = "tsAdSearch";
            this.tsAdSearch.Size = new System.Drawing.Size(99, 38);
            this.tsAdSearch.Text = "高级搜索";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // tsCoBoxValidStatus
            // 
            this.tsCoBoxValidStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxValidStatus.Items.AddRange(new object[] {
            "全部",
            "有效",
            "无效"});
            this.tsCoBoxValidStatus.Name = "tsCoBoxValidStatus";
            this.tsCoBoxValidStatus.Size = new System.Drawing.Size(75, 41);
            // 
            // tsCoBoxItemType
            // 
            this.tsCoBoxItemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxItemType.Name = "tsCoBoxItemType";
            this.tsCoBoxItemType.Size = new System.Drawing.Size(100, 41);
            // 
            // tsTxtSearch
            // 
            this.tsTxtSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtSearch.Margin = new System.Windows.Forms.Padding(5);
            this.tsTxtSearch.Name = "tsTxtSearch";
            this.tsTxtSearch.Size = new System.Drawing.Size(180, 31);
            this.tsTxtSearch.ToolTipText = "输入回车进行快速检索";
            // 
            // tsBtnSearch
            // 
            this.tsBtnSearch.Checked = true;
            this.tsBtnSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsBtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearch.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSearch.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tsBtnSearch.Name = "tsBtnSearch";
            this.tsBtnSearch.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.tsBtnSearch.Size = new System.Drawing.Size(80, 38);
            this.tsBtnSearch.Text = "检索(&S)";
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
            // 
            // tsBtnMaterialView
            // 
            this.tsBtnMaterialView.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnMaterialView.CheckOnClick = true;
            this.tsBtnMaterialView.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnMaterialView.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnMaterialView.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnMaterialView.Image")));
            this.tsBtnMaterialView.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnMaterialView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnMaterialView.Name = "tsBtnMaterialView";
            this.tsBtnMaterialView.Size = new System.Drawing.Size(71, 38);
            this.tsBtnMaterialView.Text = "材料";
            this.tsBtnMaterialView.Click += new System.EventHandler(this.tsBtnMaterialView_Click);
            // 
            // tsBtnSetPrice
            // 
            this.tsBtnSetPrice.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSetPrice.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSetPrice.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSetPrice.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSetPrice.Image")));
            this.tsBtnSetPrice.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSetPrice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSetPrice.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSetPrice.Name = "tsBtnSetPrice";
            this.tsBtnSetPrice.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSetPrice.Text = "调价";
            this.tsBtnSetPrice.Click += new System.EventHandler(this.tsBtnSetPrice_Click);
            // 
            // cMenu
            // 
            this.cMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuSearch,
            this.tsMenuBatEdit,
            this.tsMenu_ImpExcel,
            this.tsMenu_ImpOut,
            this.tsmi_BatDelItem});
            this.cMenu.Name = "cMenu";
            this.cMenu.Size = new System.Drawing.Size(125, 114);
            // 
            // tsMenuSearch
            // 
            this.tsMenuSearch.Name = "tsMenuSearch";
            this.tsMenuSearch.Size = new System.Drawing.Size(124, 22);
            this.tsMenuSearch.Text = "检索";
            this.tsMenuSearch.Click += new System.EventHandler(this.tsMenuSearch_Click);
            // 
            // tsMenuBatEdit
            // 
            this.tsMenuBatEdit.Name = "tsMenuBatEdit";
            this.tsMenuBatEdit.Size = new System.Drawing.Size(124, 22);
            this.tsMenuBatEdit.Text = "批量修改";
            this.tsMenuBatEdit.Click += new System.EventHandler(this.tsMenuBatEdit_Click);
            // 
            // tsMenu_ImpExcel
            // 
            this.tsMenu_ImpExcel.Name = "tsMenu_ImpExcel";
            this.tsMenu_ImpExcel.Size = new System.Drawing.Size(124, 22);
            this.tsMenu_ImpExcel.Text = "导入数据";
            this.tsMenu_ImpExcel.Click += new System.EventHandler(this.tsMenu_ImpExcel_Click);
            // 
            // tsMenu_ImpOut
            // 
            this.tsMenu_ImpOut.Name = "tsMenu_ImpOut";
            this.tsMenu_ImpOut.Size = new System.Drawing.Size(124, 22);
            this.tsMenu_ImpOut.Text = "导出数据";
            this.tsMenu_ImpOut.Click += new System.EventHandler(this.tsMenu_ImpOut_Click);
            // 
            // tsmi_BatDelItem
            // 
            this.tsmi_BatDelItem.Name = "tsmi_BatDelItem";
            this.tsmi_BatDelItem.Size = new System.Drawing.Size(124, 22);
            this.tsmi_BatDelItem.Text = "删除项目";
            this.tsmi_BatDelItem.Click += new System.EventHandler(this.tsmi_BatDelItem_Click);
            // 
            // grpMaterial
            // 
            this.grpMaterial.Controls.Add(this.dgvMat);
            this.grpMaterial.Controls.Add(this.toolStrip2);
            this.grpMaterial.Controls.Add(this.ucPageMaterial);
            this.grpMaterial.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpMaterial.Location = new System.Drawing.Point(276, 451);
            this.grpMaterial.Name = "grpMaterial";
            this.grpMaterial.Size = new System.Drawing.Size(1121, 251);
            this.grpMaterial.TabIndex = 48;
            this.grpMaterial.TabStop = false;
            this.grpMaterial.Text = "材料绑定";
            this.grpMaterial.Visible = false;
            // 
            // dgvMat
            // 
            this.dgvMat.AllowUserToAddRows = false;
            this.dgvMat.AllowUserToDeleteRows = false;
            this.dgvMat.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.dgvMat.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMat.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvMat.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvMat.CheckBoxCellClick = false;
            this.dgvMat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMat.DisplayRowNo = false;
            this.dgvMat.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.Custom;
            this.dgvMat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMat.InputEditSkipMode = 0;
            this.dgvMat.Location = new System.Drawing.Point(3, 60);
            this.dgvMat.MultiSelect = false;
            this.dgvMat.Name = "dgvMat";
            this.dgvMat.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvMat.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvMat.RowTemplate.Height = 23;
            this.dgvMat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMat.Size = new System.Drawing.Size(1115, 146);
            this.dgvMat.TabIndex = 41;
            this.dgvMat.UseControlStyle = true;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsChBoxSearchMat,
            this.tsBtnAdSearchMat,
            this.toolStripSeparator3,
            this.tsTxtSearchMat,
            this.tsBtnSearchMat,
            this.tsBtnBindMat,
            this.tsBtnUnBindMat,
            this.tsBtnAddMat});
            this.toolStrip2.Location = new System.Drawing.Point(3, 19);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1115, 41);
            this.toolStrip2.TabIndex = 40;
            this.toolStrip2.Text = "工具栏";
            // 
            // tsChBoxSearchMat
            // 
            this.tsChBoxSearchMat.AutoSize = false;
            this.tsChBoxSearchMat.BackColor = System.Drawing.Color.Transparent;
            this.tsChBoxSearchMat.Checked = false;
            this.tsChBoxSearchMat.Name = "tsChBoxSearchMat";
            this.tsChBoxSearchMat.Size = new System.Drawing.Size(66, 38);
            this.tsChBoxSearchMat.Text = "搜索";
            // 
            // tsBtnAdSearchMat
            // 
            this.tsBtnAdSearchMat.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAdSearchMat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAdSearchMat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAdSearchMat.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAdSearchMat.Image")));
            this.tsBtnAdSearchMat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAdSearchMat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAdSearchMat.Name = "tsBtnAdSearchMat";
            this.tsBtnAdSearchMat.Size = new System.Drawing.Size(99, 38);
            this.tsBtnAdSearchMat.Text = "高级搜索";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
            // 
            // tsTxtSearchMat
            // 
            this.tsTxtSearchMat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtSearchMat.Margin = new System.Windows.Forms.Padding(5);
            this.tsTxtSearchMat.Name = "tsTxtSearchMat";
            this.tsTxtSearchMat.Size = new System.Drawing.Size(200, 31);
            this.tsTxtSearchMat.ToolTipText = "输入回车进行快速检索";
            // 
            // tsBtnSearchMat
            // 
            this.tsBtnSearchMat.Checked = true;
            this.tsBtnSearchMat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsBtnSearchMat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnSearchMat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearchMat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSearchMat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSearchMat.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tsBtnSearchMat.Name = "tsBtnSearchMat";
            this.tsBtnSearchMat.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.tsBtnSearchMat.Size = new System.Drawing.Size(80, 38);
            this.tsBtnSearchMat.Text = "检索(&S)";
            // 
            // tsBtnBindMat
            // 
            this.tsBtnBindMat.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnBindMat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnBindMat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnBindMat.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnBindMat.Image")));
            this.tsBtnBindMat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnBindMat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnBindMat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnBindMat.Name = "tsBtnBindMat";
            this.tsBtnBindMat.Size = new System.Drawing.Size(71, 36);
            this.tsBtnBindMat.Text = "绑定";
            this.tsBtnBindMat.Click += new System.EventHandler(this.tsBtnBindMat_Click);
            // 
            // tsBtnUnBindMat
            // 
            this.tsBtnUnBindMat.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnUnBindMat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnUnBindMat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnUnBindMat.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnUnBindMat.Image")));
            this.tsBtnUnBindMat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnUnBindMat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnUnBindMat.Name = "tsBtnUnBindMat";
            this.tsBtnUnBindMat.Size = new System.Drawing.Size(71, 38);
            this.tsBtnUnBindMat.Text = "解绑";
            this.tsBtnUnBindMat.Click += new System.EventHandler(this.tsBtnUnBindMat_Click);
            // 
            // tsBtnAddMat
            // 
            this.tsBtnAddMat.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAddMat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAddMat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAddMat.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAddMat.Image")));
            this.tsBtnAddMat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAddMat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAddMat.Name = "tsBtnAddMat";
            this.tsBtnAddMat.Size = new System.Drawing.Size(71, 38);
            this.tsBtnAddMat.Text = "增加";
            this.tsBtnAddMat.Click += new System.EventHandler(this.tsBtnAddMat_Click);
            // 
            // ucPageMaterial
            // 
            this.ucPageMaterial.AutoSize = true;
            this.ucPageMaterial.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageMaterial.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPageMaterial.IsMini = false;
            this.ucPageMaterial.Location = new System.Drawing.Point(3, 206);
            this.ucPageMaterial.Name = "ucPageMaterial";
            this.ucPageMaterial.Size = new System.Drawing.Size(1115, 42);
            this.ucPageMaterial.TabIndex = 39;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(276, 448);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(1121, 3);
            this.splitter2.TabIndex = 49;
            this.splitter2.TabStop = false;
            // 
            // FrmMedItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1397, 724);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.grpMaterial);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "FrmMedItem";
            this.Text = "诊疗项目维护";
            this.Load += new System.EventHandler(this.FrmMedItem_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.cMenItem.ResumeLayout(false);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.cMenu.ResumeLayout(false);
            this.grpMaterial.ResumeLayout(false);
            this.grpMaterial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMat)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tsSelNode;
        private System.Windows.Forms.GroupBox groupBox1;
        private EvtaVia.Win.Controls.TreeViewEx tv;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton tsBtnAddClassify;
        public System.Windows.Forms.ToolStripButton tsBtnEditClassify;
        public System.Windows.Forms.ToolStripButton tsBtnDelClassify;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton tsBtnRefeshClassify;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox groupBox2;
        private EvtaVia.Win.Controls.GridView dgv;
        private EvtaVia.Win.Controls.UcPageNav ucPageItem;
        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsBtnAdd;
        public System.Windows.Forms.ToolStripButton tsBtnCopyAdd;
        public System.Windows.Forms.ToolStripButton tsBtnEdit;
        public System.Windows.Forms.ToolStripButton tsBtnDelete;
        public System.Windows.Forms.ToolStripButton tsAdSearch;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxValidStatus;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxItemType;
        public System.Windows.Forms.ToolStripTextBox tsTxtSearch;
        public System.Windows.Forms.ToolStripButton tsBtnSearch;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        public System.Windows.Forms.ToolStripButton tsBtnSetPrice;
        private System.Windows.Forms.ContextMenuStrip cMenu;
        private System.Windows.Forms.ToolStripMenuItem tsMenuSearch;
        private System.Windows.Forms.ToolStripMenuItem tsMenuBatEdit;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_ImpExcel;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_ImpOut;
        private System.Windows.Forms.GroupBox grpMaterial;
        private EvtaVia.Win.Controls.GridView dgvMat;
        public System.Windows.Forms.ToolStrip toolStrip2;
        private EvtaVia.Win.Controls.ToolStripCheckBox tsChBoxSearchMat;
        public System.Windows.Forms.ToolStripButton tsBtnAdSearchMat;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripTextBox tsTxtSearchMat;
        public System.Windows.Forms.ToolStripButton tsBtnSearchMat;
        public System.Windows.Forms.ToolStripButton tsBtnBindMat;
        public System.Windows.Forms.ToolStripButton tsBtnUnBindMat;
        public System.Windows.Forms.ToolStripButton tsBtnAddMat;
        private EvtaVia.Win.Controls.UcPageNav ucPageMaterial;
        private System.Windows.Forms.Splitter splitter2;
        public System.Windows.Forms.ToolStripButton tsBtnMaterialView;
        private System.Windows.Forms.ContextMenuStrip cMenItem;
        private System.Windows.Forms.ToolStripMenuItem tsSyncMI_ItemGrade;
        private System.Windows.Forms.ToolStripMenuItem tsSyncMI_Price;
        private System.Windows.Forms.ToolStripMenuItem tsmi_BatDelItem;
    }
}

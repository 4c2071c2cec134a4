namespace His.Emr
{
    partial class FrmEditor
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditor));
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.btnFile = new System.Windows.Forms.ToolStripDropDownButton();
            this.mniOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mniClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mniSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSignName = new System.Windows.Forms.ToolStripMenuItem();
            this.mniHideTrace = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mniPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFastPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPrintCurLine = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPrintSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPageSet = new System.Windows.Forms.ToolStripMenuItem();
            this.视图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniViewFilm = new System.Windows.Forms.ToolStripMenuItem();
            this.mniViewPage = new System.Windows.Forms.ToolStripMenuItem();
            this.mniViewText = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSyntax = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSetCustomProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSyncImpArg = new System.Windows.Forms.ToolStripMenuItem();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.btnUndo = new System.Windows.Forms.ToolStripButton();
            this.btnRedo = new System.Windows.Forms.ToolStripButton();
            this.cbbZoom = new System.Windows.Forms.ToolStripComboBox();
            this.btnSymmetryMargin = new System.Windows.Forms.ToolStripButton();
            this.tsBtnColorBack = new System.Windows.Forms.ToolStripButton();
            this.cbbFont = new System.Windows.Forms.ToolStripComboBox();
            this.cbbFontSize = new System.Windows.Forms.ToolStripComboBox();
            this.tsBtnColorFore = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsInsert = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiInsData = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiInsDeItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiInsDeGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiInsRedioGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiInsCheckBoxGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmInsertTable = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmInsertImage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmInsertGif = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmControls = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCheckbox = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCombox = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEditItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmInsertLine = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFLoatObject = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFloatBarCode = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFloatQRCode = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFloatLine = new System.Windows.Forms.ToolStripMenuItem();
            this.条码ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQRCode = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBarCode = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPageBreak = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSection = new System.Windows.Forms.ToolStripMenuItem();
            this.医学公式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmYuejing = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTooth = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFangJiao = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBold = new System.Windows.Forms.ToolStripButton();
            this.btnItalic = new System.Windows.Forms.ToolStripButton();
            this.btnUnderLine = new System.Windows.Forms.ToolStripButton();
            this.btnStrikeOut = new System.Windows.Forms.ToolStripButton();
            this.btnSuperScript = new System.Windows.Forms.ToolStripButton();
            this.btnSubScript = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRightIndent = new System.Windows.Forms.ToolStripButton();
            this.btnLeftIndent = new System.Windows.Forms.ToolStripButton();
            this.btnAlignLeft = new System.Windows.Forms.ToolStripButton();
            this.btnAlignCenter = new System.Windows.Forms.ToolStripButton();
            this.btnAlignRight = new System.Windows.Forms.ToolStripButton();
            this.btnAlignJustify = new System.Windows.Forms.ToolStripButton();
            this.btnAlignScatter = new System.Windows.Forms.ToolStripButton();
            this.btnLineSpace = new System.Windows.Forms.ToolStripDropDownButton();
            this.mniLS100 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniLS115 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniLS150 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniLS200 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniLSFix = new System.Windows.Forms.ToolStripMenuItem();
            this.mniLSMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnHisImp = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDataImp = new System.Windows.Forms.ToolStripButton();
            this.pmView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.mniTable = new System.Windows.Forms.ToolStripMenuItem();
            this.mniInsertRowTop = new System.Windows.Forms.ToolStripMenuItem();
            this.mniInsertRowBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniInsertColLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.mniInsertColRight = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniMerge = new System.Windows.Forms.ToolStripMenuItem();
            this.mniContentAlign = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCellVTHL = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCellVTHM = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCellVTHR = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mniCellVMHL = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCellVMHM = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCellVMHR = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mniCellVBHL = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCellVBHM = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCellVBHR = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mniSplitRow = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSplitCol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mniDeleteCurRow = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDeleteCurCol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mniBorder = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDisBorder = new System.Windows.Forms.ToolStripMenuItem();
            this.mniTableProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSplit = new System.Windows.Forms.ToolStripSeparator();
            this.mniDeItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDeItemProp = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDeleteDeItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniReSyncDeItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDeItemTest = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDeGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDeGroupProp = new System.Windows.Forms.ToolStripMenuItem();
            this.mniReSync = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDeGroupClear = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ImpGroupTpl = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ItemValueSync = new System.Windows.Forms.ToolStripMenuItem();
            this.mniControlItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFloatItemProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDeleteProtect = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCopyProtect = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelSections = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Test = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Test01 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Test02 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPrint = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxPrinter = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxPrintMode = new System.Windows.Forms.ToolStripComboBox();
            this.tsBtnPrintByMode = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsTxtStartPage = new EvtaVia.Win.Controls.ToolStripEditNumber();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsTxtEndPage = new EvtaVia.Win.Controls.ToolStripEditNumber();
            this.tsBtnPrintPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.chbPrintFooter = new EvtaVia.Win.Controls.ToolStripCheckBox();
            this.chbPrintHeader = new EvtaVia.Win.Controls.ToolStripCheckBox();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxContinueType = new System.Windows.Forms.ToolStripComboBox();
            this.tsBtnPrintContinue = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tsmFloatImage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMain.SuspendLayout();
            this.pmView.SuspendLayout();
            this.tsPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFile,
            this.tsBtnSave,
            this.btnUndo,
            this.btnRedo,
            this.cbbZoom,
            this.btnSymmetryMargin,
            this.tsBtnColorBack,
            this.cbbFont,
            this.cbbFontSize,
            this.tsBtnColorFore,
            this.toolStripSeparator2,
            this.tsInsert,
            this.btnBold,
            this.btnItalic,
            this.btnUnderLine,
            this.btnStrikeOut,
            this.btnSuperScript,
            this.btnSubScript,
            this.toolStripSeparator1,
            this.btnRightIndent,
            this.btnLeftIndent,
            this.btnAlignLeft,
            this.btnAlignCenter,
            this.btnAlignRight,
            this.btnAlignJustify,
            this.btnAlignScatter,
            this.btnLineSpace,
            this.toolStripSeparator3,
            this.tsBtnHisImp,
            this.tsBtnDataImp});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(1401, 41);
            this.tsMain.TabIndex = 1;
            this.tsMain.Text = "toolStrip1";
            // 
            // btnFile
            // 
            this.btnFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniOpen,
            this.mniClear,
            this.toolStripSeparator5,
            this.mniSaveAs,
            this.tsmi_Del,
            this.tsmiSignName,
            this.mniHideTrace,
            this.toolStripSeparator7,
            this.mniPrint,
            this.mniPageSet,
            this.视图ToolStripMenuItem,
            this.mniSyntax,
            this.tsmiSetCustomProperty,
            this.tsmiSyncImpArg});
            this.btnFile.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(48, 38);
            this.btnFile.Text = "功能";
            // 
            // mniOpen
            // 
            this.mniOpen.Name = "mniOpen";
            this.mniOpen.Size = new System.Drawing.Size(158, 22);
            this.mniOpen.Text = "打开";
            this.mniOpen.Click += new System.EventHandler(this.mniOpen_Click);
            // 
            // mniClear
            // 
            this.mniClear.Name = "mniClear";
            this.mniClear.Size = new System.Drawing.Size(158, 22);
            this.mniClear.Text = "清空";
            this.mniClear.Click += new System.EventHandler(this.mniClear_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(155, 6);
            // 
            // mniSaveAs
            // 
            this.mniSaveAs.Name = "mniSaveAs";
            this.mniSaveAs.Size = new System.Drawing.Size(158, 22);
            this.mniSaveAs.Text = "另存为";
            this.mniSaveAs.Click += new System.EventHandler(this.mniSaveAs_Click);
            // 
            // tsmi_Del
            // 
            this.tsmi_Del.Name = "tsmi_Del";
            this.tsmi_Del.Size = new System.Drawing.Size(158, 22);
            this.tsmi_Del.Text = "删除病历";
            this.tsmi_Del.Click += new System.EventHandler(this.tsmi_Del_Click);
            // 
            // tsmiSignName
            // 
            this.tsmiSignName.Name = "tsmiSignName";
            this.tsmiSignName.Size = new System.Drawing.Size(158, 22);
            this.tsmiSignName.Text = "签名";
            this.tsmiSignName.Click += new System.EventHandler(this.tsmiSignName_Click);
            // 
            // mniHideTrace
            // 
            this.mniHideTrace.Name = "mniHideTrace";
            this.mniHideTrace.Size = new System.Drawing.Size(158, 22);
            this.mniHideTrace.Text = "隐藏痕迹";
            this.mniHideTrace.Click += new System.EventHandler(this.mniHideTrace_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(155, 6);
            // 
            // mniPrint
            // 
            this.mniPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniFastPrint,
            this.mniPrintPreview,
            this.mniPrintCurLine,
            this.mniPrintSelect});
            this.mniPrint.Name = "mniPrint";
            this.mniPrint.Size = new System.Drawing.Size(158, 22);
            this.mniPrint.Text = "打印";
            // 
            // mniFastPrint
            // 
            this.mniFastPrint.Name = "mniFastPrint";
            this.mniFastPrint.Size = new System.Drawing.Size(144, 22);
            this.mniFastPrint.Text = "快速打印";
            this.mniFastPrint.Click += new System.EventHandler(this.mniFastPrint_Click);
            // 
            // mniPrintPreview
            // 
            this.mniPrintPreview.Enabled = false;
            this.mniPrintPreview.Name = "mniPrintPreview";
            this.mniPrintPreview.Size = new System.Drawing.Size(144, 22);
            this.mniPrintPreview.Text = "预览";
            // 
            // mniPrintCurLine
            // 
            this.mniPrintCurLine.Name = "mniPrintCurLine";
            this.mniPrintCurLine.Size = new System.Drawing.Size(144, 22);
            this.mniPrintCurLine.Text = "从当前行";
            this.mniPrintCurLine.Click += new System.EventHandler(this.mniPrintCurLine_Click);
            // 
            // mniPrintSelect
            // 
            this.mniPrintSelect.Name = "mniPrintSelect";
            this.mniPrintSelect.Size = new System.Drawing.Size(144, 22);
            this.mniPrintSelect.Text = "当前页选中";
            this.mniPrintSelect.Click += new System.EventHandler(this.mniPrintSelect_Click);
            // 
            // mniPageSet
            // 
            this.mniPageSet.Name = "mniPageSet";
            this.mniPageSet.Size = new System.Drawing.Size(158, 22);
            this.mniPageSet.Text = "页面设置";
            this.mniPageSet.Click += new System.EventHandler(this.mniPageSet_Click);
            // 
            // 视图ToolStripMenuItem
            // 
            this.视图ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniViewFilm,
            this.mniViewPage,
            this.mniViewText});
            this.视图ToolStripMenuItem.Name = "视图ToolStripMenuItem";
            this.视图ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.视图ToolStripMenuItem.Text = "视图";
            // 
            // mniViewFilm
            // 
            this.mniViewFilm.Name = "mniViewFilm";
            this.mniViewFilm.Size = new System.Drawing.Size(102, 22);
            this.mniViewFilm.Text = "胶卷";
            this.mniViewFilm.Click += new System.EventHandler(this.mniViewFilm_Click);
            // 
            // mniViewPage
            // 
            this.mniViewPage.Name = "mniViewPage";
            this.mniViewPage.Size = new System.Drawing.Size(102, 22);
            this.mniViewPage.Text = "页面";
            this.mniViewPage.Click += new System.EventHandler(this.mniViewPage_Click);
            // 
            // mniViewText
            // 
            this.mniViewText.Name = "mniViewText";
            this.mniViewText.Size = new System.Drawing.Size(102, 22);
            this.mniViewText.Text = "文本";
            this.mniViewText.Click += new System.EventHandler(this.mniViewText_Click);
            // 
            // mniSyntax
            // 
            this.mniSyntax.Name = "mniSyntax";
            this.mniSyntax.Size = new System.Drawing.Size(158, 22);
            this.mniSyntax.Text = "语法检测";
            this.mniSyntax.Click += new System.EventHandler(this.mniSyntax_Click);
            // 
            // tsmiSetCustomProperty
            // 
            this.tsmiSetCustomProperty.Name = "tsmiSetCustomProperty";
            this.tsmiSetCustomProperty.Size = new System.Drawing.Size(158, 22);
            this.tsmiSetCustomProperty.Text = "文档属性";
            this.tsmiSetCustomProperty.Click += new System.EventHandler(this.tsmiSetCustomProperty_Click);
            // 
            // tsmiSyncImpArg
            // 
            this.tsmiSyncImpArg.Name = "tsmiSyncImpArg";
            this.tsmiSyncImpArg.Size = new System.Drawing.Size(158, 22);
            this.tsmiSyncImpArg.Text = "同步引用参数";
            this.tsmiSyncImpArg.Click += new System.EventHandler(this.tsmiSyncImpArg_Click);
            // 
            // tsBtnSave
            // 
            this.tsBtnSave.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSave.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSave.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSave.Image")));
            this.tsBtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSave.Name = "tsBtnSave";
            this.tsBtnSave.Size = new System.Drawing.Size(36, 38);
            this.tsBtnSave.Text = "保存";
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            // 
            // btnUndo
            // 
            this.btnUndo.BackColor = System.Drawing.Color.Transparent;
            this.btnUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnUndo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUndo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnUndo.Image = global::His.Emr.Properties.Resources.撤销;
            this.btnUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Size = new System.Drawing.Size(36, 38);
            this.btnUndo.Text = "撤销";
            this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
            // 
            // btnRedo
            // 
            this.btnRedo.BackColor = System.Drawing.Color.Transparent;
            this.btnRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRedo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRedo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnRedo.Image = global::His.Emr.Properties.Resources.恢复;
            this.btnRedo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRedo.Name = "btnRedo";
            this.btnRedo.Size = new System.Drawing.Size(36, 38);
            this.btnRedo.Text = "恢复";
            this.btnRedo.Click += new System.EventHandler(this.btnRedo_Click);
            // 
            // cbbZoom
            // 
            this.cbbZoom.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbZoom.Items.AddRange(new object[] {
            "25",
            "50",
            "75",
            "100",
            "150",
            "200",
            "300",
            "500"});
            this.cbbZoom.Name = "cbbZoom";
            this.cbbZoom.Size = new System.Drawing.Size(75, 41);
            this.cbbZoom.ToolTipText = "缩放";
            this.cbbZoom.DropDownClosed += new System.EventHandler(this.cbbZoom_DropDownClosed);
            // 
            // btnSymmetryMargin
            // 
            this.btnSymmetryMargin.BackColor = System.Drawing.Color.Transparent;
            this.btnSymmetryMargin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSymmetryMargin.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSymmetryMargin.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnSymmetryMargin.Image = global::His.Emr.Properties.Resources.对称;
            this.btnSymmetryMargin.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSymmetryMargin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSymmetryMargin.Name = "btnSymmetryMargin";
            this.btnSymmetryMargin.Size = new System.Drawing.Size(36, 38);
            this.btnSymmetryMargin.Text = "对称页边距";
            this.btnSymmetryMargin.Click += new System.EventHandler(this.btnSymmetryMargin_Click);
            // 
            // tsBtnColorBack
            // 
            this.tsBtnColorBack.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnColorBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnColorBack.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnColorBack.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnColorBack.Image = global::His.Emr.Properties.Resources.color_2;
            this.tsBtnColorBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnColorBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnColorBack.Name = "tsBtnColorBack";
            this.tsBtnColorBack.Size = new System.Drawing.Size(36, 38);
            this.tsBtnColorBack.Text = "背景色";
            this.tsBtnColorBack.Click += new System.EventHandler(this.tsBtnColorBack_Click);
            // 
            // cbbFont
            // 
            this.cbbFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFont.DropDownWidth = 150;
            this.cbbFont.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbFont.Name = "cbbFont";
            this.cbbFont.Size = new System.Drawing.Size(79, 41);
            this.cbbFont.DropDownClosed += new System.EventHandler(this.cbbFont_DropDownClosed);
            // 
            // cbbFontSize
            // 
            this.cbbFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFontSize.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbFontSize.Items.AddRange(new object[] {
            "初号",
            "小初",
            "一号",
            "小一",
            "二号",
            "小二",
            "三号",
            "小三",
            "四号",
            "小四",
            "五号",
            "小五",
            "六号",
            "小六",
            "七号",
            "八号",
            "5",
            "5.5",
            "6.5",
            "7.5",
            "8",
            "9",
            "10",
            "10.5",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.cbbFontSize.Name = "cbbFontSize";
            this.cbbFontSize.Size = new System.Drawing.Size(75, 41);
            this.cbbFontSize.DropDownClosed += new System.EventHandler(this.cbbFontSize_DropDownClosed);
            // 
            // tsBtnColorFore
            // 
            this.tsBtnColorFore.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnColorFore.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnColorFore.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnColorFore.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnColorFore.Image = global::His.Emr.Properties.Resources.color;
            this.tsBtnColorFore.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnColorFore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnColorFore.Name = "tsBtnColorFore";
            this.tsBtnColorFore.Size = new System.Drawing.Size(36, 38);
            this.tsBtnColorFore.Text = "前景色";
            this.tsBtnColorFore.Click += new System.EventHandler(this.tsBtnColorFore_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // tsInsert
            // 
            this.tsInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsInsert.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsData,
            this.tsmInsertTable,
            this.tsmInsertImage,
            this.tsmInsertGif,
            this.tsmControls,
            this.tsmInsertLine,
            this.tsmFLoatObject,
            this.条码ToolStripMenuItem1,
            this.tsmPageBreak,
            this.tsmSection,
            this.医学公式ToolStripMenuItem});
            this.tsInsert.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsInsert.Image = ((System.Drawing.Image)(resources.GetObject("tsInsert.Image")));
            this.tsInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsInsert.Name = "tsInsert";
            this.tsInsert.Size = new System.Drawing.Size(48, 38);
            this.tsInsert.Text = "插入";
            // 
            // tsmiInsData
            // 
            this.tsmiInsData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsDeItem,
            this.tsmiInsDeGroup,
            this.tsmiInsRedioGroup,
            this.tsmiInsCheckBoxGroup});
            this.tsmiInsData.Name = "tsmiInsData";
            this.tsmiInsData.Size = new System.Drawing.Size(180, 22);
            this.tsmiInsData.Text = "自定义项";
            // 
            // tsmiInsDeItem
            // 
            this.tsmiInsDeItem.Name = "tsmiInsDeItem";
            this.tsmiInsDeItem.Size = new System.Drawing.Size(144, 22);
            this.tsmiInsDeItem.Text = "数据元素";
            this.tsmiInsDeItem.Click += new System.EventHandler(this.tsmiInsDeItem_Click);
            // 
            // tsmiInsDeGroup
            // 
            this.tsmiInsDeGroup.Name = "tsmiInsDeGroup";
            this.tsmiInsDeGroup.Size = new System.Drawing.Size(144, 22);
            this.tsmiInsDeGroup.Text = "数据域";
            this.tsmiInsDeGroup.Click += new System.EventHandler(this.tsmiInsDeGroup_Click);
            // 
            // tsmiInsRedioGroup
            // 
            this.tsmiInsRedioGroup.Name = "tsmiInsRedioGroup";
            this.tsmiInsRedioGroup.Size = new System.Drawing.Size(144, 22);
            this.tsmiInsRedioGroup.Text = "选项组";
            this.tsmiInsRedioGroup.Click += new System.EventHandler(this.tsmiInsRedioGroup_Click);
            // 
            // tsmiInsCheckBoxGroup
            // 
            this.tsmiInsCheckBoxGroup.Name = "tsmiInsCheckBoxGroup";
            this.tsmiInsCheckBoxGroup.Size = new System.Drawing.Size(144, 22);
            this.tsmiInsCheckBoxGroup.Text = "复选框组域";
            this.tsmiInsCheckBoxGroup.Click += new System.EventHandler(this.tsmiInsCheckBoxGroup_Click);
            // 
            // tsmInsertTable
            // 
            this.tsmInsertTable.Name = "tsmInsertTable";
            this.tsmInsertTable.Size = new System.Drawing.Size(180, 22);
            this.tsmInsertTable.Text = "表格";
            this.tsmInsertTable.Click += new System.EventHandler(this.tsmInsertTable_Click);
            // 
            // tsmInsertImage
            // 
            this.tsmInsertImage.Name = "tsmInsertImage";
            this.tsmInsertImage.Size = new System.Drawing.Size(180, 22);
            this.tsmInsertImage.Text = "图片";
            this.tsmInsertImage.Click += new System.EventHandler(this.tsmInsertImage_Click);
            // 
            // tsmInsertGif
            // 
            this.tsmInsertGif.Name = "tsmInsertGif";
            this.tsmInsertGif.Size = new System.Drawing.Size(180, 22);
            this.tsmInsertGif.Text = "GIF动画";
            this.tsmInsertGif.Click += new System.EventHandler(this.tsmInsertGif_Click);
            // 
            // tsmControls
            // 
            this.tsmControls.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCheckbox,
            this.tsmCombox,
            this.tsmEditItem});
            this.tsmControls.Name = "tsmControls";
            this.tsmControls.Size = new System.Drawing.Size(180, 22);
            this.tsmControls.Text = "控件";
            // 
            // tsmCheckbox
            // 
            this.tsmCheckbox.Name = "tsmCheckbox";
            this.tsmCheckbox.Size = new System.Drawing.Size(116, 22);
            this.tsmCheckbox.Text = "复选框";
            this.tsmCheckbox.Click += new System.EventHandler(this.tsmCheckbox_Click);
            // 
            // tsmCombox
            // 
            this.tsmCombox.Name = "tsmCombox";
            this.tsmCombox.Size = new System.Drawing.Size(116, 22);
            this.tsmCombox.Text = "下拉框";
            this.tsmCombox.Click += new System.EventHandler(this.tsmCombox_Click);
            // 
            // tsmEditItem
            // 
            this.tsmEditItem.Name = "tsmEditItem";
            this.tsmEditItem.Size = new System.Drawing.Size(116, 22);
            this.tsmEditItem.Text = "文本框";
            this.tsmEditItem.Click += new System.EventHandler(this.tsmEditItem_Click);
            // 
            // tsmInsertLine
            // 
            this.tsmInsertLine.Name = "tsmInsertLine";
            this.tsmInsertLine.Size = new System.Drawing.Size(180, 22);
            this.tsmInsertLine.Text = "横线";
            this.tsmInsertLine.Click += new System.EventHandler(this.tsmInsertLine_Click);
            // 
            // tsmFLoatObject
            // 
            this.tsmFLoatObject.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFloatBarCode,
            this.tsmiFloatQRCode,
            this.tsmFloatLine,
            this.tsmFloatImage});
            this.tsmFLoatObject.Name = "tsmFLoatObject";
            this.tsmFLoatObject.Size = new System.Drawing.Size(180, 22);
            this.tsmFLoatObject.Text = "浮动对象";
            // 
            // tsmFloatBarCode
            // 
            this.tsmFloatBarCode.Name = "tsmFloatBarCode";
            this.tsmFloatBarCode.Size = new System.Drawing.Size(180, 22);
            this.tsmFloatBarCode.Text = "一维码";
            this.tsmFloatBarCode.Click += new System.EventHandler(this.tsmFloatBarCode_Click);
            // 
            // tsmiFloatQRCode
            // 
            this.tsmiFloatQRCode.Name = "tsmiFloatQRCode";
            this.tsmiFloatQRCode.Size = new System.Drawing.Size(180, 22);
            this.tsmiFloatQRCode.Text = "二维码";
            this.tsmiFloatQRCode.Click += new System.EventHandler(this.tsmiFloatQRCode_Click);
            // 
            // tsmFloatLine
            // 
            this.tsmFloatLine.Name = "tsmFloatLine";
            this.tsmFloatLine.Size = new System.Drawing.Size(180, 22);
            this.tsmFloatLine.Text = "直线";
            this.tsmFloatLine.Click += new System.EventHandler(this.tsmFloatLine_Click);
            // 
            // 条码ToolStripMenuItem1
            // 
            this.条码ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmQRCode,
            this.tsmBarCode});
            this.条码ToolStripMenuItem1.Name = "条码ToolStripMenuItem1";
            this.条码ToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.条码ToolStripMenuItem1.Text = "条码";
            // 
            // tsmQRCode
            // 
            this.tsmQRCode.Name = "tsmQRCode";
            this.tsmQRCode.Size = new System.Drawing.Size(116, 22);
            this.tsmQRCode.Text = "二维码";
            this.tsmQRCode.Click += new System.EventHandler(this.tsmQRCode_Click);
            // 
            // tsmBarCode
            // 
            this.tsmBarCode.Name = "tsmBarCode";
            this.tsmBarCode.Size = new System.Drawing.Size(116, 22);
            this.tsmBarCode.Text = "一维码";
            this.tsmBarCode.Click += new System.EventHandler(this.tsmBarCode_Click);
            // 
            // tsmPageBreak
            // 
            this.tsmPageBreak.Name = "tsmPageBreak";
            this.tsmPageBreak.Size = new System.Drawing.Size(180, 22);
            this.tsmPageBreak.Text = "分页";
            this.tsmPageBreak.Click += new System.EventHandler(this.tsmPageBreak_Click);
            // 
            // tsmSection
            // 
            this.tsmSection.Name = "tsmSection";
            this.tsmSection.Size = new System.Drawing.Size(180, 22);
            this.tsmSection.Text = "分节";
            this.tsmSection.Click += new System.EventHandler(this.tsmSection_Click);
            // 
            // 医学公式ToolStripMenuItem
            // 
            this.医学公式ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmYuejing,
            this.tsmTooth,
            this.tsmFangJiao});
            this.医学公式ToolStripMenuItem.Name = "医学公式ToolStripMenuItem";
            this.医学公式ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.医学公式ToolStripMenuItem.Text = "医学公式";
            // 
            // tsmYuejing
            // 
            this.tsmYuejing.Name = "tsmYuejing";
            this.tsmYuejing.Size = new System.Drawing.Size(116, 22);
            this.tsmYuejing.Text = "月经史";
            this.tsmYuejing.Click += new System.EventHandler(this.tsmYuejing_Click);
            // 
            // tsmTooth
            // 
            this.tsmTooth.Name = "tsmTooth";
            this.tsmTooth.Size = new System.Drawing.Size(116, 22);
            this.tsmTooth.Text = "牙位";
            this.tsmTooth.Click += new System.EventHandler(this.tsmTooth_Click);
            // 
            // tsmFangJiao
            // 
            this.tsmFangJiao.Name = "tsmFangJiao";
            this.tsmFangJiao.Size = new System.Drawing.Size(116, 22);
            this.tsmFangJiao.Text = "房角";
            this.tsmFangJiao.Click += new System.EventHandler(this.tsmFangJiao_Click);
            // 
            // btnBold
            // 
            this.btnBold.BackColor = System.Drawing.Color.Transparent;
            this.btnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBold.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBold.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnBold.Image = global::His.Emr.Properties.Resources.加粗;
            this.btnBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBold.Name = "btnBold";
            this.btnBold.Size = new System.Drawing.Size(36, 38);
            this.btnBold.Text = "加粗";
            this.btnBold.Click += new System.EventHandler(this.btnBold_Click);
            // 
            // btnItalic
            // 
            this.btnItalic.BackColor = System.Drawing.Color.Transparent;
            this.btnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnItalic.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnItalic.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnItalic.Image = global::His.Emr.Properties.Resources.斜体;
            this.btnItalic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnItalic.Name = "btnItalic";
            this.btnItalic.Size = new System.Drawing.Size(36, 38);
            this.btnItalic.Text = "斜体";
            this.btnItalic.Click += new System.EventHandler(this.btnItalic_Click);
            // 
            // btnUnderLine
            // 
            this.btnUnderLine.BackColor = System.Drawing.Color.Transparent;
            this.btnUnderLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnUnderLine.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUnderLine.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnUnderLine.Image = global::His.Emr.Properties.Resources.下划线;
            this.btnUnderLine.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnUnderLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnderLine.Name = "btnUnderLine";
            this.btnUnderLine.Size = new System.Drawing.Size(36, 38);
            this.btnUnderLine.Text = "下划线";
            this.btnUnderLine.Click += new System.EventHandler(this.btnUnderLine_Click);
            // 
            // btnStrikeOut
            // 
            this.btnStrikeOut.BackColor = System.Drawing.Color.Transparent;
            this.btnStrikeOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnStrikeOut.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnStrikeOut.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnStrikeOut.Image = global::His.Emr.Properties.Resources.中划线;
            this.btnStrikeOut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnStrikeOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStrikeOut.Name = "btnStrikeOut";
            this.btnStrikeOut.Size = new System.Drawing.Size(36, 38);
            this.btnStrikeOut.Text = "中划线";
            this.btnStrikeOut.Click += new System.EventHandler(this.btnStrikeOut_Click);
            // 
            // btnSuperScript
            // 
            this.btnSuperScript.BackColor = System.Drawing.Color.Transparent;
            this.btnSuperScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSuperScript.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSuperScript.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnSuperScript.Image = global::His.Emr.Properties.Resources.上标;
            this.btnSuperScript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSuperScript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSuperScript.Name = "btnSuperScript";
            this.btnSuperScript.Size = new System.Drawing.Size(36, 38);
            this.btnSuperScript.Text = "上标";
            this.btnSuperScript.Click += new System.EventHandler(this.btnSuperScript_Click);
            // 
            // btnSubScript
            // 
            this.btnSubScript.BackColor = System.Drawing.Color.Transparent;
            this.btnSubScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSubScript.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSubScript.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnSubScript.Image = global::His.Emr.Properties.Resources.下标;
            this.btnSubScript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSubScript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSubScript.Name = "btnSubScript";
            this.btnSubScript.Size = new System.Drawing.Size(36, 38);
            this.btnSubScript.Text = "下标";
            this.btnSubScript.Click += new System.EventHandler(this.btnSubScript_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // btnRightIndent
            // 
            this.btnRightIndent.BackColor = System.Drawing.Color.Transparent;
            this.btnRightIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRightIndent.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRightIndent.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnRightIndent.Image = global::His.Emr.Properties.Resources.右缩进;
            this.btnRightIndent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRightIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRightIndent.Name = "btnRightIndent";
            this.btnRightIndent.Size = new System.Drawing.Size(36, 38);
            this.btnRightIndent.Text = "右缩进";
            this.btnRightIndent.Click += new System.EventHandler(this.btnRightIndent_Click);
            // 
            // btnLeftIndent
            // 
            this.btnLeftIndent.BackColor = System.Drawing.Color.Transparent;
            this.btnLeftIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLeftIndent.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLeftIndent.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnLeftIndent.Image = global::His.Emr.Properties.Resources.左缩进;
            this.btnLeftIndent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnLeftIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLeftIndent.Name = "btnLeftIndent";
            this.btnLeftIndent.Size = new System.Drawing.Size(36, 38);
            this.btnLeftIndent.Text = "左缩进";
            this.btnLeftIndent.Click += new System.EventHandler(this.btnLeftIndent_Click);
            // 
            // btnAlignLeft
            // 
            this.btnAlignLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAlignLeft.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAlignLeft.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnAlignLeft.Image = global::His.Emr.Properties.Resources.左对齐;
            this.btnAlignLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAlignLeft.Name = "btnAlignLeft";
            this.btnAlignLeft.Size = new System.Drawing.Size(36, 38);
            this.btnAlignLeft.Text = "左对齐";
            this.btnAlignLeft.Click += new System.EventHandler(this.btnAlignLeft_Click);
            // 
            // btnAlignCenter
            // 
            this.btnAlignCenter.BackColor = System.Drawing.Color.Transparent;
            this.btnAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAlignCenter.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAlignCenter.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnAlignCenter.Image = global::His.Emr.Properties.Resources.剧中;
            this.btnAlignCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAlignCenter.Name = "btnAlignCenter";
            this.btnAlignCenter.Size = new System.Drawing.Size(36, 38);
            this.btnAlignCenter.Text = "剧中";
            this.btnAlignCenter.Click += new System.EventHandler(this.btnAlignCenter_Click);
            // 
            // btnAlignRight
            // 
            this.btnAlignRight.BackColor = System.Drawing.Color.Transparent;
            this.btnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAlignRight.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAlignRight.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnAlignRight.Image = global::His.Emr.Properties.Resources.右对齐;
            this.btnAlignRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAlignRight.Name = "btnAlignRight";
            this.btnAlignRight.Size = new System.Drawing.Size(36, 38);
            this.btnAlignRight.Text = "右对齐";
            this.btnAlignRight.Click += new System.EventHandler(this.btnAlignRight_Click);
            // 
            // btnAlignJustify
            // 
            this.btnAlignJustify.BackColor = System.Drawing.Color.Transparent;
            this.btnAlignJustify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAlignJustify.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAlignJustify.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnAlignJustify.Image = global::His.Emr.Properties.Resources.分散对齐;
            this.btnAlignJustify.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAlignJustify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAlignJustify.Name = "btnAlignJustify";
            this.btnAlignJustify.Size = new System.Drawing.Size(36, 38);
            this.btnAlignJustify.Text = "分散对齐";
            this.btnAlignJustify.Click += new System.EventHandler(this.btnAlignJustify_Click);
            // 
            // btnAlignScatter
            // 
            this.btnAlignScatter.BackColor = System.Drawing.Color.Transparent;
            this.btnAlignScatter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAlignScatter.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAlignScatter.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnAlignScatter.Image = global::His.Emr.Properties.Resources.两边对齐;
            this.btnAlignScatter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAlignScatter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAlignScatter.Name = "btnAlignScatter";
            this.btnAlignScatter.Size = new System.Drawing.Size(36, 38);
            this.btnAlignScatter.Text = "两端对齐";
            this.btnAlignScatter.Click += new System.EventHandler(this.btnAlignScatter_Click);
            // 
            // btnLineSpace
            // 
            this.btnLineSpace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniLS100,
            this.mniLS115,
            this.mniLS150,
            this.mniLS200,
            this.mniLSFix,
            this.mniLSMin});
            this.btnLineSpace.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLineSpace.Image = global::His.Emr.Properties.Resources.行边距;
            this.btnLineSpace.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnLineSpace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLineSpace.Name = "btnLineSpace";
            this.btnLineSpace.Size = new System.Drawing.Size(94, 38);
            this.btnLineSpace.Text = "行边距";
            // 
            // mniLS100
            // 
            this.mniLS100.Name = "mniLS100";
            this.mniLS100.Size = new System.Drawing.Size(116, 22);
            this.mniLS100.Text = "单倍";
            this.mniLS100.Click += new System.EventHandler(this.mniLS100_Click);
            // 
            // mniLS115
            // 
            this.mniLS115.Name = "mniLS115";
            this.mniLS115.Size = new System.Drawing.Size(116, 22);
            this.mniLS115.Text = "1.15倍";
            this.mniLS115.Click += new System.EventHandler(this.mniLS115_Click);
            // 
            // mniLS150
            // 
            this.mniLS150.Name = "mniLS150";
            this.mniLS150.Size = new System.Drawing.Size(116, 22);
            this.mniLS150.Text = "1.5倍";
            this.mniLS150.Click += new System.EventHandler(this.mniLS150_Click);
            // 
            // mniLS200
            // 
            this.mniLS200.Name = "mniLS200";
            this.mniLS200.Size = new System.Drawing.Size(116, 22);
            this.mniLS200.Text = "两倍";
            this.mniLS200.Click += new System.EventHandler(this.mniLS200_Click);
            // 
            // mniLSFix
            // 
            this.mniLSFix.Name = "mniLSFix";
            this.mniLSFix.Size = new System.Drawing.Size(116, 22);
            this.mniLSFix.Text = "固定值";
            this.mniLSFix.Click += new System.EventHandler(this.mniLSFix_Click);
            // 
            // mniLSMin
            // 
            this.mniLSMin.Name = "mniLSMin";
            this.mniLSMin.Size = new System.Drawing.Size(116, 22);
            this.mniLSMin.Text = "最小值";
            this.mniLSMin.Click += new System.EventHandler(this.mniLSMin_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnHisImp
            // 
            this.tsBtnHisImp.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnHisImp.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnHisImp.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnHisImp.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnHisImp.Image")));
            this.tsBtnHisImp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnHisImp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnHisImp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnHisImp.Name = "tsBtnHisImp";
            this.tsBtnHisImp.Size = new System.Drawing.Size(99, 36);
            this.tsBtnHisImp.Text = "既往病历";
            this.tsBtnHisImp.Click += new System.EventHandler(this.tsBtnHisImp_Click);
            // 
            // tsBtnDataImp
            // 
            this.tsBtnDataImp.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnDataImp.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnDataImp.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnDataImp.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDataImp.Image")));
            this.tsBtnDataImp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnDataImp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDataImp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnDataImp.Name = "tsBtnDataImp";
            this.tsBtnDataImp.Size = new System.Drawing.Size(71, 36);
            this.tsBtnDataImp.Text = "数据";
            this.tsBtnDataImp.Click += new System.EventHandler(this.tsBtnDataImp_Click);
            // 
            // pmView
            // 
            this.pmView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniCut,
            this.mniCopy,
            this.mniPaste,
            this.mniTable,
            this.mniSplit,
            this.mniDeItem,
            this.mniDeGroup,
            this.tsmi_ImpGroupTpl,
            this.tsmi_ItemValueSync,
            this.mniControlItem,
            this.mniFloatItemProperty,
            this.mniDeleteProtect,
            this.mniCopyProtect,
            this.tsmiDelSections,
            this.tsmi_Test});
            this.pmView.Name = "pmRichEdit";
            this.pmView.Size = new System.Drawing.Size(161, 318);
            this.pmView.Opening += new System.ComponentModel.CancelEventHandler(this.pmView_Opening);
            // 
            // mniCut
            // 
            this.mniCut.Name = "mniCut";
            this.mniCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mniCut.Size = new System.Drawing.Size(160, 22);
            this.mniCut.Text = "剪切";
            this.mniCut.Click += new System.EventHandler(this.mniCut_Click);
            // 
            // mniCopy
            // 
            this.mniCopy.Name = "mniCopy";
            this.mniCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.mniCopy.Size = new System.Drawing.Size(160, 22);
            this.mniCopy.Text = "复制";
            this.mniCopy.Click += new System.EventHandler(this.mniCopy_Click);
            // 
            // mniPaste
            // 
            this.mniPaste.Name = "mniPaste";
            this.mniPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.mniPaste.Size = new System.Drawing.Size(160, 22);
            this.mniPaste.Text = "粘贴";
            this.mniPaste.Click += new System.EventHandler(this.mniPaste_Click);
            // 
            // mniTable
            // 
            this.mniTable.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniInsertRowTop,
            this.mniInsertRowBottom,
            this.toolStripMenuItem1,
            this.mniInsertColLeft,
            this.mniInsertColRight,
            this.toolStripMenuItem2,
            this.mniMerge,
            this.mniContentAlign,
            this.toolStripMenuItem3,
            this.mniSplitRow,
            this.mniSplitCol,
            this.toolStripMenuItem4,
            this.mniDeleteCurRow,
            this.mniDeleteCurCol,
            this.toolStripMenuItem5,
            this.mniBorder,
            this.mniDisBorder,
            this.mniTableProperty});
            this.mniTable.Name = "mniTable";
            this.mniTable.Size = new System.Drawing.Size(160, 22);
            this.mniTable.Text = "表格";
            // 
            // mniInsertRowTop
            // 
            this.mniInsertRowTop.Name = "mniInsertRowTop";
            this.mniInsertRowTop.Size = new System.Drawing.Size(153, 22);
            this.mniInsertRowTop.Text = "上方插入行";
            this.mniInsertRowTop.Click += new System.EventHandler(this.mniInsertRowTop_Click);
            // 
            // mniInsertRowBottom
            // 
            this.mniInsertRowBottom.Name = "mniInsertRowBottom";
            this.mniInsertRowBottom.Size = new System.Drawing.Size(153, 22);
            this.mniInsertRowBottom.Text = "下方插入行";
            this.mniInsertRowBottom.Click += new System.EventHandler(this.mniInsertRowBottom_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(150, 6);
            // 
            // mniInsertColLeft
            // 
            this.mniInsertColLeft.Name = "mniInsertColLeft";
            this.mniInsertColLeft.Size = new System.Drawing.Size(153, 22);
            this.mniInsertColLeft.Text = "左侧插入列";
            this.mniInsertColLeft.Click += new System.EventHandler(this.mniInsertColLeft_Click);
            // 
            // mniInsertColRight
            // 
            this.mniInsertColRight.Name = "mniInsertColRight";
            this.mniInsertColRight.Size = new System.Drawing.Size(153, 22);
            this.mniInsertColRight.Text = "右侧插入列";
            this.mniInsertColRight.Click += new System.EventHandler(this.mniInsertColRight_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(150, 6);
            // 
            // mniMerge
            // 
            this.mniMerge.Name = "mniMerge";
            this.mniMerge.Size = new System.Drawing.Size(153, 22);
            this.mniMerge.Text = "合并";
            this.mniMerge.Click += new System.EventHandler(this.mniMerge_Click);
            // 
            // mniContentAlign
            // 
            this.mniContentAlign.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniCellVTHL,
            this.mniCellVTHM,
            this.mniCellVTHR,
            this.toolStripSeparator11,
            this.mniCellVMHL,
            this.mniCellVMHM,
            this.mniCellVMHR,
            this.toolStripSeparator12,
            this.mniCellVBHL,
            this.mniCellVBHM,
            this.mniCellVBHR});
            this.mniContentAlign.Name = "mniContentAlign";
            this.mniContentAlign.Size = new System.Drawing.Size(153, 22);
            this.mniContentAlign.Text = "单元格对齐";
            // 
            // mniCellVTHL
            // 
            this.mniCellVTHL.Name = "mniCellVTHL";
            this.mniCellVTHL.Size = new System.Drawing.Size(177, 22);
            this.mniCellVTHL.Text = "垂直上-水平左";
            this.mniCellVTHL.Click += new System.EventHandler(this.mniCellVTHL_Click);
            // 
            // mniCellVTHM
            // 
            this.mniCellVTHM.Name = "mniCellVTHM";
            this.mniCellVTHM.Size = new System.Drawing.Size(177, 22);
            this.mniCellVTHM.Text = "垂直上-水平居中";
            this.mniCellVTHM.Click += new System.EventHandler(this.mniCellVTHM_Click);
            // 
            // mniCellVTHR
            // 
            this.mniCellVTHR.Name = "mniCellVTHR";
            this.mniCellVTHR.Size = new System.Drawing.Size(177, 22);
            this.mniCellVTHR.Text = "垂直上-水平右";
            this.mniCellVTHR.Click += new System.EventHandler(this.mniCellVTHR_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(174, 6);
            // 
            // mniCellVMHL
            // 
            this.mniCellVMHL.Name = "mniCellVMHL";
            this.mniCellVMHL.Size = new System.Drawing.Size(177, 22);
            this.mniCellVMHL.Text = "垂直居中-水平左";
            this.mniCellVMHL.Click += new System.EventHandler(this.mniCellVMHL_Click);
            // 
            // mniCellVMHM
            // 
            this.mniCellVMHM.Name = "mniCellVMHM";
            this.mniCellVMHM.Size = new System.Drawing.Size(177, 22);
            this.mniCellVMHM.Text = "垂直居中-水平居中";
            this.mniCellVMHM.Click += new System.EventHandler(this.mniCellVMHM_Click);
            // 
            // mniCellVMHR
            // 
            this.mniCellVMHR.Name = "mniCellVMHR";
            this.mniCellVMHR.Size = new System.Drawing.Size(177, 22);
            this.mniCellVMHR.Text = "垂直居中-水平右";
            this.mniCellVMHR.Click += new System.EventHandler(this.mniCellVMHR_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(174, 6);
            // 
            // mniCellVBHL
            // 
            this.mniCellVBHL.Name = "mniCellVBHL";
            this.mniCellVBHL.Size = new System.Drawing.Size(177, 22);
            this.mniCellVBHL.Text = "垂直下-水平左";
            this.mniCellVBHL.Click += new System.EventHandler(this.mniCellVBHL_Click);
            // 
            // mniCellVBHM
            // 
            this.mniCellVBHM.Name = "mniCellVBHM";
            this.mniCellVBHM.Size = new System.Drawing.Size(177, 22);
            this.mniCellVBHM.Text = "垂直下-水平居中";
            this.mniCellVBHM.Click += new System.EventHandler(this.mniCellVBHM_Click);
            // 
            // mniCellVBHR
            // 
            this.mniCellVBHR.Name = "mniCellVBHR";
            this.mniCellVBHR.Size = new System.Drawing.Size(177, 22);
            this.mniCellVBHR.Text = "垂直下-水平右";
            this.mniCellVBHR.Click += new System.EventHandler(this.mniCellVBHR_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(150, 6);
            // 
            // mniSplitRow
            // 
            this.mniSplitRow.Name = "mniSplitRow";
            this.mniSplitRow.Size = new System.Drawing.Size(153, 22);
            this.mniSplitRow.Text = "拆分行";
            this.mniSplitRow.Click += new System.EventHandler(this.mniSplitRow_Click);
            // 
            // mniSplitCol
            // 
            this.mniSplitCol.Name = "mniSplitCol";
            this.mniSplitCol.Size = new System.Drawing.Size(153, 22);
            this.mniSplitCol.Text = "拆分列";
            this.mniSplitCol.Click += new System.EventHandler(this.mniSplitCol_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(150, 6);
            // 
            // mniDeleteCurRow
            // 
            this.mniDeleteCurRow.Name = "mniDeleteCurRow";
            this.mniDeleteCurRow.Size = new System.Drawing.Size(153, 22);
            this.mniDeleteCurRow.Text = "删除当前行";
            this.mniDeleteCurRow.Click += new System.EventHandler(this.mniDeleteCurRow_Click);
            // 
            // mniDeleteCurCol
            // 
            this.mniDeleteCurCol.Name = "mniDeleteCurCol";
            this.mniDeleteCurCol.Size = new System.Drawing.Size(153, 22);
            this.mniDeleteCurCol.Text = "删除当前列";
            this.mniDeleteCurCol.Click += new System.EventHandler(this.mniDeleteCurCol_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(150, 6);
            // 
            // mniBorder
            // 
            this.mniBorder.Name = "mniBorder";
            this.mniBorder.Size = new System.Drawing.Size(153, 22);
            this.mniBorder.Text = "边框及背景";
            this.mniBorder.Click += new System.EventHandler(this.mniBorder_Click);
            // 
            // mniDisBorder
            // 
            this.mniDisBorder.Name = "mniDisBorder";
            this.mniDisBorder.Size = new System.Drawing.Size(153, 22);
            this.mniDisBorder.Text = "显示/隐藏边框";
            this.mniDisBorder.Click += new System.EventHandler(this.mniDisBorder_Click);
            // 
            // mniTableProperty
            // 
            this.mniTableProperty.Name = "mniTableProperty";
            this.mniTableProperty.Size = new System.Drawing.Size(153, 22);
            this.mniTableProperty.Text = "属性";
            this.mniTableProperty.Click += new System.EventHandler(this.mniTableProperty_Click);
            // 
            // mniSplit
            // 
            this.mniSplit.Name = "mniSplit";
            this.mniSplit.Size = new System.Drawing.Size(157, 6);
            // 
            // mniDeItem
            // 
            this.mniDeItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniDeItemProp,
            this.mniDeleteDeItem,
            this.mniReSyncDeItem,
            this.mniDeItemTest});
            this.mniDeItem.Name = "mniDeItem";
            this.mniDeItem.Size = new System.Drawing.Size(160, 22);
            this.mniDeItem.Text = "数据元";
            // 
            // mniDeItemProp
            // 
            this.mniDeItemProp.Name = "mniDeItemProp";
            this.mniDeItemProp.Size = new System.Drawing.Size(160, 22);
            this.mniDeItemProp.Text = "属性";
            this.mniDeItemProp.Click += new System.EventHandler(this.mniDeItemProp_Click);
            // 
            // mniDeleteDeItem
            // 
            this.mniDeleteDeItem.Name = "mniDeleteDeItem";
            this.mniDeleteDeItem.Size = new System.Drawing.Size(160, 22);
            this.mniDeleteDeItem.Text = "删除";
            this.mniDeleteDeItem.Click += new System.EventHandler(this.mniDeleteDeItem_Click);
            // 
            // mniReSyncDeItem
            // 
            this.mniReSyncDeItem.Name = "mniReSyncDeItem";
            this.mniReSyncDeItem.Size = new System.Drawing.Size(160, 22);
            this.mniReSyncDeItem.Text = "更新引用";
            this.mniReSyncDeItem.Click += new System.EventHandler(this.mniReSyncDeItem_Click);
            // 
            // mniDeItemTest
            // 
            this.mniDeItemTest.Name = "mniDeItemTest";
            this.mniDeItemTest.Size = new System.Drawing.Size(160, 22);
            this.mniDeItemTest.Text = "测试数据源痕迹";
            this.mniDeItemTest.Visible = false;
            this.mniDeItemTest.Click += new System.EventHandler(this.mniDeItemTest_Click);
            // 
            // mniDeGroup
            // 
            this.mniDeGroup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniDeGroupProp,
            this.mniReSync,
            this.DeleteGroup,
            this.mniDeGroupClear});
            this.mniDeGroup.Name = "mniDeGroup";
            this.mniDeGroup.Size = new System.Drawing.Size(160, 22);
            this.mniDeGroup.Text = "数据组";
            // 
            // mniDeGroupProp
            // 
            this.mniDeGroupProp.Name = "mniDeGroupProp";
            this.mniDeGroupProp.Size = new System.Drawing.Size(124, 22);
            this.mniDeGroupProp.Text = "属性(域)";
            this.mniDeGroupProp.Click += new System.EventHandler(this.mniDeGroupProp_Click);
            // 
            // mniReSync
            // 
            this.mniReSync.Name = "mniReSync";
            this.mniReSync.Size = new System.Drawing.Size(124, 22);
            this.mniReSync.Text = "更新引用";
            this.mniReSync.Click += new System.EventHandler(this.mniReSync_Click);
            // 
            // DeleteGroup
            // 
            this.DeleteGroup.Name = "DeleteGroup";
            this.DeleteGroup.Size = new System.Drawing.Size(124, 22);
            this.DeleteGroup.Text = "删除";
            this.DeleteGroup.Click += new System.EventHandler(this.DeleteGroup_Click);
            // 
            // mniDeGroupClear
            // 
            this.mniDeGroupClear.Name = "mniDeGroupClear";
            this.mniDeGroupClear.Size = new System.Drawing.Size(124, 22);
            this.mniDeGroupClear.Text = "清空";
            this.mniDeGroupClear.Click += new System.EventHandler(this.mniDeGroupClear_Click);
            // 
            // tsmi_ImpGroupTpl
            // 
            this.tsmi_ImpGroupTpl.Name = "tsmi_ImpGroupTpl";
            this.tsmi_ImpGroupTpl.Size = new System.Drawing.Size(160, 22);
            this.tsmi_ImpGroupTpl.Text = "引入域模板";
            this.tsmi_ImpGroupTpl.Click += new System.EventHandler(this.tsmi_ImpGroupTpl_Click);
            // 
            // tsmi_ItemValueSync
            // 
            this.tsmi_ItemValueSync.Name = "tsmi_ItemValueSync";
            this.tsmi_ItemValueSync.Size = new System.Drawing.Size(160, 22);
            this.tsmi_ItemValueSync.Text = "数据同步";
            this.tsmi_ItemValueSync.Click += new System.EventHandler(this.tsmi_ItemValueSync_Click);
            // 
            // mniControlItem
            // 
            this.mniControlItem.Name = "mniControlItem";
            this.mniControlItem.Size = new System.Drawing.Size(160, 22);
            this.mniControlItem.Text = "属性";
            this.mniControlItem.Click += new System.EventHandler(this.mniControlItem_Click);
            // 
            // mniFloatItemProperty
            // 
            this.mniFloatItemProperty.Name = "mniFloatItemProperty";
            this.mniFloatItemProperty.Size = new System.Drawing.Size(160, 22);
            this.mniFloatItemProperty.Text = "浮动对象属性";
            this.mniFloatItemProperty.Click += new System.EventHandler(this.mniFloatItemProperty_Click);
            // 
            // mniDeleteProtect
            // 
            this.mniDeleteProtect.Name = "mniDeleteProtect";
            this.mniDeleteProtect.Size = new System.Drawing.Size(160, 22);
            this.mniDeleteProtect.Text = "运行时禁止编辑";
            this.mniDeleteProtect.Click += new System.EventHandler(this.mniDeleteProtect_Click);
            // 
            // mniCopyProtect
            // 
            this.mniCopyProtect.Name = "mniCopyProtect";
            this.mniCopyProtect.Size = new System.Drawing.Size(160, 22);
            this.mniCopyProtect.Text = "运行时禁止复制";
            this.mniCopyProtect.Click += new System.EventHandler(this.mniCopyProtect_Click);
            // 
            // tsmiDelSections
            // 
            this.tsmiDelSections.Name = "tsmiDelSections";
            this.tsmiDelSections.Size = new System.Drawing.Size(160, 22);
            this.tsmiDelSections.Text = "移除当前节";
            this.tsmiDelSections.Click += new System.EventHandler(this.tsmiDelSections_Click);
            // 
            // tsmi_Test
            // 
            this.tsmi_Test.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Test01,
            this.tsmi_Test02});
            this.tsmi_Test.Name = "tsmi_Test";
            this.tsmi_Test.Size = new System.Drawing.Size(160, 22);
            this.tsmi_Test.Text = "测试";
            // 
            // tsmi_Test01
            // 
            this.tsmi_Test01.Name = "tsmi_Test01";
            this.tsmi_Test01.Size = new System.Drawing.Size(114, 22);
            this.tsmi_Test01.Text = "测试01";
            this.tsmi_Test01.Click += new System.EventHandler(this.tsmi_Test01_Click);
            // 
            // tsmi_Test02
            // 
            this.tsmi_Test02.Name = "tsmi_Test02";
            this.tsmi_Test02.Size = new System.Drawing.Size(114, 22);
            this.tsmi_Test02.Text = "测试02";
            this.tsmi_Test02.Click += new System.EventHandler(this.tsmi_Test02_Click);
            // 
            // tsPrint
            // 
            this.tsPrint.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel5,
            this.tsCoBoxPrinter,
            this.toolStripSeparator4,
            this.toolStripLabel1,
            this.tsCoBoxPrintMode,
            this.tsBtnPrintByMode,
            this.toolStripSeparator6,
            this.toolStripLabel2,
            this.tsTxtStartPage,
            this.toolStripLabel3,
            this.tsTxtEndPage,
            this.tsBtnPrintPage,
            this.toolStripSeparator8,
            this.toolStripLabel4,
            this.chbPrintFooter,
            this.chbPrintHeader,
            this.toolStripLabel6,
            this.tsCoBoxContinueType,
            this.tsBtnPrintContinue,
            this.toolStripSeparator9});
            this.tsPrint.Location = new System.Drawing.Point(0, 41);
            this.tsPrint.Name = "tsPrint";
            this.tsPrint.Size = new System.Drawing.Size(1401, 41);
            this.tsPrint.TabIndex = 43;
            this.tsPrint.Text = "工具栏";
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(49, 38);
            this.toolStripLabel5.Text = "打印机";
            // 
            // tsCoBoxPrinter
            // 
            this.tsCoBoxPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxPrinter.Name = "tsCoBoxPrinter";
            this.tsCoBoxPrinter.Size = new System.Drawing.Size(176, 41);
            this.tsCoBoxPrinter.ToolTipText = "打印机";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(63, 38);
            this.toolStripLabel1.Text = "打印方式";
            // 
            // tsCoBoxPrintMode
            // 
            this.tsCoBoxPrintMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxPrintMode.Items.AddRange(new object[] {
            "全部",
            "奇数页",
            "偶数页"});
            this.tsCoBoxPrintMode.Name = "tsCoBoxPrintMode";
            this.tsCoBoxPrintMode.Size = new System.Drawing.Size(106, 41);
            this.tsCoBoxPrintMode.ToolTipText = "打印方式";
            // 
            // tsBtnPrintByMode
            // 
            this.tsBtnPrintByMode.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnPrintByMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnPrintByMode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnPrintByMode.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnPrintByMode.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPrintByMode.Image")));
            this.tsBtnPrintByMode.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnPrintByMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrintByMode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnPrintByMode.Name = "tsBtnPrintByMode";
            this.tsBtnPrintByMode.Size = new System.Drawing.Size(36, 36);
            this.tsBtnPrintByMode.Text = "按模式打印";
            this.tsBtnPrintByMode.Click += new System.EventHandler(this.tsBtnPrintByMode_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(63, 38);
            this.toolStripLabel2.Text = "页码：从";
            // 
            // tsTxtStartPage
            // 
            this.tsTxtStartPage.AutoSize = false;
            this.tsTxtStartPage.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtStartPage.FormatString = "0";
            this.tsTxtStartPage.Name = "tsTxtStartPage";
            this.tsTxtStartPage.PrefixSign = "";
            this.tsTxtStartPage.Size = new System.Drawing.Size(27, 23);
            this.tsTxtStartPage.Text = "0";
            this.tsTxtStartPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tsTxtStartPage.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(15, 38);
            this.toolStripLabel3.Text = "-";
            // 
            // tsTxtEndPage
            // 
            this.tsTxtEndPage.AutoSize = false;
            this.tsTxtEndPage.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtEndPage.FormatString = "0";
            this.tsTxtEndPage.Name = "tsTxtEndPage";
            this.tsTxtEndPage.PrefixSign = "";
            this.tsTxtEndPage.Size = new System.Drawing.Size(27, 23);
            this.tsTxtEndPage.Text = "0";
            this.tsTxtEndPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tsTxtEndPage.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // tsBtnPrintPage
            // 
            this.tsBtnPrintPage.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnPrintPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnPrintPage.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnPrintPage.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnPrintPage.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPrintPage.Image")));
            this.tsBtnPrintPage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnPrintPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrintPage.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnPrintPage.Name = "tsBtnPrintPage";
            this.tsBtnPrintPage.Size = new System.Drawing.Size(36, 36);
            this.tsBtnPrintPage.Text = "按页码打印";
            this.tsBtnPrintPage.Click += new System.EventHandler(this.tsBtnPrintPage_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(49, 38);
            this.toolStripLabel4.Text = "续打：";
            // 
            // chbPrintFooter
            // 
            this.chbPrintFooter.AutoSize = false;
            this.chbPrintFooter.BackColor = System.Drawing.Color.Transparent;
            this.chbPrintFooter.Checked = false;
            this.chbPrintFooter.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chbPrintFooter.Name = "chbPrintFooter";
            this.chbPrintFooter.Size = new System.Drawing.Size(90, 32);
            this.chbPrintFooter.Text = "包括页眉";
            this.chbPrintFooter.ToolTipText = "包括页眉（仅当前页有效）";
            // 
            // chbPrintHeader
            // 
            this.chbPrintHeader.AutoSize = false;
            this.chbPrintHeader.BackColor = System.Drawing.Color.Transparent;
            this.chbPrintHeader.Checked = false;
            this.chbPrintHeader.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chbPrintHeader.Name = "chbPrintHeader";
            this.chbPrintHeader.Size = new System.Drawing.Size(90, 27);
            this.chbPrintHeader.Text = "包括页脚";
            this.chbPrintHeader.ToolTipText = "包括页脚（仅当前页有效）";
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(35, 38);
            this.toolStripLabel6.Text = "类型";
            // 
            // tsCoBoxContinueType
            // 
            this.tsCoBoxContinueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxContinueType.Items.AddRange(new object[] {
            "1. 当前行至后续页",
            "2. 当前行至当前页",
            "3. 当前选中",
            "4.当前选中表格"});
            this.tsCoBoxContinueType.Name = "tsCoBoxContinueType";
            this.tsCoBoxContinueType.Size = new System.Drawing.Size(106, 41);
            // 
            // tsBtnPrintContinue
            // 
            this.tsBtnPrintContinue.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnPrintContinue.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnPrintContinue.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnPrintContinue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnPrintContinue.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPrintContinue.Image")));
            this.tsBtnPrintContinue.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnPrintContinue.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrintContinue.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnPrintContinue.Name = "tsBtnPrintContinue";
            this.tsBtnPrintContinue.Size = new System.Drawing.Size(36, 36);
            this.tsBtnPrintContinue.Text = "打印";
            this.tsBtnPrintContinue.Click += new System.EventHandler(this.tsBtnPrintContinue_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 41);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 82);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1401, 534);
            this.panel1.TabIndex = 44;
            // 
            // tsmFloatImage
            // 
            this.tsmFloatImage.Name = "tsmFloatImage";
            this.tsmFloatImage.Size = new System.Drawing.Size(180, 22);
            this.tsmFloatImage.Text = "图片";
            this.tsmFloatImage.Click += new System.EventHandler(this.tsmFloatImage_Click);
            // 
            // FrmEditor
            // 
            this.AutoInitGridView = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1401, 616);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tsPrint);
            this.Controls.Add(this.tsMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FrmEditor";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "电子病例编辑器";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEditor_FormClosing);
            this.Load += new System.EventHandler(this.FrmEditor_Load);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.pmView.ResumeLayout(false);
            this.tsPrint.ResumeLayout(false);
            this.tsPrint.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton btnBold;
        public System.Windows.Forms.ToolStripButton btnItalic;
        public System.Windows.Forms.ToolStripButton btnUnderLine;
        public System.Windows.Forms.ToolStripButton btnStrikeOut;
        public System.Windows.Forms.ToolStripButton btnSuperScript;
        public System.Windows.Forms.ToolStripButton btnSubScript;
        public System.Windows.Forms.ToolStripButton btnRightIndent;
        public System.Windows.Forms.ToolStripButton btnLeftIndent;
        public System.Windows.Forms.ToolStripButton btnAlignLeft;
        public System.Windows.Forms.ToolStripButton btnAlignCenter;
        public System.Windows.Forms.ToolStripButton btnAlignRight;
        public System.Windows.Forms.ToolStripButton btnAlignJustify;
        public System.Windows.Forms.ToolStripButton btnAlignScatter;
        private System.Windows.Forms.ToolStripDropDownButton btnLineSpace;
        private System.Windows.Forms.ToolStripMenuItem mniLS100;
        private System.Windows.Forms.ToolStripMenuItem mniLS115;
        private System.Windows.Forms.ToolStripMenuItem mniLS150;
        private System.Windows.Forms.ToolStripMenuItem mniLS200;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton btnUndo;
        public System.Windows.Forms.ToolStripButton btnRedo;
        private System.Windows.Forms.ToolStripComboBox cbbZoom;
        public System.Windows.Forms.ToolStripButton btnSymmetryMargin;
        private System.Windows.Forms.ToolStripComboBox cbbFont;
        private System.Windows.Forms.ToolStripComboBox cbbFontSize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.ToolStripDropDownButton btnFile;
        private System.Windows.Forms.ToolStripMenuItem mniOpen;
        private System.Windows.Forms.ToolStripMenuItem mniClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mniSaveAs;
        private System.Windows.Forms.ToolStripMenuItem mniHideTrace;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem mniPrint;
        private System.Windows.Forms.ToolStripMenuItem mniFastPrint;
        private System.Windows.Forms.ToolStripMenuItem mniPrintPreview;
        private System.Windows.Forms.ToolStripMenuItem mniPrintCurLine;
        private System.Windows.Forms.ToolStripMenuItem mniPrintSelect;
        private System.Windows.Forms.ToolStripMenuItem mniPageSet;
        private System.Windows.Forms.ToolStripMenuItem 视图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mniViewFilm;
        private System.Windows.Forms.ToolStripMenuItem mniViewPage;
        private System.Windows.Forms.ToolStripMenuItem mniViewText;
        private System.Windows.Forms.ToolStripMenuItem mniSyntax;
        public System.Windows.Forms.ToolStripButton tsBtnColorFore;
        public System.Windows.Forms.ToolStripButton tsBtnColorBack;
        private System.Windows.Forms.ContextMenuStrip pmView;
        private System.Windows.Forms.ToolStripMenuItem mniCut;
        private System.Windows.Forms.ToolStripMenuItem mniCopy;
        private System.Windows.Forms.ToolStripMenuItem mniPaste;
        private System.Windows.Forms.ToolStripMenuItem mniTable;
        private System.Windows.Forms.ToolStripMenuItem mniInsertRowTop;
        private System.Windows.Forms.ToolStripMenuItem mniInsertRowBottom;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniInsertColLeft;
        private System.Windows.Forms.ToolStripMenuItem mniInsertColRight;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mniMerge;
        private System.Windows.Forms.ToolStripMenuItem mniContentAlign;
        private System.Windows.Forms.ToolStripMenuItem mniCellVTHL;
        private System.Windows.Forms.ToolStripMenuItem mniCellVTHM;
        private System.Windows.Forms.ToolStripMenuItem mniCellVTHR;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem mniCellVMHL;
        private System.Windows.Forms.ToolStripMenuItem mniCellVMHM;
        private System.Windows.Forms.ToolStripMenuItem mniCellVMHR;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem mniCellVBHL;
        private System.Windows.Forms.ToolStripMenuItem mniCellVBHM;
        private System.Windows.Forms.ToolStripMenuItem mniCellVBHR;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mniSplitRow;
        private System.Windows.Forms.ToolStripMenuItem mniSplitCol;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem mniDeleteCurRow;
        private System.Windows.Forms.ToolStripMenuItem mniDeleteCurCol;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem mniBorder;
        private System.Windows.Forms.ToolStripMenuItem mniDisBorder;
        private System.Windows.Forms.ToolStripMenuItem mniTableProperty;
        private System.Windows.Forms.ToolStripSeparator mniSplit;
        private System.Windows.Forms.ToolStripMenuItem mniDeItem;
        private System.Windows.Forms.ToolStripMenuItem mniDeItemProp;
        private System.Windows.Forms.ToolStripMenuItem mniDeleteDeItem;
        private System.Windows.Forms.ToolStripMenuItem mniReSyncDeItem;
        private System.Windows.Forms.ToolStripMenuItem mniDeGroup;
        private System.Windows.Forms.ToolStripMenuItem mniReSync;
        private System.Windows.Forms.ToolStripMenuItem DeleteGroup;
        private System.Windows.Forms.ToolStripMenuItem mniControlItem;
        private System.Windows.Forms.ToolStripMenuItem mniFloatItemProperty;
        private System.Windows.Forms.ToolStripMenuItem mniDeleteProtect;
        private System.Windows.Forms.ToolStripMenuItem mniCopyProtect;
        private System.Windows.Forms.ToolStripDropDownButton tsInsert;
        private System.Windows.Forms.ToolStripMenuItem tsmInsertTable;
        private System.Windows.Forms.ToolStripMenuItem tsmInsertImage;
        private System.Windows.Forms.ToolStripMenuItem tsmInsertGif;
        private System.Windows.Forms.ToolStripMenuItem tsmControls;
        private System.Windows.Forms.ToolStripMenuItem tsmCombox;
        private System.Windows.Forms.ToolStripMenuItem tsmCheckbox;
        private System.Windows.Forms.ToolStripMenuItem tsmEditItem;
        private System.Windows.Forms.ToolStripMenuItem tsmInsertLine;
        private System.Windows.Forms.ToolStripMenuItem tsmFLoatObject;
        private System.Windows.Forms.ToolStripMenuItem tsmFloatLine;
        private System.Windows.Forms.ToolStripMenuItem tsmFloatBarCode;
        private System.Windows.Forms.ToolStripMenuItem 条码ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmBarCode;
        private System.Windows.Forms.ToolStripMenuItem tsmQRCode;
        private System.Windows.Forms.ToolStripMenuItem tsmPageBreak;
        private System.Windows.Forms.ToolStripMenuItem tsmSection;
        private System.Windows.Forms.ToolStripMenuItem 医学公式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmYuejing;
        private System.Windows.Forms.ToolStripMenuItem tsmTooth;
        private System.Windows.Forms.ToolStripMenuItem tsmFangJiao;
        private System.Windows.Forms.ToolStripMenuItem mniLSFix;
        private System.Windows.Forms.ToolStripMenuItem mniLSMin;
        public System.Windows.Forms.ToolStrip tsPrint;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxPrinter;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxPrintMode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public System.Windows.Forms.ToolStripButton tsBtnPrintByMode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private EvtaVia.Win.Controls.ToolStripEditNumber tsTxtStartPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private EvtaVia.Win.Controls.ToolStripEditNumber tsTxtEndPage;
        public System.Windows.Forms.ToolStripButton tsBtnPrintPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        public System.Windows.Forms.ToolStripButton tsBtnPrintContinue;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxContinueType;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private EvtaVia.Win.Controls.ToolStripCheckBox chbPrintHeader;
        private EvtaVia.Win.Controls.ToolStripCheckBox chbPrintFooter;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelSections;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem mniDeGroupProp;
        private System.Windows.Forms.ToolStripMenuItem tsmiSignName;
        private System.Windows.Forms.ToolStripMenuItem mniDeItemTest;
        public System.Windows.Forms.ToolStripButton tsBtnHisImp;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsData;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsDeItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsDeGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsRedioGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetCustomProperty;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsCheckBoxGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmiSyncImpArg;
        private System.Windows.Forms.ToolStripMenuItem tsmiFloatQRCode;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Test;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Test01;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Test02;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ImpGroupTpl;
        private System.Windows.Forms.ToolStripMenuItem mniDeGroupClear;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Del;
        public System.Windows.Forms.ToolStripButton tsBtnDataImp;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ItemValueSync;
        private System.Windows.Forms.ToolStripMenuItem tsmFloatImage;
    }
}

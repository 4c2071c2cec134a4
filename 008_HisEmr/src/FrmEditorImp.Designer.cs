namespace His.Emr
{
    partial class FrmEditorImp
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FrmEditorImp ) );
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsBtnImpSelect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnImpPage = new System.Windows.Forms.ToolStripButton();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnImpHead = new System.Windows.Forms.ToolStripButton();
            this.tsBtnImpFooter = new System.Windows.Forms.ToolStripButton();
            this.tsBtnImpALL = new System.Windows.Forms.ToolStripButton();
            this.tsBtnImpDeItem = new System.Windows.Forms.ToolStripButton();
            this.tsBtnImpDeGroup = new System.Windows.Forms.ToolStripButton();
            this.toolStripTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font( "微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.toolStripTop.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnImpSelect,
            this.toolStripSeparator1,
            this.tsBtnImpPage,
            this.tsbtnExit,
            this.tsBtnImpHead,
            this.tsBtnImpFooter,
            this.tsBtnImpALL,
            this.tsBtnImpDeItem,
            this.tsBtnImpDeGroup} );
            this.toolStripTop.Location = new System.Drawing.Point( 0, 0 );
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size( 951, 41 );
            this.toolStripTop.TabIndex = 35;
            this.toolStripTop.Text = "工具栏";
            // 
            // tsBtnImpSelect
            // 
            this.tsBtnImpSelect.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnImpSelect.Font = new System.Drawing.Font( "宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.tsBtnImpSelect.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnImpSelect.Image = ((System.Drawing.Image)(resources.GetObject( "tsBtnImpSelect.Image" )));
            this.tsBtnImpSelect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnImpSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnImpSelect.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 5 );
            this.tsBtnImpSelect.Name = "tsBtnImpSelect";
            this.tsBtnImpSelect.Size = new System.Drawing.Size( 127, 36 );
            this.tsBtnImpSelect.Text = "导入选定文本";
            this.tsBtnImpSelect.Click += new System.EventHandler( this.tsBtnImpSelect_Click );
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size( 6, 41 );
            // 
            // tsBtnImpPage
            // 
            this.tsBtnImpPage.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnImpPage.Font = new System.Drawing.Font( "宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.tsBtnImpPage.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnImpPage.Image = ((System.Drawing.Image)(resources.GetObject( "tsBtnImpPage.Image" )));
            this.tsBtnImpPage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnImpPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnImpPage.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 5 );
            this.tsBtnImpPage.Name = "tsBtnImpPage";
            this.tsBtnImpPage.Size = new System.Drawing.Size( 99, 36 );
            this.tsBtnImpPage.Text = "导入正文";
            this.tsBtnImpPage.Click += new System.EventHandler( this.tsBtnImpPage_Click );
            // 
            // tsbtnExit
            // 
            this.tsbtnExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnExit.BackColor = System.Drawing.Color.Transparent;
            this.tsbtnExit.Font = new System.Drawing.Font( "宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.tsbtnExit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsbtnExit.Image = ((System.Drawing.Image)(resources.GetObject( "tsbtnExit.Image" )));
            this.tsbtnExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExit.Name = "tsbtnExit";
            this.tsbtnExit.Size = new System.Drawing.Size( 71, 38 );
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.Click += new System.EventHandler( this.tsbtnExit_Click );
            // 
            // tsBtnImpHead
            // 
            this.tsBtnImpHead.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnImpHead.Font = new System.Drawing.Font( "宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.tsBtnImpHead.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnImpHead.Image = ((System.Drawing.Image)(resources.GetObject( "tsBtnImpHead.Image" )));
            this.tsBtnImpHead.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnImpHead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnImpHead.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 5 );
            this.tsBtnImpHead.Name = "tsBtnImpHead";
            this.tsBtnImpHead.Size = new System.Drawing.Size( 99, 36 );
            this.tsBtnImpHead.Text = "导入页头";
            this.tsBtnImpHead.Click += new System.EventHandler( this.tsBtnImpHead_Click );
            // 
            // tsBtnImpFooter
            // 
            this.tsBtnImpFooter.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnImpFooter.Font = new System.Drawing.Font( "宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.tsBtnImpFooter.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnImpFooter.Image = ((System.Drawing.Image)(resources.GetObject( "tsBtnImpFooter.Image" )));
            this.tsBtnImpFooter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnImpFooter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnImpFooter.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 5 );
            this.tsBtnImpFooter.Name = "tsBtnImpFooter";
            this.tsBtnImpFooter.Size = new System.Drawing.Size( 99, 36 );
            this.tsBtnImpFooter.Text = "导入页脚";
            this.tsBtnImpFooter.Click += new System.EventHandler( this.tsBtnImpFooter_Click );
            // 
            // tsBtnImpALL
            // 
            this.tsBtnImpALL.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnImpALL.Font = new System.Drawing.Font( "宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.tsBtnImpALL.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnImpALL.Image = ((System.Drawing.Image)(resources.GetObject( "tsBtnImpALL.Image" )));
            this.tsBtnImpALL.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnImpALL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnImpALL.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 5 );
            this.tsBtnImpALL.Name = "tsBtnImpALL";
            this.tsBtnImpALL.Size = new System.Drawing.Size( 99, 36 );
            this.tsBtnImpALL.Text = "导入全部";
            this.tsBtnImpALL.Click += new System.EventHandler( this.tsBtnImpALL_Click );
            // 
            // tsBtnImpDeItem
            // 
            this.tsBtnImpDeItem.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnImpDeItem.Font = new System.Drawing.Font( "宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.tsBtnImpDeItem.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnImpDeItem.Image = ((System.Drawing.Image)(resources.GetObject( "tsBtnImpDeItem.Image" )));
            this.tsBtnImpDeItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnImpDeItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnImpDeItem.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 5 );
            this.tsBtnImpDeItem.Name = "tsBtnImpDeItem";
            this.tsBtnImpDeItem.Size = new System.Drawing.Size( 113, 36 );
            this.tsBtnImpDeItem.Text = "导入数据元";
            this.tsBtnImpDeItem.Click += new System.EventHandler( this.tsBtnImpDeItem_Click );
            // 
            // tsBtnImpDeGroup
            // 
            this.tsBtnImpDeGroup.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnImpDeGroup.Font = new System.Drawing.Font( "宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.tsBtnImpDeGroup.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnImpDeGroup.Image = ((System.Drawing.Image)(resources.GetObject( "tsBtnImpDeGroup.Image" )));
            this.tsBtnImpDeGroup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnImpDeGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnImpDeGroup.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 5 );
            this.tsBtnImpDeGroup.Name = "tsBtnImpDeGroup";
            this.tsBtnImpDeGroup.Size = new System.Drawing.Size( 85, 36 );
            this.tsBtnImpDeGroup.Text = "导入域";
            this.tsBtnImpDeGroup.Click += new System.EventHandler( this.tsBtnImpDeGroup_Click );
            // 
            // FrmEditorImp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 951, 490 );
            this.Controls.Add( this.toolStripTop );
            this.Margin = new System.Windows.Forms.Padding( 2, 1, 2, 1 );
            this.Name = "FrmEditorImp";
            this.Text = "病历导入";
            this.Load += new System.EventHandler( this.FrmEditorView_Load );
            this.toolStripTop.ResumeLayout( false );
            this.toolStripTop.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        public System.Windows.Forms.ToolStripButton tsBtnImpSelect;
        public System.Windows.Forms.ToolStripButton tsBtnImpFooter;
        public System.Windows.Forms.ToolStripButton tsBtnImpHead;
        public System.Windows.Forms.ToolStripButton tsBtnImpPage;
        public System.Windows.Forms.ToolStripButton tsBtnImpALL;
        public System.Windows.Forms.ToolStripButton tsBtnImpDeItem;
        public System.Windows.Forms.ToolStripButton tsBtnImpDeGroup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}

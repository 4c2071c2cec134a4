/*
 * Maintains settlement type records in a grid with add, copy, edit, delete, search and paging. On
 * load, a generic CRUD helper is built around the toolbar buttons, grid, pager and search box,
 * pointed at "Charge/SettleType", and then asked to fill the grid. Two hooks adjust its flow:
 * every search sets HasInvalid on its arguments, and every new record gets default values before
 * the edit form opens.
 */
using EvtaVia;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using static His.Com.Charge.SettleType;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace His.Charge
{
    public class FrmSettleType : FrmBase
    {
        private GridView dgvSettle;
        public ToolStrip toolStrip2;
        public ToolStripButton tsBtnAddSettle;
        public ToolStripButton tsBtnCopyAddSettle;
        public ToolStripButton tsBtnEditSettle;
        public ToolStripButton tsBtnDeleteSettle;
        protected ToolStripSeparator toolStripSeparator2;
        public ToolStripTextBox tsTxtSearchSettle;
        public ToolStripButton tsBtnSearchSettle;
        private UcPageNav ucPage;
        public ToolStripButton tsbtnExit;
        private System.ComponentModel.IContainer components = null;
        public FrmSettleType()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stays null until InitControl runs, so RefreshData and the hooks depend on the Load
        /// handler having built it first.
        /// </summary>
        private FormCrudEx<ArgSearch, Chr_SettleType> CrudMainForm { get; set; }

        private void InitControl()
        {
            // CreateAddForm returns a fresh FrmSettleTypeEdit on each call.
            CrudMainForm = new FormCrudEx<ArgSearch, Chr_SettleType>()
            {
                BLLObj = new BLLCrud<ArgSearch, Chr_SettleType>("Charge/SettleType"),
                BtnAdd = this.tsBtnAddSettle,
                BtnAddCopy = this.tsBtnCopyAddSettle,
                BtnDel = this.tsBtnDeleteSettle,
                BtnEdit = this.tsBtnEditSettle,
                BtnSearch = tsBtnSearchSettle,
                IsSyncSetModel = true,
                Dgv = this.dgvSettle,
                Owner = this,
                PageNav = this.ucPage,
                TxtSearch = this.tsTxtSearchSettle,

                CreateAddForm = () => { return new FrmSettleTypeEdit(); },
                OnSearchBefore = SearchBefore,
                OnAddShowBefore = AddShowBefore,
                BtnExit = this.tsbtnExit
            };
            CrudMainForm.Init();

        }

        /// <summary>
        /// Puts a new record after the current count, so 12 records on the pager give SortNo 13,
        /// and marks it valid. The OK result lets the add continue.
        /// </summary>
        private ApiResult AddShowBefore(Chr_SettleType model)
        {
            model.SortNo = this.ucPage.RecordCount + 1;
            model.IsValid = true;

            return ApiResult.RetOK("");
        }

        /// <summary>
        /// Runs before each query, so HasInvalid is always true whatever the user typed.
        /// </summary>
        private void SearchBefore(His.Com.Charge.SettleType.ArgSearch arg)
        {
            arg.HasInvalid = true;
        }

        /// <summary>
        /// InitControl must come first, because RefreshData is called on the helper it creates.
        /// </summary>
        private void FrmSettlePay_Load(object sender, EventArgs e)
        {
            InitControl();
            CrudMainForm.RefreshData();
        }

        #region 设计器代码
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSettleType));
            this.dgvSettle = new EvtaVia.Win.Controls.GridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsBtnAddSettle = new System.Windows.Forms.ToolStripButton();
            this.tsBtnCopyAddSettle = new System.Windows.Forms.ToolStripButton();
            this.tsBtnEditSettle = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDeleteSettle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsTxtSearchSettle = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnSearchSettle = new System.Windows.Forms.ToolStripButton();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.ucPage = new EvtaVia.Win.Controls.UcPageNav();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSettle)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvSettle
            // 
            this.dgvSettle.AllowUserToAddRows = false;
            this.dgvSettle.AllowUserToDeleteRows = false;
            this.dgvSettle.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvSettle.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSettle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvSettle.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvSettle.CheckBoxCellClick = false;
            this.dgvSettle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSettle.DisplayRowNo = false;
            this.dgvSettle.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvSettle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSettle.InputEditSkipMode = 0;
            this.dgvSettle.Location = new System.Drawing.Point(0, 39);
            this.dgvSettle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvSettle.MultiSelect = false;
            this.dgvSettle.Name = "dgvSettle";
            this.dgvSettle.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvSettle.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSettle.RowTemplate.Height = 23;
            this.dgvSettle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSettle.Size = new System.Drawing.Size(1240, 443);
            this.dgvSettle.TabIndex = 40;
            this.dgvSettle.UseControlStyle = true;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnAddSettle,
            this.tsBtnCopyAddSettle,
            this.tsBtnEditSettle,
            this.tsBtnDeleteSettle,
            this.toolStripSeparator2,
            this.tsTxtSearchSettle,
            this.tsBtnSearchSettle,
            this.tsbtnExit});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1240, 39);
            this.toolStrip2.TabIndex = 52;
            this.toolStrip2.Text = "工具栏";
            // 
            // tsBtnAddSettle
            // 
            this.tsBtnAddSettle.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAddSettle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAddSettle.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAddSettle.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAddSettle.Image")));
            this.tsBtnAddSettle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAddSettle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAddSettle.Name = "tsBtnAddSettle";
            this.tsBtnAddSettle.Size = new System.Drawing.Size(71, 36);
            this.tsBtnAddSettle.Text = "增加";
            // 
            // tsBtnCopyAddSettle
            // 
            this.tsBtnCopyAddSettle.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnCopyAddSettle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnCopyAddSettle.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnCopyAddSettle.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnCopyAddSettle.Image")));
            this.tsBtnCopyAddSettle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnCopyAddSettle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCopyAddSettle.Name = "tsBtnCopyAddSettle";
            this.tsBtnCopyAddSettle.Size = new System.Drawing.Size(71, 36);
            this.tsBtnCopyAddSettle.Text = "复制";
            // 
            // tsBtnEditSettle
            // 
            this.tsBtnEditSettle.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnEditSettle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnEditSettle.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnEditSettle.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnEditSettle.Image")));
            this.tsBtnEditSettle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnEditSettle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnEditSettle.Name = "tsBtnEditSettle";
            this.tsBtnEditSettle.Size = new System.Drawing.Size(71, 36);
            this.tsBtnEditSettle.Text = "编辑";
            // 
            // tsBtnDeleteSettle
            // 
            this.tsBtnDeleteSettle.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnDeleteSettle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnDeleteSettle.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnDeleteSettle.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDeleteSettle.Image")));
            this.tsBtnDeleteSettle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnDeleteSettle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDeleteSettle.Name = "tsBtnDeleteSettle";
            this.tsBtnDeleteSettle.Size = new System.Drawing.Size(71, 36);
            this.tsBtnDeleteSettle.Text = "删除";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsTxtSearchSettle
            // 
            this.tsTxtSearchSettle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtSearchSettle.Margin = new System.Windows.Forms.Padding(5);
            this.tsTxtSearchSettle.Name = "tsTxtSearchSettle";
            this.tsTxtSearchSettle.Size = new System.Drawing.Size(132, 29);
            this.tsTxtSearchSettle.ToolTipText = "输入回车进行快速检索";
            // 
            // tsBtnSearchSettle
            // 
            this.tsBtnSearchSettle.Checked = true;
            this.tsBtnSearchSettle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsBtnSearchSettle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnSearchSettle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearchSettle.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSearchSettle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSearchSettle.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tsBtnSearchSettle.Name = "tsBtnSearchSettle";
            this.tsBtnSearchSettle.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.tsBtnSearchSettle.Size = new System.Drawing.Size(80, 36);
            this.tsBtnSearchSettle.Text = "检索(&S)";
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
            this.tsbtnExit.Size = new System.Drawing.Size(71, 36);
            this.tsbtnExit.Text = "退出";
            // 
            // ucPage
            // 
            this.ucPage.AutoSize = true;
            this.ucPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPage.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPage.IsMini = false;
            this.ucPage.Location = new System.Drawing.Point(0, 482);
            this.ucPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucPage.Name = "ucPage";
            this.ucPage.Size = new System.Drawing.Size(1240, 42);
            this.ucPage.TabIndex = 53;
            // 
            // FrmSettleType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1240, 524);
            this.Controls.Add(this.dgvSettle);
            this.Controls.Add(this.ucPage);
            this.Controls.Add(this.toolStrip2);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "FrmSettleType";
            this.Text = "结算类别维护";
            this.Load += new System.EventHandler(this.FrmSettlePay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSettle)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

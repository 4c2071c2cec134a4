/*
 * Edits a TableBorder passed in by the caller in place. On load, the model's background colour is
 * shown in pnlBackColor and the model is handed to dcm1, with which the designer registers the
 * four edge and two diagonal check boxes. The colour button changes only the panel; OK writes the
 * panel colour and the check box state back into the same model. The range combo sets OnlyCell
 * directly on every change.
 */
using His.Emr.FormModel;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace His.Emr.Controls
{
    /// <summary>
    /// 表格边框和背景色设置窗口
    /// </summary>
    public partial class FrmTableBorder : EvtaVia.Win.FrmBaseModal
    {
        public FrmTableBorder(TableBorder model)
            : base()
        {
            InitializeComponent();
            this.CurrModel = model;
        }

        /// <summary>
        /// 当前设置的实例
        /// </summary>
        private TableBorder CurrModel { get; set; }

        /// <summary>
        /// 窗口载入时
        /// </summary>
        private void FrmTableBorder_Load(object sender, EventArgs e)
        {
            this.coBoxRang.SelectedIndex = 0;  // 默认是单元格
            // Set again because assigning index 0 raises SelectedIndexChanged only when the index
            // actually changes.
            this.CurrModel.OnlyCell = true;  // 默认是单元格
            var b = CurrModel.BgColor;
            this.pnlBackColor.BackColor = this.CurrModel.BgColor;
            this.dcm1.SetObjectToControl(CurrModel);
        }

        /// <summary>
        /// 选择颜色
        /// </summary>
        private void btnSelectColor_Click(object sender, EventArgs e)
        {
            var f = new ColorDialog();
            f.Color = this.pnlBackColor.BackColor;
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            this.pnlBackColor.BackColor = f.Color;
        }

        /// <summary>
        /// 确认
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            var c = this.pnlBackColor.BackColor;
            // The panel, not dcm1, carries the colour, so it is copied into the model here before
            // dcm1 reads the controls.
            CurrModel.BgColor = this.pnlBackColor.BackColor;
            this.dcm1.GetObjectByControl(this.CurrModel);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void coBoxRang_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CurrModel.OnlyCell = this.coBoxRang.SelectedIndex == 0;
        }
    }
}

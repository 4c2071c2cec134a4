/*
 * Modal dialog that asks for the row and column counts of a new table, preset to 2 rows and 4
 * columns; after an OK result the caller reads RowCount and ColCount.
 */
using System;
using System.Windows.Forms;

namespace His.Emr.Controls
{
    /// <summary>
    /// 插入表格窗口
    /// </summary>
    public partial class FrmTableInsert : EvtaVia.Win.FrmBaseModal
    {
        public FrmTableInsert() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 行
        /// </summary>
        public int RowCount
        {
            get
            {
                // The cast drops any fraction, so 2.7 becomes 2.
                return (int)this.txtRowCount.Value;
            }
        }

        /// <summary>
        /// 列
        /// </summary>
        public int ColCount
        {
            get
            {
                return (int)this.txtColCount.Value;
            }
        }

        /// <summary>
        /// 窗口载入
        /// </summary>
        private void FrmTable_Load(object sender, EventArgs e)
        {
            
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A zero in either box shows a message and leaves the dialog open; otherwise the OK
            // result closes a dialog shown with ShowDialog.
            if (this.txtRowCount.Value == 0 || this.txtColCount.Value == 0)
            {
                this.ShowMessage("列 或 行 不能为0");
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
    }
}

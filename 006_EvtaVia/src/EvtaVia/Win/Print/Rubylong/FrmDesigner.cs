/*
 * Hosts the Grid++ designer control on a report passed in by the caller and keeps the edit state
 * in the status label text, which the close handler reads back. Edits set the label to the
 * modified text. A save writes the report to the file it was last loaded from and sets the saved
 * text.
 */
using His.Com.Win;
using System;
using System.Windows.Forms;
using Axgrdes6Lib;
using gregn6Lib;
using EvtaVia.Extend;

namespace EvtaVia.Win.Print.Rubylong
{
    public partial class FrmDesigner : Form
    {
        public FrmDesigner(GridppReport report)
        {
            // The designer control exists only after InitializeComponent, so the report can be
            // attached only here.
            InitializeComponent();
            this.axGRDesigner1.Report = report;
        }




        #region Event && FK

        private void FrmDesigner_Load(object sender, EventArgs e)
        {
            try
            {
                axGRDesigner1.AutoSaveOnView = true;
                axGRDesigner1.SaveReport += AxGRDesigner1_SaveReport;
                axGRDesigner1.DataChange += AxGRDesigner1_DataChange;
            }
            catch (Exception ex)
            {

                LogHelper.LogObj.Error("载入打印设计出错", ex);
                MessageBox.Show("载入打印组件出错，" + ex.Message);
            }
        }

        private void AxGRDesigner1_DataChange(object sender, EventArgs e)
        {
            if (tslbStatus.Text != "已修改")
                tslbStatus.Text = "已修改";
        }

        private void AxGRDesigner1_SaveReport(object sender, EventArgs e)
        {
 
            // Post pushes pending designer edits into the report object before it is written out.
            axGRDesigner1.Post();
            var report = axGRDesigner1.Report as IGridppReport;

            var fileName = report.LatestLoadedFile;
            report.SaveToFile(fileName ?? "");
            axGRDesigner1.DefaultAction = false;
            tslbStatus.Text = "已保存";
            MessageBox.Show("保存成功");
            
        }

        private void FrmDesigner_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An empty label means nothing was edited since opening, so an empty or saved label
            // closes without asking. Otherwise Cancel, the default button, keeps the form open,
            // Yes saves and closes, and No closes without saving.
            if (tslbStatus.Text.IsEmpty() || tslbStatus.Text == "已保存")
            {
            }
            else
            {
                DialogResult result = MessageBox.Show("当前设计模板已经修改，是否要保存后退出，返回设计界面请按【取消】", "未保存确认", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);

                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else if (result == DialogResult.Yes)
                {
                    AxGRDesigner1_SaveReport(sender, e);
                }
            }
        }

        #endregion

    }
}

/*
 * Shows a report configured by the caller in a Grid++ print viewer that fills the form. When the
 * window closes, the viewer is stopped and then disposed.
 */
using System;
using System.Windows.Forms;
using Axgregn6Lib;
using gregn6Lib;
using His.Com.Win;

namespace EvtaVia.Win.Print.Rubylong
{
    public partial class FrmPreview : Form
    {
        public FrmPreview(GridppReport report)
        { 
            InitializeComponent();
            // Attached after InitializeComponent, because that call creates the viewer control.
            axGRPrintViewer1.Report = report;
        }

        public Control PrintViewer {
            get;
            set;
        }
          
        #region Event && FK

        private void Report_PageEnd()
        {
            axGRPrintViewer1.Stop();
     
        }

        private void FrmPreview_FormClosed(object sender, FormClosedEventArgs e)
        {
            axGRPrintViewer1.Stop();
            axGRPrintViewer1.Dispose();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            axGRPrintViewer1.Stop();
            axGRPrintViewer1.Start();
        } 

        #endregion

    }
}

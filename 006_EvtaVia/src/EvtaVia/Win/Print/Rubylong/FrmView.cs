/*
 * Displays a report, already configured by the caller, in a Grid++ display viewer that fills the
 * form.
 */
using System.Windows.Forms;
using Axgregn6Lib;
using gregn6Lib;

namespace EvtaVia.Win.Print.Rubylong
{
    public partial class FrmView : Form
    {
        public FrmView(GridppReport report)
        {
            InitializeComponent();
            axGRDisplayViewer1.Report = report;
        }

        #region ev

        private void Report_PageEnd()
        {
        }

        #endregion
    }
}

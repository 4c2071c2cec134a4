using System;

namespace EvtaVia.Win.Print.Rubylong
{
    public partial class FrmPreview
    {
        private void FrmPreview_Load(object sender, EventArgs e)
        {
            // Page generation starts when the preview opens.
            axGRPrintViewer1.Start();
        }
    }
}

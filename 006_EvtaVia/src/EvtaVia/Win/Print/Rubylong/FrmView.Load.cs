/*
 * Starts axGRDisplayViewer1 when the form's Load event fires.
 */
using System;

namespace EvtaVia.Win.Print.Rubylong
{
    public partial class FrmView
    {
        private void FrmView_Load(object sender, EventArgs e)
        {
            axGRDisplayViewer1.Start();
        }
    }
}

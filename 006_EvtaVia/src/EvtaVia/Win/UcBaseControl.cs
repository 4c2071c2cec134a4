/*
 * Base UserControl that routes messages to its hosting FrmBase, falling back to a plain message
 * box when it is not hosted by one.
 */
using System.Windows.Forms;

namespace EvtaVia.Win
{
    /// <summary>
    /// 用户控件基类
    /// </summary>
    public partial class UcBaseControl : UserControl
    {
        public UcBaseControl()
        {
            InitializeComponent();
        }

        FrmBase _HostForm;
        public FrmBase HostForm
        {
            get
            {
                // The host is cached once found; while the control sits outside a FrmBase,
                // FindForm runs again on each access.
                if (_HostForm == null)
                {
                    _HostForm = FindForm() as FrmBase;
                }
                return _HostForm;
            }
        }


        /// <summary>
        /// 显示消息
        /// </summary>
        /// <param name="msg"></param>
        public void ShowMessage(string msg)
        {
            if (HostForm != null)
            {
                HostForm.ShowMessage(msg);
            }
            else
            {
                MessageBox.Show(msg);
            }
        }

 

    }
}

/*
 * Hosts an EditTime in a tool strip and exposes its TimeSpan Value. Reads and writes go straight
 * to the hosted control, so the item keeps no copy of the value.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace EvtaVia.Win.Controls
{
    /// <summary>
    /// 工具栏中的时间(时:分)输入框
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class TollStripTimeSpan : ToolStripControlHost
    {
        public TollStripTimeSpan() : base(new EditTime())
        {
        }

        public EditTime EditControl => (EditTime)Control;

        public TimeSpan Value
        {
            get { return EditControl.Value; }
            set { EditControl.Value = value; }
        }
    }
}

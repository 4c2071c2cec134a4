/*
 * Hosts an EditText in a tool strip and passes its empty-text tip, tip colour and name through to
 * the hosted control. The item keeps no copies of these values.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace EvtaVia.Win.Controls
{
    /// <summary>
    /// 工具栏中的录入框（EditText）
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class ToolStripEditText : ToolStripControlHost
    {
        public ToolStripEditText() : base(new EditText())
        {
        }

        public EditText EditControl => (EditText)Control;

        public string EmptyTextTip
        {
            get { return EditControl.EmptyTextTip; }
            set { EditControl.EmptyTextTip = value; }
        }

        public Color EmptyTextTipColor
        {
            get { return EditControl.EmptyTextTipColor; }
            set { EditControl.EmptyTextTipColor = value; }
        }

        /// <summary>
        /// 录入框的名称
        /// </summary>
        public string TextName
        {
            // This sets the hosted editor's Name, which is separate from the tool strip item's own
            // Name.
            get { return EditControl.Name; }
            set { EditControl.Name = value; }
        }
    }
}

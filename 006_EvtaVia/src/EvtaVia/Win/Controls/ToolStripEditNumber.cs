/*
 * Hosts an EditNumber in a tool strip and forwards its decimal Value, format string, prefix sign
 * and alignment straight to the hosted control.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace EvtaVia.Win.Controls
{
    /// <summary>
    /// 工具栏中的数字录入框（EditNumber）
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class ToolStripEditNumber : ToolStripControlHost
    {
        public ToolStripEditNumber() : base(new EditNumber())
        {
        }

        public EditNumber EditControl => (EditNumber)Control;

        public decimal Value
        {
            get { return EditControl.Value; }
            set { EditControl.Value = value; }
        }

        public string FormatString
        {
            get { return EditControl.FormatString; }
            set { EditControl.FormatString = value; }
        }

        public string PrefixSign
        {
            get { return EditControl.PrefixSign; }
            set { EditControl.PrefixSign = value; }
        }

        /// <summary>
        /// Declared new to hide the item's inherited TextAlign. Code typed as ToolStripEditNumber
        /// sets the editor's alignment, but code holding a ToolStripItem reference still reaches
        /// the inherited property.
        /// </summary>
        public new HorizontalAlignment TextAlign
        {
            get { return EditControl.TextAlign; }
            set { EditControl.TextAlign = value; }
        }
    }
}

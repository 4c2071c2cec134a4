using System.ComponentModel;
using System.Drawing;

namespace EvtaVia.Win.Controls
{
    using System;

    /// <summary>
    /// CustomBorderStyle holds the color and width of each border line of a control.
    /// </summary>
    [Serializable()]
    public sealed class CustomBorderStyle
    {
       

        /// <summary>
        /// Initializes a new CustomBorderStyle.
        /// </summary>
        public CustomBorderStyle()
        {

        }

        /// <summary>
        /// Each side has its own color and width. Widths are plain ints with no range check, so
        /// zero or negative values are kept as given.
        /// </summary>
        [Browsable(true)]
        public Color LeftColor { get; set; }
        [Browsable(true)]
        public int LeftWidth { get; set; }

        [Browsable(true)]
        public Color TopColor { get; set; }
        [Browsable(true)]
        public int TopWidth { get; set; }

        [Browsable(true)]
        public Color RightColor { get; set; }
        [Browsable(true)]
        public int RightWidth { get; set; }

        [Browsable(true)]
        public Color BottomColor { get; set; }
        [Browsable(true)]
        public int BottomWidth { get; set; }

      
    }
}

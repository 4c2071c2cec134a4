// Stand-in for the HC.View editor library (not served): the HC.Win32 geometry types the EMR client uses.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HC.Win32
{
    public struct RECT
    {
        public int Left, Top, Right, Bottom;

        public RECT(int left, int top, int right, int bottom)
        {
            Left = left; Top = top; Right = right; Bottom = bottom;
        }

        public RECT(RECT r) : this(r.Left, r.Top, r.Right, r.Bottom) { }

        public int Width => Right - Left;
        public int Height => Bottom - Top;

        public void Offset(int x, int y)
        {
            Left += x; Right += x; Top += y; Bottom += y;
        }

        public Rectangle ToRectangle() => new Rectangle(Left, Top, Width, Height);
    }

    public struct POINT
    {
        public int X, Y;
        public POINT(int x, int y) { X = x; Y = y; }
    }

    public static class User
    {
        /// <summary>
        /// Control coordinates to screen coordinates.
        /// </summary>
        public static bool ClientToScreen(IntPtr hWnd, ref POINT pt)
        {
            var c = Control.FromHandle(hWnd);
            // A handle that is not a WinForms control of this process gives false in this stub,
            // unlike Win32 ClientToScreen, which converts for any valid window.
            if (c == null) return false;
            var p = c.PointToScreen(new Point(pt.X, pt.Y));
            pt.X = p.X; pt.Y = p.Y;
            return true;
        }
    }
}

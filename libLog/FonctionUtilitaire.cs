/*
 * Declares Win32 window functions and their flag and style constants, and provides static helpers
 * for phone numbers and window regions. Phone formatting first strips the input down to its
 * digits, then punctuates it only when ten or eleven digits remain. The region helper traces the
 * non-transparent outline of a bitmap and turns it into a polygonal Region that a window can use
 * as its shape.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace libLog
{
    public partial class FonctionUtilitaire
    {
        #region Constantes

        /// <summary>
        /// SWP_ flags are OR-ed together into the uFlags argument of SetWindowPos.
        /// </summary>
        public const uint SWP_NOSIZE = 0x0001;
        public const uint SWP_NOMOVE = 0x0002;
        public const uint SWP_NOZORDER = 0x0004;
        public const uint SWP_NOREDRAW = 0x0008;
        public const uint SWP_NOACTIVATE = 0x0010;
        public const uint SWP_FRAMECHANGED = 0x0020;
        public const uint SWP_SHOWWINDOW = 0x0040;
        public const uint SWP_HIDEWINDOW = 0x0080;
        public const uint SWP_NOCOPYBITS = 0x0100;
        public const uint SWP_NOOWNERZORDER = 0x0200;
        public const uint SWP_NOSENDCHANGING = 0x0400;

        public const uint WS_CLIPSIBLINGS = 0x04000000;
        public const uint WS_CLIPCHILDREN = 0x02000000;

        public const uint WS_MINIMIZE = 0x20000000;
        public const uint WS_MAXIMIZE = 0x01000000;
        public const uint WS_MINIMIZEBOX = 0x00020000;
        public const uint WS_MAXIMIZEBOX = 0x00010000;


        /// <summary>
        /// GWL_STYLE is the index passed to GetWindowLong and SetWindowLong to read or write the
        /// WS_ style bits declared here.
        /// </summary>
        public const int GWL_STYLE = (-16);
        public const uint WS_CHILD = (0x40000000);
        public const uint WS_POPUP = (0x80000000);

        #endregion

        #region API WIN32
        

        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern IntPtr FindWindowEx(IntPtr Ph, IntPtr Ch, string Ph1, string lpWindowName);

        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        [DllImport("user32.dll")]
        public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);
        

        

        [DllImport("User32", CharSet = CharSet.Auto)]
        public static extern int SetWindowLong(IntPtr hWnd, int Index, uint Value);

        [DllImport("User32", CharSet = CharSet.Auto)]
        public static extern uint GetWindowLong(IntPtr hWnd, int Index);

        [DllImport("User32", CharSet = CharSet.Auto)]
        public static extern uint SetForegroundWindow(IntPtr hWnd);

        #endregion

        /// <summary>
        /// Input of any other length comes back as its bare digits, unformatted.
        /// </summary>
        public static string FormatageNumTel(string NumTel)
        {
            string resultat = NettoieNumTel(NumTel);
            if (resultat.Length == 10)
            {
                // Int64 conversion drops the leading zero, and the leading 0 placeholder restores
                // it: "0612345678" becomes 612345678, which fills the pattern from the right as
                // "06.12.34.56.78".
                resultat = String.Format("{0:0#'.'##'.'##'.'##'.'##}", Convert.ToInt64(resultat));
            }
            else if (resultat.Length == 11)
            {
                // Eleven digits are read as a two-digit country code followed by nine digits:
                // "33612345678" becomes "+33.6.12.34.56.78".
                resultat = String.Format("{0:+0#'.'#'.'##'.'##'.'##'.'##}", Convert.ToInt64(resultat));
            }
            return resultat;
        }

        /// <summary>
        /// Keeps only characters that Char.IsDigit accepts, in their original order; an empty input
        /// gives an empty string.
        /// </summary>
        public static string NettoieNumTel(string NumTel)
        {
            string resultat = "";
            if (NumTel.Length > 0)
            {
                for (int i = 0; i < NumTel.Length; i++)
                {
                    if (Char.IsDigit(NumTel[i]))
                    {
                        resultat = resultat + NumTel[i];
                    }
                }
            }
            return resultat;
        }

        /// <summary>
        /// The caller owns the returned Region. Only one left point and one right point are taken
        /// per sampled row, so holes and notches inside a row are filled in.
        /// </summary>
        public static Region CreeRegionDepuisBitmap(Bitmap img, Color transpColor)
        {
            List<Point> CoinSup = new List<Point>();
            List<Point> CoinInf = new List<Point>();

            // Samples every second row from the top and records the leftmost pixel whose ARGB
            // differs from transpColor. Rows that are fully transparent add no point.
            for (int i = 0; i < img.Height; i = i+2)
            {
                for (int j = 0; j < img.Width; j ++)
                {
                    Color cc = img.GetPixel(j, i);
                    if ((cc.B != transpColor.B) || (cc.G != transpColor.G) || (cc.R != transpColor.R) || (cc.A != transpColor.A))
                    {
                        CoinSup.Add(new Point(j, i));
                        break;
                    }
                }
            }
            // Samples every second row upward from the last row and records the rightmost opaque
            // pixel. With an even height, these rows differ from those sampled from the top.
            for (int i = img.Height - 1; i >= 0; i = i-2)
            {
                for (int j = img.Width - 1; j >= 0; --j)
                {
                    Color cc = img.GetPixel(j, i);
                    if ((cc.B != transpColor.B) || (cc.G != transpColor.G) || (cc.R != transpColor.R) || (cc.A != transpColor.A))
                    {
                        CoinInf.Add(new Point(j, i));
                        break;
                    }
                }
            }

            // Appending the right edge, already in bottom-to-top order, after the top-to-bottom
            // left edge makes the points run around the shape without crossing.
            CoinSup.AddRange(CoinInf);

            GraphicsPath gp = new GraphicsPath();
            // Fewer than three points enclose no area: the path, and so the region, stays empty.
            if (CoinSup.Count >= 3)
                gp.AddPolygon(CoinSup.ToArray());
            gp.CloseFigure();
   
            Region rgn = new Region(gp);
            gp.Dispose();

            return rgn;
        }
       
    }
}

/*
 * Builds a fixed outline as a GDI+ Region that can be given to a form or control as its shape, and
 * holds two version strings and four window-handle constants for Win32 calls. The outline comes
 * from one hard-coded array of integer points, which is turned into a closed GraphicsPath and then
 * into a Region. No offset or scaling is applied, so the shape always has the same size in pixels.
 * Each call builds a new Region from scratch, and no state is shared between calls. The remaining
 * members are plain static fields that other code reads directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace libLog
{
    public partial class FonctionUtilitaire
    {
        #region menu
        /// <summary>
        /// Forme définie en coordonnées "écran".
        /// Cette définition est utiliser pour le logo en haut à gauche de l'application
        /// </summary>
        public static Region GSM_A_Propos()
        {
            // The list holds exactly one point array, and only index 0 is read below, so a second
            // array added here would be ignored unless the path-building code also changes.
            List<Point[]> lStorage;
            // The points trace the outline in order: from (100,0) to (20,2), down the left edge
            // with y rising in steps of 2 to (36,398), across the bottom to (386,399), up the
            // right edge near x 424 to (402,1), and back to the start. The closing segment from
            // (402,1) to (100,0) forms the top edge, so the shape spans x 0 to 424 and y 0 to 399.
            // The small x changes near each end of the edges round the corners, and moving or
            // resizing the shape means editing these numbers.
            lStorage = new List<Point[]>{
                 
                new Point[]{ new Point(100,0), new Point(20,2), new Point(16,4), new Point(14,6), new Point(12,8), new Point(10,10), new Point(8,12), new Point(6,14), 
                new Point(5,16), new Point(5,18), new Point(4,20), new Point(4,22), new Point(3,24), new Point(3,26), new Point(2,28), new Point(2,30), new Point(2,32), 
                new Point(2,34), new Point(2,36), new Point(2,38), new Point(2,40), new Point(2,42), new Point(2,44), new Point(2,46), new Point(2,48), 
                new Point(0,50), new Point(0,52), new Point(0,54), new Point(0,56), new Point(0,58), new Point(0,60), new Point(0,62), new Point(0,64), 
                new Point(0,66), new Point(0,68), new Point(0,70), new Point(2,72), new Point(2,74), new Point(2,76), new Point(2,78), new Point(2,80), 
                new Point(2,82), new Point(2,84), new Point(2,86), new Point(3,88), new Point(3,90), new Point(3,92), new Point(3,94), new Point(3,96), 
                new Point(3,98), new Point(3,100), new Point(3,102), new Point(3,104), new Point(3,106), new Point(3,108), new Point(3,110), new Point(3,112), 
                new Point(3,114), new Point(3,116), new Point(3,118), new Point(3,120), new Point(3,122), new Point(3,124), new Point(3,126), new Point(3,128), 
                new Point(3,130), new Point(3,132), new Point(3,134), new Point(3,136), new Point(3,138), new Point(3,140), new Point(3,142), new Point(3,144), 
                new Point(3,146), new Point(3,148), new Point(3,150), new Point(3,152), new Point(3,154), new Point(3,156), new Point(3,158), new Point(3,160), 
                new Point(3,162), new Point(3,164), new Point(3,166), new Point(3,168), new Point(3,170), new Point(3,172), new Point(3,174), new Point(3,176), 
                new Point(3,178), new Point(3,180), new Point(3,182), new Point(3,184), new Point(3,186), new Point(3,188), new Point(3,190), new Point(3,192), 
                new Point(3,194), new Point(3,196), new Point(3,198), new Point(3,200), new Point(3,202), new Point(3,204), new Point(3,206), new Point(3,208), 
                new Point(3,210), new Point(3,212), new Point(3,214), new Point(3,216), new Point(3,218), new Point(3,220), new Point(3,222), new Point(3,224), 
                new Point(3,226), new Point(3,228), new Point(3,230), new Point(3,232), new Point(3,234), new Point(3,236), new Point(3,238), new Point(3,240), 
                new Point(3,242), new Point(3,244), new Point(3,246), new Point(3,248), new Point(3,250), new Point(3,252), new Point(3,254), new Point(3,256), 
                new Point(3,258), new Point(3,260), new Point(3,262), new Point(3,264), new Point(3,266), new Point(3,268), new Point(4,270), new Point(4,272), 
                new Point(4,274), new Point(4,276), new Point(4,278), new Point(4,280), new Point(4,282), new Point(4,284), new Point(4,286), new Point(4,288), 
                new Point(4,290), new Point(4,292), new Point(4,294), new Point(4,296), new Point(4,298), new Point(4,300), new Point(4,302), new Point(4,304), 
                new Point(4,306), new Point(4,308), new Point(4,310), new Point(4,312), new Point(4,314), new Point(4,316), new Point(4,318), new Point(4,320), 
                new Point(4,322), new Point(4,324), new Point(4,326), new Point(4,328), new Point(4,330), new Point(4,332), new Point(4,334), new Point(4,336), 
                new Point(4,338), new Point(4,340), new Point(4,342), new Point(4,344), new Point(4,346), new Point(4,348), new Point(4,350), new Point(4,352), 
                new Point(4,354), new Point(4,356), new Point(4,358), new Point(5,360), new Point(5,362), new Point(5,364), new Point(6,366), new Point(7,368), 
                new Point(7,370), new Point(8,372), new Point(9,374), new Point(10,376), new Point(11,378), new Point(12,380), new Point(14,382), new Point(16,384), 
                new Point(17,386), new Point(19,388), new Point(22,390), new Point(24,392), new Point(27,394), new Point(30,396), new Point(36,398), new Point(386,399),
                new Point(393,397),new Point(398,395),new Point(401,393),new Point(404,391),new Point(407,389),
                new Point(409,387),new Point(411,385),new Point(413,383),new Point(415,381),new Point(416,379),
                new Point(417,377),new Point(418,375),new Point(419,373),new Point(420,371),new Point(421,369),
                new Point(422,367),new Point(422,365),new Point(424,363),new Point(424,361),new Point(424,359),
                new Point(424,357),new Point(424,355),new Point(424,353),new Point(424,351),new Point(424,349),
                new Point(424,347),new Point(424,345),new Point(424,343),new Point(424,341),new Point(424,339),
                new Point(424,337),new Point(424,335),new Point(424,333),new Point(424,331),new Point(424,329),
                new Point(424,327),new Point(424,325),new Point(424,323),new Point(424,321),new Point(424,319),
                new Point(424,317),new Point(424,315),new Point(424,313),new Point(424,311),new Point(424,309),
                new Point(424,307),new Point(424,305),new Point(424,303),new Point(424,301),new Point(424,299),
                new Point(424,297),new Point(424,295),new Point(424,293),new Point(424,291),new Point(424,289),
                new Point(424,287),new Point(424,285),new Point(424,283),new Point(424,281),new Point(424,279),
                new Point(424,277),new Point(424,275),new Point(424,273),new Point(424,271),new Point(424,269),
                new Point(424,267),new Point(424,265),new Point(424,263),new Point(424,261),new Point(424,259),
                new Point(424,257),new Point(424,255),new Point(424,253),new Point(424,251),new Point(424,249),
                new Point(424,247),new Point(424,245),new Point(424,243),new Point(424,241),new Point(424,239),
                new Point(424,237),new Point(424,235),new Point(424,233),new Point(424,231),new Point(424,229),
                new Point(424,227),new Point(424,225),new Point(424,223),new Point(424,221),new Point(424,219),
                new Point(424,217),new Point(424,215),new Point(424,213),new Point(424,211),new Point(424,209),
                new Point(424,207),new Point(424,205),new Point(424,203),new Point(424,201),new Point(424,199),
                new Point(424,197),new Point(424,195),new Point(424,193),new Point(424,191),new Point(424,189),
                new Point(424,187),new Point(424,185),new Point(424,183),new Point(424,181),new Point(424,179),
                new Point(424,177),new Point(424,175),new Point(424,173),new Point(424,171),new Point(424,169),
                new Point(424,167),new Point(424,165),new Point(424,163),new Point(424,161),new Point(424,159),
                new Point(424,157),new Point(424,155),new Point(424,153),new Point(424,151),new Point(424,149),
                new Point(424,147),new Point(424,145),new Point(424,143),new Point(424,141),new Point(424,139),
                new Point(424,137),new Point(424,135),new Point(424,133),new Point(424,131),new Point(424,129),
                new Point(424,127),new Point(424,125),new Point(424,123),new Point(424,121),new Point(424,119),
                new Point(424,117),new Point(424,115),new Point(424,113),new Point(423,111),new Point(423,109),
                new Point(423,107),new Point(423,105),new Point(423,103),new Point(423,101),new Point(423,99),
                new Point(423,97),new Point(423,95),new Point(423,93),new Point(423,91),new Point(423,89),
                new Point(423,87),new Point(423,85),new Point(423,83),new Point(423,81),new Point(423,79),
                new Point(423,77),new Point(423,75),new Point(422,73),new Point(422,71),new Point(422,69),
                new Point(422,67),new Point(422,65),new Point(422,63),new Point(422,61),new Point(422,59),
                new Point(422,57),new Point(422,55),new Point(422,53),new Point(422,51),new Point(422,49),
                new Point(422,47),new Point(422,45),new Point(422,43),new Point(422,41),new Point(422,39),
                new Point(422,37),new Point(422,35),new Point(422,33),new Point(422,31),new Point(422,29),
                new Point(422,27),new Point(422,25),new Point(421,23),new Point(421,21),new Point(421,19),
                new Point(420,17),new Point(419,15),new Point(417,13),new Point(415,11),new Point(413,9),
                new Point(411,7),new Point(408,5),new Point(406,3),new Point(402,1) 
                
                }
            };
            GraphicsPath gp;
            gp = new GraphicsPath();
            // AddPolygon joins consecutive points with straight lines, and the area they enclose
            // becomes the filled interior of the region.
            gp.AddPolygon(lStorage[0]);
            // Ends the current figure, so any figure added to gp afterwards would start as a
            // separate outline instead of joining this one.
            gp.CloseFigure();
            // The using block disposes gp when the return leaves it, which happens after the
            // Region has been built from the path; the caller owns the returned Region and is
            // responsible for disposing it or handing it to a control.
            using (gp) return new Region(gp);
        }
        #endregion

        /// <summary>
        /// Both strings are public, static and not readonly, so any code can reassign them at run
        /// time and every later reader sees the new value; they start with the same value.
        /// </summary>
        public static string VERSION_CLIENT = "1.0.1";
        public static string VERSION_SERVEUR = "1.0.1";
         
        #region externalAPI
        /// <summary>
        /// These readonly IntPtr values match the special insert-after handles accepted by the
        /// Win32 SetWindowPos function: -1 places a window above all non-topmost windows and keeps
        /// it there, and -2 removes that topmost status.
        /// </summary>
        public static readonly IntPtr HWND_TOPMOST   = new IntPtr(-1);
        public static readonly IntPtr HWND_NOTOPMOST = new IntPtr(-2);
        /// <summary>
        /// 0 places the window at the top of the Z order and 1 places it at the bottom; unlike the
        /// version strings, none of these four fields can be reassigned.
        /// </summary>
        public static readonly IntPtr HWND_TOP       = new IntPtr(0);
        public static readonly IntPtr HWND_BOTTOM    = new IntPtr(1);
        #endregion

    }
}

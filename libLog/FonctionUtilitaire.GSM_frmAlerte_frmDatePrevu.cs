/*
 * Builds hard-coded window outlines as GDI+ regions. Each method lists the border points of a
 * rounded rectangle in one trip around its edge, adds them to a GraphicsPath as a closed polygon,
 * creates a new Region from that path and then disposes the path. The two methods share no state
 * and can be called in any order. Each call returns a separate Region, which the caller owns and
 * must dispose as an IDisposable. Coordinates are integer pixels with the origin at the top-left
 * corner.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.XPath;
using System.Drawing.Drawing2D;

namespace libLog
{
    /// <summary>
    /// Permet de créer des régions 
    /// </summary>
    public partial class FonctionUtilitaire
    {
        /// <summary>
        /// 277 pt
        /// </summary>
        public static Region GSM_frmAlerte()
        {
            // The outline spans x 1 to 442 and y 1 to 277, which matches the 277 in the summary.
            // Points are taken every 2 pixels of height along each side, so the curved corners are
            // traced as small steps instead of one diagonal.
            List<Point> pts = new List<Point>();
            // The order of the points matters. They run down the left side from (27, 2) to (39,
            // 276), jump across the bottom to (400, 277), then climb the right side to (418, 1).
            // The polygon then joins (418, 1) back to (27, 2), and that closing segment is the
            // whole top edge. Reordering points would make edges cross and change which pixels
            // count as inside.
            pts.AddRange(new Point[] {
                new Point(27, 2), new Point(20, 4), new Point(15, 6), new Point(14, 8), new Point(12, 10), 
                new Point(10, 12), new Point(8, 14), new Point(7, 16), new Point(6, 18), new Point(5, 20), 
                new Point(4, 22), new Point(3, 24), new Point(3, 26), new Point(2, 28), new Point(2, 30), 
                new Point(2, 32), new Point(2, 34), new Point(2, 36), new Point(2, 38), new Point(2, 40), 
                new Point(2, 42), new Point(2, 44), new Point(2, 46), new Point(2, 48), new Point(1, 50), 
                new Point(1, 52), new Point(1, 54), new Point(1, 56), new Point(1, 58), new Point(1, 60), 
                new Point(1, 62), new Point(2, 64), new Point(2, 66), new Point(2, 68), new Point(2, 70), 
                new Point(2, 72), new Point(2, 74), new Point(2, 76), new Point(2, 78), new Point(2, 80), 
                new Point(2, 82), new Point(2, 84), new Point(2, 86), new Point(2, 88), new Point(2, 90), 
                new Point(2, 92), new Point(2, 94), new Point(2, 96), new Point(2, 98), new Point(2, 100), 
                new Point(2, 102), new Point(2, 104), new Point(2, 106), new Point(2, 108), new Point(2, 110), 
                new Point(2, 112), new Point(2, 114), new Point(2, 116), new Point(2, 118), new Point(2, 120), 
                new Point(2, 122), new Point(2, 124), new Point(2, 126), new Point(2, 128), new Point(3, 130), 
                new Point(3, 132), new Point(3, 134), new Point(3, 136), new Point(3, 138), new Point(3, 140), 
                new Point(3, 142), new Point(3, 144), new Point(3, 146), new Point(3, 148), new Point(3, 150), 
                new Point(3, 152), new Point(3, 154), new Point(3, 156), new Point(3, 158), new Point(3, 160), 
                new Point(3, 162), new Point(3, 164), new Point(3, 166), new Point(3, 168), new Point(3, 170), 
                new Point(3, 172), new Point(3, 174), new Point(3, 176), new Point(3, 178), new Point(3, 180), 
                new Point(3, 182), new Point(3, 184), new Point(3, 186), new Point(3, 188), new Point(3, 190), 
                new Point(3, 192), new Point(3, 194), new Point(3, 196), new Point(3, 198), new Point(3, 200), 
                new Point(3, 202), new Point(3, 204), new Point(3, 206), new Point(3, 208), new Point(3, 210), 
                new Point(3, 212), new Point(3, 214), new Point(3, 216), new Point(3, 218), new Point(3, 220), 
                new Point(3, 222), new Point(3, 224), new Point(3, 226), new Point(3, 228), new Point(3, 230), 
                new Point(4, 232), new Point(4, 234), new Point(4, 236), new Point(4, 238), new Point(5, 240), 
                new Point(5, 242), new Point(6, 244), new Point(6, 246), new Point(7, 248), new Point(8, 250), 
                new Point(9, 252), new Point(10, 254), new Point(11, 256), new Point(13, 258), new Point(14, 260), 
                new Point(16, 262), new Point(15, 264), new Point(20, 266), new Point(20, 268), new Point(25, 270), 
                new Point(29, 272), new Point(33, 274), new Point(39, 276), new Point(400, 277), new Point(407, 275), 
                new Point(413, 273), new Point(417, 271), new Point(421, 269), new Point(423, 267), new Point(426, 265), 
                new Point(428, 263), new Point(430, 261), new Point(431, 259), new Point(433, 257), new Point(434, 255), 
                new Point(436, 253), new Point(437, 251), new Point(438, 249), new Point(439, 247), new Point(439, 245), 
                new Point(440, 243), new Point(441, 241), new Point(441, 239), new Point(441, 237), new Point(442, 235), 
                new Point(442, 233), new Point(442, 231), new Point(442, 229), new Point(442, 227), new Point(442, 225), 
                new Point(442, 223), new Point(442, 221), new Point(442, 219), new Point(442, 217), new Point(442, 215), 
                new Point(442, 213), new Point(442, 211), new Point(442, 209), new Point(442, 207), new Point(442, 205), 
                new Point(442, 203), new Point(442, 201), new Point(442, 199), new Point(442, 197), new Point(442, 195), 
                new Point(442, 193), new Point(442, 191), new Point(442, 189), new Point(442, 187), new Point(442, 185), 
                new Point(442, 183), new Point(442, 181), new Point(442, 179), new Point(442, 177), new Point(442, 175), 
                new Point(442, 173), new Point(442, 171), new Point(442, 169), new Point(442, 167), new Point(442, 165), 
                new Point(442, 163), new Point(442, 161), new Point(442, 159), new Point(442, 157), new Point(442, 155), 
                new Point(442, 153), new Point(442, 151), new Point(442, 149), new Point(442, 147), new Point(442, 145), 
                new Point(442, 143), new Point(442, 141), new Point(442, 139), new Point(442, 137), new Point(442, 135), 
                new Point(442, 133), new Point(442, 131), new Point(442, 129), new Point(442, 127), new Point(442, 125), 
                new Point(442, 123), new Point(442, 121), new Point(442, 119), new Point(442, 117), new Point(442, 115), 
                new Point(442, 113), new Point(442, 111), new Point(442, 109), new Point(442, 107), new Point(442, 105), 
                new Point(442, 103), new Point(442, 101), new Point(442, 99), new Point(442, 97), new Point(442, 95), 
                new Point(442, 93), new Point(442, 91), new Point(442, 89), new Point(442, 87), new Point(442, 85), 
                new Point(442, 83), new Point(442, 81), new Point(441, 79), new Point(441, 77), new Point(441, 75), 
                new Point(441, 73), new Point(441, 71), new Point(441, 69), new Point(441, 67), new Point(441, 65), 
                new Point(441, 63), new Point(441, 61), new Point(441, 59), new Point(441, 57), new Point(441, 55), 
                new Point(441, 53), new Point(441, 51), new Point(441, 49), new Point(441, 47), new Point(441, 45), 
                new Point(441, 43), new Point(441, 41), new Point(441, 39), new Point(441, 37), new Point(441, 35), 
                new Point(441, 33), new Point(441, 31), new Point(441, 29), new Point(441, 27), new Point(440, 25), 
                new Point(440, 23), new Point(440, 21), new Point(440, 19), new Point(438, 17), new Point(437, 15), 
                new Point(435, 13), new Point(433, 11), new Point(431, 9), new Point(429, 7), new Point(426, 5), 
                new Point(422, 3), new Point(418, 1) });
            // The path is used only to turn the point list into a shape that the Region
            // constructor accepts.
            GraphicsPath p = new GraphicsPath();
            // AddPolygon takes an array, so the list is copied with ToArray. A polygon needs at
            // least three points, and this list has far more.
            p.AddPolygon(pts.ToArray());
            // Marks the figure as closed, so the last point, (418, 1), links back to the first and
            // the top edge is part of the outline.
            p.CloseFigure();
            // The Region is built from the path while the path is still alive. Disposing the path
            // first would hand a disposed object to the Region constructor.
            Region form = new Region(p);
            // Releases the path's GDI+ resources. Only the region leaves the method, and the path
            // is not used after this point.
            p.Dispose();
            // Each call returns a new Region. The caller is responsible for disposing it when it
            // is no longer needed.
            return form;
        }

        /// <summary>
        /// Uses the same construction as GSM_frmAlerte, but with a shorter outline: x 1 to 423 and
        /// y 2 to 208. The bottom edge sits at 208 instead of 277, and the straight left side is at
        /// x 1 down to y 114 before moving to x 3.
        /// </summary>
        public static Region GSM_frmDatePrevu()
        {
            // Collects the border points in drawing order. Any change must keep them in one
            // continuous walk around the edge.
            List<Point> pts = new List<Point>();

            // The walk goes down the left side from (24, 2) to (39, 208), straight along the
            // bottom at y 208 to (385, 208), and up the right side to (404, 2). The closing
            // segment from (404, 2) back to (24, 2) forms the top edge at y 2. As a worked corner,
            // the bottom-right curve goes from (385, 208) to (422, 176), covering about 37 pixels
            // across and 32 down before the side becomes vertical at x 422.
            pts.AddRange(new Point[] {
                new Point(24, 2), new Point(19, 4), new Point(15, 6), new Point(13, 8), new Point(11, 10), new Point(9, 12), 
                new Point(7, 14), new Point(6, 16), new Point(5, 18), new Point(4, 20), new Point(4, 22), new Point(3, 24), 
                new Point(3, 26), new Point(2, 28), new Point(2, 30), new Point(2, 32), new Point(2, 34), new Point(2, 36), 
                new Point(2, 38), new Point(2, 40), new Point(2, 42), new Point(2, 44), new Point(2, 46), new Point(2, 48), 
                new Point(1, 50), new Point(1, 52), new Point(1, 54), new Point(1, 56), new Point(1, 58), new Point(1, 60), 
                new Point(1, 62), new Point(1, 64), new Point(1, 66), new Point(1, 68), new Point(1, 70), new Point(1, 72), 
                new Point(1, 74), new Point(1, 76), new Point(1, 78), new Point(1, 80), new Point(1, 82), new Point(1, 84), 
                new Point(1, 86), new Point(1, 88), new Point(1, 90), new Point(1, 92), new Point(1, 94), new Point(1, 96), 
                new Point(1, 98), new Point(1, 100), new Point(1, 102), new Point(1, 104), new Point(1, 106), new Point(1, 108), 
                new Point(1, 110), new Point(1, 112), new Point(1, 114), new Point(3, 116), new Point(3, 118), new Point(3, 120), 
                new Point(3, 122), new Point(3, 124), new Point(3, 126), new Point(3, 128), new Point(3, 130), new Point(3, 132), 
                new Point(3, 134), new Point(3, 136), new Point(3, 138), new Point(3, 140), new Point(3, 142), new Point(3, 144), 
                new Point(3, 146), new Point(3, 148), new Point(3, 150), new Point(3, 152), new Point(3, 154), new Point(3, 156), 
                new Point(3, 158), new Point(3, 160), new Point(3, 162), new Point(4, 164), new Point(4, 166), new Point(4, 168), 
                new Point(4, 170), new Point(5, 172), new Point(5, 174), new Point(6, 176), new Point(6, 178), new Point(7, 180), 
                new Point(8, 182), new Point(9, 184), new Point(10, 186), new Point(11, 188), new Point(13, 190), new Point(14, 192), 
                new Point(16, 194), new Point(18, 196), new Point(20, 198), new Point(23, 200), new Point(25, 202), new Point(29, 204), 
                new Point(33, 206), new Point(39, 208), new Point(385, 208), new Point(392, 206), new Point(397, 204), new Point(401, 202), 
                new Point(404, 200), new Point(407, 198), new Point(409, 196), new Point(411, 194), new Point(413, 192), new Point(414, 190), 
                new Point(416, 188), new Point(417, 186), new Point(418, 184), new Point(419, 182), new Point(420, 180), new Point(421, 178), 
                new Point(422, 176), new Point(422, 174), new Point(422, 172), new Point(422, 170), new Point(423, 168), new Point(423, 166), 
                new Point(423, 164), new Point(422, 162), new Point(422, 160), new Point(422, 158), new Point(422, 156), new Point(422, 154), 
                new Point(422, 152), new Point(422, 150), new Point(422, 148), new Point(422, 146), new Point(422, 144), new Point(422, 142), 
                new Point(422, 140), new Point(422, 138), new Point(422, 136), new Point(422, 134), new Point(422, 132), new Point(422, 130), 
                new Point(422, 128), new Point(422, 126), new Point(422, 124), new Point(422, 122), new Point(422, 120), new Point(422, 118), 
                new Point(422, 116), new Point(422, 114), new Point(422, 112), new Point(422, 110), new Point(422, 108), new Point(422, 106), 
                new Point(422, 104), new Point(422, 102), new Point(422, 100), new Point(422, 98), new Point(422, 96), new Point(422, 94), 
                new Point(422, 92), new Point(422, 90), new Point(422, 88), new Point(422, 86), new Point(422, 84), new Point(422, 82), 
                new Point(422, 80), new Point(422, 78), new Point(422, 76), new Point(422, 74), new Point(422, 72), new Point(422, 70), 
                new Point(422, 68), new Point(422, 66), new Point(422, 64), new Point(422, 62), new Point(422, 60), new Point(422, 58), 
                new Point(422, 56), new Point(422, 54), new Point(422, 52), new Point(422, 50), new Point(422, 48), new Point(422, 46), 
                new Point(422, 44), new Point(422, 42), new Point(422, 40), new Point(422, 38), new Point(422, 36), new Point(422, 34), 
                new Point(422, 32), new Point(422, 30), new Point(422, 28), new Point(422, 26), new Point(422, 24), new Point(422, 22), 
                new Point(422, 20), new Point(421, 18), new Point(420, 16), new Point(420, 14), new Point(418, 12), new Point(416, 10), 
                new Point(414, 8), new Point(412, 6), new Point(409, 4), new Point(404, 2)
            });
            // Wraps the points in a path for the same reason as in GSM_frmAlerte, since Region is
            // built from a path here.
            GraphicsPath p = new GraphicsPath();
            // The list is copied to an array for AddPolygon. The polygon implicitly links the last
            // point back to the first.
            p.AddPolygon(pts.ToArray());
            // Closes the figure so the top edge from (404, 2) to (24, 2) is included in the shape.
            p.CloseFigure();
            // The Region is created before the path is disposed, because the constructor still
            // reads the path.
            Region form = new Region(p);
            // Frees the path's resources once the region exists. The path is not used again in
            // this method.
            p.Dispose();
            // Returns a fresh Region on each call, which the caller must dispose when it is no
            // longer needed.
            return form;
        }
    }
}

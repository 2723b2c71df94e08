/*
 * Turns a hand-traced list of pixel points into a clip Region with rounded corners for an
 * 800-pixel-wide match history screen. The single static method fills a list with the outline and
 * feeds it to a GraphicsPath as one closed polygon. It then builds a Region from that path,
 * disposes the path and hands the Region back. No state is kept between calls, so the method can
 * be called in any order and from any form that needs this outline.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace libLog
{

    public partial class FonctionUtilitaire
    {
        /// <summary>
        /// Builds a fixed outline with rounded corners for the match history background at 800
        /// pixel width and returns it as a Region for clipping a form or control. The coordinates
        /// are hard-coded pixels in the client space of whatever control the region is assigned to,
        /// so they do not scale with DPI or with a different control size; another width needs its
        /// own point list. Each call makes a new Region and GraphicsPath, and the caller owns the
        /// returned Region, which wraps a GDI+ handle and should be disposed once it is no longer
        /// assigned to a control.
        /// </summary>
        public static Region GSM_Fond_écran_Historique800()
        {
            //region en pour le Historique d'un matches en mode gsm
            //region coordonner pour le polygone (liste de  points)
            System.Collections.Generic.List<Point> pointList = new System.Collections.Generic.List<Point>();

            // The points start at (104, 2) and jump to (26, 4). They run down the left side at x 3
            // to 5, curve through the bottom-left corner to (40, 576), and then cross the bottom
            // to (740, 575). From there they climb the right side at x 771 to 774 and round the
            // top-right corner to (750, 3). Closing from (750, 3) back to (104, 2) forms the top
            // edge. The small 772/773/774 steps on the right are part of the traced outline.
            // Moving a point out of this sequence makes edges cross, and under the Alternate fill
            // that cuts holes or notches into the shape.
            pointList.AddRange(new Point[] { new Point(104,2),new Point(26,4),new Point(21,6),new Point(17,8),new Point(15,10),
                new Point(13,12),new Point(11,14),new Point(9,16),new Point(8,18),new Point(7,20),new Point(7,22),
                new Point(6,24),new Point(5,26),new Point(5,28),new Point(4,30),new Point(4,32),new Point(4,34),
               new Point(4,36),new Point(4,38),new Point(4,40),new Point(4,42),new Point(4,44),new Point(4,46),
               new Point(4,48),new Point(4,50),new Point(3,52),new Point(3,54),new Point(3,56),new Point(3,58),
               new Point(3,60),new Point(3,62),new Point(3,64),new Point(3,66),new Point(3,68),new Point(3,70),
                new Point(3,72),new Point(3,74),new Point(3,76),new Point(3,78),new Point(3,80),new Point(3,82),
               new Point(3,84),new Point(3,86),new Point(3,88),new Point(3,90),new Point(3,92),new Point(3,94),
               new Point(3,96),new Point(3,98),new Point(3,100),new Point(3,102),new Point(3,104),new Point(3,106),
               new Point(3,108),new Point(3,110),new Point(3,112),new Point(3,114),new Point(3,116),new Point(3,118),
               new Point(4,120),new Point(4,122),new Point(4,124),new Point(4,126),new Point(4,128),new Point(4,130),
               new Point(4,132),new Point(4,134),new Point(4,136),new Point(4,138),new Point(4,140),new Point(4,142),
               new Point(4,144),new Point(4,146),new Point(4,148),new Point(4,150),new Point(4,152),new Point(4,154),
               new Point(4,156),new Point(4,158),new Point(4,160),new Point(4,162),new Point(4,164),new Point(4,166),
               new Point(4,168),new Point(4,170),new Point(4,172),new Point(4,174),new Point(4,176),new Point(4,178),
               new Point(4,180),new Point(4,182),new Point(4,184),new Point(4,186),new Point(4,188),new Point(4,190),
               new Point(4,192),new Point(4,194),new Point(4,196),new Point(4,198),new Point(4,200),new Point(4,202),
               new Point(4,204),new Point(4,206),new Point(4,208),new Point(4,210),new Point(4,212),new Point(4,214),
               new Point(4,216),new Point(4,218),new Point(4,220),new Point(4,222),new Point(4,224),new Point(4,226),
               new Point(4,228),new Point(4,230),new Point(4,232),new Point(4,234),new Point(4,236),new Point(4,238),
               new Point(5,240),new Point(5,242),new Point(5,244),new Point(5,246),new Point(5,248),new Point(5,250),
               new Point(5,252),new Point(5,254),new Point(5,256),new Point(5,258),new Point(5,260),new Point(5,262),
               new Point(5,264),new Point(5,266),new Point(5,268),new Point(5,270),new Point(5,272),new Point(5,274),
               new Point(5,276),new Point(5,278),new Point(5,280),new Point(5,282),new Point(5,284),new Point(5,286),
               new Point(5,288),new Point(5,290),new Point(5,292),new Point(5,294),new Point(5,296),new Point(5,298),
               new Point(5,300),new Point(5,302),new Point(5,304),new Point(5,306),new Point(5,308),new Point(5,310),
               new Point(5,312),new Point(5,314),new Point(5,316),new Point(5,318),new Point(5,320),new Point(5,322),
               new Point(5,324),new Point(5,326),new Point(5,328),new Point(5,330),new Point(5,332),new Point(5,334),
               new Point(5,336),new Point(5,338),new Point(5,340),new Point(5,342),new Point(5,344),new Point(4,346),
               new Point(4,348),new Point(4,350),new Point(4,352),new Point(4,354),new Point(4,356),new Point(4,358),
               new Point(4,360),new Point(4,362),new Point(4,364),new Point(4,366),new Point(4,368),new Point(4,370),
               new Point(4,372),new Point(4,374),new Point(4,376),new Point(4,378),new Point(4,380),new Point(4,382),
               new Point(4,384),new Point(4,386),new Point(4,388),new Point(4,390),new Point(4,392),new Point(4,394),
               new Point(4,396),new Point(4,398),new Point(4,400),new Point(4,402),new Point(5,404),new Point(5,406),
               new Point(5,408),new Point(5,410),new Point(5,412),new Point(5,414),new Point(5,416),new Point(5,418),
               new Point(5,420),new Point(5,422),new Point(5,424),new Point(5,426),new Point(5,428),new Point(5,430),
               new Point(5,432),new Point(5,434),new Point(5,436),new Point(5,438),new Point(5,440),new Point(5,442),
               new Point(5,444),new Point(5,446),new Point(5,448),new Point(5,450),new Point(5,452),new Point(5,454),
               new Point(5,456),new Point(5,458),new Point(5,460),new Point(5,462),new Point(5,464),new Point(5,466),
               new Point(5,468),new Point(5,470),new Point(5,472),new Point(5,474),new Point(5,476),new Point(5,478),
               new Point(5,480),new Point(5,482),new Point(5,484),new Point(5,486),new Point(5,488),new Point(5,490),
               new Point(5,492),new Point(5,494),new Point(5,496),new Point(5,498),new Point(5,500),new Point(5,502),
               new Point(5,504),new Point(5,506),new Point(5,508),new Point(5,510),new Point(5,512),new Point(5,514),
               new Point(5,516),new Point(5,518),new Point(5,520),new Point(5,522),new Point(5,524),new Point(5,526),
               new Point(5,528),new Point(5,530),new Point(5,532),new Point(5,534),new Point(6,536),new Point(6,538),
               new Point(6,540),new Point(7,542),new Point(7,544),new Point(8,546),new Point(9,548),new Point(10,550),
               new Point(11,552),new Point(12,554),new Point(13,556),new Point(14,558),new Point(16,560),new Point(17,562),
               new Point(19,564),new Point(21,566),new Point(23,568),new Point(27,570),new Point(30,572),new Point(34,574),
               new Point(40,576),

               new Point(740,575),new Point(746,573),new Point(750,571),new Point(753,569),new Point(756,567),
               new Point(758,565),new Point(760,563),new Point(762,561),new Point(764,559),new Point(765,557),
               new Point(767,555),new Point(768,553),new Point(769,551),new Point(770,549),new Point(771,547),new Point(771,545),
               new Point(772,543),new Point(773,541),new Point(773,539),new Point(773,537),
               new Point(773,535),new Point(773,533),new Point(773,531),new Point(773,529),new Point(773,527),new Point(773,525),
               new Point(773,523),new Point(773,521),new Point(773,519),new Point(773,517),new Point(773,515),new Point(773,513),
               new Point(773,511),new Point(773,509),new Point(773,507),new Point(773,505),new Point(773,503),new Point(773,501),
               new Point(773,499),new Point(773,497),new Point(773,495),new Point(773,493),new Point(773,491),new Point(773,489),
               new Point(773,487),new Point(773,485),new Point(773,483),new Point(773,481),new Point(773,479),new Point(773,477),
               new Point(773,475),new Point(773,473),new Point(773,471),new Point(773,469),new Point(773,467),new Point(774,465),
              new Point(774,463),new Point(774,461),new Point(774,459),new Point(774,457),new Point(774,455),new Point(774,453),
              new Point(774,451),new Point(774,449),new Point(774,447),new Point(774,445),new Point(774,443),new Point(774,441),
              new Point(774,439),new Point(774,437),new Point(774,435),new Point(774,433),new Point(774,431),new Point(774,429),
              new Point(774,427),new Point(774,425),new Point(774,423),new Point(774,421),new Point(774,419),new Point(774,417),
              new Point(774,415),new Point(774,413),new Point(774,411),new Point(774,409),new Point(774,407),new Point(774,405),
              new Point(774,403),new Point(774,401),new Point(774,399),new Point(774,397),new Point(774,395),new Point(774,393),
              new Point(774,391),new Point(774,389),new Point(774,387),new Point(774,385),new Point(774,383),new Point(774,381),
              new Point(774,379),new Point(774,377),new Point(774,375),new Point(774,373),new Point(774,371),new Point(774,369),
              new Point(774,367),new Point(774,365),new Point(774,363),new Point(774,361),new Point(774,359),new Point(773,357),
              new Point(773,355),new Point(773,353),new Point(773,351),new Point(773,349),new Point(773,347),new Point(773,345),
              new Point(773,343),new Point(773,341),new Point(773,339),new Point(773,337),new Point(773,335),new Point(773,333),
              new Point(773,331),new Point(773,329),new Point(773,327),new Point(773,325),new Point(773,323),new Point(773,321),
              new Point(773,319),new Point(773,317),new Point(773,315),new Point(773,313),new Point(773,311),new Point(773,309),
              new Point(773,307),new Point(773,305),new Point(773,303),new Point(773,301),new Point(773,299),new Point(773,297),
              new Point(773,295),new Point(773,293),new Point(773,291),new Point(773,289),new Point(773,287),new Point(773,285),
              new Point(773,283),new Point(773,281),new Point(773,279),new Point(773,277),new Point(773,275),new Point(773,273),
              new Point(773,271),new Point(773,269),new Point(773,267),new Point(773,265),new Point(773,263),new Point(773,261),
              new Point(773,259),new Point(773,257),new Point(773,255),new Point(773,253),new Point(773,251),new Point(773,249),
              new Point(773,247),new Point(773,245),new Point(773,243),new Point(773,241),new Point(773,239),new Point(773,237),
              new Point(773,235),new Point(773,233),new Point(773,231),new Point(773,229),new Point(773,227),new Point(773,225),
              new Point(773,223),new Point(773,221),new Point(773,219),new Point(773,217),new Point(773,215),new Point(773,213),
              new Point(773,211),new Point(773,209),new Point(773,207),new Point(773,205),new Point(773,203),new Point(773,201),
              new Point(773,199),new Point(773,197),new Point(773,195),new Point(773,193),new Point(773,191),new Point(773,189),
              new Point(773,187),new Point(773,185),new Point(773,183),new Point(773,181),new Point(773,179),new Point(773,177),
              new Point(773,175),new Point(773,173),new Point(773,171),new Point(773,169),new Point(773,167),new Point(773,165),
              new Point(773,163),new Point(773,161),new Point(773,159),new Point(773,157),new Point(773,155),new Point(773,153),
              new Point(773,151),new Point(773,149),new Point(773,147),new Point(773,145),new Point(773,143),new Point(773,141),
              new Point(773,139),new Point(773,137),new Point(773,135),new Point(773,133),new Point(773,131),new Point(773,129),
              new Point(773,127),new Point(772,125),new Point(772,123),new Point(772,121),
              new Point(772,119),new Point(772,117),new Point(772,115),new Point(772,113),
              new Point(772,111),new Point(772,109),new Point(772,107),new Point(772,105),
              new Point(772,103),new Point(772,101),new Point(772,99),new Point(772,97),
              new Point(772,95),new Point(772,93),new Point(772,91),new Point(772,89),new Point(772,87),
              new Point(773,85),new Point(773,83),new Point(773,81),new Point(773,79),
              new Point(773,77),
              new Point(772,75),new Point(772,73),new Point(772,71),new Point(772,69),
              new Point(772,67),new Point(772,65),new Point(772,63),new Point(772,61),
              new Point(772,59),new Point(772,57),new Point(772,55),new Point(772,53),
              new Point(772,51),new Point(772,49),new Point(772,47),new Point(772,45),
              new Point(772,43),new Point(772,41),new Point(772,39),new Point(772,37),
              new Point(772,35),new Point(772,33),new Point(772,31),new Point(772,29),new Point(771,27),new Point(771,25),
              new Point(771,23),new Point(770,21),new Point(770,19),new Point(769,17),new Point(767,15),
              new Point(766,13),new Point(763,11),new Point(761,9),new Point(758,7),new Point(755,5),new Point(750,3)});

            // A GraphicsPath is used because Region has no constructor that takes a point array
            // directly.
            GraphicsPath graphicsPath = new GraphicsPath();
            // AddPolygon treats the array as one closed figure that uses the path's default
            // Alternate fill mode. This is why the outline must not cross itself.
            graphicsPath.AddPolygon(pointList.ToArray());
            // The polygon figure is already closed, so this call only makes the end of the figure
            // explicit. Without it the region would still be the same shape.
            graphicsPath.CloseFigure();
            // The Region copies the path's shape, so the GraphicsPath is disposed right after.
            Region region = new Region(graphicsPath);
            // Disposing here frees the path's GDI+ handle at once instead of waiting for the
            // finalizer. The path is not used again after the Region has been built from it. This
            // line has to stay after the Region constructor, because the path is what the Region
            // is built from.
            graphicsPath.Dispose();
            // The returned outline spans x 3 to 774 and y 2 to 576, so a control needs about 775
            // by 577 pixels to show all of it. A smaller control loses its right or bottom edge.
            // When the Region is assigned to a control's Region property, pixels outside the
            // outline are neither painted nor hit-tested. The areas between the curved corners and
            // the rectangle therefore show whatever lies behind the control.
            return region;
        }
    }
}

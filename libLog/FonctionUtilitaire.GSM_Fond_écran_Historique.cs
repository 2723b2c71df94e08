/*
 * Builds a Region from a fixed outline of vertices, for clipping the GSM history background. The
 * points are collected in drawing order and added to a GraphicsPath as a single polygon. The
 * figure is then closed, and the path is disposed once the Region has been built from it. Nothing
 * is cached, so the shape is recomputed from the literal coordinates on every call.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace libLog
{
    #region Fonctions utilitaire
    /// <summary>
    /// This class holds shared static helpers. It has no state, so its methods can be called from
    /// any form without creating an instance.
    /// </summary>
    public partial class FonctionUtilitaire
    {
        
        /// <summary>
        /// Créer la région du fond d'écran historique GSM
        /// </summary>
        /// <remarks>Création : 07/10/2009</remarks>
        public static Region GSM_Fond_écran_Historique()
        {
            // This list collects the outline vertices in drawing order. Only the order matters to
            // the shape; the list itself is discarded once converted to an array.
            List<Point> ListPoint = new List<Point>();
            // The path is built once, only to give the Region its shape.
            System.Drawing.Drawing2D.GraphicsPath MonPath;

            // The outline starts near the top-left at (42,16) and runs down the left side, where x
            // stays between 19 and 23. It reaches the bottom, which runs from (57,726) to
            // (950,726). It then climbs the right side, where x stays between 984 and 987, and
            // ends at (965,16). The shape therefore spans x = 19 to 987 and y = 16 to 726, so any
            // part of the form outside that box is clipped away. Near each corner the x values
            // change by larger steps per 2 pixels of y, as in (42,16), (37,18), (33,20), and this
            // gives the rounded corners.
            ListPoint.AddRange(new Point[] {new Point(42,16),new Point(37,18),new Point(33,20),new Point(31,22)
            ,new Point(29,24),new Point(27,26),new Point(25,28),new Point(24,30),new Point(23,32),new Point(23,34)
            ,new Point(22,36),new Point(21,38),new Point(21,40),new Point(20,42),new Point(20,44),new Point(20,46)
            ,new Point(20,48),new Point(20,50),new Point(20,52),new Point(20,54),new Point(20,56),new Point(20,58)
            ,new Point(20,60),new Point(20,62),new Point(19,64),new Point(19,66),new Point(19,68),new Point(19,70)
            ,new Point(19,72),new Point(19,74),new Point(19,76),new Point(19,78),new Point(19,80),new Point(19,82)
            ,new Point(19,84),new Point(19,86),new Point(19,88),new Point(19,90),new Point(19,92),new Point(19,94)
            ,new Point(19,96),new Point(19,98),new Point(19,100),new Point(19,102),new Point(19,104),new Point(19,106)
            ,new Point(19,108),new Point(19,110),new Point(19,112),new Point(19,114),new Point(19,116),new Point(19,118)
            ,new Point(19,120),new Point(19,122),new Point(19,124),new Point(19,126),new Point(19,128),new Point(19,130)
            ,new Point(22,132),new Point(22,134),new Point(22,136),new Point(22,138),new Point(22,140),new Point(22,142)
            ,new Point(22,144),new Point(22,146),new Point(22,148),new Point(22,150),new Point(22,152),new Point(22,154)
            ,new Point(22,156),new Point(22,158),new Point(22,160),new Point(22,162),new Point(22,164),new Point(22,166)
            ,new Point(22,168),new Point(22,170),new Point(22,172),new Point(22,174),new Point(22,176),new Point(22,178)
            ,new Point(22,180),new Point(22,182),new Point(22,184),new Point(22,186),new Point(22,188),new Point(22,190)
            ,new Point(22,192),new Point(22,194),new Point(22,196),new Point(22,198),new Point(22,200),new Point(22,202)
            ,new Point(22,204),new Point(22,206),new Point(22,208),new Point(22,210),new Point(22,212),new Point(22,214)
            ,new Point(22,216),new Point(22,218),new Point(22,220),new Point(22,222),new Point(22,224),new Point(22,226)
            ,new Point(22,228),new Point(22,230),new Point(22,232),new Point(22,234),new Point(22,236),new Point(22,238)
            ,new Point(22,240),new Point(22,242),new Point(22,244),new Point(22,246),new Point(22,248),new Point(22,250)
            ,new Point(22,252),new Point(22,254),new Point(21,256),new Point(21,258),new Point(21,260),new Point(21,262)
            ,new Point(21,264),new Point(21,266),new Point(21,268),new Point(21,270),new Point(21,272),new Point(21,274)
            ,new Point(21,276),new Point(21,278),new Point(21,280),new Point(21,282),new Point(21,284),new Point(21,286)
            ,new Point(21,288),new Point(21,290),new Point(21,292),new Point(21,294),new Point(21,296),new Point(21,298)
            ,new Point(21,300),new Point(21,302),new Point(21,304),new Point(21,306),new Point(21,308),new Point(21,310)
            ,new Point(21,312),new Point(21,314),new Point(21,316),new Point(21,318),new Point(21,320),new Point(21,322)
            ,new Point(21,324),new Point(21,326),new Point(21,328),new Point(21,330),new Point(21,332),new Point(21,334)
            ,new Point(21,336),new Point(21,338),new Point(22,340),new Point(22,342),new Point(22,344),new Point(22,346)
            ,new Point(22,348),new Point(22,350),new Point(22,352),new Point(22,354),new Point(22,356),new Point(22,358)
            ,new Point(22,360),new Point(22,362),new Point(22,364),new Point(22,366),new Point(22,368),new Point(22,370)
            ,new Point(22,372),new Point(22,374),new Point(22,376),new Point(22,378),new Point(22,380),new Point(22,382)
            ,new Point(22,384),new Point(22,386),new Point(22,388),new Point(22,390),new Point(22,392),new Point(22,394)
            ,new Point(22,396),new Point(22,398),new Point(22,400),new Point(22,402),new Point(22,404),new Point(22,406)
            ,new Point(22,408),new Point(22,410),new Point(22,412),new Point(22,414),new Point(22,416),new Point(22,418)
            ,new Point(22,420),new Point(22,422),new Point(22,424),new Point(22,426),new Point(22,428),new Point(21,430)
            ,new Point(21,432),new Point(21,434),new Point(21,436),new Point(21,438),new Point(21,440),new Point(21,442)
            ,new Point(21,444),new Point(21,446),new Point(21,448),new Point(21,450),new Point(21,452),new Point(21,454)
            ,new Point(21,456),new Point(21,458),new Point(21,460),new Point(21,462),new Point(21,464),new Point(21,466)
            ,new Point(21,468),new Point(21,470),new Point(21,472),new Point(21,474),new Point(21,476),new Point(21,478)
            ,new Point(21,480),new Point(21,482),new Point(21,484),new Point(21,486),new Point(21,488),new Point(21,490)
            ,new Point(21,492),new Point(21,494),new Point(21,496),new Point(21,498),new Point(21,500),new Point(21,502)
            ,new Point(21,504),new Point(21,506),new Point(21,508),new Point(21,510),new Point(21,512),new Point(21,514)
            ,new Point(21,516),new Point(21,518),new Point(21,520),new Point(21,522),new Point(21,524),new Point(21,526)
            ,new Point(21,528),new Point(21,530),new Point(21,532),new Point(21,534),new Point(21,536),new Point(21,538)
            ,new Point(21,540),new Point(21,542),new Point(21,544),new Point(21,546),new Point(21,548),new Point(21,550)
            ,new Point(21,552),new Point(21,554),new Point(21,556),new Point(21,558),new Point(21,560),new Point(21,562)
            ,new Point(21,564),new Point(21,566),new Point(21,568),new Point(21,570),new Point(21,572),new Point(21,574)
            ,new Point(21,576),new Point(21,578),new Point(21,580),new Point(21,582),new Point(21,584),new Point(21,586)
            ,new Point(21,588),new Point(21,590),new Point(21,592),new Point(21,594),new Point(22,596),new Point(22,598)
            ,new Point(22,600),new Point(22,602),new Point(22,604),new Point(22,606),new Point(22,608),new Point(22,610)
            ,new Point(22,612),new Point(22,614),new Point(22,616),new Point(22,618),new Point(22,620),new Point(22,622)
            ,new Point(22,624),new Point(22,626),new Point(22,628),new Point(22,630),new Point(22,632),new Point(22,634)
            ,new Point(22,636),new Point(22,638),new Point(22,640),new Point(22,642),new Point(22,644),new Point(22,646)
            ,new Point(22,648),new Point(22,650),new Point(22,652),new Point(22,654),new Point(22,656),new Point(22,658)
            ,new Point(22,660),new Point(22,662),new Point(22,664),new Point(22,666),new Point(22,668),new Point(22,670)
            ,new Point(22,672),new Point(22,674),new Point(22,676),new Point(22,678),new Point(22,680),new Point(22,682)
            ,new Point(22,684),new Point(23,686),new Point(23,688),new Point(23,690),new Point(24,692),new Point(24,694)
            ,new Point(25,696),new Point(26,698),new Point(27,700),new Point(28,702),new Point(29,704),new Point(30,706)
            ,new Point(31,708),new Point(33,710),new Point(34,712),new Point(36,714),new Point(38,716),new Point(40,718)
            ,new Point(44,720),new Point(47,722),new Point(51,724),new Point(57,726),new Point(950,726),new Point(957,724)
            ,new Point(962,722),new Point(966,720),new Point(968,718),new Point(971,716),new Point(973,714),new Point(975,712)
            ,new Point(977,710),new Point(979,708),new Point(980,706),new Point(981,704),new Point(982,702),new Point(983,700)
            ,new Point(984,698),new Point(985,696),new Point(986,694),new Point(986,692),new Point(987,690),new Point(987,688)
            ,new Point(987,686),new Point(987,684),new Point(987,682),new Point(987,680),new Point(987,678),new Point(987,676)
            ,new Point(987,674),new Point(987,672),new Point(987,670),new Point(987,668),new Point(987,666),new Point(987,664)
            ,new Point(987,662),new Point(987,660),new Point(987,658),new Point(987,656),new Point(987,654),new Point(987,652)
            ,new Point(987,650),new Point(987,648),new Point(987,646),new Point(987,644),new Point(987,642),new Point(987,640)
            ,new Point(987,638),new Point(987,636),new Point(987,634),new Point(987,632),new Point(987,630),new Point(987,628)
            ,new Point(987,626),new Point(987,624),new Point(987,622),new Point(987,620),new Point(987,618),new Point(987,616)
            ,new Point(987,614),new Point(987,612),new Point(987,610),new Point(987,608),new Point(987,606),new Point(987,604)
            ,new Point(987,602),new Point(987,600),new Point(987,598),new Point(987,596),new Point(987,594),new Point(987,592)
            ,new Point(987,590),new Point(987,588),new Point(987,586),new Point(987,584),new Point(987,582),new Point(987,580)
            ,new Point(987,578),new Point(987,576),new Point(987,574),new Point(987,572),new Point(987,570),new Point(987,568)
            ,new Point(987,566),new Point(987,564),new Point(987,562),new Point(987,560),new Point(987,558),new Point(987,556)
            ,new Point(987,554),new Point(987,552),new Point(987,550),new Point(987,548),new Point(987,546),new Point(987,544)
            ,new Point(987,542),new Point(987,540),new Point(987,538),new Point(987,536),new Point(987,534),new Point(987,532)
            ,new Point(987,530),new Point(987,528),new Point(987,526),new Point(987,524),new Point(987,522),new Point(987,520)
            ,new Point(987,518),new Point(987,516),new Point(987,514),new Point(987,512),new Point(987,510),new Point(987,508)
            ,new Point(987,506),new Point(987,504),new Point(987,502),new Point(987,500),new Point(987,498),new Point(987,496)
            ,new Point(987,494),new Point(987,492),new Point(987,490),new Point(987,488),new Point(987,486),new Point(987,484)
            ,new Point(987,482),new Point(987,480),new Point(987,478),new Point(987,476),new Point(987,474),new Point(987,472)
            ,new Point(987,470),new Point(987,468),new Point(987,466),new Point(987,464),new Point(987,462),new Point(987,460)
            ,new Point(987,458),new Point(987,456),new Point(987,454),new Point(987,452),new Point(987,450),new Point(987,448)
            ,new Point(987,446),new Point(987,444),new Point(987,442),new Point(987,440),new Point(987,438),new Point(987,436)
            ,new Point(987,434),new Point(987,432),new Point(987,430),new Point(987,428),new Point(987,426),new Point(987,424)
            ,new Point(987,422),new Point(987,420),new Point(987,418),new Point(987,416),new Point(987,414),new Point(987,412)
            ,new Point(987,410),new Point(987,408),new Point(987,406),new Point(987,404),new Point(987,402),new Point(987,400)
            ,new Point(987,398),new Point(987,396),new Point(987,394),new Point(987,392),new Point(987,390),new Point(987,388)
            ,new Point(987,386),new Point(987,384),new Point(987,382),new Point(987,380),new Point(987,378),new Point(987,376)
            ,new Point(987,374),new Point(987,372),new Point(987,370),new Point(986,368),new Point(986,366),new Point(986,364)
            ,new Point(986,362),new Point(986,360),new Point(986,358),new Point(986,356),new Point(986,354),new Point(986,352)
            ,new Point(986,350),new Point(986,348),new Point(986,346),new Point(986,344),new Point(986,342),new Point(986,340)
            ,new Point(986,338),new Point(986,336),new Point(986,334),new Point(986,332),new Point(986,330),new Point(986,328)
            ,new Point(986,326),new Point(986,324),new Point(986,322),new Point(986,320),new Point(986,318),new Point(986,316)
            ,new Point(986,314),new Point(986,312),new Point(986,310),new Point(986,308),new Point(986,306),new Point(986,304)
            ,new Point(986,302),new Point(986,300),new Point(986,298),new Point(986,296),new Point(986,294),new Point(986,292)
            ,new Point(986,290),new Point(986,288),new Point(986,286),new Point(986,284),new Point(986,282),new Point(986,280)
            ,new Point(986,278),new Point(986,276),new Point(986,274),new Point(986,272),new Point(986,270),new Point(986,268)
            ,new Point(986,266),new Point(986,264),new Point(986,262),new Point(986,260),new Point(986,258),new Point(986,256)
            ,new Point(986,254),new Point(986,252),new Point(986,250),new Point(986,248),new Point(986,246),new Point(986,244)
            ,new Point(986,242),new Point(986,240),new Point(986,238),new Point(986,236),new Point(986,234),new Point(986,232)
            ,new Point(986,230),new Point(986,228),new Point(986,226),new Point(986,224),new Point(986,222),new Point(986,220)
            ,new Point(986,218),new Point(986,216),new Point(986,214),new Point(986,212),new Point(986,210),new Point(986,208)
            ,new Point(986,206),new Point(986,204),new Point(986,202),new Point(986,200),new Point(986,198),new Point(986,196)
            ,new Point(986,194),new Point(986,192),new Point(986,190),new Point(986,188),new Point(986,186),new Point(986,184)
            ,new Point(986,182),new Point(986,180),new Point(986,178),new Point(986,176),new Point(986,174),new Point(986,172)
            ,new Point(986,170),new Point(986,168),new Point(986,166),new Point(986,164),new Point(986,162),new Point(986,160)
            ,new Point(986,158),new Point(986,156),new Point(986,154),new Point(986,152),new Point(986,150),new Point(986,148)
            ,new Point(986,146),new Point(986,144),new Point(986,142),new Point(986,140),new Point(986,138),new Point(985,136)
            ,new Point(985,134),new Point(985,132),new Point(985,130),new Point(985,128),new Point(985,126),new Point(985,124)
            ,new Point(985,122),new Point(985,120),new Point(985,118),new Point(985,116),new Point(985,114),new Point(985,112)
            ,new Point(985,110),new Point(985,108),new Point(985,106),new Point(985,104),new Point(985,102),new Point(985,100)
            ,new Point(986,98),new Point(986,96),new Point(986,94),new Point(986,92),new Point(986,90),new Point(986,88)
            ,new Point(985,86),new Point(985,84),new Point(985,82),new Point(985,80),new Point(985,78),new Point(985,76)
            ,new Point(985,74),new Point(985,72),new Point(985,70),new Point(985,68),new Point(985,66),new Point(985,64)
            ,new Point(985,62),new Point(985,60),new Point(985,58),new Point(985,56),new Point(985,54),new Point(985,52)
            ,new Point(985,50),new Point(985,48),new Point(985,46),new Point(985,44),new Point(985,42),new Point(985,40)
            ,new Point(984,38),new Point(984,36),new Point(984,34),new Point(983,32),new Point(982,30),new Point(981,28)
            ,new Point(980,26),new Point(977,24),new Point(975,22),new Point(973,20),new Point(969,18),new Point(965,16)});
            // The path uses its default fill mode. This only matters if the outline is edited so
            // that its edges cross.
            MonPath = new System.Drawing.Drawing2D.GraphicsPath();
            // A polygon needs at least three points to enclose any area. With the points listed
            // above it encloses the whole background shape, corners included.
            MonPath.AddPolygon(ListPoint.ToArray());
            // The figure is marked closed so the last point joins the first. That join is what
            // forms the top edge at y = 16.
            MonPath.CloseFigure();

            // The caller owns the returned Region and should dispose it when the form no longer
            // uses it, since Region holds a GDI+ handle. Each call builds a fresh path and a fresh
            // region, so storing the result is cheaper than calling this again on every resize or
            // repaint.
            using (MonPath) return new Region(MonPath);

        }

    }
    #endregion
}

/*
 * Holds a fixed MAX_ROW by MAX_COL grid of reference marker positions, built from the pos table,
 * and compares it with grids of detected ellipses that callers pass in as eMatrix, where null
 * marks an empty cell. For each column, findTopBottom picks the first and last rows with a
 * detection as a start and an end, and findExtraTop adds more start cells below column 0. The
 * drawing methods pair each start with the ends nearest to it in detected x, interpolate or
 * extrapolate an end point from them, and draw the resulting ray either on the original image at
 * detected centres or on a blueprint at reference positions. drawCentralRayLongBlueprint stores
 * line equations in lineValue and drawCentralRayLongBlueprint2 stores ray intersections in
 * rotCenter; both lists grow across calls until init runs, so the two rotational-centre methods
 * show what earlier calls left. Images passed in are drawn on and returned, while drawRegion draws
 * on the bluePrint field given to setMat.
 */
using System;
using System.Collections.Generic;
using OpenCvSharp;
using MathNet.Numerics;

namespace AnalyzePhantom
{
    /// <summary>
    /// Every scan reads eMatrix as MAX_ROW rows by MAX_COL columns and treats a null entry as an
    /// empty cell, so an eMatrix with fewer rows or columns makes the scans throw
    /// IndexOutOfRangeException. Only the x, c, w and h members of a detection are used: x decides
    /// which end a start is paired with and how far along to interpolate, c gives drawn points on
    /// the original image, and w and h size the outlines.
    /// </summary>
    public class MatrixManager
    {
        /// <summary>
        /// Indexed [row, column] like eMatrix, so a detection at eMatrix[r, j] is drawn on the
        /// blueprint at Matrix[r, j].MyPosition. Every cell holds a CirclePosition, including cells
        /// the table leaves without a marker, whose position is (4, 4).
        /// </summary>
        public CirclePosition[,] Matrix;
        /// <summary>
        /// Read only by drawRegion, which fills polygons on it, and by drawCentralRayLongBlueprint,
        /// which reads its width. init replaces it with an empty Mat, so setMat has to be called
        /// after construction or after any later init for either method to see a real image.
        /// </summary>
        private Mat bluePrint;
        /// <summary>
        /// First detected row per column as left by the last findTbBb call, or -1 for an empty
        /// column.
        /// </summary>
        private int[] TbIndex;
        /// <summary>
        /// Last detected row per column from findTbBb. In a column with exactly one detection it
        /// equals TbIndex, whereas findTopBottom clears such columns to -1.
        /// </summary>
        private int[] BbIndex;
        /// <summary>
        /// Extra start cells as [row, column] pairs. Each findExtraTop call replaces the list, so
        /// it always reflects the eMatrix most recently passed to a method that calls findExtraTop.
        /// </summary>
        private List<List<int>> extraTop;
        /// <summary>
        /// Ray equations appended by drawCentralRayLongBlueprint and read as consecutive pairs by
        /// drawRotationalCenterBlueprint. Only init clears it, so each further call adds to the
        /// end.
        /// </summary>
        public List<LineValue> lineValue;
        /// <summary>
        /// Midpoints of the drawn long rays, appended by drawCentralRayLongBlueprint and cleared
        /// only by init.
        /// </summary>
        public List<Point> cpoints;
        /// <summary>
        /// Intersections of consecutive rays appended by drawCentralRayLongBlueprint2 and drawn by
        /// drawRotationalCenterBlueprint2; cleared only by init.
        /// </summary>
        public List<Point> rotCenter;

        /// <summary>
        /// The scan loops use these bounds instead of eMatrix's own lengths, so each eMatrix must
        /// be at least MAX_ROW by MAX_COL.
        /// </summary>
        private readonly int MAX_ROW = 23;
        private readonly int MAX_COL = 38;

        /// <summary>
        /// Unscaled reference coordinates as [row, column, {x, y}]. init reads it for every cell of
        /// Matrix, so its first two dimensions must be at least MAX_ROW by MAX_COL. A pair of -1,
        /// -1 marks a cell without a marker; init's mapping turns it into (4, 4), the X == 4 test
        /// used by the linking, drawing and ray code.
        /// </summary>
        private int[,,] pos = new int[,,]{
        { {464,282},{458,274},{451,268},{446,260},{439,253},{433,245},{428,238},{423,230},{417,222},{412,214},{408,206},{403,198},{398,190},{395,181},
        {390,172},{387,164},{383,155},{379,146},{376,137},{373,128},{370,118},{366,108},{362,96},{356,81},{350,72},{344,62},{335,53},{326,44},{316,38},{306,32},
        {288,24},{273,19},{259,17},{245,15},{232,17},{218,19},{202,24},{185,32}},


        {{460,285},{453,278},{448,271},{441,263},{435,256},{429,248},{423,241},{418,233},{412,225},{407,216},{403,208},{398,200},{393,192},{390,183},{385,174},
        {382,165},{378,157},{374,148},{371,139},{368,129},{365,120},{361,109},{356,98},{351,83},{-1,-1},{339,66},{330,56},{322,48},{312,43},{303,36},{286,29},
        {271,24},{258,22},{245,20},{233,22},{219,24},{204,29},{188,36} },


        {{456,289},{449,282},{444,274},{437,267},{430,259},{424,251},{418,243},{413,236},{407,228},{402,219},{398,210},{393,202},{388,194},{385,185},{380,176},
        {376,168},{373,159},{369,150},{366,140},{362,131},{359,122},{356,111},{351,100},{346,85},{-1,-1},{335,69},{326,60},{318,52},{-1,-1},{300,41},{284,34},
        {270,29},{257,27},{245,25},{233,27},{220,29},{206,34},{190,41}},


        {{451,292},{445,285},{439,277},{432,270},{426,262},{420,254},{414,246},{408,239},{402,231},{397,222},{393,213},{388,205},{383,196},{380,187},{375,178},
        {371,170},{368,161},{364,152},{360,142},{356,133},{354,123},{350,112},{346,102},{341,88},{-1,-1},{330,72},{322,64},{315,56},{-1,-1},{298,46},{282,39},
        {269,35},{257,32},{245,30},{234,32},{222,35},{208,39},{193,46}},


        {{447,295},{441,288},{435,280},{428,272},{422,265},{416,257},{409,249},{403,242},{397,234},{392,224},{388,215},{383,207},{378,199},{375,189},{370,180},
        {365,172},{362,162},{359,154},{355,144},{352,134},{348,125},{345,114},{341,103},{335,90},{-1,-1},{325,75},{-1,-1},{312,60},{-1,-1},{295,49},{280,44},
        {267,40},{-1,-1},{245,36},{-1,-1},{224,40},{210,44},{196,51}},


        {{443,299},{437,292},{430,284},{422,276},{417,268},{411,260},{405,252},{398,244},{393,236},{388,227},{383,218},{378,209},{373,201},{370,192},{365,182},
        {360,174},{357,164},{353,154},{350,146},{346,136},{343,126},{340,116},{336,105},{330,92},{-1,-1},{321,78},{-1,-1},{308,64},{-1,-1},{292,55},{278,49},
        {265,45},{-1,-1},{245,41},{-1,-1},{225,45},{212,49},{198,55}},


        {{439,303},{432,295},{426,288},{418,280},{412,271},{406,264},{400,255},{393,247},{388,239},{383,229},{378,221},{373,211},{368,204},{365,194},{360,184},
        {355,176},{352,166},{348,157},{345,147},{341,137},{338,128},{334,118},{331,106},{325,94},{-1,-1},{317,81},{-1,-1},{305,68},{-1,-1},{290,60},{276,54},
        {263,50},{-1,-1},{245,46},{-1,-1},{227,50},{214,54},{201,60}},


        {{435,306},{428,299},{422,291},{414,283},{408,274},{402,266},{396,258},{388,250},{383,241},{378,232},{373,223},{368,214},{363,206},{360,196},{355,186},
        {350,178},{347,168},{343,159},{339,149},{336,139},{333,129},{329,119},{325,108},{320,97},{-1,-1},{312,84},{-1,-1},{301,73},{-1,-1},{287,65},{274,59},
        {262,55},{-1,-1},{245,52},{-1,-1},{228,55},{216,60},{203,65}},


        {{431,310},{424,302},{416,295},{410,286},{403,278},{397,269},{391,261},{384,252},{378,243},{374,234},{368,226},{363,216},{358,208},{355,198},{350,189},
        {345,180},{341,170},{338,160},{334,151},{331,141},{327,131},{324,121},{320,110},{315,99},{-1,-1},{307,87},{-1,-1},{297,77},{-1,-1},{285,69},{272,64},
        {261,60},{-1,-1},{245,57},{-1,-1},{230,60},{218,64},{206,69}},


        {{427,313},{420,306},{412,299},{406,289},{399,281},{393,272},{386,264},{380,255},{374,246},{369,237},{363,228},{358,219},{353,210},{350,200},{345,191},
        {340,182},{336,172},{333,162},{329,153},{325,143},{321,132},{319,123},{315,112},{310,101},{-1,-1},{303,90},{-1,-1},{293,80},{-1,-1},{282,74},{270,69},
        {259,65},{-1,-1},{245,63},{-1,-1},{231,65},{220,69},{208,74}},


        {{422,317},{415,309},{408,302},{402,292},{394,284},{388,276},{382,266},{375,258},{370,249},{364,240},{358,231},{353,221},{348,213},{345,202},{340,193},
        {335,184},{331,174},{327,164},{324,154},{320,144},{316,134},{313,124},{310,114},{305,103},{-1,-1},{299,93},{-1,-1},{290,85},{-1,-1},{279,79},{268,74},
        {258,70},{-1,-1},{245,68},{-1,-1},{233,70},{222,74},{211,79}},


        {{418,320},{411,312},{404,305},{396,295},{390,287},{383,279},{377,270},{370,261},{365,252},{359,243},{353,234},{348,224},{343,215},{339,204},{334,195},
        {330,186},{326,176},{322,166},{318,156},{315,146},{311,136},{308,126},{304,116},{300,105},{-1,-1},{293,97},{-1,-1},{286,89},{-1,-1},{277,83},{266,79},
        {256,75},{-1,-1},{245,73},{-1,-1},{234,75},{224,79},{214,84}},


        {{414,324},{407,316},{400,308},{392,298},{385,290},{378,281},{372,273},{365,264},{360,254},{354,246},{348,236},{343,226},{338,217},{334,207},{329,197},
        {325,188},{320,178},{317,167},{313,157},{309,148},{306,138},{303,127},{299,118},{295,108},{-1,-1},{289,99},{-1,-1},{283,94},{-1,-1},{275,87},{264,84},
        {255,80},{-1,-1},{245,78},{-1,-1},{236,80},{226,84},{216,87}},


        {{410,327},{402,319},{396,312},{388,302},{381,293},{374,284},{368,276},{360,267},{355,257},{349,248},{343,238},{338,229},{333,219},{329,209},{324,199},
        {320,190},{314,180},{311,169},{308,159},{304,150},{300,139},{297,129},{293,119},{290,110},{-1,-1},{285,103},{-1,-1},{-1,-1},{-1,-1},{272,92},{263,89},
        {-1,-1},{-1,-1},{245,83},{-1,-1},{-1,-1},{228,89},{219,92}},


        {{406,331},{398,322},{391,314},{384,305},{376,296},{369,288},{363,279},{356,269},{350,260},{344,250},{339,241},{333,231},{328,222},{323,211},{319,201},
        {314,191},{309,182},{306,171},{303,161},{299,151},{294,140},{292,130},{288,121},{285,112},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{269,97},{261,94},
        {-1,-1},{-1,-1},{245,89},{-1,-1},{-1,-1},{230,94},{221,97}},


        {{402,334},{394,326},{386,317},{379,309},{372,299},{365,291},{358,281},{351,272},{345,263},{339,253},{334,243},{328,234},{323,224},{319,213},{314,204},
        {309,193},{304,184},{301,173},{297,163},{293,153},{289,142},{286,132},{283,123},{280,115},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{266,102},{-1,-1},
        {-1,-1},{-1,-1},{245,94},{-1,-1},{-1,-1},{-1,-1},{224,97}},


        {{397,338},{390,329},{382,321},{374,312},{367,303},{361,294},{353,284},{346,275},{340,265},{334,256},{329,246},{323,236},{318,226},{314,216},{309,206},
        {304,195},{299,186},{296,175},{292,164},{288,154},{284,144},{281,134},{278,125},{275,117},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{264,106},{-1,-1},
        {-1,-1},{-1,-1},{245,99},{-1,-1},{-1,-1},{-1,-1},{226,106}},


        {{393,342},{386,333},{378,325},{370,315},{363,306},{356,297},{348,287},{341,278},{335,268},{329,258},{324,248},{318,239},{313,228},{309,218},{304,208},
        {299,197},{294,187},{290,177},{286,166},{283,156},{279,146},{276,135},{272,127},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{261,111},{-1,-1},
        {-1,-1},{-1,-1},{245,105},{-1,-1},{-1,-1},{-1,-1},{230,111}},


        {{389,345},{381,337},{374,328},{366,318},{358,309},{351,300},{343,290},{336,281},{330,271},{325,261},{319,251},{313,241},{308,230},{304,220},{298,210},
        {294,199},{289,189},{285,179},{281,168},{277,158},{274,147},{271,137},{267,129},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{258,116},{-1,-1},
        {-1,-1},{-1,-1},{245,110},{-1,-1},{-1,-1},{-1,-1},{232,116}},


        {{385,349},{377,340},{370,331},{361,321},{354,312},{347,303},{339,293},{332,283},{325,274},{320,264},{314,254},{308,243},{303,233},{298,222},{293,212},
        {289,201},{284,191},{279,180},{276,169},{272,159},{269,149},{265,138},{262,130},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{256,120},{-1,-1},
        {-1,-1},{-1,-1},{245,115},{-1,-1},{-1,-1},{-1,-1},{234,120}},


        {{381,352},{373,343},{366,335},{356,325},{349,316},{342,306},{334,296},{328,286},{320,277},{315,267},{309,256},{303,245},{298,235},{293,224},{288,214},
        {283,203},{279,193},{274,182},{270,171},{267,161},{263,150},{260,140},{256,131},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},
        {-1,-1},{-1,-1},{245,121},{-1,-1},{-1,-1},{-1,-1},{-1,-1}},


        {{376,356},{368,347},{361,338},{352,328},{345,319},{338,309},{329,299},{323,289},{315,280},{310,270},{304,258},{298,248},{293,238},{288,227},{283,216},
        {278,205},{274,195},{269,184},{265,173},{262,162},{258,152},{255,142},{251,133},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},
        {-1,-1},{-1,-1},{245,126},{-1,-1},{-1,-1},{-1,-1},{-1,-1}},


        {{372,359},{364,350},{357,341},{348,331},{339,322},{333,312},{325,302},{318,291},{311,282},{305,272},{299,261},{293,250},{288,240},{283,229},{278,218},
        {273,207},{268,197},{264,186},{260,175},{256,164},{252,153},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},
        {-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1},{-1,-1}}};

        public MatrixManager()
        {
            // Allocated before init, because init takes its loop bounds from Matrix's lengths and
            // fills every cell.
            Matrix = new CirclePosition[MAX_ROW, MAX_COL];
            init();
        }


        /// <summary>
        /// Returns the grid array itself, not a copy, so changes made through the result reach this
        /// instance.
        /// </summary>
        public CirclePosition[,] getM()
        {
            return Matrix;
        }

        /// <summary>
        /// Keeps a reference to the caller's Mat, so later drawRegion calls draw straight into that
        /// image.
        /// </summary>
        public void setMat(Mat img)
        {
            bluePrint = img;
        }

        /// <summary>
        /// Hands out the same array reference as getM, through an out parameter.
        /// </summary>
        public void getMatrix(out CirclePosition[,] matrix)
        {
            matrix = Matrix;
        }

        /// <summary>
        /// Rebuilds all state from the table: reference cells, their neighbour links, empty result
        /// lists and fresh per-column index arrays. Calling it again discards every stored ray and
        /// intersection, and also the image given to setMat.
        /// </summary>
        public void init()
        {
            bluePrint = new Mat();
            
            int row = Matrix.GetLength(0);
            int column = Matrix.GetLength(1);


            for (int i = 0; i < row; i++)
            {
                for (int j = 0; j < column; j++)
                {
                    // Each table pair p becomes 2p + 6: for example {464, 282} becomes (934, 570),
                    // and {-1, -1} becomes (4, 4).
                    Matrix[i, j] = new CirclePosition(2*pos[i, j, 0] + 6, 2*pos[i, j, 1] + 6);
                }
            }
            // Both links test the X of neighbouring cells for the sentinel, so every cell's
            // position has to be set before either runs.
            findLeft();
            findRight();

            // Fresh lists here are the only place lineValue, cpoints and rotCenter are emptied.
            lineValue = new List<LineValue>();
            cpoints = new List<Point>();
            rotCenter = new List<Point>();

            // Sized one slot per column and filled by findTbBb.
            TbIndex = new int[MAX_COL];
            BbIndex = new int[MAX_COL];
        }

        /// <summary>
        /// Points each cell's left at the nearest cell further down the same column (larger row
        /// index) whose X is not the sentinel, and sets null when there is none. For example, if
        /// rows 5 and 6 of a column are sentinels and row 7 is not, row 4 links to row 7. Sentinel
        /// cells get links too, because only the targets are filtered. The last row always ends up
        /// null because its search starts past the end.
        /// </summary>
        public void findLeft()
        {
            int i, j;
            int k = 0;
            for (i = 0; i < Matrix.GetLength(0); i++)
            {
                for (j = 0; j < Matrix.GetLength(1); j++)
                {
                    // The search restarts just below the current cell for every cell, so the cost
                    // grows with the square of the row count per column.
                    k = i + 1;
                    while (k < Matrix.GetLength(0))
                    {
                        if (Matrix[k, j].MyPosition.X != 4)
                        {
                            Matrix[i, j].left = Matrix[k, j];
                            break;
                        }
                        k++;
                    }
                    // k equals the row count only when the downward search ran out without a
                    // break.
                    if (k == Matrix.GetLength(0))
                    {
                        Matrix[i, j].left = null;
                    }
                }
            }
        }

        /// <summary>
        /// Links each cell to the nearest real-marker cell above it in the same column, searching
        /// up to and including row 0. When no such cell exists, right is null. Row 0 itself is
        /// never given a right value here.
        /// </summary>
        public void findRight()
        {
            int i, j;
            int k = 0;
            // Starts at row 1 because row 0 has nothing above it to search.
            for (i = 1; i < Matrix.GetLength(0); i++)
            {
                for (j = 0; j < Matrix.GetLength(1); j++)
                {
                    k = i - 1;
                    while (k >= 0)
                    {
                        if (Matrix[k, j].MyPosition.X != 4)
                        {
                            Matrix[i, j].right = Matrix[k, j];
                            break;
                        }
                        k--;
                    }
                    // k reaches -1 only when the upward search ran out without a break.
                    if (k == -1)
                    {
                        Matrix[i, j].right = null;
                    }
                }
            }
        }

        /// <summary>
        /// Flags every reference cell whose detection slot is non-null and clears the others, so
        /// the flags are those of the last eMatrix. eMatrix must be at least MAX_ROW by MAX_COL.
        /// </summary>
        public void checkPerceived(Ellipse[,] eMatrix)
        {
            // Every cell is written on each call, so no flag survives from an earlier eMatrix.
            for(int i=0; i<MAX_ROW; i++)
            {
                for(int j=0; j<MAX_COL; j++)
                {
                    Matrix[i, j].setPerceived(eMatrix[i, j] != null);
                }
            }
        }

        /// <summary>
        /// Draws a 2 px red segment between the reference positions of two cells on img. Nothing is
        /// drawn when either cell is a sentinel, so callers can pass any cell inside the grid;
        /// indices outside it throw.
        /// </summary>
        public void drawFocalLineInBluePrint(ref Mat img, int indexrow1, int indexcol1, int indexrow2, int indexcol2)
        {
            OpenCvSharp.Point startP = new OpenCvSharp.Point(Matrix[indexrow1, indexcol1].MyPosition.X, Matrix[indexrow1, indexcol1].MyPosition.Y);
            OpenCvSharp.Point endP = new OpenCvSharp.Point(Matrix[indexrow2, indexcol2].MyPosition.X, Matrix[indexrow2, indexcol2].MyPosition.Y);

            // Checking X alone is enough, since the table maps both coordinates of an empty cell
            // to 4.
            if(startP.X == 4 || endP.X == 4)
            {
                return;
            }

            Cv2.Line(img, startP, endP, Scalar.Red, 2);
        }

        /// <summary>
        /// Outlines in black, 5 px thick, the detection in each column's start row (smallest row
        /// index with a detection) and the detection in each extra start cell, using the
        /// detection's own centre c with half its w and h as the axes. Columns with fewer than two
        /// detections are skipped through findTopBottom's -1. orig is drawn on and returned.
        /// </summary>
        public Mat drawTopCircleOnOriginal(Mat orig, Ellipse[,] eMatrix)
        {
            findTopBottom(eMatrix, out int[] top, out int[] bottom);

            // Rebuilds extraTop from this eMatrix before the second loop reads it.
            findExtraTop(eMatrix);

            for (int i = 0; i < MAX_COL; i++)
            {
                // -1 marks a column without both a start and a distinct end.
                if (top[i] != -1)
                {
                    Ellipse ep = eMatrix[top[i], i];
                    // Size holds semi-axes, hence the halving: a detection 40 wide and 30 high is
                    // outlined 20 either side of c horizontally and 15 vertically.
                    Cv2.Ellipse(orig, ep.c, new OpenCvSharp.Size(ep.w / 2, ep.h / 2), 0, 0, 360, Scalar.Black, 5);
                }
            }

            // Each entry is [row, column]; findExtraTop only adds cells that have a detection, so
            // ep is never null here.
            foreach (var c in extraTop)
            {
                Ellipse ep = eMatrix[c[0], c[1]];
                Cv2.Ellipse(orig, ep.c, new OpenCvSharp.Size(ep.w / 2, ep.h / 2), 0, 0, 360, Scalar.Black, 5);
            }

            return orig;
        }

        /// <summary>
        /// Outlines the detections at the other end of each column, its highest row, in blue.
        /// </summary>
        public Mat drawBottomCircleOnOriginal(Mat orig, Ellipse[,] eMatrix)
        {
            // Only bottom is used here, and extraTop is neither rebuilt nor read.
            findTopBottom(eMatrix, out int[] top, out int[] bottom);

            for (int i = 0; i < MAX_COL; i++)
            {
                if (bottom[i] != -1)
                {
                    Ellipse ep = eMatrix[bottom[i], i];
                    Cv2.Ellipse(orig, ep.c, new OpenCvSharp.Size(ep.w / 2, ep.h / 2), 0, 0, 360, Scalar.Blue, 5);
                }
            }

            return orig;
        }

        /// <summary>
        /// For each column with a start, finds the end detections (the bottom cell of every column)
        /// nearest in x on each side and draws a 3 px red line from the start's centre: straight to
        /// an end with exactly the same x, otherwise to a point interpolated between the nearest
        /// end on each side. A start with ends on only one side, or none, gets no line. Only column
        /// starts are drawn, not extraTop cells.
        /// </summary>
        public Mat drawCentralRayOnOriginal(Mat orig, Ellipse[,] eMatrix)
        {
            findTopBottom(eMatrix, out int[] top, out int[] bottom);

            findExtraTop(eMatrix);


            for (int i = 0; i < MAX_COL; i++)
            {
                // Running bests per side: maxLeft holds the negative diff closest to zero and
                // minRight the positive diff closest to zero.
                double maxLeft = double.MinValue;
                double minRight = double.MaxValue;

                int indexleft1 = -1;
                int indexright1 = -1;
                int indexmid = -1;

                if (top[i] != -1)
                {

                    // Every column's end is a candidate, including the start's own column.
                    for (int j = 0; j < MAX_COL; j++)
                    {
                        if (bottom[j] != -1)
                        {
                            // x decides the pairing, while c supplies the drawn coordinates. A
                            // positive diff means the end lies at smaller x than the start.
                            // Example: start x 105 against ends at 90 and 110 gives diffs 15 and
                            // -5, so indexright1 becomes the end at 90 and indexleft1 the end at
                            // 110.
                            int diff = eMatrix[top[i], i].x - eMatrix[bottom[j], j].x;

                            if (diff > 0) //right
                            {
                                // A strict comparison keeps the first column found among equally
                                // distant ends.
                                if (diff < minRight)
                                {
                                    minRight = diff;
                                    indexright1 = j;
                                }
                            }
                            else if (diff < 0) //left
                            {
                                if (diff > maxLeft)
                                {
                                    maxLeft = diff;
                                    indexleft1 = j;
                                }
                            }
                            else
                            {
                                // An exact x match wins outright and stops the scan, so later
                                // columns are not looked at.
                                indexmid = j;
                                break;
                            }

                        }
                    }

                    // Exact match: the line runs straight between the two detection centres.
                    if (indexmid != -1)
                    {
                        Point pointS1 = new Point(eMatrix[top[i], i].c.X, eMatrix[top[i], i].c.Y);
                        Point pointE1 = new Point(eMatrix[bottom[indexmid], indexmid].c.X, eMatrix[bottom[indexmid], indexmid].c.Y);

                        Cv2.Line(orig, pointS1, pointE1, Scalar.Red, 3);
                    }
                    else
                    {
                        // Both nearest ends are required; the outer test alone would also let
                        // one-sided starts through, and the inner test drops them.
                        if (indexright1 != -1 || indexleft1 != -1)
                        {
                            if(indexright1 != -1 && indexleft1 != -1)
                            {
                                // ratio is the start's x position between the two neighbouring
                                // ends, from the larger-x end. For example, with start x = 105,
                                // the end at larger x at 110 and the end at smaller x at 90: ratio
                                // = (105 - 110) / (90 - 110) = 0.25.
                                double ratio = (double)(eMatrix[top[i], i].x - eMatrix[bottom[indexleft1], indexleft1].x) / (eMatrix[bottom[indexright1], indexright1].x - eMatrix[bottom[indexleft1], indexleft1].x);
                                Point pointS1 = new Point(eMatrix[top[i], i].c.X, eMatrix[top[i], i].c.Y);
                                Point pointE1 = new Point(eMatrix[bottom[indexright1], indexright1].c.X, eMatrix[bottom[indexright1], indexright1].c.Y);
                                Point dummyP = new Point(eMatrix[bottom[indexleft1], indexleft1].c.X, eMatrix[bottom[indexleft1], indexleft1].c.Y);

                                // X is placed ratio of the way from the larger-x end to the
                                // smaller-x end. With ratio 0.25, ends at x = 110 and x = 90 give
                                // x = 105.
                                dummyP.X = dummyP.X + (int)(ratio * (pointE1.X - dummyP.X));
                                // Y uses the same ratio counted from the smaller-x end. With ratio
                                // 0.25, larger-x end Y 200 and smaller-x end Y 240, Y = 240 + 0.75
                                // × (200 - 240) = 210, the same as 200 + 0.25 × 40.
                                dummyP.Y = pointE1.Y + (int)((1 - ratio) * (dummyP.Y - pointE1.Y));

                                Cv2.Line(orig, pointS1, dummyP, Scalar.Red, 3);
                                
                            }
                        }
                    }
                }
            }

            return orig;


        }

        /// <summary>
        /// Like drawCentralRayOnOriginal, but keeps the two nearest ends on each side, so a start
        /// with ends on only one side is still drawn, by extrapolating along the line through those
        /// two ends. After the column starts, each extraTop cell is paired and drawn the same way.
        /// </summary>
        public Mat drawCentralRayOnOriginal2(Mat orig, Ellipse[,] eMatrix)
        {
            findTopBottom(eMatrix, out int[] top, out int[] bottom);

            findExtraTop(eMatrix);

            for (int i = 0; i < MAX_COL; i++)
            {
                double maxLeft = double.MinValue;
                // minLeft and maxRight hold the second-nearest distances on each side and start
                // from the same extremes as the nearest ones.
                double minLeft = double.MinValue;
                double minRight = double.MaxValue;
                double maxRight = double.MaxValue;

                int indexleft1 = -1;
                int indexleft2 = -1;
                int indexright2 = -1;
                int indexright1 = -1;
                int indexmid = -1;

                if (top[i] != -1)
                {

                    for (int j = 0; j < MAX_COL; j++)
                    {
                        if (bottom[j] != -1)
                        {
                            // indexright1 and indexright2 collect the ends at smaller x (positive
                            // diff), and indexleft1 and indexleft2 those at larger x. On either
                            // side a new nearest end moves the one it
                            // replaces to second, so the pair does not depend on the scan order.
                            int diff = eMatrix[top[i], i].x - eMatrix[bottom[j], j].x;

                            // A positive diff means this end lies at smaller x than the start.
                            if (diff > 0) //right
                            {
                                // Using <= lets an equally near end push the current nearest into
                                // second place, so two ends at the same distance fill both slots.
                                if (diff <= minRight)
                                {
                                    maxRight = minRight;
                                    indexright2 = indexright1;
                                    minRight = diff;
                                    indexright1 = j;
                                }
                                else if (diff <= maxRight)
                                {
                                    maxRight = diff;
                                    indexright2 = j;
                                }
                            }
                            else if (diff < 0) //left
                            {
                                if (diff >= maxLeft)
                                {
                                    minLeft = maxLeft;
                                    indexleft2 = indexleft1;
                                    maxLeft = diff;
                                    indexleft1 = j;
                                }
                                else if (diff >= minLeft)
                                {
                                    minLeft = diff;
                                    indexleft2 = j;
                                }
                            }
                            else
                            {
                                indexmid = j;
                                break;
                            }

                        }
                    }

                    // An exact x match takes priority over both one-sided and two-sided handling.
                    if (indexmid != -1)
                    {
                        Point pointS1 = new Point(eMatrix[top[i], i].c.X, eMatrix[top[i], i].c.Y);
                        Point pointE1 = new Point(eMatrix[bottom[indexmid], indexmid].c.X, eMatrix[bottom[indexmid], indexmid].c.Y);

                        Cv2.Line(orig, pointS1, pointE1, Scalar.Red, 3);
                    }
                    else if (indexleft1 == -1)
                    {
                        // No end at larger x, so the nearest smaller-x end (indexright1) and the
                        // one after it (indexright2) define the extrapolation. ratio measures the
                        // start's distance past indexright1 in units of the gap between those two
                        // ends: start x 100 with ends at 90 and 80 gives (100 - 90) / (90 - 80) =
                        // 1.
                        double ratio = (double)(eMatrix[top[i], i].x - eMatrix[bottom[indexright1], indexright1].x) / (eMatrix[bottom[indexright1], indexright1].x - eMatrix[bottom[indexright2], indexright2].x);
                        Point pointS1 = new Point(eMatrix[top[i], i].c.X, eMatrix[top[i], i].c.Y);
                        Point pointE1 = new Point(eMatrix[bottom[indexright2], indexright2].c.X, eMatrix[bottom[indexright2], indexright2].c.Y);
                        Point dummyP = new Point(eMatrix[bottom[indexright1], indexright1].c.X, eMatrix[bottom[indexright1], indexright1].c.Y);

                        // Moves ratio gaps beyond indexright1, away from indexright2. With ratio 1
                        // and centres at X 90 and 80, X = 90 + 1 × (90 - 80) = 100; Y follows the
                        // same step.
                        dummyP.X = dummyP.X + (int)(ratio * (dummyP.X - pointE1.X));
                        dummyP.Y = dummyP.Y + (int)(ratio * (dummyP.Y - pointE1.Y));

                        Cv2.Line(orig, pointS1, dummyP, Scalar.Red, 3);
                    }
                    else if (indexright1 == -1)
                    {
                        // No end at smaller x: the mirror case, extrapolating from the nearest
                        // larger-x end (indexleft1) away from indexleft2. Start x 100 with ends at
                        // 110 and 120 gives ratio (110 - 100) / (120 - 110) = 1.
                        double ratio = (double)(eMatrix[bottom[indexleft1], indexleft1].x - eMatrix[top[i], i].x) / (eMatrix[bottom[indexleft2], indexleft2].x - eMatrix[bottom[indexleft1], indexleft1].x);
                        Point pointS1 = new Point(eMatrix[top[i], i].c.X, eMatrix[top[i], i].c.Y);
                        Point pointE1 = new Point(eMatrix[bottom[indexleft1], indexleft1].c.X, eMatrix[bottom[indexleft1], indexleft1].c.Y);
                        Point dummyP = new Point(eMatrix[bottom[indexleft2], indexleft2].c.X, eMatrix[bottom[indexleft2], indexleft2].c.Y);

                        // Steps pointE1 back from indexleft1, away from indexleft2: with ratio 1
                        // and centres at X 110 and 120, X = 110 - 1 × (120 - 110) = 100.
                        pointE1.X = pointE1.X - (int)(ratio * (dummyP.X - pointE1.X));
                        pointE1.Y = pointE1.Y - (int)(ratio * (dummyP.Y - pointE1.Y));

                        Cv2.Line(orig, pointS1, pointE1, Scalar.Red, 3);
                    }
                    else
                    {
                        // Two-sided case, as in drawCentralRayOnOriginal: dummyP starts at the
                        // larger-x end and moves toward the smaller-x end.
                        double ratio = (double)(eMatrix[top[i], i].x - eMatrix[bottom[indexleft1], indexleft1].x) / (eMatrix[bottom[indexright1], indexright1].x - eMatrix[bottom[indexleft1], indexleft1].x);
                        // The start is drawn from its detection centre, and the end point comes
                        // from the two end centres.
                        Point pointS1 = new Point(eMatrix[top[i], i].c.X, eMatrix[top[i], i].c.Y);
                        Point pointE1 = new Point(eMatrix[bottom[indexright1], indexright1].c.X, eMatrix[bottom[indexright1], indexright1].c.Y);
                        Point dummyP = new Point(eMatrix[bottom[indexleft1], indexleft1].c.X, eMatrix[bottom[indexleft1], indexleft1].c.Y);

                        dummyP.X = dummyP.X + (int)(ratio * (pointE1.X - dummyP.X));
                        dummyP.Y = pointE1.Y + (int)((1 - ratio) * (dummyP.Y - pointE1.Y));

                        Cv2.Line(orig, pointS1, dummyP, Scalar.Red, 3);
                    }
                }
            }

            // Extra start cells run through the same two-per-side selection against the column
            // ends, with c[0] as the row and c[1] as the column of the start.
            foreach (var c in extraTop)
            {
                double maxLeft = double.MinValue;
                double minLeft = double.MinValue;
                double minRight = double.MaxValue;
                double maxRight = double.MaxValue;

                int indexleft1 = -1;
                int indexleft2 = -1;
                int indexright2 = -1;
                int indexright1 = -1;
                int indexmid = -1;

                for (int j = 0; j < MAX_COL; j++)
                {
                    if (bottom[j] != -1)
                    {
                        // The distance is taken from the extra cell's detection, not from its
                        // column's start.
                        int diff = eMatrix[c[0], c[1]].x - eMatrix[bottom[j], j].x;

                        if (diff > 0) //right
                        {
                            if (diff <= minRight)
                            {
                                maxRight = minRight;
                                indexright2 = indexright1;
                                minRight = diff;
                                indexright1 = j;
                            }
                            else if (diff <= maxRight)
                            {
                                maxRight = diff;
                                indexright2 = j;
                            }
                        }
                        else if (diff < 0) //left
                        {
                            if (diff >= maxLeft)
                            {
                                minLeft = maxLeft;
                                indexleft2 = indexleft1;
                                maxLeft = diff;
                                indexleft1 = j;
                            }
                            else if (diff >= minLeft)
                            {
                                minLeft = diff;
                                indexleft2 = j;
                            }
                        }
                        else
                        {
                            indexmid = j;
                            break;
                        }

                    }
                }

                // The four cases match the column loop above, in the same priority order.
                if (indexmid != -1)
                {
                    Point pointS1 = new Point(eMatrix[c[0], c[1]].c.X, eMatrix[c[0], c[1]].c.Y);
                    Point pointE1 = new Point(eMatrix[bottom[indexmid], indexmid].c.X, eMatrix[bottom[indexmid], indexmid].c.Y);

                    Cv2.Line(orig, pointS1, pointE1, Scalar.Red, 3);
                }
                else if (indexleft1 == -1)
                {
                    double ratio = (double)(eMatrix[c[0], c[1]].x - eMatrix[bottom[indexright1], indexright1].x) / (eMatrix[bottom[indexright1], indexright1].x - eMatrix[bottom[indexright2], indexright2].x);
                    Point pointS1 = new Point(eMatrix[c[0], c[1]].c.X, eMatrix[c[0], c[1]].c.Y);
                    Point pointE1 = new Point(eMatrix[bottom[indexright2], indexright2].c.X, eMatrix[bottom[indexright2], indexright2].c.Y);
                    Point dummyP = new Point(eMatrix[bottom[indexright1], indexright1].c.X, eMatrix[bottom[indexright1], indexright1].c.Y);

                    dummyP.X = dummyP.X + (int)(ratio * (dummyP.X - pointE1.X));
                    dummyP.Y = dummyP.Y + (int)(ratio * (dummyP.Y - pointE1.Y));

                    Cv2.Line(orig, pointS1, dummyP, Scalar.Red, 3);
                }
                else if (indexright1 == -1)
                {
                    double ratio = (double)(eMatrix[bottom[indexleft1], indexleft1].x - eMatrix[c[0], c[1]].x) / (eMatrix[bottom[indexleft2], indexleft2].x - eMatrix[bottom[indexleft1], indexleft1].x);
                    Point pointS1 = new Point(eMatrix[c[0], c[1]].c.X, eMatrix[c[0], c[1]].c.Y);
                    Point pointE1 = new Point(eMatrix[bottom[indexleft1], indexleft1].c.X, eMatrix[bottom[indexleft1], indexleft1].c.Y);
                    Point dummyP = new Point(eMatrix[bottom[indexleft2], indexleft2].c.X, eMatrix[bottom[indexleft2], indexleft2].c.Y);

                    pointE1.X = pointE1.X - (int)(ratio * (dummyP.X - pointE1.X));
                    pointE1.Y = pointE1.Y - (int)(ratio * (dummyP.Y - pointE1.Y));

                    Cv2.Line(orig, pointS1, pointE1, Scalar.Red, 3);
                }
                else
                {
                    double ratio = (double)(eMatrix[c[0], c[1]].x - eMatrix[bottom[indexleft1], indexleft1].x) / (eMatrix[bottom[indexright1], indexright1].x - eMatrix[bottom[indexleft1], indexleft1].x);
                    Point pointS1 = new Point(eMatrix[c[0], c[1]].c.X, eMatrix[c[0], c[1]].c.Y);
                    Point pointE1 = new Point(eMatrix[bottom[indexright1], indexright1].c.X, eMatrix[bottom[indexright1], indexright1].c.Y);
                    Point dummyP = new Point(eMatrix[bottom[indexleft1], indexleft1].c.X, eMatrix[bottom[indexleft1], indexleft1].c.Y);

                    dummyP.X = dummyP.X + (int)(ratio * (pointE1.X - dummyP.X));
                    dummyP.Y = pointE1.Y + (int)((1 - ratio) * (dummyP.Y - pointE1.Y));

                    Cv2.Line(orig, pointS1, dummyP, Scalar.Red, 3);
                }
            }

            // orig now carries the column rays and the extraTop rays.
            return orig;

        }

        /// <summary>
        /// Same pairing and interpolation as drawCentralRayOnOriginal, but the ratio comes from the
        /// detections' x while the line is drawn between reference positions from Matrix, in
        /// IndianRed at 2 px on the blueprint argument. Only two-sided or exact-match column starts
        /// are drawn; extraTop cells are not.
        /// </summary>
        public Mat drawCentralRayShortBlueprint(Mat blueprint, Ellipse[,] eMatrix)
        {
            findTopBottom(eMatrix, out int[] top, out int[] bottom);

            findExtraTop(eMatrix);

            for (int i = 0; i < MAX_COL; i++)
            {
                double maxLeft = double.MinValue;
                double minRight = double.MaxValue;

                int indexleft1 = -1;
                int indexright1 = -1;
                int indexmid = -1;

                if (top[i] != -1)
                {


                    for (int j = 0; j < MAX_COL; j++)
                    {
                        if (bottom[j] != -1)
                        {
                            // The pairing is still decided in detection x, not in reference
                            // positions.
                            int diff = eMatrix[top[i], i].x - eMatrix[bottom[j], j].x;

                            if (diff > 0) //right
                            {
                                if (diff < minRight)
                                {
                                    minRight = diff;
                                    indexright1 = j;
                                }
                            }
                            else if (diff < 0) //left
                            {
                                if (diff > maxLeft)
                                {
                                    maxLeft = diff;
                                    indexleft1 = j;
                                }
                            }
                            else
                            {
                                indexmid = j;
                                break;
                            }

                        }
                    }

                    if (indexmid != -1)
                    {

                        // Points come from Matrix at the same [row, column] as the matched
                        // detections.
                        Point pointS1 = new Point(Matrix[top[i], i].MyPosition.X, Matrix[top[i], i].MyPosition.Y);
                        Point pointE1 = new Point(Matrix[bottom[indexmid], indexmid].MyPosition.X, Matrix[bottom[indexmid], indexmid].MyPosition.Y);

                        Cv2.Line(blueprint, pointS1, pointE1, Scalar.IndianRed, 2);
                    }
                    else
                    {
                        if (indexright1 != -1 || indexleft1 != -1)
                        {
                            if (indexright1 != -1 && indexleft1 != -1)
                            {
                                // ratio is a fraction in detection x, applied to reference points:
                                // ratio 0.25 between reference X 700 (larger-x end) and 660
                                // (smaller-x end) gives 700 + 0.25 × (660 - 700) = 690.
                                double ratio = (double)(eMatrix[top[i], i].x - eMatrix[bottom[indexleft1], indexleft1].x) / (eMatrix[bottom[indexright1], indexright1].x - eMatrix[bottom[indexleft1], indexleft1].x);
                                Point pointS1 = new Point(Matrix[top[i], i].MyPosition.X, Matrix[top[i], i].MyPosition.Y);
                                Point pointE1 = new Point(Matrix[bottom[indexright1], indexright1].MyPosition.X, Matrix[bottom[indexright1], indexright1].MyPosition.Y);
                                Point dummyP = new Point(Matrix[bottom[indexleft1], indexleft1].MyPosition.X, Matrix[bottom[indexleft1], indexleft1].MyPosition.Y);

                                dummyP.X = dummyP.X + (int)(ratio * (pointE1.X - dummyP.X));
                                // Same Y rule as drawCentralRayOnOriginal: 1 - ratio of the way
                                // from the smaller-x end back toward the larger-x end.
                                dummyP.Y = pointE1.Y + (int)((1 - ratio) * (dummyP.Y - pointE1.Y));

                                Cv2.Line(blueprint, pointS1, dummyP, Scalar.IndianRed, 2);

                            }
                        }
                    }
                }
            }
            return blueprint;
        }

        /// <summary>
        /// Reference-grid version of drawCentralRayOnOriginal2: the same two-per-side pairing,
        /// one-sided extrapolation and two-sided interpolation in detection x, drawn in red between
        /// Matrix positions on blueprint, 3 px for column starts and 2 px for extraTop cells.
        /// </summary>
        public Mat drawCentralRayShortBlueprint2(Mat blueprint, Ellipse[,] eMatrix)
        {
            findTopBottom(eMatrix, out int[] top, out int[] bottom);

            findExtraTop(eMatrix);

            for (int i = 0; i < MAX_COL; i++)
            {
                double maxLeft = double.MinValue;
                double minLeft = double.MinValue;
                double minRight = double.MaxValue;
                double maxRight = double.MaxValue;

                int indexleft1 = -1;
                int indexleft2 = -1;
                int indexright2 = -1;
                int indexright1 = -1;
                int indexmid = -1;

                if (top[i] != -1)
                {

                    for (int j = 0; j < MAX_COL; j++)
                    {
                        if (bottom[j] != -1)
                        {
                            // As in the other variants, ends are chosen by detection x, and only
                            // the drawn points come from Matrix.
                            int diff = eMatrix[top[i], i].x - eMatrix[bottom[j], j].x;

                            if (diff > 0) //right
                            {
                                if (diff <= minRight)
                                {
                                    maxRight = minRight;
                                    indexright2 = indexright1;
                                    minRight = diff;
                                    indexright1 = j;
                                }
                                else if (diff <= maxRight)
                                {
                                    maxRight = diff;
                                    indexright2 = j;
                                }
                            }
                            else if (diff < 0) //left
                            {
                                if (diff >= maxLeft)
                                {
                                    minLeft = maxLeft;
                                    indexleft2 = indexleft1;
                                    maxLeft = diff;
                                    indexleft1 = j;
                                }
                                else if (diff >= minLeft)
                                {
                                    minLeft = diff;
                                    indexleft2 = j;
                                }
                            }
                            else
                            {
                                indexmid = j;
                                break;
                            }

                        }
                    }

                    if (indexmid != -1)
                    {
                        Point pointS1 = new Point(Matrix[top[i], i].MyPosition.X, Matrix[top[i], i].MyPosition.Y);
                        Point pointE1 = new Point(Matrix[bottom[indexmid], indexmid].MyPosition.X, Matrix[bottom[indexmid], indexmid].MyPosition.Y);

                        Cv2.Line(blueprint, pointS1, pointE1, Scalar.Red, 3);
                    }
                    else if (indexleft1 == -1)
                    {
                        // ratio stays in detection units; the step below multiplies it by the gap
                        // between the two reference positions instead.
                        double ratio = (double)(eMatrix[top[i], i].x - eMatrix[bottom[indexright1], indexright1].x) / (eMatrix[bottom[indexright1], indexright1].x - eMatrix[bottom[indexright2], indexright2].x);
                        Point pointS1 = new Point(Matrix[top[i], i].MyPosition.X, Matrix[top[i], i].MyPosition.Y);
                        Point pointE1 = new Point(Matrix[bottom[indexright2], indexright2].MyPosition.X, Matrix[bottom[indexright2], indexright2].MyPosition.Y);
                        Point dummyP = new Point(Matrix[bottom[indexright1], indexright1].MyPosition.X, Matrix[bottom[indexright1], indexright1].MyPosition.Y);

                        // Extrapolation past indexright1, away from indexright2, in reference
                        // coordinates.
                        dummyP.X = dummyP.X + (int)(ratio * (dummyP.X - pointE1.X));
                        dummyP.Y = dummyP.Y + (int)(ratio * (dummyP.Y - pointE1.Y));

                        Cv2.Line(blueprint, pointS1, dummyP, Scalar.Red, 3);
                    }
                    else if (indexright1 == -1)
                    {
                        double ratio = (double)(eMatrix[bottom[indexleft1], indexleft1].x - eMatrix[top[i], i].x) / (eMatrix[bottom[indexleft2], indexleft2].x - eMatrix[bottom[indexleft1], indexleft1].x);
                        Point pointS1 = new Point(Matrix[top[i], i].MyPosition.X, Matrix[top[i], i].MyPosition.Y);
                        Point pointE1 = new Point(Matrix[bottom[indexleft1], indexleft1].MyPosition.X, Matrix[bottom[indexleft1], indexleft1].MyPosition.Y);
                        Point dummyP = new Point(Matrix[bottom[indexleft2], indexleft2].MyPosition.X, Matrix[bottom[indexleft2], indexleft2].MyPosition.Y);

                        // Mirror extrapolation past indexleft1, away from indexleft2, in reference
                        // coordinates.
                        pointE1.X = pointE1.X - (int)(ratio * (dummyP.X - pointE1.X));
                        pointE1.Y = pointE1.Y - (int)(ratio * (dummyP.Y - pointE1.Y));

                        Cv2.Line(blueprint, pointS1, pointE1, Scalar.Red, 3);
                    }
                    else
                    {
                        double ratio = (double)(eMatrix[top[i], i].x - eMatrix[bottom[indexleft1], indexleft1].x) / (eMatrix[bottom[indexright1], indexright1].x - eMatrix[bottom[indexleft1], indexleft1].x);
                        Point pointS1 = new Point(Matrix[top[i], i].MyPosition.X, Matrix[top[i], i].MyPosition.Y);
                        Point pointE1 = new Point(Matrix[bottom[indexright1], indexright1].MyPosition.X, Matrix[bottom[indexright1], indexright1].MyPosition.Y);
                        Point dummyP = new Point(Matrix[bottom[indexleft1], indexleft1].MyPosition.X, Matrix[bottom[indexleft1], indexleft1].MyPosition.Y);

                        dummyP.X = dummyP.X + (int)(ratio * (pointE1.X - dummyP.X));
                        dummyP.Y = pointE1.Y + (int)((1 - ratio) * (dummyP.Y - pointE1.Y));

                        Cv2.Line(blueprint, pointS1, dummyP, Scalar.Red, 3);
                    }
                }
            }

            // Extra start cells reuse the same selection, taking their start point from Matrix at
            // [c[0], c[1]].
            foreach (var c in extraTop)
            {
                double maxLeft = double.MinValue;
                double minLeft = double.MinValue;
                double minRight = double.MaxValue;
                double maxRight = double.MaxValue;

                int indexleft1 = -1;
                int indexleft2 = -1;
                int indexright2 = -1;
                int indexright1 = -1;
                int indexmid = -1;

                for (int j = 0; j < MAX_COL; j++)
                {
                    if (bottom[j] != -1)
                    {
                        int diff = eMatrix[c[0], c[1]].x - eMatrix[bottom[j], j].x;

                        if (diff > 0) //right
                        {
                            if (diff <= minRight)
                            {
                                maxRight = minRight;
                                indexright2 = indexright1;
                                minRight = diff;
                                indexright1 = j;
                            }
                            else if (diff <= maxRight)
                            {
                                maxRight = diff;
                                indexright2 = j;
                            }
                        }
                        else if (diff < 0) //left
                        {
                            if (diff >= maxLeft)
                            {
                                minLeft = maxLeft;
                                indexleft2 = indexleft1;
                                maxLeft = diff;
                                indexleft1 = j;
                            }
                            else if (diff >= minLeft)
                            {
                                minLeft = diff;
                                indexleft2 = j;
                            }
                        }
                        else
                        {
                            indexmid = j;
                            break;
                        }

                    }
                }

                if (indexmid != -1)
                {
                    Point pointS1 = new Point(Matrix[c[0], c[1]].MyPosition.X, Matrix[c[0], c[1]].MyPosition.Y);
                    Point pointE1 = new Point(Matrix[bottom[indexmid], indexmid].MyPosition.X, Matrix[bottom[indexmid], indexmid].MyPosition.Y);

                    Cv2.Line(blueprint, pointS1, pointE1, Scalar.Red, 2);
                }
                else if (indexleft1 == -1)
                {
                    double ratio = (double)(eMatrix[c[0], c[1]].x - eMatrix[bottom[indexright1], indexright1].x) / (eMatrix[bottom[indexright1], indexright1].x - eMatrix[bottom[indexright2], indexright2].x);
                    Point pointS1 = new Point(Matrix[c[0], c[1]].MyPosition.X, Matrix[c[0], c[1]].MyPosition.Y);
                    Point pointE1 = new Point(Matrix[bottom[indexright2], indexright2].MyPosition.X, Matrix[bottom[indexright2], indexright2].MyPosition.Y);
                    Point dummyP = new Point(Matrix[bottom[indexright1], indexright1].MyPosition.X, Matrix[bottom[indexright1], indexright1].MyPosition.Y);

                    dummyP.X = dummyP.X + (int)(ratio * (dummyP.X - pointE1.X));
                    dummyP.Y = dummyP.Y + (int)(ratio * (dummyP.Y - pointE1.Y));

                    Cv2.Line(blueprint, pointS1, dummyP, Scalar.Red, 2);
                }
                else if (indexright1 == -1)
                {
                    double ratio = (double)(eMatrix[bottom[indexleft1], indexleft1].x - eMatrix[c[0], c[1]].x) / (eMatrix[bottom[indexleft2], indexleft2].x - eMatrix[bottom[indexleft1], indexleft1].x);
                    Point pointS1 = new Point(Matrix[c[0], c[1]].MyPosition.X, Matrix[c[0], c[1]].MyPosition.Y);
                    Point pointE1 = new Point(Matrix[bottom[indexleft1], indexleft1].MyPosition.X, Matrix[bottom[indexleft1], indexleft1].MyPosition.Y);
                    Point dummyP = new Point(Matrix[bottom[indexleft2], indexleft2].MyPosition.X, Matrix[bottom[indexleft2], indexleft2].MyPosition.Y);

                    pointE1.X = pointE1.X - (int)(ratio * (dummyP.X - pointE1.X));
                    pointE1.Y = pointE1.Y - (int)(ratio * (dummyP.Y - pointE1.Y));

                    Cv2.Line(blueprint, pointS1, pointE1, Scalar.Red, 2);
                }
                else
                {
                    double ratio = (double)(eMatrix[c[0], c[1]].x - eMatrix[bottom[indexleft1], indexleft1].x) / (eMatrix[bottom[indexright1], indexright1].x - eMatrix[bottom[indexleft1], indexleft1].x);
                    Point pointS1 = new Point(Matrix[c[0], c[1]].MyPosition.X, Matrix[c[0], c[1]].MyPosition.Y);
                    Point pointE1 = new Point(Matrix[bottom[indexright1], indexright1].MyPosition.X, Matrix[bottom[indexright1], indexright1].MyPosition.Y);
                    Point dummyP = new Point(Matrix[bottom[indexleft1], indexleft1].MyPosition.X, Matrix[bottom[indexleft1], indexleft1].MyPosition.Y);

                    dummyP.X = dummyP.X + (int)(ratio * (pointE1.X - dummyP.X));
                    dummyP.Y = pointE1.Y + (int)((1 - ratio) * (dummyP.Y - pointE1.Y));

                    Cv2.Line(blueprint, pointS1, dummyP, Scalar.Red, 2);

                }

            }
            // blueprint now carries the column rays and the extraTop rays.
            return blueprint;
        }

        /// <summary>
        /// Extends each two-sided central ray 1000 px from its start, records the ray in lineValue,
        /// and stores its midpoint in cpoints. Exact-x matches are drawn as short segments and are
        /// not recorded. The vertical-ray and left-half conditions inside use return rather than
        /// continue, and these stop processing of all the remaining columns.
        /// </summary>
        public Mat drawCentralRayLongBlueprint(Mat blueprint, Ellipse[,] eMatrix)
        {
            // top and bottom are local to this call; extraTop is rebuilt here even though only
            // column starts are processed below.
            findTopBottom(eMatrix, out int[] top, out int[] bottom);

            findExtraTop(eMatrix);

            for (int i = 0; i < MAX_COL; i++)
            {
                double maxLeft = double.MinValue;
                double minRight = double.MaxValue;

                int indexleft1 = -1;
                int indexright1 = -1;
                int indexmid = -1;

                // Assigned in both branches below before the shared drawing call at the end of the
                // column.
                Point pointS1;
                Point pointE1;

                if (top[i] != -1)
                {

                    for (int j = 0; j < MAX_COL; j++)
                    {
                        if (bottom[j] != -1)
                        {
                            int diff = eMatrix[top[i], i].x - eMatrix[bottom[j], j].x;

                            if (diff > 0) //right
                            {
                                if (diff < minRight)
                                {
                                    minRight = diff;
                                    indexright1 = j;
                                }
                            }
                            else if (diff < 0) //left
                            {
                                if (diff > maxLeft)
                                {
                                    maxLeft = diff;
                                    indexleft1 = j;
                                }
                            }
                            else
                            {
                                indexmid = j;
                                break;
                            }

                        }
                    }

                    if (indexmid != -1)
                    {
                        pointS1 = new Point(Matrix[top[i], i].MyPosition.X, Matrix[top[i], i].MyPosition.Y);
                        pointE1 = new Point(Matrix[bottom[indexmid], indexmid].MyPosition.X, Matrix[bottom[indexmid], indexmid].MyPosition.Y);
                    }
                    else
                    {
                        // Only two-sided starts continue past here; a one-sided start draws and
                        // records nothing.
                        if (indexleft1 == -1 || indexright1 == -1)
                        {
                            continue;
                        }

                        // Same interpolation as the short variant, from the larger-x end
                        // (indexleft1). ratio 0.5 places pointE1 halfway between the two end
                        // positions.
                        double ratio = (double)(eMatrix[top[i], i].x - eMatrix[bottom[indexleft1], indexleft1].x) / (eMatrix[bottom[indexright1], indexright1].x - eMatrix[bottom[indexleft1], indexleft1].x);
                        pointS1 = new Point(Matrix[top[i], i].MyPosition.X, Matrix[top[i], i].MyPosition.Y);
                        Point dummyP = new Point(Matrix[bottom[indexright1], indexright1].MyPosition.X, Matrix[bottom[indexright1], indexright1].MyPosition.Y);
                        pointE1 = new Point(Matrix[bottom[indexleft1], indexleft1].MyPosition.X, Matrix[bottom[indexleft1], indexleft1].MyPosition.Y);

                        // pointE1 moves from the larger-x end toward the smaller-x end by ratio of
                        // their gap, as in the short variant.
                        pointE1.X = pointE1.X + (int)(ratio * (dummyP.X - pointE1.X));
                        // Same Y interpolation, counted back from the smaller-x end.
                        pointE1.Y = dummyP.Y + (int)((1 - ratio) * (pointE1.Y - dummyP.Y));

                        // Distance in pixels from pointS1 to the far end along the ray.
                        int length = 1000;
                        double slope = 3;
                        Point temp = new Point(4, 4);

                        // The (4, 4) sentinel means a reference place with no marker. Only this
                        // column is skipped.
                        if (pointS1.X == 4 || pointE1.X == 4) { continue; }

                        if (pointS1.X == pointE1.X)
                        {
                            temp.X = pointS1.X;
                            temp.Y = pointS1.Y + length;

                            return blueprint;
                        }

                        // slope is the change in y per unit of x between the interpolated end and
                        // the start.
                        slope = (double)(pointS1.Y - pointE1.Y) / (pointS1.X - pointE1.X);
                        // Stepping x back by length / sqrt(1 + slope²) moves exactly length along
                        // the line, always toward smaller x. For slope -1 that is 1000 / 1.414 ≈
                        // 707, so temp = (S.X - 707, S.Y + 707).
                        temp.X = (int)(pointS1.X - length / Math.Sqrt(1 + slope * slope));
                        temp.Y = (int)(slope * (temp.X - pointS1.X) + pointS1.Y);

                        // The width comes from the bluePrint field set by setMat, not from the
                        // blueprint argument; with the empty Mat from init the width is 0, and
                        // since the table places every marker at X 4 or more, this test never
                        // stops the loop.
                        if (pointS1.X < bluePrint.Width / 2)
                        {
                            return blueprint;
                        }

                        // The intercept is truncated to int: slope -0.5 at S = (600, 300) gives
                        // -(int)(-300) + 300 = 600.
                        int intercept = -(int)(slope * pointS1.X) + pointS1.Y;
                        LineValue ray = new LineValue(slope, intercept);
                        // Prints each recorded slope and intercept to the console.
                        Console.WriteLine(" slope is " + slope + " 절편 is " + intercept);
                        // Rays are recorded before the slope test below, so lineValue also holds
                        // positive-slope rays that are never drawn.
                        lineValue.Add(ray);

                        //slope가 양수이면 무시..
                        if (slope > 0)
                        {
                            // A positive-slope ray is recorded in lineValue but neither drawn nor
                            // given a midpoint.
                            continue;
                        }

                        // From here the drawn line runs to the far end rather than to the
                        // interpolated end.
                        pointE1 = temp;

                        // The midpoint lies 500 px along the ray: for S = (800, 300) and slope -1,
                        // temp = (93, 1007) and the midpoint is (446, 653) after integer division.
                        Point cpoint = new Point(0, 0);
                        cpoint.X = (pointS1.X + temp.X) / 2;
                        cpoint.Y = (pointS1.Y + temp.Y) / 2;
                        cpoints.Add(cpoint);
                    }



                    // Reached by exact-x matches, which give a short segment between reference
                    // positions, and by non-positive-slope rays, which give the full 1000 px line.
                    Cv2.Line(blueprint, pointS1, pointE1, Scalar.IndianRed, 1);



                }
            }
            return blueprint;
        }

        /// <summary>
        /// Draws reference-grid rays with the two-per-side pairing, each extended 1000 px from its
        /// start toward its end point, in IndianRed at 2 px. Consecutive rays are intersected and
        /// each intersection is appended to rotCenter; column starts form one chain and extraTop
        /// starts a second, because the previous line is reset between them. Unlike
        /// drawCentralRayLongBlueprint, one-sided starts are drawn here and nothing is added to
        /// lineValue or cpoints.
        /// </summary>
        public Mat drawCentralRayLongBlueprint2(Mat blueprint, Ellipse[,] eMatrix)
        {
            findTopBottom(eMatrix, out int[] top, out int[] bottom);

            findExtraTop(eMatrix);

            Point pointS1 = new Point();
            Point pointE1 = new Point();
            // Receives the far end of each ray; in the column loop every branch below sets it
            // before drawing.
            Point dpoint = new Point();

            // The first ray drawn only seeds prev_slope and prev_b; each later ray is intersected
            // with the previous one.
            double slope = 3;
            // b is the y-intercept kept as a double, unlike LineValue's int intercept.
            double b = 0;

            // The previous ray's line; it is only meaningful once seeded is true.
            double prev_slope = 3;
            double prev_b = 0;

            int length = 1000;
            bool seeded = false;

            // Column starts are handled in column order, so each intersection is between rays of
            // columns that are next to each other in the order they were drawn.
            for (int i = 0; i < MAX_COL; i++)
            {
                double maxLeft = double.MinValue;
                double minLeft = double.MinValue;
                double minRight = double.MaxValue;
                double maxRight = double.MaxValue;

                int indexleft1 = -1;
                int indexleft2 = -1;
                int indexright2 = -1;
                int indexright1 = -1;
                int indexmid = -1;

                if (top[i] != -1)
                {

                    for (int j = 0; j < MAX_COL; j++)
                    {
                        if (bottom[j] != -1)
                        {
                            int diff = eMatrix[top[i], i].x - eMatrix[bottom[j], j].x;

                            if (diff > 0) //right
                            {
                                if (diff <= minRight)
                                {
                                    maxRight = minRight;
                                    indexright2 = indexright1;
                                    minRight = diff;
                                    indexright1 = j;
                                }
                                else if (diff <= maxRight)
                                {
                                    maxRight = diff;
                                    indexright2 = j;
                                }
                            }
                            else if (diff < 0) //left
                            {
                                if (diff >= maxLeft)
                                {
                                    minLeft = maxLeft;
                                    indexleft2 = indexleft1;
                                    maxLeft = diff;
                                    indexleft1 = j;
                                }
                                else if (diff >= minLeft)
                                {
                                    minLeft = diff;
                                    indexleft2 = j;
                                }
                            }
                            else
                            {
                                indexmid = j;
                                break;
                            }

                        }
                    }

                    // The four end-point cases below differ from drawCentralRayShortBlueprint2
                    // only in that they set pointE1 instead of drawing.
                    if (indexmid != -1)
                    {
                        pointS1 = new Point(Matrix[top[i], i].MyPosition.X, Matrix[top[i], i].MyPosition.Y);
                        pointE1 = new Point(Matrix[bottom[indexmid], indexmid].MyPosition.X, Matrix[bottom[indexmid], indexmid].MyPosition.Y);

                        dpoint = new Point();
                    }
                    else if (indexleft1 == -1)
                    {
                        // ratio is the start's distance past the nearest smaller-x end, in units
                        // of the gap to the second one; the step below applies it to reference
                        // positions.
                        double ratio = (double)(eMatrix[top[i], i].x - eMatrix[bottom[indexright1], indexright1].x) / (eMatrix[bottom[indexright1], indexright1].x - eMatrix[bottom[indexright2], indexright2].x);
                        pointS1 = new Point(Matrix[top[i], i].MyPosition.X, Matrix[top[i], i].MyPosition.Y);
                        Point dpoint1 = new Point(Matrix[bottom[indexright2], indexright2].MyPosition.X, Matrix[bottom[indexright2], indexright2].MyPosition.Y);
                        Point dummyP = new Point(Matrix[bottom[indexright1], indexright1].MyPosition.X, Matrix[bottom[indexright1], indexright1].MyPosition.Y);

                        // Extrapolates past indexright1 away from indexright2: with ratio 1 and
                        // reference X 700 and 680, X = 700 + 1 × (700 - 680) = 720.
                        dummyP.X = dummyP.X + (int)(ratio * (dummyP.X - dpoint1.X));
                        dummyP.Y = dummyP.Y + (int)(ratio * (dummyP.Y - dpoint1.Y));

                        pointE1 = dummyP;
                    }
                    else if (indexright1 == -1)
                    {
                        double ratio = (double)(eMatrix[bottom[indexleft1], indexleft1].x - eMatrix[top[i], i].x) / (eMatrix[bottom[indexleft2], indexleft2].x - eMatrix[bottom[indexleft1], indexleft1].x);
                        pointS1 = new Point(Matrix[top[i], i].MyPosition.X, Matrix[top[i], i].MyPosition.Y);
                        Point dpoint1 = new Point(Matrix[bottom[indexleft2], indexleft2].MyPosition.X, Matrix[bottom[indexleft2], indexleft2].MyPosition.Y);
                        Point dummyP = new Point(Matrix[bottom[indexleft1], indexleft1].MyPosition.X, Matrix[bottom[indexleft1], indexleft1].MyPosition.Y);

                        // Mirror extrapolation past indexleft1 away from indexleft2: with ratio 1
                        // and reference X 700 and 720, X = 700 - 1 × (720 - 700) = 680.
                        dummyP.X = dummyP.X - (int)(ratio * (dpoint1.X - dummyP.X));
                        dummyP.Y = dummyP.Y - (int)(ratio * (dpoint1.Y - dummyP.Y));
                        pointE1 = dummyP;
                    }
                    else
                    {
                        double ratio = (double)(eMatrix[top[i], i].x - eMatrix[bottom[indexleft1], indexleft1].x) / (eMatrix[bottom[indexright1], indexright1].x - eMatrix[bottom[indexleft1], indexleft1].x);
                        pointS1 = new Point(Matrix[top[i], i].MyPosition.X, Matrix[top[i], i].MyPosition.Y);
                        Point dpoint1 = new Point(Matrix[bottom[indexright1], indexright1].MyPosition.X, Matrix[bottom[indexright1], indexright1].MyPosition.Y);
                        Point dummyP = new Point(Matrix[bottom[indexleft1], indexleft1].MyPosition.X, Matrix[bottom[indexleft1], indexleft1].MyPosition.Y);

                        dummyP.X = dummyP.X + (int)(ratio * (dpoint1.X - dummyP.X));
                        // Same Y interpolation as the other two-sided cases, counted back from the
                        // smaller-x end.
                        dummyP.Y = dpoint1.Y + (int)((1 - ratio) * (dummyP.Y - dpoint1.Y));
                        pointE1 = dummyP;
                    }



                    slope = 3;
                    b = 0;
                    // Line through pointS1 and pointE1 as y = slope·x + b. When the two X values
                    // are equal, this slope is not used to place dpoint; the vertical branch below
                    // places it instead.
                    slope = (double)(pointS1.Y - pointE1.Y) / (pointS1.X - pointE1.X);
                    b = (pointS1.Y - slope * (pointS1.X));


                    // The far point is placed on the same side of pointS1 as pointE1, so the ray
                    // always runs through the end point. For S.X 800, E.X 700 and slope 0, dpoint
                    // = (-200, S.Y), which the drawing call clips to the image.
                    if (pointS1.X - pointE1.X > 0)
                    {
                        dpoint.X = (int)(pointS1.X - length / Math.Sqrt(1 + slope * slope));
                        dpoint.Y = (int)(slope * (dpoint.X - pointS1.X) + pointS1.Y);
                    }
                    else if (pointS1.X - pointE1.X < 0)
                    {
                        // Mirror of the branch above: stepping toward larger x by length / sqrt(1
                        // + slope²).
                        dpoint.X = (int)(pointS1.X + length / Math.Sqrt(1 + slope * slope));
                        dpoint.Y = (int)(slope * (dpoint.X - pointS1.X) + pointS1.Y);
                    }
                    else //slope 무한대
                    {
                        // Vertical ray: 1000 px straight up or down, toward pointE1's side.
                        dpoint.X = pointS1.X;
                        if (pointE1.Y < pointS1.Y)
                        {
                            dpoint.Y = pointS1.Y - length;
                        }
                        else
                        {
                            dpoint.Y = pointS1.Y + length;
                        }
                    }
                    // Drawn before the intersection step, so rays are drawn even when no
                    // intersection is recorded for them.
                    Cv2.Line(blueprint, pointS1, dpoint, Scalar.IndianRed, 2);

                    // The first ray drawn seeds the previous line without producing an intersection.
                    if (!seeded)
                    {
                        // The first drawn ray of the chain only becomes the previous line.
                        prev_slope = slope;
                        prev_b = b;
                        seeded = true;
                    }
                    else
                    {
                        Point rotcenterp = new Point(0, 0);
                        // Parallel consecutive rays have no intersection; the stored line is then
                        // kept, so the next ray is intersected with the last ray that did
                        // intersect.
                        if (prev_slope - slope != 0)
                        {
                            // Solves prev_slope·x + prev_b = slope·x + b. For prev y = -x + 500
                            // and y = -2x + 800, x = (800 - 500) / (-1 + 2) = 300 and y = -600 +
                            // 800 = 200.
                            rotcenterp.X = (int)((b - prev_b) / (prev_slope - slope));
                            rotcenterp.Y = (int)(slope * rotcenterp.X + b);

                            rotCenter.Add(rotcenterp);

                            // The current ray becomes the line for the next intersection.
                            prev_slope = slope;
                            prev_b = b;
                        }
                    }

                }


            }

            // Reset so the extraTop rays start their own chain instead of being intersected with
            // the last column ray.
            prev_slope = 3;
            prev_b = 0;
            seeded = false;

            // Same handling for extra start cells, with k as the candidate column so it does not
            // clash with the loop variable names above.
            foreach (var c in extraTop)
            {
                double maxLeft = double.MinValue;
                double minLeft = double.MinValue;
                double minRight = double.MaxValue;
                double maxRight = double.MaxValue;

                int indexleft1 = -1;
                int indexleft2 = -1;
                int indexright2 = -1;
                int indexright1 = -1;
                int indexmid = -1;

                // Every column's end is a candidate, as in the column loop.
                for (int k = 0; k < MAX_COL; k++)
                {
                    if (bottom[k] != -1)
                    {
                        int diff = eMatrix[c[0], c[1]].x - eMatrix[bottom[k], k].x;

                        if (diff > 0) //right
                        {
                            if (diff <= minRight)
                            {
                                maxRight = minRight;
                                indexright2 = indexright1;
                                minRight = diff;
                                indexright1 = k;
                            }
                            else if (diff <= maxRight)
                            {
                                maxRight = diff;
                                indexright2 = k;
                            }
                        }
                        else if (diff < 0) //left
                        {
                            if (diff >= maxLeft)
                            {
                                minLeft = maxLeft;
                                indexleft2 = indexleft1;
                                maxLeft = diff;
                                indexleft1 = k;
                            }
                            else if (diff >= minLeft)
                            {
                                minLeft = diff;
                                indexleft2 = k;
                            }
                        }
                        else
                        {
                            indexmid = k;
                            break;
                        }

                    }
                }

                // Same four cases as the column loop, with the start taken from Matrix at [c[0],
                // c[1]].
                if (indexmid != -1)
                {
                    pointS1 = new Point(Matrix[c[0], c[1]].MyPosition.X, Matrix[c[0], c[1]].MyPosition.Y);
                    pointE1 = new Point(Matrix[bottom[indexmid], indexmid].MyPosition.X, Matrix[bottom[indexmid], indexmid].MyPosition.Y);


                }
                else if (indexleft1 == -1)
                {
                    double ratio = (double)(eMatrix[c[0], c[1]].x - eMatrix[bottom[indexright1], indexright1].x) / (eMatrix[bottom[indexright1], indexright1].x - eMatrix[bottom[indexright2], indexright2].x);
                    pointS1 = new Point(Matrix[c[0], c[1]].MyPosition.X, Matrix[c[0], c[1]].MyPosition.Y);
                    Point dpoint1 = new Point(Matrix[bottom[indexright2], indexright2].MyPosition.X, Matrix[bottom[indexright2], indexright2].MyPosition.Y);
                    Point dummyP = new Point(Matrix[bottom[indexright1], indexright1].MyPosition.X, Matrix[bottom[indexright1], indexright1].MyPosition.Y);

                    dummyP.X = dummyP.X + (int)(ratio * (dummyP.X - dpoint1.X));
                    dummyP.Y = dummyP.Y + (int)(ratio * (dummyP.Y - dpoint1.Y));

                    pointE1 = dummyP;
                }
                else if (indexright1 == -1)
                {
                    double ratio = (double)(eMatrix[bottom[indexleft1], indexleft1].x - eMatrix[c[0], c[1]].x) / (eMatrix[bottom[indexleft2], indexleft2].x - eMatrix[bottom[indexleft1], indexleft1].x);
                    pointS1 = new Point(Matrix[c[0], c[1]].MyPosition.X, Matrix[c[0], c[1]].MyPosition.Y);
                    Point dpoint1 = new Point(Matrix[bottom[indexleft2], indexleft2].MyPosition.X, Matrix[bottom[indexleft2], indexleft2].MyPosition.Y);
                    Point dummyP = new Point(Matrix[bottom[indexleft1], indexleft1].MyPosition.X, Matrix[bottom[indexleft1], indexleft1].MyPosition.Y);

                    dummyP.X = dummyP.X - (int)(ratio * (dpoint1.X - dummyP.X));
                    dummyP.Y = dummyP.Y - (int)(ratio * (dpoint1.Y - dummyP.Y));
                    pointE1 = dummyP;
                }
                else
                {
                    double ratio = (double)(eMatrix[c[0], c[1]].x - eMatrix[bottom[indexleft1], indexleft1].x) / (eMatrix[bottom[indexright1], indexright1].x - eMatrix[bottom[indexleft1], indexleft1].x);
                    pointS1 = new Point(Matrix[c[0], c[1]].MyPosition.X, Matrix[c[0], c[1]].MyPosition.Y);
                    Point dpoint1 = new Point(Matrix[bottom[indexright1], indexright1].MyPosition.X, Matrix[bottom[indexright1], indexright1].MyPosition.Y);
                    Point dummyP = new Point(Matrix[bottom[indexleft1], indexleft1].MyPosition.X, Matrix[bottom[indexleft1], indexleft1].MyPosition.Y);

                    dummyP.X = dummyP.X + (int)(ratio * (dpoint1.X - dummyP.X));
                    dummyP.Y = dpoint1.Y + (int)((1 - ratio) * (dummyP.Y - dpoint1.Y));
                    pointE1 = dummyP;
                }

                slope = 3;
                b = 0;
                // Vertical extraTop rays are neither drawn nor intersected, unlike vertical column
                // rays.
                if (pointS1.X - pointE1.X != 0)
                {


                    slope = (double)(pointS1.Y - pointE1.Y) / (pointS1.X - pointE1.X);
                    b = (pointS1.Y - slope * (pointS1.X));

                    // Same side-of-start rule as above, so each extra ray runs through its end
                    // point.
                    if (pointS1.X - pointE1.X > 0)
                    {
                        dpoint.X = (int)(pointS1.X - length / Math.Sqrt(1 + slope * slope));
                        dpoint.Y = (int)(slope * (dpoint.X - pointS1.X) + pointS1.Y);
                    }
                    else if (pointS1.X - pointE1.X < 0)
                    {
                        dpoint.X = (int)(pointS1.X + length / Math.Sqrt(1 + slope * slope));
                        dpoint.Y = (int)(slope * (dpoint.X - pointS1.X) + pointS1.Y);
                    }
                    Cv2.Line(blueprint, pointS1, dpoint, Scalar.IndianRed, 2);

                    // The first extra ray drawn seeds the second chain.
                    if (!seeded)
                    {
                        prev_slope = slope;
                        prev_b = b;
                        seeded = true;
                    }
                    else
                    {
                        Point rotcenterp = new Point(0, 0);
                        // Parallel extra rays keep the stored line, as in the column chain.
                        if (prev_slope - slope != 0)
                        {
                            rotcenterp.X = (int)((b - prev_b) / (prev_slope - slope));
                            rotcenterp.Y = (int)(slope * rotcenterp.X + b);

                            rotCenter.Add(rotcenterp);

                            prev_slope = slope;
                            prev_b = b;
                        }
                    }
                }
            }



            // rotCenter now also holds this call's intersections, after those of any earlier
            // calls.
            return blueprint;
        }

        /// <summary>
        /// Intersects each consecutive pair of rays in lineValue, in the order
        /// drawCentralRayLongBlueprint appended them, and draws a small black circle at the
        /// intersection when its X lies strictly between 0 and 500. It draws nothing until that
        /// method has recorded at least two rays, and after several runs the last ray of one run is
        /// paired with the first ray of the next.
        /// </summary>
        public Mat drawRotationalCenterBlueprint(Mat orig)
        {
            // Stops one short of the end because each step reads entries i and i + 1.
            for (int i = 0; i < lineValue.Count - 1; i++)
            {
                //두 점 연결했을 때 새로운 점 plot!
                Point rotation_cpoint = new Point();
                // x = (b2 - b1) / (m1 - m2) with integer intercepts: for m1 = -1, b1 = 500, m2 =
                // -2, b2 = 800, x = 300.
                rotation_cpoint.X = (int)((lineValue[i + 1].GetIntercept() - lineValue[i].GetIntercept()) / (lineValue[i].GetSlope() - lineValue[i + 1].GetSlope()));
                // y is taken on the first line of the pair: (int)(-1 × 300) + 500 = 200 for the
                // example above.
                rotation_cpoint.Y = (int)(lineValue[i].GetSlope() * rotation_cpoint.X) + lineValue[i].GetIntercept();

                // Only X is range-checked; Y is drawn as computed.
                if( rotation_cpoint.X > 0 && rotation_cpoint.X < 500)
                {
                    Cv2.Circle(orig, rotation_cpoint.X, rotation_cpoint.Y, 3, Scalar.Black, 2, LineTypes.AntiAlias, 0);
                }
            }

            return orig;
        }

        /// <summary>
        /// Draws every point in rotCenter, from all drawCentralRayLongBlueprint2 calls since init,
        /// with no range check and nothing else drawn.
        /// </summary>
        public Mat drawRotationalCenterBlueprint2(Mat orig)
        {
            foreach (Point rotationpoints in rotCenter)
            {
                Cv2.Circle(orig, rotationpoints.X, rotationpoints.Y, 3, Scalar.Black, 2, LineTypes.AntiAlias, 0);
            }

            return orig;
        }

        /// <summary>
        /// Marks with 3 px black circles, at reference positions, each column's start cell and each
        /// extraTop cell for this eMatrix.
        /// </summary>
        public Mat drawTopCircleOnBlueprint(Mat orig, Ellipse[,] eMatrix)
        {
            findTopBottom(eMatrix, out int[] top, out int[] bottom);

            // Rebuilds extraTop so the second loop marks cells for this eMatrix.
            findExtraTop(eMatrix);

            for (int i = 0; i < MAX_COL; i++)
            {
                if (top[i] != -1)
                {
                    Cv2.Circle(orig, Matrix[top[i], i].MyPosition.X, Matrix[top[i], i].MyPosition.Y, 3, Scalar.Black, 2, LineTypes.AntiAlias, 0);
                }
            }

            foreach (var c in extraTop)
            {
                Cv2.Circle(orig, Matrix[c[0], c[1]].MyPosition.X, Matrix[c[0], c[1]].MyPosition.Y, 3, Scalar.Black, 2, LineTypes.AntiAlias, 0);
            }

            return orig;
        }

        /// <summary>
        /// Marks each column's end cell at its reference position with a blue circle; columns with
        /// fewer than two detections are left out.
        /// </summary>
        public Mat drawBottomCircleOnBlueprint(Mat orig, Ellipse[,] eMatrix)
        {
            findTopBottom(eMatrix, out int[] top, out int[] bottom);

            for (int i = 0; i < MAX_COL; i++)
            {
                if (bottom[i] != -1)
                {
                    Cv2.Circle(orig, Matrix[bottom[i], i].MyPosition.X, Matrix[bottom[i], i].MyPosition.Y, 3, Scalar.Blue, 2, LineTypes.AntiAlias, 0);
                }
            }

            return orig;
        }

        /// <summary>
        /// Fills the quadrilateral formed by four grid cells on bluePrint, at the positions init
        /// has already scaled.
        /// </summary>
        public void drawRegion(int indexrow1, int indexcol1, int indexrow2, int indexcol2, int indexrow3, int indexcol3, int indexrow4, int indexcol4)
        {
            // FillPoly takes a list of polygons; this one holds a single four-point polygon.
            List<List<OpenCvSharp.Point>> list = new List<List<OpenCvSharp.Point>>();
            List<OpenCvSharp.Point> li = new List<OpenCvSharp.Point>();
            // Vertices are added in argument order, which is the order FillPoly joins them in.
            li.Add(new Point(Matrix[indexrow1, indexcol1].MyPosition.X, Matrix[indexrow1, indexcol1].MyPosition.Y));
            li.Add(new Point(Matrix[indexrow2, indexcol2].MyPosition.X, Matrix[indexrow2, indexcol2].MyPosition.Y));
            li.Add(new Point(Matrix[indexrow3, indexcol3].MyPosition.X, Matrix[indexrow3, indexcol3].MyPosition.Y));
            li.Add(new Point(Matrix[indexrow4, indexcol4].MyPosition.X, Matrix[indexrow4, indexcol4].MyPosition.Y));

            list.Add(li);

            bluePrint.FillPoly(list, Scalar.Red);
        }

        /// <summary>
        /// Per column, top is the smallest row index holding a detection and bottom the largest,
        /// each -1 when the column is empty. A column with exactly one detection has both set back
        /// to -1, so any column that remains has top smaller than bottom. Example: detections at
        /// rows 3, 7 and 12 give top 3 and bottom 12; a single detection at row 5 gives -1 and -1.
        /// New arrays are returned on each call.
        /// </summary>
        public void findTopBottom(Ellipse[,] eMatrix, out int[] top, out int[] bottom)
        {

            top = new int[MAX_COL];
            bottom = new int[MAX_COL];

            for (int i = 0; i < MAX_COL; i++)
            {
                top[i] = -1;
                bottom[i] = -1;

                // Scanning down from row 0 finds the smallest row index with a detection.
                for (int j = 0; j < MAX_ROW; j++)
                {
                    if (eMatrix[j, i] != null)
                    {
                        top[i] = j;
                        break;
                    }
                }

                // Scanning up from the last row finds the largest row index with a detection.
                for (int j = (MAX_ROW - 1); j > -1; j--)
                {
                    if (eMatrix[j, i] != null)
                    {
                        bottom[i] = j;
                        break;
                    }
                }

                // Equal indices can only come from a single detection or an empty column, both
                // already -1 in the empty case.
                if (top[i] == bottom[i])
                {
                    top[i] = -1;
                    bottom[i] = -1;
                }
            }
        }

        /// <summary>
        /// Fills TbIndex and BbIndex the same way as findTopBottom but keeps one-detection columns,
        /// where both hold that row, then rebuilds extraTop. Relies on init having created both
        /// arrays.
        /// </summary>
        public void findTbBb(Ellipse[,] eMatrix)
        {
            for (int i = 0; i < MAX_COL; i++)
            {
                TbIndex[i] = -1;
                BbIndex[i] = -1;
                for (int j = 0; j < MAX_ROW; j++)
                {
                    if (eMatrix[j, i] != null)
                    {
                        TbIndex[i] = j;
                        break;
                    }
                }

                for (int j = (MAX_ROW - 1); j > -1; j--)
                {
                    if (eMatrix[j, i] != null)
                    {
                        BbIndex[i] = j;
                        break;
                    }
                }
            }

            findExtraTop(eMatrix);

        }

        /// <summary>
        /// Collects extra start cells below column 0. For every row i whose column-0 cell has a
        /// detection, it walks row i + 1 in increasing column order and adds each cell whose
        /// detection centre lies at smaller c.X than that of [i, 0], stopping at the first empty or
        /// not-smaller cell. Example: [4, 0] at c.X 500 and row 5 detections at 480, 470 and 520
        /// add [5, 0] and [5, 1] and stop at column 2. Each row i adds cells only from row i + 1,
        /// so no cell is added twice.
        /// </summary>
        public void findExtraTop(Ellipse[,] eMatrix)
        {
            // A fresh list each call, so cells from an earlier eMatrix never linger.
            extraTop = new List<List<int>>();

            // The bound keeps i + 1 inside the grid: the last row checked for a column-0 detection
            // is MAX_ROW - 2.
            for (int i = 0; i < MAX_ROW - 1; i++)
            {
                if (eMatrix[i, 0] != null)
                {
                    for (int j = 0; j < MAX_COL; j++)
                    {
                        //바로 아래
                        if (eMatrix[i + 1, j] != null && eMatrix[i + 1, j].c.X < eMatrix[i, 0].c.X)
                        {
                            // Each entry is [row, column]; readers take c[0] as the row and c[1]
                            // as the column.
                            List<int> list = new List<int>();
                            list.Add(i + 1);
                            list.Add(j);
                            extraTop.Add(list);
                        }
                        else
                        {
                            // The walk along row i + 1 ends at the first cell that fails, so cells
                            // after a gap are never added.
                            break;
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Line y = slope·x + intercept, with both values set only by the constructor and read
        /// through the two getters.
        /// </summary>
        public struct LineValue
        {
            double slope;
            /// <summary>
            /// Stored as int, so intersections computed from it carry the truncation made by
            /// drawCentralRayLongBlueprint.
            /// </summary>
            int intercept;

            public LineValue(double slope, int intercept)
            {
                this.slope = slope;
                this.intercept = intercept;
            }

            public double GetSlope()
            {
                return slope;
            }

            public int GetIntercept()
            {
                return intercept;
            }
        }
    }
}

/*
 * Checks ball matching end to end on synthetic phantom pictures. SliceManager.RunForAuto fills
 * eMatrix, and the tests compare it cell by cell with the centres PhantomPicture drew; stray blobs
 * must stay unmatched at (-1, -1). Other tests check that matching survives a moved and doubled
 * picture, that FocalLine chooses per column from a hand-filled eMatrix, and that the complex
 * blueprint is marked red at the in-focus cells. A final test checks that RunForSlice analyses
 * only pictures from (inclusive) to (exclusive). xUnit builds a new instance per test, so the
 * constructor's call runs before each test, and each test uses its own SliceManager.
 */
using System;
using System.Linq;
using OpenCvSharp;
using WindowsFormsApp1;
using Xunit;

namespace AnalyzePhantom.Tests
{
    public class BallAnalysisTests
    {
        public BallAnalysisTests() => PhantomPicture.UseOutputFolder();

        /// <summary>
        /// Cells (row, column) left without a ball; they include cells in the first row, the last
        /// row (22) and the first column of the 23 by 38 grid.
        /// </summary>
        private static readonly (int, int)[] LeftOut = { (0, 24), (5, 5), (12, 30), (22, 3), (9, 0) };

        [Fact]
        public void RunForAutoPlacesEveryBallAtItsOwnCell()
        {
            PhantomPicture picture = new PhantomPicture(LeftOut);
            // A 4-pixel square half a row step below ball (3, 7); the final loop expects it among
            // the found circles exactly once, but with no cell.
            Point speck = picture.Centres[(3, 7)] + new Point(0, PhantomPicture.DY / 2);
            Cv2.Rectangle(picture.Image, new Rect(speck.X - 2, speck.Y - 2, 4, 4), Scalar.White, -1);
            // A full ball on row 8's line but midway between columns 10 and 11, so it sits on a
            // grid row yet belongs to no cell and must also stay at (-1, -1).
            Point offGrid = new Point((picture.Centres[(8, 10)].X + picture.Centres[(8, 11)].X) / 2, picture.Centres[(8, 10)].Y);
            Cv2.Circle(picture.Image, offGrid, PhantomPicture.Height / 2, Scalar.White, -1);

            SliceManager sm = new SliceManager();
            sm.RunForAuto(picture.Image, 0.5);

            // Every cell without a drawn centre must stay null, and every other cell must hold an
            // ellipse within 1 pixel of its centre that carries its own row and column.
            Assert.Equal(23, sm.eMatrix.GetLength(0));
            Assert.Equal(38, sm.eMatrix.GetLength(1));
            for (int r = 0; r < 23; r++)
            {
                for (int c = 0; c < 38; c++)
                {
                    Ellipse e = sm.eMatrix[r, c];
                    if (!picture.Centres.TryGetValue((r, c), out Point centre))
                    {
                        Assert.True(e == null, $"cell ({r}, {c}) holds a ball");
                        continue;
                    }
                    Assert.True(e != null, $"cell ({r}, {c}) is empty");
                    Assert.True(Math.Abs(e.x - centre.X) <= 1 && Math.Abs(e.y - centre.Y) <= 1, $"cell ({r}, {c})");
                    Assert.Equal((r, c), (e.row, e.col));
                }
            }
            foreach (Point p in new[] { speck, offGrid })
            {
                // Assert.Single also fails when the blob is found twice or not at all.
                Ellipse found = Assert.Single(sm.cvm_auto.em.circles, e => Math.Abs(e.x - p.X) <= 1 && Math.Abs(e.y - p.Y) <= 1);
                Assert.Equal((-1, -1), (found.row, found.col));
            }
            // lines must come one per row in order 0 to 22, and each line must hold balls of a
            // single row sorted by x.
            Assert.Equal(Enumerable.Range(0, 23), sm.cvm_auto.em.lines.Select(line => line[0].row));
            foreach (BallMatching.BallLine line in sm.cvm_auto.em.lines)
            {
                Assert.All(line, e => Assert.Equal(line[0].row, e.row));
                Assert.Equal(line.Select(e => e.x).OrderBy(x => x), line.Select(e => e.x));
            }
        }

        [Fact]
        public void MatchingFollowsTheGridNotTheOriginOrScale()
        {
            // Columns 0 and 1 left out entirely, another origin and twice the size.
            var leftOut = Enumerable.Range(0, 23).SelectMany(r => new[] { (r, 0), (r, 1) }).ToArray();
            PhantomPicture picture = new PhantomPicture(leftOut, 200, 120);
            Mat large = new Mat();
            // Nearest-neighbour resizing doubles each pixel without blending in new grey levels.
            Cv2.Resize(picture.Image, large, new Size(), 2, 2, InterpolationFlags.Nearest);

            SliceManager sm = new SliceManager();
            sm.RunForAuto(large, 0.5);

            foreach (var cell in picture.Centres.Keys)
                Assert.True(sm.eMatrix[cell.row, cell.col] != null, $"cell {cell} is empty");
            // Together with the loop above, equal counts mean that no circle besides the drawn
            // balls was matched to a cell.
            Assert.Equal(picture.Centres.Count, sm.cvm_auto.em.circles.Count(e => e.row != -1));
        }

        /// <summary>
        /// Builds a ball at x = col * 50, y = row * 40 with its cell already set, so FocalLine can
        /// be tested without a picture.
        /// </summary>
        private static Ellipse Ball(int row, int col, int w, int h) => new Ellipse(col * 50, row * 40, w, h) { row = row, col = col };

        [Fact]
        public void FocalLinePicksTheRoundBallOrNothing()
        {
            EllipseManager em = Analyse(new Mat(100, 100, MatType.CV_8UC3, Scalar.Black)).em;
            em.eMatrix = new Ellipse[23, 38];
            Ellipse top = Ball(1, 0, 30, 20), round = Ball(4, 0, 21, 20), bottom = Ball(9, 0, 26, 20);
            em.eMatrix[1, 0] = top; em.eMatrix[4, 0] = round; em.eMatrix[9, 0] = bottom;
            em.eMatrix[2, 1] = Ball(2, 1, 20, 20);                                            // a single ball
            em.eMatrix[2, 2] = Ball(2, 2, 40, 20); em.eMatrix[5, 2] = Ball(5, 2, 10, 20);   // none within the ratio

            // Column 0's width-to-height ratios are 1.5, 1.05 and 1.3, and its expected triple is
            // the first ball, the roundest ball (4, 0), then the last ball. Column 1 has a lone
            // ball and column 2 has ratios 2 and 0.5, so both give three nulls at 0.3; at 0.6 the
            // 0.5 ball of column 2 becomes the middle entry.
            var focal = em.FocalLine(0.3);

            Assert.Equal(38, focal.Count);
            Assert.Equal(new[] { top, round, bottom }, focal[0]);
            Assert.All(focal.Skip(1), f => Assert.Equal(new Ellipse[3], f));
            Assert.Equal(em.eMatrix[5, 2], em.FocalLine(0.6)[2][1]);
        }

        [Fact]
        public void ComplexBluePrintDrawsTheFocalLineThroughTheInFocusCells()
        {
            PhantomPicture picture = new PhantomPicture();
            CVManager cvm = Analyse(picture.Image);
            Mat blueprint = new Mat("recomplexBP80.png", ImreadModes.AnyColor);
            MatrixManager mm = new MatrixManager();

            Assert.Equal(blueprint.Size(), cvm.complexBluePrint.Size());
            var focal = cvm.em.FocalLine(0.5);
            // Each in-focus ball on PhantomPicture's focal row must be matched at that row and
            // painted pure red (B, G, R = 0, 0, 255) at its MatrixManager position; the blueprint
            // file only fixes the expected size.
            Assert.True(focal.Count(f => f[1] != null) > 30);
            foreach (Ellipse inFocus in focal.Select(f => f[1]).Where(e => e != null))
            {
                if (PhantomPicture.IsCell(PhantomPicture.FocalRow(inFocus.col), inFocus.col))
                    Assert.Equal(PhantomPicture.FocalRow(inFocus.col), inFocus.row);
                Point p = mm.Matrix[inFocus.row, inFocus.col].MyPosition;
                Assert.Equal(new Vec3b(0, 0, 255), cvm.complexBluePrint.At<Vec3b>(p.Y, p.X));
            }
        }

        [Fact]
        public void RunForSliceAnalysesExactlyThePicturesFromTo()
        {
            // Picture i lacks ball (i, 3), so each analysed slice can be told apart by its empty
            // cell.
            Mat[] images = Enumerable.Range(0, 4).Select(i => new PhantomPicture(new[] { (i, 3) }).Image).ToArray();
            SliceManager sm = new SliceManager();
            sm.RunForSlice(images, 1, 3, 0.5);

            // The array has one entry per picture, but only indices 1 and 2 are filled.
            Assert.Null(sm.cvm_slice[0]);
            Assert.Null(sm.cvm_slice[3]);
            Assert.Null(sm.cvm_slice[1].em.eMatrix[1, 3]);
            Assert.Null(sm.cvm_slice[2].em.eMatrix[2, 3]);
            Assert.NotNull(sm.cvm_slice[2].em.eMatrix[1, 3]);
        }

        private static CVManager Analyse(Mat image)
        {
            SliceManager sm = new SliceManager();
            sm.RunForAuto(image, 0.5);
            return sm.cvm_auto;
        }
    }
}

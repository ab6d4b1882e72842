using System.Collections.Generic;
using OpenCvSharp;
using Xunit;

namespace AnalyzePhantom.Tests
{
    public class MatrixManagerTests
    {
        [Fact]
        public void PerceivedFlagsAreThoseOfTheLastMatrix()
        {
            MatrixManager mm = new MatrixManager();
            Ellipse[,] first = new Ellipse[23, 38], second = new Ellipse[23, 38];
            first[0, 0] = new Ellipse(10, 10, 10, 10);
            second[1, 1] = new Ellipse(20, 20, 10, 10);

            mm.checkPerceived(first);
            mm.checkPerceived(second);

            Assert.False(mm.Matrix[0, 0].Perceived);
            Assert.True(mm.Matrix[1, 1].Perceived);
        }

        private static (double slope, double b) Ray(MatrixManager mm, int r1, int c1, int r2, int c2) =>
            Ray(mm.Matrix[r1, c1].MyPosition, mm.Matrix[r2, c2].MyPosition);

        private static (double slope, double b) Ray(Point s, Point e)
        {
            double slope = (double)(s.Y - e.Y) / (s.X - e.X);
            return (slope, s.Y - slope * s.X);
        }

        private static Point Cross((double slope, double b) before, (double slope, double b) ray)
        {
            int x = (int)((ray.b - before.b) / (before.slope - ray.slope));
            return new Point(x, (int)(ray.slope * x + ray.b));
        }

        // Columns 2 to 5 hold balls in rows 0 and 15 at x 300, 400, 1000 and 350: each ray runs from
        // a column's first ball towards the last ball of the first column at the same x.
        private static Ellipse[,] Columns()
        {
            Ellipse[,] m = new Ellipse[23, 38];
            int[] xs = { 0, 0, 300, 400, 1000, 350 };
            for (int c = 2; c <= 5; c++)
            {
                m[0, c] = new Ellipse(xs[c], 10, 10, 10);
                m[15, c] = new Ellipse(xs[c], 300, 10, 10);
            }
            m[5, 0] = new Ellipse(1000, 100, 10, 10);
            return m;
        }

        [Fact]
        public void RotationCentresJoinSuccessiveRaysOnly()
        {
            // Column 0 holds a single ball: no ray, so the first ray drawn (column 2) only seeds.
            MatrixManager mm = new MatrixManager();
            Mat blueprint = new Mat(740, 950, MatType.CV_8UC3, Scalar.White);
            mm.drawCentralRayLongBlueprint2(blueprint, Columns());

            var r2 = Ray(mm, 0, 2, 15, 2);
            var r3 = Ray(mm, 0, 3, 15, 3);
            var r4 = Ray(mm, 0, 4, 15, 4);
            var r5 = Ray(mm, 0, 5, 15, 5);
            Assert.Equal(new List<Point> { Cross(r2, r3), Cross(r3, r4), Cross(r4, r5) }, mm.rotCenter);

            // Row 6 starts left of row 5's column-0 ball: its two balls are extraTop rays, which
            // give a centre of their own.
            Ellipse[,] m = Columns();
            m[6, 0] = new Ellipse(300, 120, 10, 10);
            m[6, 1] = new Ellipse(350, 120, 10, 10);
            m[10, 0] = new Ellipse(1000, 200, 10, 10);
            mm = new MatrixManager();
            mm.drawCentralRayLongBlueprint2(blueprint, m);

            var r0 = Ray(mm, 5, 0, 10, 0);
            r4 = Ray(mm, 0, 4, 10, 0);
            var e0 = Ray(mm, 6, 0, 15, 2);
            var e1 = Ray(mm, 6, 1, 15, 5);
            Assert.Equal(new List<Point> { Cross(r0, r2), Cross(r2, r3), Cross(r3, r4), Cross(r4, r5), Cross(e0, e1) }, mm.rotCenter);
        }

        [Fact]
        public void OneSidedStartsExtrapolateFromTheTwoNearestEnds()
        {
            // Every start (row 0, x 100 to 120, and the extraTop start at x 50) lies left of every
            // end, and the ends are scanned farthest first: x 1000 (column 0), 500, 400, 300.
            Ellipse[,] m = new Ellipse[23, 38];
            int[] ends = { 0, 0, 500, 400, 300 };
            for (int c = 2; c <= 4; c++)
            {
                m[0, c] = new Ellipse(80 + 10 * c, 10, 10, 10);
                m[15, c] = new Ellipse(ends[c], 300, 10, 10);
            }
            m[5, 0] = new Ellipse(1000, 100, 10, 10);
            m[10, 0] = new Ellipse(1000, 200, 10, 10);
            m[6, 0] = new Ellipse(50, 120, 10, 10);
            MatrixManager mm = new MatrixManager();

            // The two nearest ends (x 300 and 400) lie on one line, which reaches each start's x.
            Mat picture = mm.drawCentralRayOnOriginal2(new Mat(400, 1100, MatType.CV_8UC3, Scalar.Black), m);
            foreach (int x in new[] { 50, 100, 110, 120 })
                Assert.Equal(new Vec3b(0, 0, 255), picture.At<Vec3b>(250, x));

            Mat blueprint = new Mat(740, 950, MatType.CV_8UC3, Scalar.White);
            mm.drawCentralRayShortBlueprint2(blueprint, m);
            mm.drawCentralRayLongBlueprint2(blueprint, m);
            // Column 2's start is twice the ends' distance beyond the nearest end.
            Point near = mm.Matrix[15, 4].MyPosition, second = mm.Matrix[15, 3].MyPosition;
            Point end = new Point(near.X - 2 * (second.X - near.X), near.Y - 2 * (second.Y - near.Y));
            Assert.Equal(3, mm.rotCenter.Count);
            Assert.Equal(Cross(Ray(mm, 5, 0, 10, 0), Ray(mm.Matrix[0, 2].MyPosition, end)), mm.rotCenter[0]);
        }

        [Fact]
        public void ExtendedRaysSkipOnlyAStartOnAnEmptyPlace()
        {
            // Column 23's balls lie on empty reference places (rows 17 and 18); columns 29 and 33
            // come after it with ends on both sides.
            Ellipse[,] m = new Ellipse[23, 38];
            m[17, 23] = new Ellipse(300, 10, 10, 10); m[18, 23] = new Ellipse(305, 300, 10, 10);
            m[0, 29] = new Ellipse(450, 10, 10, 10); m[10, 29] = new Ellipse(400, 300, 10, 10);
            m[0, 31] = new Ellipse(50, 10, 10, 10); m[10, 31] = new Ellipse(100, 300, 10, 10);
            m[0, 33] = new Ellipse(500, 10, 10, 10); m[10, 33] = new Ellipse(600, 300, 10, 10);
            MatrixManager mm = new MatrixManager();

            mm.drawCentralRayLongBlueprint(new Mat(740, 950, MatType.CV_8UC3, Scalar.White), m);

            Assert.Equal(2, mm.lineValue.Count);
        }

        [Fact]
        public void RegionIsFilledAtTheScaledPositions()
        {
            MatrixManager mm = new MatrixManager();
            Mat blueprint = new Mat(740, 950, MatType.CV_8UC3, Scalar.White);
            mm.setMat(blueprint);
            mm.drawRegion(0, 0, 0, 4, 4, 4, 4, 0);
            Point a = mm.Matrix[0, 0].MyPosition, b = mm.Matrix[4, 4].MyPosition;
            Assert.Equal(new Vec3b(0, 0, 255), blueprint.At<Vec3b>((a.Y + b.Y) / 2, (a.X + b.X) / 2));
        }
    }
}

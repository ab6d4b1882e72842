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

        private static (double slope, double b) Ray(MatrixManager mm, int r1, int c1, int r2, int c2)
        {
            Point s = mm.Matrix[r1, c1].MyPosition, e = mm.Matrix[r2, c2].MyPosition;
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
    }
}

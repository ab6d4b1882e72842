/*
 * Tests MtfManager on Gaussian-blurred synthetic discs, whose MTF is known in closed form.
 * analyzeMTFball measures one ball's edge spread, line spread and MTF. analyzeMTF averages the
 * edges of the in-focus balls of a focal line. Form1's result page must show the measured values.
 * One MtfManager is reused across calls, and each analysis replaces what its getters return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OpenCvSharp;
using Xunit;

namespace AnalyzePhantom.Tests
{
    public class MtfTests
    {
        /// <summary>
        /// Draws count white discs of radius 20, 120 pixels apart on a black 8-bit picture, then
        /// blurs them with the given Gaussian sigma.
        /// </summary>
        private static Mat Disc(double sigma, int count = 1)
        {
            Mat gray = new Mat(120, 120 * count, MatType.CV_8UC1, Scalar.Black);
            for (int i = 0; i < count; i++)
                Cv2.Circle(gray, new Point(60 + 120 * i, 60), 20, Scalar.White, -1, LineTypes.AntiAlias);
            Cv2.GaussianBlur(gray, gray, new Size(0, 0), sigma);
            return gray;
        }

        private static Ellipse Ball(int i = 0) => new Ellipse(60 + 120 * i, 60, 41, 41);

        [Fact]
        public void Mtf50OfABlurredDiscMatchesItsGaussian()
        {
            Mat gray = Disc(2);
            MtfManager mtfm = new MtfManager();
            mtfm.analyzeMTFball(ref gray, Ball());

            // With the default pixel size 0.15, the edge spread has 42 samples and the line spread
            // one fewer.
            Assert.Equal(0.15, mtfm.getPixelSize());
            Assert.Equal(42, mtfm.getESF().Count);
            Assert.Equal(41, mtfm.getLSF().Count);
            Assert.Equal(1, mtfm.getMTF()[0], 6);
            Assert.True(mtfm.getMTF().Last() < 0.1);
            // A Gaussian of sigma s has MTF exp(-2π²s²f²), which is 0.5 at f = 0.1874 / s cycles
            // per pixel. For s = 2 and pixel size 0.15 that is 0.1874 / 0.3 ≈ 0.625, and the test
            // allows ±15%.
            Assert.InRange(mtfm.getMTF50(), 0.1874 / (2 * 0.15) * 0.85, 0.1874 / (2 * 0.15) * 1.15);
            Assert.True(mtfm.getMTF50() < mtfm.getMTF20() && mtfm.getMTF20() < mtfm.getMTF10());

            double blurred = mtfm.getMTF50();
            Mat sharp = Disc(1);
            mtfm.analyzeMTFball(ref sharp, Ball());
            // Sigma 1 should roughly double MTF50; the test asks for more than 1.5 times. The ESF
            // length does not depend on the blur.
            Assert.True(mtfm.getMTF50() > blurred * 1.5);
            Assert.Equal(42, mtfm.getESF().Count);
        }

        [Fact]
        public void HalvingThePixelSizeDoublesEveryFrequency()
        {
            Mat gray = Disc(2);
            MtfManager mtfm = new MtfManager();
            mtfm.analyzeMTFball(ref gray, Ball());
            List<double> before = mtfm.getFrequency();
            double mtf50 = mtfm.getMTF50();

            // Halving the pixel size must double every frequency; the first step becomes 1 / (41 ×
            // 0.075) ≈ 0.325, one cycle over the 41 line-spread samples.
            mtfm.setPixelSize(0.075);
            mtfm.analyzeMTFball(ref gray, Ball());

            Assert.Equal(before.Select(f => f * 2), mtfm.getFrequency(), new Close());
            Assert.Equal(mtf50 * 2, mtfm.getMTF50(), 6);
            Assert.Equal(1 / (41 * 0.075), mtfm.getFrequency()[1], 6);
        }

        [Fact]
        public void AnalyzeMtfUsesTheMeanEdgeOfTheInFocusBalls()
        {
            Mat gray = Disc(1, 3);
            // Only the middle disc is blurred again (sigma 2 over 1, about 2.24 in all), so the
            // mean edge is softer than one sigma-1 disc.
            Cv2.GaussianBlur(gray[new Rect(120, 0, 120, 120)], gray[new Rect(120, 0, 120, 120)], new Size(0, 0), 2);
            // Column 0 has no in-focus ball, and columns 1 to 3 each put one disc in the middle
            // slot; an empty eMatrix is enough for this result.
            List<Ellipse[]> focal = new List<Ellipse[]> { new Ellipse[3], new[] { null, Ball(0), null }, new[] { null, Ball(1), null }, new[] { null, Ball(2), null } };
            MtfManager mtfm = new MtfManager();
            mtfm.analyzeMTF(ref gray, new Ellipse[23, 38], focal);

            MtfManager each = new MtfManager();
            List<List<double>> edges = Enumerable.Range(0, 3).Select(i => { each.analyzeMTFball(ref gray, Ball(i)); return each.getESF(); }).ToList();
            // The averaged ESF must match, sample by sample, the mean of the three single-ball
            // ESFs.
            Assert.Equal(Enumerable.Range(0, 42).Select(k => edges.Average(e => e[k])), mtfm.getESF(), new Close());
            Mat one = Disc(1);
            each.analyzeMTFball(ref one, Ball());
            Assert.True(mtfm.getMTF50() < each.getMTF50());

            // A focal line with no in-focus ball leaves the ESF and MTF empty and MTF50 at 0.
            mtfm.analyzeMTF(ref gray, new Ellipse[23, 38], new List<Ellipse[]> { new Ellipse[3] });
            Assert.Empty(mtfm.getESF());
            Assert.Empty(mtfm.getMTF());
            Assert.Equal(0, mtfm.getMTF50());
        }

        [Fact]
        public void ResultPageShowsTheMtfOfTheFourBallsOrADash()
        {
            PhantomPicture.UseOutputFolder();
            // The incisor, premolar and molar labels must show positive numbers, and each tmj
            // label must show a dash.
            string path = new PhantomPicture(new[] { (11, 3) }).Save("mtf_phantom.png");
            using (Form1 form = new Form1())
            {
                form.Show();
                PhantomPicture.Analyse(form, path);

                foreach (string ball in new[] { "incisor", "premolar", "molar" })
                    foreach (string level in new[] { "50l", "20l", "10l" })
                        Assert.True(double.Parse(((Label)PhantomPicture.Get(form, ball + level)).Text) > 0, ball + level);
                foreach (string level in new[] { "50l", "20l", "10l" })
                    Assert.Equal("-", ((Label)PhantomPicture.Get(form, "tmj" + level)).Text);
            }
        }

        private class Close : IEqualityComparer<double>
        {
            public bool Equals(double a, double b) => Math.Abs(a - b) < 1e-9;
            /// <summary>
            /// Every value hashes to 0, so values that are equal within the 1e-9 tolerance never
            /// differ by hash.
            /// </summary>
            public int GetHashCode(double v) => 0;
        }
    }
}

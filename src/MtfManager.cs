using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using MathNet.Numerics.IntegralTransforms;
using OpenCvSharp;

namespace AnalyzePhantom
{
    /// <summary>
    /// Resolution from a ball's edge: the edge spread function (ESF) across the ball's right edge,
    /// its line spread function (LSF) and their modulation transfer function (MTF).
    /// </summary>
    public class MtfManager
    {
        private double pixelSize = 0.15; // mm per picture pixel
        private List<double> esf = new List<double>();
        private List<double> lsf = new List<double>();
        private List<double> mtf = new List<double>();
        private List<double> frequency = new List<double>();

        public double getPixelSize() { return pixelSize; }
        public void setPixelSize(double size) { pixelSize = size; }
        public List<double> getESF() { return esf; }
        public List<double> getLSF() { return lsf; }
        public List<double> getMTF() { return mtf; }
        public List<double> getFrequency() { return frequency; }
        public double getMTF50() { return frequencyAt(0.5); }
        public double getMTF20() { return frequencyAt(0.2); }
        public double getMTF10() { return frequencyAt(0.1); }

        public void analyzeMTFball(ref Mat gray, Ellipse ball)
        {
            computeCurves(edgeProfile(gray, ball));
        }

        /// <summary>
        /// The MTF of the whole phantom: the ESFs of the focal line's in-focus balls averaged point
        /// by point over the length they share.
        /// </summary>
        public void analyzeMTF(ref Mat gray, Ellipse[,] eMatrix, List<Ellipse[]> focalLine)
        {
            List<List<double>> profiles = new List<List<double>>();
            foreach (Ellipse[] focal in focalLine)
            {
                if (focal[1] != null) profiles.Add(edgeProfile(gray, focal[1]));
            }
            List<double> mean = new List<double>();
            if (profiles.Count > 0)
            {
                int length = profiles.Min(p => p.Count);
                for (int i = 0; i < length; i++) mean.Add(profiles.Average(p => p[i]));
            }
            computeCurves(mean);
        }

        /// <summary>
        /// Grey values along the ball's centre line, from its centre out to one ball width to the
        /// right, each averaged over the rows within a quarter of the ball's height.
        /// </summary>
        private static List<double> edgeProfile(Mat gray, Ellipse ball)
        {
            List<double> profile = new List<double>();
            int band = ball.h / 4;
            int top = Math.Max(0, ball.y - band), bottom = Math.Min(gray.Rows - 1, ball.y + band);
            for (int x = ball.x; x <= ball.x + ball.w; x++)
            {
                if (x < 0 || x >= gray.Cols || top > bottom) continue;
                double sum = 0;
                for (int y = top; y <= bottom; y++) sum += gray.At<byte>(y, x);
                profile.Add(sum / (bottom - top + 1));
            }
            return profile;
        }

        private void computeCurves(List<double> edge)
        {
            esf = edge;
            lsf = new List<double>();
            mtf = new List<double>();
            frequency = new List<double>();
            for (int i = 1; i < esf.Count; i++) lsf.Add(Math.Abs(esf[i] - esf[i - 1]));

            int n = lsf.Count;
            Complex[] spectrum = lsf.Select(v => new Complex(v, 0)).ToArray();
            if (n == 0 || spectrum.All(v => v == Complex.Zero)) return;
            Fourier.Forward(spectrum, FourierOptions.Matlab);
            double zero = spectrum[0].Magnitude;
            for (int k = 0; k <= n / 2; k++)
            {
                mtf.Add(spectrum[k].Magnitude / zero);
                frequency.Add(k / (n * pixelSize));
            }
        }

        /// <summary>
        /// The frequency at which the MTF first falls to level, linear between the points around
        /// it; the last frequency when it never falls that low; 0 without a curve.
        /// </summary>
        private double frequencyAt(double level)
        {
            if (mtf.Count == 0) return 0;
            for (int k = 1; k < mtf.Count; k++)
            {
                if (mtf[k] <= level)
                    return frequency[k - 1] + (mtf[k - 1] - level) / (mtf[k - 1] - mtf[k]) * (frequency[k] - frequency[k - 1]);
            }
            return frequency[frequency.Count - 1];
        }
    }
}

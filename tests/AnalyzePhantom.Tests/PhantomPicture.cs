using System;
using System.Collections.Generic;
using System.Reflection;
using AnalyzePhantom;
using OpenCvSharp;

namespace AnalyzePhantom.Tests
{
    /// <summary>
    /// Draws a phantom picture in the layout the analysis reads: the ball of reference cell (r, c)
    /// at (X0 + x(c), Y0 + r * DY + bend(x)), columns unevenly spaced, rows bent, round balls on
    /// each column's focal row and wider ones further from it.
    /// </summary>
    public class PhantomPicture
    {
        public const int Height = 16, DY = 36;
        public Mat Image;
        public Dictionary<(int row, int col), Point> Centres = new Dictionary<(int, int), Point>();

        public static int FocalRow(int col) => 6 + col % 7;

        public static bool IsCell(int r, int c) => new MatrixManager().Matrix[r, c].MyPosition.X != 4;

        public PhantomPicture(IEnumerable<(int, int)> leftOut = null, int x0 = 50, int y0 = 40)
        {
            HashSet<(int, int)> skip = new HashSet<(int, int)>(leftOut ?? new (int, int)[0]);
            MatrixManager mm = new MatrixManager();
            double[] xs = new double[38];
            for (int c = 1; c < 38; c++) xs[c] = xs[c - 1] + 56 * (1 + 0.1 * Math.Sin(c / 4.0));
            Image = new Mat(y0 * 2 + 22 * DY + DY / 3, x0 * 2 + (int)xs[37], MatType.CV_8UC3, new Scalar(40, 40, 40));
            for (int r = 0; r < 23; r++)
            {
                for (int c = 0; c < 38; c++)
                {
                    if (mm.Matrix[r, c].MyPosition.X == 4 || skip.Contains((r, c))) continue;
                    double bend = DY / 3.0 * Math.Pow(xs[c] / xs[37] * 2 - 1, 2);
                    Point centre = new Point(x0 + (int)xs[c], y0 + r * DY + (int)bend);
                    int halfWidth = (int)Math.Round(Height / 2.0 * (1 + Math.Min(0.5, 0.07 * Math.Abs(r - FocalRow(c)))));
                    Cv2.Ellipse(Image, centre, new Size(halfWidth, Height / 2), 0, 0, 360, new Scalar(220, 220, 220), -1);
                    Centres[(r, c)] = centre;
                }
            }
        }

        public string Save(string name)
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), name);
            Image.SaveImage(path);
            return path;
        }

        /// <summary>The program reads its blueprint from the working folder, as when started from its output folder.</summary>
        public static void UseOutputFolder() => Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>Analyses the picture at path as the preview's "분석" hands it to Form1.</summary>
        public static void Analyse(object form, string path) =>
            Call(form, "analyzePreprocessing", 0, new List<string> { path, System.IO.Path.GetFileName(path), System.IO.Path.GetExtension(path) });

        public static object Get(object target, string name) =>
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);

        public static object Call(object target, string name, params object[] args) =>
            target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
    }
}

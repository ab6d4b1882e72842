using System;
using System.Collections.Generic;
using OpenCvSharp;
using WindowsFormsApp1;

namespace AnalyzePhantom
{
    /// <summary>
    /// The balls of one picture: every bright blob found (circles), those placed on the reference
    /// grid (eMatrix) and the placed balls by horizontal line (lines).
    /// </summary>
    public class EllipseManager
    {
        public List<Ellipse> circles = new List<Ellipse>();
        public List<BallMatching.BallLine> lines = new List<BallMatching.BallLine>();
        public Ellipse[,] eMatrix;

        public EllipseManager(Mat image, CirclePosition[,] reference)
        {
            findCircles(image);

            int rows = reference.GetLength(0), cols = reference.GetLength(1);
            bool[,] valid = new bool[rows, cols];
            for (int r = 0; r < rows; r++)
                for (int c = 0; c < cols; c++)
                    valid[r, c] = reference[r, c].MyPosition.X != 4;
            eMatrix = BallMatching.Match(circles, valid);

            for (int r = 0; r < rows; r++)
            {
                BallMatching.BallLine line = new BallMatching.BallLine();
                for (int c = 0; c < cols; c++)
                    if (eMatrix[r, c] != null) line.Add(eMatrix[r, c]);
                if (line.Count > 0) lines.Add(line);
            }
        }

        /// <summary>
        /// Balls are bright on a darker background: the picture (in colour, as Form1 reads it) is split
        /// at Otsu's threshold and every blob of at least 3 x 3 pixels is kept with the centre and size
        /// of its outline.
        /// </summary>
        private void findCircles(Mat image)
        {
            Mat gray = new Mat();
            Cv2.CvtColor(image, gray, ColorConversionCodes.BGR2GRAY);
            Mat binary = new Mat();
            Cv2.Threshold(gray, binary, 0, 255, ThresholdTypes.Binary | ThresholdTypes.Otsu);
            Cv2.FindContours(binary, out Point[][] contours, out HierarchyIndex[] hierarchy,
                RetrievalModes.External, ContourApproximationModes.ApproxNone);
            foreach (Point[] contour in contours)
            {
                Rect r = Cv2.BoundingRect(contour);
                if (r.Width < 3 || r.Height < 3) continue;
                circles.Add(new Ellipse(r.X + r.Width / 2, r.Y + r.Height / 2, r.Width, r.Height));
            }
        }

        /// <summary>
        /// One entry per column, in column order: { first, inFocus, last }, the column's placed balls
        /// with the lowest and highest row and the one whose width/height is nearest 1. A column with
        /// fewer than two balls, or whose roundest ball is further than ratio from 1, gives nulls.
        /// </summary>
        public List<Ellipse[]> FocalLine(double ratio)
        {
            List<Ellipse[]> focal = new List<Ellipse[]>();
            for (int c = 0; c < eMatrix.GetLength(1); c++)
            {
                Ellipse first = null, last = null, inFocus = null;
                int count = 0;
                for (int r = 0; r < eMatrix.GetLength(0); r++)
                {
                    Ellipse e = eMatrix[r, c];
                    if (e == null) continue;
                    count++;
                    if (first == null) first = e;
                    last = e;
                    if (inFocus == null || Math.Abs((double)e.w / e.h - 1) < Math.Abs((double)inFocus.w / inFocus.h - 1))
                        inFocus = e;
                }
                if (count < 2 || Math.Abs((double)inFocus.w / inFocus.h - 1) > ratio)
                    focal.Add(new Ellipse[3]);
                else
                    focal.Add(new Ellipse[] { first, inFocus, last });
            }
            return focal;
        }
    }
}

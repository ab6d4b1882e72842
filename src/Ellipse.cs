using OpenCvSharp;

namespace AnalyzePhantom
{
    /// <summary>
    /// One ball found in the picture: its centre (x, y), the width and height of its outline in
    /// pixels, and the reference cell it was matched to (row = col = -1 while unmatched).
    /// </summary>
    public class Ellipse
    {
        public int x;
        public int y;
        public int w;
        public int h;
        public int row = -1;
        public int col = -1;

        public Ellipse(int x, int y, int w, int h)
        {
            this.x = x;
            this.y = y;
            this.w = w;
            this.h = h;
        }

        public Point c
        {
            get { return new Point(x, y); }
        }
    }
}

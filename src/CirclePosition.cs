using OpenCvSharp;

namespace AnalyzePhantom
{
    /// <summary>
    /// One reference cell of MatrixManager: its position on the blueprint, the nearest real cells
    /// below (left) and above (right) it in its column, and whether the analysed picture has its ball.
    /// </summary>
    public class CirclePosition
    {
        public Point MyPosition;
        public CirclePosition left;
        public CirclePosition right;

        public bool Perceived { get; private set; }

        public CirclePosition(int x, int y)
        {
            MyPosition = new Point(x, y);
        }

        public void setPerceived(bool perceived)
        {
            Perceived = perceived;
        }
    }
}

using OpenCvSharp;

namespace AnalyzePhantom
{
    /// <summary>
    /// The analysis of one picture: its balls (em) and the blueprint with the focal line drawn
    /// through the in-focus cells (complexBluePrint).
    /// </summary>
    public class CVManager
    {
        public EllipseManager em;
        public Mat complexBluePrint;

        public CVManager(Mat image, double ratio)
        {
            MatrixManager mm = new MatrixManager();
            em = new EllipseManager(image, mm.Matrix);

            complexBluePrint = new Mat("recomplexBP80.png", ImreadModes.AnyColor);
            Ellipse[] before = null;
            foreach (Ellipse[] focal in em.FocalLine(ratio))
            {
                if (focal[1] == null) continue;
                if (before != null)
                    mm.drawFocalLineInBluePrint(ref complexBluePrint, before[1].row, before[1].col, focal[1].row, focal[1].col);
                before = focal;
            }
        }
    }
}

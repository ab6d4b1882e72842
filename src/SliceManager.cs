using OpenCvSharp;

namespace AnalyzePhantom
{
    /// <summary>
    /// Runs the analysis on the picture being evaluated (cvm_auto, whose matched balls are eMatrix)
    /// and on the other slices of a folder (cvm_slice, indexed like the pictures).
    /// </summary>
    public class SliceManager
    {
        public CVManager cvm_auto;
        public CVManager[] cvm_slice;
        public Ellipse[,] eMatrix;

        public void RunForAuto(Mat image, double ratio)
        {
            cvm_auto = new CVManager(image, ratio);
            eMatrix = cvm_auto.em.eMatrix;
        }

        public void RunForSlice(Mat[] images, int from, int to, double ratio)
        {
            cvm_slice = new CVManager[images.Length];
            for (int i = from; i < to; i++)
            {
                cvm_slice[i] = new CVManager(images[i], ratio);
            }
        }
    }
}

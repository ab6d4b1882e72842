using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AnalyzePhantom
{
    static class Program
    {
        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string file, int mode);
        private const int RTLD_NOW = 2, RTLD_DEEPBIND = 8;

        /// <summary>
        /// 해당 애플리케이션의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            BindNativeLibraries();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

        /// <summary>
        /// Under Mono, OpenCV's native library carries a libjpeg of its own while GDI+ uses the
        /// system's, and whichever is loaded first serves both: OpenCV reads every .jpg empty or
        /// GDI+ fails to save one. GDI+ is loaded first, and OpenCV bound to its own symbols.
        /// </summary>
        internal static void BindNativeLibraries()
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                new System.Drawing.Bitmap(1, 1).Dispose();
                dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libOpenCvSharpExtern.so"), RTLD_NOW | RTLD_DEEPBIND);
            }
        }
    }
}

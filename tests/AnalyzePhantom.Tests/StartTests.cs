/*
 * Shows a fresh Form1 after the constructor points the working folder at the test output folder,
 * then checks that the blueprint loaded as a 950 by 740 picture and that the home panel is visible
 * while the info panel is hidden.
 */
using System.Windows.Forms;
using OpenCvSharp;
using Xunit;

namespace AnalyzePhantom.Tests
{
    public class StartTests
    {
        public StartTests() => PhantomPicture.UseOutputFolder();

        [Fact]
        public void MainWindowStartsOnTheHomeViewWithTheBlueprint()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Application.DoEvents();
                Assert.False(form.phantomOriginal.Empty());
                Assert.Equal(new Size(950, 740), form.phantomOriginal.Size());
                Assert.True(((Panel)PhantomPicture.Get(form, "panel_home")).Visible);
                Assert.False(((Panel)PhantomPicture.Get(form, "panel_info")).Visible);
            }
        }
    }
}

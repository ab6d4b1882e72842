/*
 * Drives Form1 and its Form3 preview through their buttons, private handlers and private fields,
 * which are reached by name through reflection. The inputs are phantom pictures drawn by
 * PhantomPicture or a small DICOM file written here. Most tests show a Form1, pump pending
 * messages, analyse a saved picture through the private analyzePreprocessing, and then read the
 * named controls. Tests that save or browse point XDG_DESKTOP_DIR at a temp folder first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Dicom.Imaging;
using OpenCvSharp;
using OpenCvSharp.Extensions;
using Xunit;

namespace AnalyzePhantom.Tests
{
    public class UiTests
    {
        /// <summary>
        /// xUnit builds a new instance for each fact, so every test starts with the working folder
        /// set to where the blueprint is read from.
        /// </summary>
        public UiTests() => PhantomPicture.UseOutputFolder();

        /// <summary>
        /// A field name that does not exist makes the reflected lookup return null, and reading it
        /// then throws; a field of another type throws on the cast.
        /// </summary>
        private static T Get<T>(object form, string name) => (T)PhantomPicture.Get(form, name);

        /// <summary>
        /// DoEvents lets the load handlers run before the test reads any control. The caller owns
        /// the returned form and disposes it.
        /// </summary>
        private static Form1 ShownForm1()
        {
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// P carries the path, the file name and the extension, in that order. Type starts at 0,
        /// and a test may change it after the form is shown.
        /// </summary>
        private static Form3 Preview(List<string> p, System.Drawing.Bitmap picture)
        {
            Form3 form3 = new Form3 { P = p, Type = 0, Picture = picture };
            form3.Show();
            return form3;
        }

        /// <summary>
        /// The search includes child containers, so buttons nested in panels are found. A missing
        /// name throws on the index.
        /// </summary>
        private static void Click(Control form, string name) => ((Button)form.Controls.Find(name, true)[0]).PerformClick();

        [Fact]
        public void MenuButtonsShowTheirViewAndMoveTheMarker()
        {
            using (Form1 form = ShownForm1())
            {
                // The two arrays are parallel. Home has no view of its own, so its slot is null
                // and the view loop starts at 1.
                string[] buttons = { "btnHome", "btn_menu1", "btn_menu2", "btn_menu3", "btn_menu4", "btn_menu5" };
                string[] views = { null, "focal_layer_splitContainer1", "mtf_splitContainer1", "central_ray_splitContainer1",
                    "image_gain_splitContainer1", "info_splitContainer1" };
                // The loop walks backwards so it ends on Home, which must hide the info panel that
                // every earlier click showed.
                for (int i = buttons.Length - 1; i >= 0; i--)
                {
                    Click(form, buttons[i]);
                    Assert.Equal(Get<Button>(form, buttons[i]).Top, Get<Panel>(form, "curSelected").Top);
                    Assert.Equal(i != 0, Get<Panel>(form, "panel_info").Visible);
                    // Exactly one view, the clicked button's own, may be visible. After Home, none
                    // is.
                    for (int v = 1; v < views.Length; v++)
                        Assert.Equal(v == i, Get<SplitContainer>(form, views[v]).Visible);
                }
            }
        }

        [Fact]
        public void WindowButtonsMaximiseRestoreMinimiseAndClose()
        {
            // Without a window manager (Xvfb) a shown window's state stays Normal: the handlers run
            // on a window not yet shown, whose WindowState is what they set.
            using (Form1 hidden = new Form1())
            {
                // The order matters: the first btnMax gives Maximized, the second returns to
                // Normal, and btnMin then gives Minimized.
                foreach (var (button, state) in new[] { ("btnMax", FormWindowState.Maximized), ("btnMax", FormWindowState.Normal), ("btnMin", FormWindowState.Minimized) })
                {
                    PhantomPicture.Call(hidden, button + "_Click", hidden, EventArgs.Empty);
                    Assert.Equal(state, hidden.WindowState);
                }
            }
            // This form is left outside a using block, because pressing exit must dispose it,
            // which is what the assertion checks.
            Form1 form = ShownForm1();
            Click(form, "btnExit");
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void PreviewHandsOnThePictureOnlyWhenAnalysed()
        {
            string dcm = Path.Combine(Path.GetTempPath(), "preview.dcm");
            WriteDicom(dcm, 48, 64);
            // The DICOM file is rendered to a Bitmap, which stands in for the preview picture.
            System.Drawing.Bitmap rendered = new DicomImage(dcm).RenderImage().AsClonedBitmap();

            Form3 cancelled = Preview(new List<string> { dcm, "preview.dcm", ".dcm" }, rendered);
            // If cancel raised the event, this handler would throw and fail the test, so cancel
            // must close the preview without handing anything on.
            cancelled.sendSelectionForm3 += (type, p) => throw new Exception("cancel raised the event");
            Click(cancelled, "button_cancel");
            Assert.True(cancelled.IsDisposed);

            // The list is kept so the test can check that the raised list is this same object and
            // that its path entry was changed in place.
            List<string> given = new List<string> { dcm, "preview.dcm", ".dcm" };
            Form3 analysed = Preview(given, rendered);
            analysed.Type = 1;
            (int type, List<string> p) raised = (-1, null);
            analysed.sendSelectionForm3 += (type, p) => raised = (type, p);
            Click(analysed, "button_analyze");

            // List equality here is by reference, so the tuple matches only if the same list
            // object was raised with the Type set after showing.
            Assert.Equal((1, given), raised);
            Assert.Equal("preview.dcm", given[1]);
            // The path now names a .png that the preview wrote. OpenCV gives Size as width by
            // height, so 64 by 48 matches the 64 columns and 48 rows. The three channels show that
            // the grey DICOM was written out in colour.
            Assert.EndsWith(".png", given[0]);
            Mat png = new Mat(given[0], ImreadModes.AnyColor);
            Assert.Equal(new Size(64, 48), png.Size());
            Assert.Equal(3, png.Channels());
        }

        [Fact]
        public void OnePictureThroughThePreviewFillsTheViews()
        {
            PhantomPicture picture = new PhantomPicture();
            string path = picture.Save("phantom.png");
            using (Form1 form = ShownForm1())
            {
                Form3 preview = Preview(new List<string> { path, "phantom.png", ".png" }, picture.Image.ToBitmap());
                MethodInfo analyse = typeof(Form1).GetMethod("analyzePreprocessing", BindingFlags.Instance | BindingFlags.NonPublic);
                // The preview's event is bound straight to Form1's private analyzePreprocessing.
                // CreateDelegate throws if that method's signature does not fit the handler type.
                preview.sendSelectionForm3 += (Form3.sendSelectionHandler)Delegate.CreateDelegate(typeof(Form3.sendSelectionHandler), form, analyse);
                Click(preview, "button_analyze");

                // The expected width is the picture's width rounded down to a multiple of 10, so
                // 2093 would give 2090.
                int width = picture.Image.Width - picture.Image.Width % 10;
                Assert.Equal(width, Get<PictureBox>(form, "focal_layer_pictureBox1").Image.Width);
                Assert.Equal(form.phantomOriginal.Width, Get<PictureBox>(form, "focal_layer_pictureBox2").Image.Width);
                Assert.Equal("phantom.png", Get<ListBox>(form, "panel_focal_original_listBox").SelectedItem);
                // The result entry is the file name with "result_" in front.
                Assert.Equal("result_phantom.png", Get<ListBox>(form, "panel_focal_result_listBox").SelectedItem);
                Assert.Contains("phantom.png", Get<Label>(form, "label_content_top_status").Text);
                Assert.Equal(width, Get<PictureBox>(form, "info_pictureBox1").Image.Width);
                Assert.NotNull(Get<PictureBox>(form, "info_pictureBox2").Image);
                Assert.Contains("phantom.png", Get<Label>(form, "info_label5").Text);
                Assert.NotEqual("-", Get<Label>(form, "incisor50l").Text);
            }
        }

        [Fact]
        public void VelocityChartShowsOnlyTheLastPicture()
        {
            string path = new PhantomPicture().Save("velocity.png");
            using (Form1 form = ShownForm1())
            {
                // The points collection is read once, before the first analysis, and the same
                // object is counted after each run.
                DataPointCollection points = Get<Chart>(form, "chart_velocity1").Series["Series1"].Points;
                PhantomPicture.Analyse(form, path);
                int count = points.Count;
                PhantomPicture.Analyse(form, path);

                // More than 20 points shows the first run plotted something. An equal count after
                // the second run shows the chart was refilled rather than added to.
                Assert.True(count > 20);
                Assert.Equal(count, points.Count);
            }
        }

        [Fact]
        public void SlightlyTiltedPictureIsAnalysedToTheResultPage()
        {
            PhantomPicture picture = new PhantomPicture();
            Mat tilted = new Mat();
            // The picture is turned 0.4 degrees about its centre at scale 1. A negative angle in
            // OpenCV turns it clockwise.
            Mat turn = Cv2.GetRotationMatrix2D(new Point2f(picture.Image.Width / 2f, picture.Image.Height / 2f), -0.4, 1);
            // WarpAffine keeps the picture's size, so the corners that turn out of view are cut
            // off and the uncovered areas are filled with the default black border.
            Cv2.WarpAffine(picture.Image, tilted, turn, picture.Image.Size());
            picture.Image = tilted;
            string path = picture.Save("tilted.png");
            using (Form1 form = ShownForm1())
            {
                PhantomPicture.Analyse(form, path);
                Assert.Contains("tilted.png", Get<Label>(form, "info_label5").Text);
            }
        }

        [Fact]
        public void GreyPictureIsAnalysedInColour()
        {
            PhantomPicture picture = new PhantomPicture();
            // The conversion is done in place, leaving a single-channel picture. The analysed
            // object is still expected to have three channels.
            Cv2.CvtColor(picture.Image, picture.Image, ColorConversionCodes.BGR2GRAY);
            string path = picture.Save("grey.png");
            using (Form1 form = ShownForm1())
            {
                PhantomPicture.Analyse(form, path);
                Assert.Equal(3, form.analyzingObject.Channels());
                Assert.Contains("grey.png", Get<Label>(form, "info_label5").Text);
            }
        }

        [Fact]
        public void DragOnTheMtfPictureShowsThatPartInTheZoomBox()
        {
            string path = new PhantomPicture().Save("drag.png");
            using (Form1 form = ShownForm1())
            {
                PhantomPicture.Analyse(form, path);
                Click(form, "btn_menu2");
                Application.DoEvents();
                PictureBox box = Get<PictureBox>(form, "pictureBox_mtf1");
                // The drag starts at the box centre and ends 40 box pixels right and down. The
                // handlers are called directly with left-button mouse arguments.
                int x = box.Width / 2, y = box.Height / 2;
                foreach (var (handler, dx) in new[] { ("MouseDown", 0), ("MouseMove", 20), ("MouseMove", 40), ("MouseUp", 40) })
                    PhantomPicture.Call(form, "pictureBox_mtf1_" + handler, box, new MouseEventArgs(MouseButtons.Left, 1, x + dx, y + dx, 0));

                System.Drawing.Image zoomed = Get<PictureBox>(form, "pictureBox_mtf2").Image;
                Assert.NotNull(zoomed);
                // The scale turns box pixels into picture pixels. With a scale of 2, the 40-pixel
                // drag must give a zoom between 78 and 120 pixels wide.
                double scale = (double)box.Image.Width / box.Width;
                Assert.InRange(zoomed.Width, 40 * scale - 2, 40 * scale * 1.5);
            }
        }

        [Fact]
        public void ImageLayerSaveWritesIntoTheDatedFolder()
        {
            string desktop = Path.Combine(Path.GetTempPath(), "desktop");
            // The desktop is pointed at a temp folder, so the save lands where the final assertion
            // looks.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            string path = new PhantomPicture().Save("saved.png");
            using (Form1 form = ShownForm1())
            {
                PhantomPicture.Analyse(form, path);
                // Only this save, made while the lists still hold the analysed picture, is
                // expected to write a file.
                PhantomPicture.Call(form, "panel_focal_original_save_button_Click", form, EventArgs.Empty);
                // After Reset the lists are empty and there is nothing to save.
                PhantomPicture.Call(form, "panel_focal_reset_Click", form, EventArgs.Empty);
                // With nothing to save, these two calls must return without throwing.
                PhantomPicture.Call(form, "panel_focal_original_save_button_Click", form, EventArgs.Empty);
                PhantomPicture.Call(form, "panel_focal_result_save_button_Click", form, EventArgs.Empty);
            }
            // The file is written as desktop, then today's yyyyMMdd folder, then imageLayer, with
            // ".jpg" added to the original name.
            Assert.True(File.Exists(Path.Combine(desktop, DateTime.Now.ToString("yyyyMMdd"), "imageLayer", "saved.png.jpg")));
        }

        [Fact]
        public void SecondPictureRedrawsTheCentralRays()
        {
            string first = new PhantomPicture().Save("first.png");
            // The second picture leaves out two balls and moves its origin to 80, 60, so its
            // central rays differ from the first's.
            string second = new PhantomPicture(new[] { (5, 5), (12, 30) }, 80, 60).Save("second.png");
            using (Form1 form = ShownForm1())
            {
                PhantomPicture.Analyse(form, first);
                System.Drawing.Image before = Get<PictureBox>(form, "pictureBox_centralray2").Image;
                PhantomPicture.Analyse(form, second);
                // Redrawing must assign a new Image object, so a reference check is enough.
                Assert.NotSame(before, Get<PictureBox>(form, "pictureBox_centralray2").Image);
            }
        }

        [Fact]
        public void EmptyBallSelectionDrawsNothingForIt()
        {
            // These checks run their handlers on a form with nothing analysed. The test passes
            // this step only if that does not throw.
            using (Form1 before = ShownForm1())
            {
                Get<RadioButton>(before, "debug_radioButton6").Checked = true;
                Get<CheckBox>(before, "debug_checkBox1").Checked = true;
            }
            // The default selected cell 11,18 holds no ball in this picture.
            string path = new PhantomPicture(new[] { (11, 18) }).Save("no1118.png");
            using (Form1 form = ShownForm1())
            {
                PhantomPicture.Analyse(form, path);
                // With the checkbox and the radio button set after analysis, a debug picture must
                // still be drawn even though one ball is missing.
                Get<CheckBox>(form, "debug_checkBox1").Checked = true;
                Get<RadioButton>(form, "debug_radioButton6").Checked = true;
                Assert.NotNull(Get<PictureBox>(form, "debug_pictureBox1").Image);

                System.Drawing.Image shown = Get<PictureBox>(form, "pictureBox_mtf1").Image;
                // Choosing ball 5 must leave the same image object in the MTF box, meaning nothing
                // is redrawn for it.
                Get<RadioButton>(form, "radioButton_ball5").Checked = true;
                Assert.Same(shown, Get<PictureBox>(form, "pictureBox_mtf1").Image);
            }
        }

        [Fact]
        public void EmptyPixelSizeIsReplacedByTheDefault()
        {
            string path = new PhantomPicture().Save("pixel.png");
            using (Form1 form = ShownForm1())
            {
                PhantomPicture.Analyse(form, path);
                TextBox box = Get<TextBox>(form, "textBox_pixel_size");
                box.Text = "";
                // Pressing Enter on an empty pixel-size box must put the value 0.15 back.
                PhantomPicture.Call(form, "textBox_pixel_size_KeyDown", box, new KeyEventArgs(Keys.Return));
                Assert.Equal("0.15", box.Text);
            }
        }

        [Fact]
        public void FolderWithoutSlicesIsNotAnalysed()
        {
            string desktop = Path.Combine(Path.GetTempPath(), "desktop");
            // The folder must exist so the dialog can open on it.
            Directory.CreateDirectory(desktop);
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            using (Form1 form = ShownForm1())
            {
                // The folder dialog opens on the desktop, which holds no .jpg: choose it and press OK.
                Timer choose = new Timer { Interval = 200 };
                // This is a Windows Forms timer, so it ticks on the UI thread while the modal
                // dialog runs its own message loop. It polls every 200 ms until the dialog
                // appears, stops itself, selects the first node and presses OK.
                choose.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Browse For Folder");
                    if (dialog == null) return;
                    choose.Stop();
                    TreeView tree = dialog.Controls.OfType<TreeView>().First();
                    tree.SelectedNode = tree.Nodes[0];
                    dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                };
                choose.Start();
                // With no .jpg in the chosen folder, no matrix may be built and the original list
                // must stay empty.
                PhantomPicture.Call(form, "decideAnalyzeType", 1);
                Assert.Null(form.matrixForAuto);
                Assert.Empty(Get<ListBox>(form, "panel_focal_original_listBox").Items);
            }
        }

        /// <summary>A grey 12-bit DICOM file, explicit VR little endian, with a horizontal ramp.</summary>
        private static void WriteDicom(string path, int rows, int cols)
        {
            // File.Create overwrites any earlier file from a previous run.
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                // Each element is written as group, element, two-letter VR and then a length.
                // BinaryWriter writes all of these little endian.
                void Element(ushort group, ushort element, string vr, byte[] value)
                {
                    w.Write(group); w.Write(element); w.Write(Encoding.ASCII.GetBytes(vr));
                    // OW takes two reserved zero bytes and a 32-bit length, while the short VRs
                    // used here take a 16-bit length. The string values are padded to even lengths
                    // with a NUL or a space.
                    if (vr == "OW") { w.Write((ushort)0); w.Write((uint)value.Length); }
                    else w.Write((ushort)value.Length);
                    w.Write(value);
                }
                byte[] us(int v) => BitConverter.GetBytes((ushort)v);
                // DICOM files begin with a 128-byte preamble followed by the "DICM" prefix.
                w.Write(new byte[128]);
                w.Write(Encoding.ASCII.GetBytes("DICM"));
                Element(0x0002, 0x0010, "UI", Encoding.ASCII.GetBytes("1.2.840.10008.1.2.1\0"));
                // One sample per pixel, MONOCHROME2, then rows and columns, 16 bits allocated and
                // 12 stored.
                Element(0x0028, 0x0002, "US", us(1));
                Element(0x0028, 0x0004, "CS", Encoding.ASCII.GetBytes("MONOCHROME2 "));
                Element(0x0028, 0x0010, "US", us(rows));
                Element(0x0028, 0x0011, "US", us(cols));
                Element(0x0028, 0x0100, "US", us(16));
                Element(0x0028, 0x0101, "US", us(12));
                byte[] pixels = new byte[rows * cols * 2];
                // Each pixel holds its column times 60, the same on every row. Column 63 gives
                // 3780, which stays within the 12-bit maximum of 4095.
                for (int i = 0; i < rows * cols; i++) BitConverter.GetBytes((ushort)(i % cols * 60)).CopyTo(pixels, i * 2);
                Element(0x7FE0, 0x0010, "OW", pixels);
            }
        }
    }
}

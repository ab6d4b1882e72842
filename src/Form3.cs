/*
 * Shows a caller-supplied Bitmap with a name taken from the list P, and on "분석" passes Type and P
 * to every handler of sendSelectionForm3. The caller sets P, Type and Picture before the form
 * loads, because the Load handler reads them. P needs at least three entries, since indexes 1 and
 * 2 are read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace AnalyzePhantom
{
    /// <summary>
    /// Preview of the chosen picture. "분석" hands it to Form1 through sendSelectionForm3 and
    /// closes; "취소" closes.
    /// </summary>
    public class Form3 : Form
    {
        public delegate void sendSelectionHandler(int select, List<string> addresult);
        public event sendSelectionHandler sendSelectionForm3;

        /// <summary>
        /// Index 1 is shown in the label and names the temporary PNG, index 2 is compared with
        /// ".dcm", and index 0 is replaced by the PNG path for DICOM input.
        /// </summary>
        public List<string> P;
        public int Type;
        public Bitmap Picture;

        private PictureBox pictureBox_preview = new PictureBox();
        private Label label_name = new Label();
        private Button button_analyze = new Button();
        private Button button_cancel = new Button();

        public Form3()
        {
            Text = "미리보기";
            ClientSize = new Size(640, 520);
            StartPosition = FormStartPosition.CenterScreen;

            pictureBox_preview.SetBounds(10, 10, 620, 440);
            pictureBox_preview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pictureBox_preview.SizeMode = PictureBoxSizeMode.Zoom;
            label_name.SetBounds(10, 465, 400, 40);
            label_name.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            button_analyze.Name = "button_analyze";
            button_analyze.Text = "분석";
            button_analyze.SetBounds(420, 460, 100, 40);
            button_analyze.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button_analyze.Click += new EventHandler(button_analyze_Click);
            button_cancel.Name = "button_cancel";
            button_cancel.Text = "취소";
            button_cancel.SetBounds(530, 460, 100, 40);
            button_cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button_cancel.Click += new EventHandler(button_cancel_Click);
            Controls.AddRange(new Control[] { pictureBox_preview, label_name, button_analyze, button_cancel });
            Load += new EventHandler(Form3_Load);
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            pictureBox_preview.Image = Picture;
            label_name.Text = P[1];
        }

        private void button_analyze_Click(object sender, EventArgs e)
        {
            // OpenCV cannot read a DICOM file: Form1 gets the rendered picture as a PNG instead.
            if (P[2] == ".dcm")
            {
                // For P[1] = "scan.dcm" this gives scan.png in the temp folder; an earlier file of
                // that name is replaced.
                string png = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(P[1]) + ".png");
                Picture.Save(png, ImageFormat.Png);
                P[0] = png;
            }
            // Handlers get the same list object the caller set, so the changed P[0] is visible to
            // the caller as well. Without handlers nothing is sent, but the form still closes.
            sendSelectionForm3?.Invoke(Type, P);
            Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

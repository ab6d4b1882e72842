/*
 * Debug views of the matching result, plus menu navigation, window controls and a screenshot
 * button for a borderless form. Each debug radio button redraws two pictures. The first is a fresh
 * copy of analyzingObject with the detected balls, shown in debug_pictureBox1. The second is a
 * copy of phantomOriginal with the matching grid positions from mm.Matrix, shown in
 * debug_pictureBox2. Every drawing path returns until matrixForAuto exists. In mode 6 a click on
 * the first picture is mapped to image pixels, the nearest ball's row and column are stored, and
 * the mode is re-checked so that drawOnDebugOriginal repaints the ball, its row and its column as
 * the check boxes select.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

using System.Drawing.Drawing2D;
using OpenCvSharp;
using OpenCvSharp.Extensions;
using WindowsFormsApp1;
using System.Windows.Forms.DataVisualization.Charting;


namespace AnalyzePhantom
{
    public partial class Form1 : Form
    {
        #region 디버그
        
        private void debug_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button that loses its check as well as the one that
            // gains it, so the Checked test keeps a deselect from repainting.
            if (matrixForAuto == null) { return; }
            if (!debug_radioButton2.Checked) return;

            // Drawing goes onto clones, so the source images stay clean for the next mode's
            // redraw.
            Mat newImage = analyzingObject.Clone();
            Mat matrixImage = phantomOriginal.Clone();

            Ellipse[,] eMatrix = smForAuto.eMatrix;
            // GetLowerBound and GetUpperBound give inclusive indices, which is why the loops below
            // use <=.
            int lastRow = eMatrix.GetUpperBound(0);
            int firstRow = eMatrix.GetLowerBound(0);
            int lastCol = eMatrix.GetUpperBound(1);
            int firstCol = eMatrix.GetLowerBound(1);

            for (int i = firstRow; i <= lastRow; i++)
            {
                for (int j = firstCol; j <= lastCol; j++)
                {
                    Ellipse c = eMatrix[i, j];
                    if (c != null)
                    {
                        // Cv2.Ellipse takes semi-axes, so width and height are halved; start angle
                        // 0 and arc 0 to 360 draw the full outline.
                        Cv2.Ellipse(newImage, c.c, new OpenCvSharp.Size(c.w * 0.5, c.h * 0.5), 0, 0, 360, Scalar.Blue, 3, LineTypes.Link8);
                        // The grid dot uses the ball's own row and col fields, not the loop
                        // indices i and j.
                        Cv2.Circle(matrixImage, mm.Matrix[c.row, c.col].MyPosition.X, mm.Matrix[c.row, c.col].MyPosition.Y, 3, Scalar.Blue, 2, LineTypes.Link8);
                    }

                }
            }
            debug_pictureBox1.Image = BitmapConverter.ToBitmap(newImage);
            debug_pictureBox2.Image = BitmapConverter.ToBitmap(matrixImage);
        }
        private void debug_radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (matrixForAuto == null) { return; }
            if (!debug_radioButton3.Checked) return;

            Mat newImage = analyzingObject.Clone();
            Mat matrixImage = phantomOriginal.Clone();
            
            int matched;
            // Mode 3 marks in yellow every detected circle that was not placed anywhere in
            // eMatrix.
            foreach(Ellipse c in smForAuto.cvm_auto.em.circles)
            {
                matched = 0;
                for (int i = 0; i < smForAuto.eMatrix.GetLength(0); i++)
                {
                    for (int j = 0; j < smForAuto.eMatrix.GetLength(1); j++)
                    {
                        // Membership is tested with Ellipse.Equals, and null cells are skipped
                        // before the call.
                        if(smForAuto.eMatrix[i,j] != null && smForAuto.eMatrix[i,j].Equals(c))
                        {
                            matched = 1;
                            // This break leaves only the inner loop; the outer loop keeps
                            // scanning, but matched stays 1, so the result is correct.
                            break;
                        }
                    }
                }
                if(matched == 0)
                {
                    Cv2.Ellipse(newImage, c.c, new OpenCvSharp.Size(c.w * 0.5, c.h * 0.5), 0, 0, 360, Scalar.Yellow, 3, LineTypes.Link8);
                }
            }

            // The grid picture marks in yellow each cell of the MAX_ROW by MAX_COL grid whose
            // Perceived flag is false.
            for (int i = 0; i < MAX_ROW; i++)
            {
                for (int j = 0; j < MAX_COL; j++)
                {
                    if (!mm.Matrix[i, j].Perceived)
                    {
                        Cv2.Circle(matrixImage, mm.Matrix[i, j].MyPosition.X, mm.Matrix[i, j].MyPosition.Y, 3, Scalar.Yellow, 2, LineTypes.Link8);
                    }
                }
            }
            
            debug_pictureBox1.Image = BitmapConverter.ToBitmap(newImage);
            debug_pictureBox2.Image = BitmapConverter.ToBitmap(matrixImage);
        }
        private void debug_radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (matrixForAuto == null) { return; }
            if (!debug_radioButton4.Checked) return;

            Mat newImage = analyzingObject.Clone();
            Mat matrixImage = phantomOriginal.Clone();

            List<BallMatching.BallLine> lines = smForAuto.cvm_auto.em.lines;
            // Lines cycle through these seven colours, so the eighth line starts again at red.
            Scalar[] colors = { Scalar.Red, Scalar.Orange, Scalar.Yellow, Scalar.LimeGreen, Scalar.LightBlue, Scalar.Blue, Scalar.Purple};
            int colorIndex = 0;

            foreach (BallMatching.BallLine line in lines)
            {
                foreach(Ellipse ball in line)
                {
                    if (ball != null)
                    {
                        // The radius is the mean of the two semi-axes; for example, w 20 and h 16
                        // give (20+16)/4 = 9.
                        Cv2.Circle(newImage, new OpenCvSharp.Point(ball.x, ball.y), ((ball.w + ball.h) / 4), colors[colorIndex], 3, LineTypes.Link8);
                        // A row or col of -1 marks a ball with no grid cell, so it is drawn on the
                        // image only.
                        if(ball.row != -1 & ball.col!=-1)
                            Cv2.Circle(matrixImage, mm.Matrix[ball.row, ball.col].MyPosition.X, mm.Matrix[ball.row, ball.col].MyPosition.Y, 3, colors[colorIndex], 2, LineTypes.Link8);
                    }
                }
                colorIndex++;
                if (colorIndex == colors.Length) colorIndex = 0;
            }

            debug_pictureBox1.Image = BitmapConverter.ToBitmap(newImage);
            debug_pictureBox2.Image = BitmapConverter.ToBitmap(matrixImage);
        }
        private void debug_radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (matrixForAuto == null) { return; }
            if (!debug_radioButton5.Checked) return;

            Mat newImage = analyzingObject.Clone();
            Mat matrixImage = phantomOriginal.Clone();

            // All balls of every line are first drawn as thick pink rings with a slightly smaller
            // radius, (w+h)/5, as a backdrop for the coloured columns.
            foreach (BallMatching.BallLine line in smForAuto.cvm_auto.em.lines)
            {
                foreach(Ellipse ball in line)
                {
                    if(ball!= null)
                    {
                        Cv2.Circle(newImage, new OpenCvSharp.Point(ball.x, ball.y), ((ball.w + ball.h) / 5), Scalar.Pink, 10, LineTypes.Link8);
                    }
                }
            }

            Scalar[] colors = { Scalar.Red, Scalar.Orange, Scalar.Yellow, Scalar.LimeGreen, Scalar.LightBlue, Scalar.Blue, Scalar.Purple };
            int colorIndex = 0;

        
            // Columns are walked from the last one down to 0, each in the next colour of the
            // cycle.
            for (int j = MAX_COL - 1; j != -1; j--)
            {
                // previous is reset for each column, so connecting lines never join two columns.
                Ellipse previous = null;
                for (int i = 0; i < MAX_ROW; i++)
                {
                    Ellipse cur = smForAuto.eMatrix[i, j];

                    // Empty cells are skipped without resetting previous, so a line bridges each
                    // gap to the last ball above.
                    if (cur!=null && e!=null)
                    {
                        Cv2.Circle(newImage, new OpenCvSharp.Point(cur.x, cur.y), ((cur.w + cur.h) / 4), colors[colorIndex], 3, LineTypes.Link8);
                        Cv2.Circle(matrixImage, mm.Matrix[cur.row, cur.col].MyPosition.X, mm.Matrix[cur.row, cur.col].MyPosition.Y, 3, colors[colorIndex], 2, LineTypes.Link8);

                        if (previous != null)
                        {
                            Cv2.Line(newImage, new OpenCvSharp.Point(cur.x, cur.y), new OpenCvSharp.Point(previous.x, previous.y), colors[colorIndex], 3);
                            Cv2.Line(matrixImage, mm.Matrix[cur.row, cur.col].MyPosition, mm.Matrix[previous.row, previous.col].MyPosition, colors[colorIndex], 3);
                        }
                        previous = cur;
                    }
                }
                colorIndex++;
                if (colorIndex == colors.Length) colorIndex = 0;
            }
            debug_pictureBox1.Image = BitmapConverter.ToBitmap(newImage);
            debug_pictureBox2.Image = BitmapConverter.ToBitmap(matrixImage);
        }
        

        /// <summary>
        /// No Checked test is needed here, because drawOnDebugOriginal does it itself.
        /// </summary>
        private void debug_radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (matrixForAuto == null) { return; }
            drawOnDebugOriginal();
        }
        private void debug_find_nearby_point(System.Drawing.Point p)
        {

            // Clicks in the letterbox bands map outside the image; clamping pulls them onto its
            // edge. Point is a struct, so only this local copy changes.
            if (p.X < 0) p.X = 0;
            if (p.X > debug_pictureBox1.Image.Width) p.X = debug_pictureBox1.Image.Width;
            if (p.Y < 0) p.Y = 0;
            if (p.Y > debug_pictureBox1.Image.Height) p.Y = debug_pictureBox1.Image.Height;


            // A linear scan finds the ball centre with the smallest Euclidean distance to p.
            // Because the test is a strict <, ties keep the first cell in row-major order.
            double minLength = double.MaxValue;

            // If every cell is null, the selection falls back to 0,0.
            int r = 0;
            int c = 0;
            for (int i = 0; i < matrixForAuto.GetLength(0); i++)
            {
               for(int j =0; j < matrixForAuto.GetLength(1); j++)
                {
                    if (matrixForAuto[i, j] != null)
                    {
                        double len = Math.Sqrt((p.X - matrixForAuto[i, j].c.X) * (p.X - matrixForAuto[i, j].c.X) + (p.Y - matrixForAuto[i, j].c.Y) * (p.Y - matrixForAuto[i, j].c.Y));
                        if (len < minLength)
                        {
                            minLength = len;
                            r = i;
                            c = j;
                        }
                    }
                }   
            }
            // The selection is stored in fields so that drawOnDebugOriginal can read it on later
            // redraws, including the ones triggered by the check boxes.
            debugSelectedBallrow = r;
            debugSelectedBallcol = c;
        }
        /// <summary>
        /// Maps a click in the picture box to image pixels, assuming the image is zoomed to fit and
        /// centred.
        /// </summary>
        private void debug_pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (matrixForAuto == null) { return; }
            if (!debug_radioButton6.Checked) return;

            System.Drawing.Point p = new System.Drawing.Point();

            int picture_width = debug_pictureBox1.Image.Width;
            int picture_height = debug_pictureBox1.Image.Height;

            int blankX = 0;
            int blankY = 0;

            double wFactor = (double)debug_pictureBox1.Width / picture_width;
            double hFactor = (double)debug_pictureBox1.Height / picture_height;

            // If the box is taller than the image scaled by the width factor, the image fills the
            // width and the spare height is split into bands above and below. Otherwise it fills
            // the height, with bands on the left and right.
            if (debug_pictureBox1.Height > picture_height * wFactor)
            {
                // Example: a box of 800x800 and an image of 1000x500 give wFactor 0.8 and a scaled
                // height of 400, which is less than 800. A click at 400,400 gives X = 1000*400/800
                // = 500.
                p.X = picture_width * e.X / debug_pictureBox1.Width;
                // In spite of its name, blankY holds the scaled image height; the top band is (box
                // height - blankY)/2.
                blankY = (int)(wFactor * picture_height);
                // Continuing the example, Y = 400 - (800-400)/2 = 200, then 1000*200/800 = 250.
                // The click lands at pixel 500,250, the centre of the image.
                p.Y = (e.Y - (debug_pictureBox1.Height - blankY) / 2);
                p.Y = (picture_width * p.Y) / debug_pictureBox1.Width;
            }
            else
            {
                p.Y = picture_height * e.Y / debug_pictureBox1.Height;
                blankX = (int)(hFactor * picture_width);
                p.X = (e.X - (debug_pictureBox1.Width - blankX) / 2);
                p.X = (picture_height * p.X) / debug_pictureBox1.Height;
            }

            debug_find_nearby_point(p);
            // Unchecking and re-checking raises CheckedChanged twice. The first call returns early
            // and the second redraws with the new selection.
            debug_radioButton6.Checked = false;
            debug_radioButton6.Checked = true;
        }
        private void debug_checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            // The check boxes only change what mode 6 draws, so in any other mode they do nothing.
            if (!debug_radioButton6.Checked) return;
            drawOnDebugOriginal();
        }
        private void debug_checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (!debug_radioButton6.Checked) return;
            drawOnDebugOriginal();
        }
        private void debug_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!debug_radioButton6.Checked) return;
            drawOnDebugOriginal();
        }
        private void drawOnDebugOriginal()
        {

            if (matrixForAuto == null) { return; }
            if (!debug_radioButton6.Checked) return;

            Mat newImage = analyzingObject.Clone();
            Mat matrixImage = phantomOriginal.Clone();

            // The selected cell may hold no ball: the default 11,18 before any click, or 0,0 when
            // none exist. Ball alone then draws nothing.
            Ellipse center = matrixForAuto[debugSelectedBallrow, debugSelectedBallcol];
            // matCenter is the grid position of the same cell, marked on the second picture.
            OpenCvSharp.Point matCenter = mm.Matrix[debugSelectedBallrow, debugSelectedBallcol].MyPosition;
            Scalar[] colors = {
                Scalar.Red,Scalar.Orange,Scalar.Yellow,Scalar.LimeGreen,
                Scalar.LightBlue, Scalar.Blue,Scalar.Purple
            };
            
            //자신
            if (debug_checkBox1.Checked && center != null)
            {
                //원본 
                Cv2.Ellipse(newImage, center.c, new OpenCvSharp.Size(center.w * 0.5, center.h * 0.5), 0, 0, 360, Scalar.Red, 3, LineTypes.Link8);
                //비교
                Cv2.Circle(matrixImage, matCenter.X, matCenter.Y, 3, Scalar.Red, 2, LineTypes.Link8);
            }
            //가로선
            if (debug_checkBox2.Checked)
            {
                // previous and matPrevious hold the last non-null ball of the row, so a line joins
                // each ball to the nearest ball before it across empty cells.
                Ellipse previous = null;
                OpenCvSharp.Point matPrevious = new OpenCvSharp.Point();

                // The row path runs across every column, GetLength(1), of the selected row.
                for (int i = 0; i < matrixForAuto.GetLength(1); i++)
                {
                    Ellipse newE = matrixForAuto[debugSelectedBallrow, i];
                    OpenCvSharp.Point mat = mm.Matrix[debugSelectedBallrow, i].MyPosition;

                    if (newE != null)
                    {
                        // Each ball takes its colour from its column index modulo 7, while the
                        // joining lines take their colour from the selected row.
                        Cv2.Ellipse(newImage, newE.c, new OpenCvSharp.Size(newE.w * 0.5, newE.h * 0.5), 0, 0, 360, colors[i % colors.Length], 3, LineTypes.Link8);
                        Cv2.Circle(matrixImage, mat.X, mat.Y, 3, colors[i % colors.Length], 2, LineTypes.Link8);

                        // The first ball found is only remembered; lines start from the second
                        // one.
                        if (previous == null) {
                            previous = newE;
                            matPrevious = mat;
                        }
                        else
                        {
                            Cv2.Line(newImage, new OpenCvSharp.Point(newE.x, newE.y), new OpenCvSharp.Point(previous.x, previous.y), colors[debugSelectedBallrow % colors.Length], 1);
                            Cv2.Line(matrixImage, mat, matPrevious, colors[debugSelectedBallrow % colors.Length], 1);
                            previous = newE;
                            matPrevious = mat;
                        }
                    }
                }
            }

            //세로선
            if (debug_checkBox3.Checked)
            {
                Ellipse previous = null;
                OpenCvSharp.Point matPrevious = new OpenCvSharp.Point();

                // The column path runs down every row, GetLength(0), of the selected column. It
                // mirrors the row path: balls are coloured by row index and lines by the selected
                // column.
                for (int i = 0; i < matrixForAuto.GetLength(0); i++)
                {
                    Ellipse newE = matrixForAuto[i, debugSelectedBallcol];
                    OpenCvSharp.Point mat = mm.Matrix[i, debugSelectedBallcol].MyPosition;

                    if (newE != null)
                    {
                        Cv2.Ellipse(newImage, newE.c, new OpenCvSharp.Size(newE.w * 0.5, newE.h * 0.5), 0, 0, 360, colors[i % colors.Length], 3, LineTypes.Link8);
                        Cv2.Circle(matrixImage, mat.X, mat.Y, 3, colors[i % colors.Length], 2, LineTypes.Link8);

                        if (previous == null) {
                            previous = newE;
                            matPrevious = mat;
                        }
                        else
                        {
                            Cv2.Line(newImage, new OpenCvSharp.Point(newE.x, newE.y), new OpenCvSharp.Point(previous.x, previous.y), colors[debugSelectedBallcol % colors.Length], 1);
                            Cv2.Line(matrixImage, mat, matPrevious, colors[debugSelectedBallcol % colors.Length], 1);
                            previous = newE;
                            matPrevious = mat;
                        }
                    }

                }
            }
            debug_pictureBox1.Image = BitmapConverter.ToBitmap(newImage);
            debug_pictureBox2.Image = BitmapConverter.ToBitmap(matrixImage);
        }

        #endregion
        /// <summary>
        /// Switches to the confirm layout: panel 2 and the debug views are shown and panel 1 is
        /// hidden. confirm_btn2_Click does the reverse.
        /// </summary>
        private void confirm_btn1_Click(object sender, EventArgs e)
        {
            matching_confirm_panel2.Visible = true;
            matching_confirm_panel1.Visible = false;
            debug_splitContainer1.Visible = true;
        }
        private void confirm_btn2_Click(object sender, EventArgs e)
        {
            matching_confirm_panel2.Visible = false;
            matching_confirm_panel1.Visible = true;
            debug_splitContainer1.Visible = false;
        }
        /// <summary>
        /// 0 = home, 1 = Image Layer, 2 = MTF, 3 = Central ray, 4 = Image gain velocity, 5 = Result,
        /// in the order of the menu buttons. The marker moves beside the chosen button and only its
        /// view is shown.
        /// </summary>
        private void checkCurrentBtn(int index)
        {
            Button[] buttons = { btnHome, btn_menu1, btn_menu2, btn_menu3, btn_menu4, btn_menu5 };
            // Home has no split container, so its slot is null and the loop below starts at 1 to
            // skip it.
            SplitContainer[] views = { null, focal_layer_splitContainer1, mtf_splitContainer1,
                central_ray_splitContainer1, image_gain_splitContainer1, info_splitContainer1 };
            currentButton = index;
            // The marker curSelected takes the height and top of the chosen button, so it sits
            // beside it.
            curSelected.Height = buttons[index].Height;
            curSelected.Top = buttons[index].Top;
            // The info panel is hidden only on the home view.
            panel_info.Visible = index != 0;
            for (int i = 1; i < views.Length; i++)
            {
                // Exactly one view stays visible: the one whose index matches. Home hides them
                // all.
                views[i].Visible = i == index;
            }
        }
        private void btnHome_Click(object sender, EventArgs e) { checkCurrentBtn(0); }
        private void btn_menu1_Click(object sender, EventArgs e) { checkCurrentBtn(1); }
        private void btn_menu2_Click(object sender, EventArgs e) { checkCurrentBtn(2); }
        private void btn_menu3_Click(object sender, EventArgs e) { checkCurrentBtn(3); }
        private void btn_menu4_Click(object sender, EventArgs e) { checkCurrentBtn(4); }
        private void btn_menu5_Click(object sender, EventArgs e) { checkCurrentBtn(5); }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        private void btnMax_Click(object sender, EventArgs e)
        {
            // Toggles between maximized and normal size.
            WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        // The window has no border: a left press on the menu, the top bar or the form drags it.
        private void dragWindow(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releasing the mouse capture and sending WM_NCLBUTTONDOWN with HT_CAPTION makes
                // Windows treat the press as a press on a title bar, so its own window-move loop
                // takes over.
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
        private void panelTop_MouseDown(object sender, MouseEventArgs e) { dragWindow(e); }
        private void panelMenu_MouseDown(object sender, MouseEventArgs e) { dragWindow(e); }
        private void Form1_MouseDown(object sender, MouseEventArgs e) { dragWindow(e); }

        private void button_home_for_image_select_Click(object sender, EventArgs e)
        {
            // The prompt asks Yes to analyse one image, or No to analyse the slice images (.jpg)
            // in a folder. Cancel leaves everything as it was.
            DialogResult answer = MessageBox.Show("한 장의 영상을 분석하려면 '예(Yes)', 폴더의 슬라이스 영상(.jpg)을 분석하려면 '아니요(No)'를 누르세요.",
                "분석 방법 선택", MessageBoxButtons.YesNoCancel);
            if (answer == DialogResult.Cancel) return;
            // Yes maps to analysis type 0 and No to type 1. After that the Image Layer view, index
            // 1, is opened.
            decideAnalyzeType(answer == DialogResult.Yes ? 0 : 1);
            checkCurrentBtn(1);
        }
        private void info_button1_Click(object sender, EventArgs e)
        {
            System.Drawing.Size frmsize = new System.Drawing.Size();
            frmsize.Width = this.Width;
            frmsize.Height = this.Height;
            
            Bitmap bmp = new Bitmap(frmsize.Width, frmsize.Height);
            Graphics g = Graphics.FromImage(bmp);
            // The capture copies the screen area under the form's bounds, so anything drawn there,
            // including overlapping windows, ends up in the picture.
            g.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, frmsize);
            g.Dispose();


            // With nothing analysed there is no result to save, so the capture is thrown away. The
            // bitmap is disposed on both paths.
            if (analyzingObject == null) { bmp.Dispose(); return; }
            string dirPath = directory_create("Result");
            // The file is named from resultPath[1] and saved as JPEG into the folder returned by
            // directory_create("Result").
            string newName = resultPath[1];
            bmp.Save(System.IO.Path.Combine(dirPath, newName + ".jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            bmp.Dispose();
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Handles the analysis side of the main form: loading one picture or a folder of .jpg slices,
 * running SliceManager on them, and filling every result view from the placed-ball matrix.
 * decideAnalyzeType starts a run. A single file goes through Form3, which calls
 * analyzePreprocessing back, while a folder is analysed at once. Both paths crop each picture,
 * store it in original, set smForAuto and matrixForAuto, and then call analyze, which draws the
 * focal line, MTF, central-ray, tube-velocity, matching and summary views in turn. The MTF picture
 * box also lets the user click a ball or drag a rectangle to zoom into, with control coordinates
 * mapped back to image pixels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using OpenCvSharp;
using OpenCvSharp.Extensions;
using System.Drawing.Imaging;
using Dicom.Imaging;

namespace AnalyzePhantom
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Maps a click on the picture box back to image pixels, taking the picture as shown at its
        /// aspect ratio and centred. It then fills either the box's width, with equal bars above
        /// and below, or its height, with bars at the sides. The branch below picks the case and
        /// removes the bar before scaling. Example: a 400 x 400 box showing an 800 x 400 image
        /// fills the width with 200 shown rows and 100-pixel bars, so a click at (200, 150) becomes
        /// (400, 100).
        /// </summary>
        private void pictureBox_mtf1_MouseDown(object sender, MouseEventArgs e)
        {
            if (pictureBox_mtf1.Image == null) return;
            if (radioButton_ball5.Checked) // ball 선택
            {
                System.Drawing.Point pp = new System.Drawing.Point();
                int picture_width = pictureBox_mtf1.Image.Width;
                int picture_height = pictureBox_mtf1.Image.Height;

                int resize_width = 0, resize_height = 0;
                /* 컨트롤박스 비율에 맞춰 이미지가 보여지도록 크기 조절한 사진 각 받아오기*/
                double picturebox_picture_width_ratio = (double)pictureBox_mtf1.Width / picture_width;
                double picturebox_picture_height_ratio = (double)pictureBox_mtf1.Height / picture_height;
                //picturebox height 기준으로 resize됐을 때
                if (pictureBox_mtf1.Height > picture_height * picturebox_picture_width_ratio)
                {
                    // Both axes use the width scale picture_width / box width, since here the
                    // width sets the zoom; Y first loses the top bar, which is half of the unused
                    // height.
                    pp.X = (int)((double)(picture_width * e.X) / pictureBox_mtf1.Width);
                    resize_height = (int)(picturebox_picture_width_ratio * picture_height);
                    pp.Y = (e.Y - (pictureBox_mtf1.Height - resize_height) / 2);
                    pp.Y = (int)((double)(picture_width * pp.Y) / pictureBox_mtf1.Width);
                }
                //picturebox width 기준으로 resize됐을 때
                else
                {
                    // Mirror case: the height sets the zoom, so both axes use picture_height / box
                    // height, and X first loses the left bar.
                    pp.Y = (int)((double)(picture_height * e.Y) / pictureBox_mtf1.Height);
                    resize_width = (int)(picturebox_picture_height_ratio * picture_width);
                    pp.X = (e.X - (pictureBox_mtf1.Width - resize_width) / 2);
                    pp.X = (int)((double)(picture_height * pp.X) / pictureBox_mtf1.Height);
                }
               
                // The point is passed unclamped; mtf_find_nearby_point clamps it to the image.
                mtf_find_nearby_point(pp);
                // Unchecking and then checking again raises CheckedChanged even though the button
                // was already checked, so its handler runs again with the new selection.
                radioButton_ball5.Checked = false;
                radioButton_ball5.Checked = true;
                return;
            }
            // Outside ball-picking mode a left press starts a rectangle drag: LocationXY is the
            // fixed corner, and MouseMove and MouseUp act only while IsMouseDown is set.
            if (e.Button == MouseButtons.Left)
            {
                this.IsMouseDown = true;
                LocationXY = e.Location;
            }
        }


        /// <summary>
        /// Selects the placed ball whose centre is nearest p by straight-line distance in image
        /// pixels, searching every non-null cell of matrixForAuto. The point is first clamped to
        /// the image's width and height. The result is kept only in mtfSelectedBallrow and
        /// mtfSelectedBallcol. On a tie the first cell in row-major order wins, and if no cell
        /// holds a ball the selection stays at (0, 0).
        /// </summary>
        private void mtf_find_nearby_point(System.Drawing.Point p)
        {
            if (p.X < 0) p.X = 0;
            if (p.X > pictureBox_mtf1.Image.Width) p.X = pictureBox_mtf1.Image.Width;
            if (p.Y < 0) p.Y = 0;
            if (p.Y > pictureBox_mtf1.Image.Height) p.Y = pictureBox_mtf1.Image.Height;

            double min = double.MaxValue;
            int nearestRow = 0, nearestCol = 0;
            for (int r = 0; r < matrixForAuto.GetLength(0); r++)
            {
                for (int c = 0; c < matrixForAuto.GetLength(1); c++)
                {
                    if (matrixForAuto[r, c] == null) continue;
                    double dist = Math.Sqrt((p.X - matrixForAuto[r, c].c.X) * (p.X - matrixForAuto[r, c].c.X)
                        + (p.Y - matrixForAuto[r, c].c.Y) * (p.Y - matrixForAuto[r, c].c.Y));
                    if (dist < min)
                    {
                        min = dist;
                        nearestRow = r;
                        nearestCol = c;
                    }
                }
            }
            mtfSelectedBallrow = nearestRow;
            mtfSelectedBallcol = nearestCol;
        }

        private void pictureBox_mtf1_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDown)
            {
                LocationX1Y1 = e.Location;
                // The picture box repaints on each move; its Paint handler rebuilds mtfRect from
                // the two drag points.
                pictureBox_mtf1.Refresh();
            }
        }
        /// <summary>
        /// Ends a drag and copies the dragged area of the full-size picture into pictureBox_mtf2.
        /// The rectangle is mtfRect as the Paint handler last rebuilt it from the two drag points.
        /// It is clipped to the shown picture on the axis that has bars, then moved into image
        /// pixels with the same scale as the click mapping.
        /// </summary>
        private void pictureBox_mtf1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (IsMouseDown)
                {
                    LocationX1Y1 = e.Location;
                    IsMouseDown = false;
                    Rectangle r = this.mtfRect;

                    Bitmap cs_bitmap = new Bitmap(this.pictureBox_mtf1.Image, pictureBox_mtf1.Width, pictureBox_mtf1.Height);
                    // A click without a drag gives a zero-width or zero-height rectangle, and a
                    // Bitmap of size 0 throws ArgumentException, which the outer catch reports.
                    Bitmap blank = new Bitmap(r.Width, r.Height);
                    Graphics ng = Graphics.FromImage(blank);
                    ng.DrawImage(cs_bitmap, 0, 0);
                    ng.Dispose(); blank.Dispose(); cs_bitmap.Dispose();
                    int picture_width = pictureBox_mtf1.Image.Width;
                    int picture_height = pictureBox_mtf1.Image.Height;
                    int resize_width = 0, resize_height = 0;
                    //정확한 비율
                    double picturebox_picture_width_ratio = (double)pictureBox_mtf1.Width / picture_width;
                    double picturebox_picture_height_ratio = (double)pictureBox_mtf1.Height / picture_height;

                    // dataType 1 means the picture fills the box's width with bars above and
                    // below; 2 means it fills the height with bars at the sides.
                    int dataType = 0;
                    //picturebox height 기준으로 resize됐을 때
                    if (pictureBox_mtf1.Height > picture_height * picturebox_picture_width_ratio)
                    {
                        dataType = 1;
                    }
                    else
                    {
                        dataType = 2;
                    }

                    // 원본 이미지에서의 상대적인 좌표 찾기 
                    System.Drawing.Point rectToOriginal = new System.Drawing.Point(0, 0);

                    //Width 기준
                    if (dataType == 1)
                    {
                        rectToOriginal.X = (int)((double)(picture_width * mtfRect.X) / pictureBox_mtf1.Width);
                        resize_height = (int)(picturebox_picture_width_ratio * picture_height);

                        //자른 후 상하 벗어나지 않게
                        if (mtfRect.Y < (pictureBox_mtf1.Height - resize_height) / 2 || mtfRect.Y < 0)
                        {
                            // A top edge lying in the upper bar is moved down to the picture's top
                            // edge; the height is kept as it was.
                            mtfRect.Y = (pictureBox_mtf1.Height - resize_height) / 2;
                        }
                        else if (mtfRect.Y + mtfRect.Height > (pictureBox_mtf1.Height + resize_height) / 2)
                        {
                            // A rectangle reaching past the picture's bottom edge is shortened so
                            // that it ends there.
                            mtfRect.Height = ((pictureBox_mtf1.Height + resize_height) / 2) - mtfRect.Y;
                        }

                        // Example: a 400 x 400 box showing an 800 x 400 image has a 100-pixel bar,
                        // so a rectangle top at y = 150 starts at image row (150 - 100) * 800 /
                        // 400 = 100.
                        rectToOriginal.Y = (mtfRect.Y - (pictureBox_mtf1.Height - resize_height) / 2);
                        rectToOriginal.Y = (int)((double)(picture_width * rectToOriginal.Y) / pictureBox_mtf1.Width);
                    }
                    //Height 기준
                    else if (dataType == 2)
                    {
                        rectToOriginal.Y = (int)((double)(picture_height * mtfRect.Y) / pictureBox_mtf1.Height);
                        resize_width = (int)(picturebox_picture_height_ratio * picture_width);

                        //자른 후 좌우 벗어나지 않게
                        if (mtfRect.X < (pictureBox_mtf1.Width - resize_width) / 2 || mtfRect.X < 0)
                        {
                            // A left edge lying in the side bar is moved right to the picture's
                            // left edge; the width is kept as it was.
                            mtfRect.X = (pictureBox_mtf1.Width - resize_width) / 2;
                        }
                        else if (mtfRect.X + mtfRect.Width > (pictureBox_mtf1.Width + resize_width) / 2)
                        {
                            // A rectangle reaching past the picture's right edge is narrowed so
                            // that it ends there.
                            mtfRect.Width = ((pictureBox_mtf1.Width + resize_width) / 2) - mtfRect.X;
                        }

                        rectToOriginal.X = (mtfRect.X - (pictureBox_mtf1.Width - resize_width) / 2);
                        rectToOriginal.X = (int)((double)(picture_height * rectToOriginal.X) / pictureBox_mtf1.Height);
                    }
                    Bitmap o_bitmap = new Bitmap(this.pictureBox_mtf1.Image);
                    try
                    {
                        //원본 이미지에서의 확대하고자 하는 크기 찾기(확대 후 분석하기위함)
                        int new_sizeX = 0, new_sizeY = 0;
                        // Converts the size to image pixels. The axis that fills the box scales by
                        // the box size and the other by the shown size, which gives the same
                        // factor. Example for dataType 1, with an 800 x 400 image in a 400 x 400
                        // box and 200 shown rows: a 100 x 50 rectangle becomes 800 * 100 / 400 =
                        // 200 by 400 * 50 / 200 = 100 pixels.
                        if (dataType == 1)
                        {
                            new_sizeX = (int)((double)(o_bitmap.Width * mtfRect.Width) / pictureBox_mtf1.Width);
                            new_sizeY = (int)((double)(o_bitmap.Height * mtfRect.Height) / resize_height);
                        }
                        else if (dataType == 2)
                        {
                            new_sizeX = (int)((double)(o_bitmap.Width * mtfRect.Width) / resize_width);
                            new_sizeY = (int)((double)(o_bitmap.Height * mtfRect.Height) / pictureBox_mtf1.Height);
                        }

                        //원본 이미지에서 확대하고자하는 영역 자르기
                        o_bitmap = o_bitmap.Clone(new Rectangle(rectToOriginal.X, rectToOriginal.Y, new_sizeX, new_sizeY),
                            PixelFormat.Undefined);
                        // pictureBox_mtf2 keeps the cropped copy, and label_mtf1 drops any earlier
                        // warning.
                        pictureBox_mtf2.Image = o_bitmap;
                        label_mtf1.Text = "";
                    }
                    catch (System.OutOfMemoryException) // 범위를 벗어난 예외 처리
                    {
                        pictureBox_mtf2.Image = null;
                        label_mtf1.Text = "원본 이미지를 벗어나지 않게 선택해주세요";
                        Console.WriteLine("MTF 이미지 확대 : 메모리부족 예외발생");
                    }
                }
            }
            catch (System.ArgumentException)
            {
                Console.WriteLine(" 영역 지정이 잘못되었습니다.");
            }
        }

        /// <summary>
        /// Builds the rectangle from the two drag corners whichever way the mouse moved, and stores
        /// it in mtfRect as well as returning it; MouseUp reads that stored value. Example: a press
        /// at (50, 80) and a release at (20, 100) give X 20, Y 80, width 30, height 20.
        /// </summary>
        private Rectangle GetRect()
        {
            this.mtfRect = new System.Drawing.Rectangle();
            this.mtfRect.X = Math.Min(LocationXY.X, LocationX1Y1.X);
            this.mtfRect.Y = Math.Min(LocationXY.Y, LocationX1Y1.Y);
            this.mtfRect.Width = Math.Abs(LocationXY.X - LocationX1Y1.X);
            this.mtfRect.Height = Math.Abs(LocationXY.Y - LocationX1Y1.Y);
            return mtfRect;
        }

        /// <summary>
        /// Runs on each repaint, including the Refresh from MouseMove, so after each repaint
        /// mtfRect matches the red outline on screen.
        /// </summary>
        private void pictureBox_mtf1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(Pens.Red, GetRect());
        }

        /// <summary>
        /// Lets through only digits (codes 48 to 57), backspace (8) and '.' (46). A '.' is refused
        /// as the first character or when the text already holds one, so typing yields at most one
        /// decimal point.
        /// </summary>
        private void textBox_pixel_size_KeyPress(object sender, KeyPressEventArgs e)
        {
            int keyChar = e.KeyChar;
            if ((keyChar < 48 || keyChar > 57) && keyChar != 8 && keyChar != 46)
            {
                e.Handled = true;
            }

            if (keyChar == 46)
            {
                if (String.IsNullOrEmpty(textBox_pixel_size.Text) || textBox_pixel_size.Text.Contains('.'))
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Enter applies the typed pixel size and redraws the MTF view; before any analysis exists
        /// nothing happens. A value equal to the current size is skipped. A size outside (0, 2]
        /// resets both the manager and the box to 0.15, so typing 3 shows 0.15 again; any other
        /// value is used as typed.
        /// </summary>
        private void textBox_pixel_size_KeyDown(object sender, KeyEventArgs e)
        {
            if (matrixForAuto == null) return;
            if (e.KeyCode == Keys.Return)
            {
                // An empty or unreadable box reads as 0, which is replaced below.
                double.TryParse(textBox_pixel_size.Text, out double pixel_size);
                if (pixel_size == mtfm.getPixelSize())
                {
                    return;
                }

                if (pixel_size <= 0 || pixel_size > 2)
                {
                    mtfm.setPixelSize(0.15);
                    textBox_pixel_size.Text = "0.15";
                }
                else
                {
                    mtfm.setPixelSize(pixel_size);
                }
                showMTF(matrixForAuto);
            }
        }

        /// <summary>
        /// Shows one of three MTF figures from mtfm for list entries 0, 1 and 2; any other index
        /// leaves the label unchanged.
        /// </summary>
        private void comboBox_mtf_select_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (matrixForAuto == null) return;
            if (comboBox_mtf_select.SelectedIndex == 0)
            {
                label_mtf_value.Text = "MTF50 value = " + mtfm.getMTF50();
            }
            if (comboBox_mtf_select.SelectedIndex == 1)
            {
                label_mtf_value.Text = "MTF20 value = " + mtfm.getMTF20();
            }
            if (comboBox_mtf_select.SelectedIndex == 2)
            {
                label_mtf_value.Text = "MTF10 value = " + mtfm.getMTF10();
            }
        }

        private void central_ray_original_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            check_central_ray_original_checkBox();
        }

        private void central_ray_original_checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            check_central_ray_original_checkBox();
        }

        private void central_ray_original_checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            check_central_ray_original_checkBox();
        }

        /// <summary>
        /// Rebuilds the overlay from a fresh clone of the analysed picture each time, so unticking
        /// a box removes its drawing. Each ticked box adds one layer, in the order central ray, top
        /// circle, bottom circle.
        /// </summary>
        private void check_central_ray_original_checkBox()
        {
            if (matrixForAuto == null) return;

            Mat temp = analyzingObject.Clone();

            if (central_ray_original_checkBox1.Checked)
            {
                temp = mm.drawCentralRayOnOriginal2(temp, smForAuto.eMatrix);
            }
            if (central_ray_original_checkBox2.Checked)
            {
                temp = mm.drawTopCircleOnOriginal(temp, smForAuto.eMatrix);
            }
            if (central_ray_original_checkBox3.Checked)
            {
                temp = mm.drawBottomCircleOnOriginal(temp, smForAuto.eMatrix);
            }

            pictureBox_centralray1.Image = BitmapConverter.ToBitmap(temp);
        }


        private void central_ray_radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            check_central_ray_phantom();
        }

        private void central_ray_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            check_central_ray_phantom();
        }

        private void central_ray_checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            check_central_ray_phantom();
        }

        /// <summary>
        /// Rebuilds the blueprint overlay the same way. The radio buttons pick one central-ray
        /// drawing, and the third adds the rotational centre on top of the long ray. The two check
        /// boxes add the top and bottom circles, and with no radio button checked only the circles
        /// are drawn.
        /// </summary>
        private void check_central_ray_phantom()
        {
            if (matrixForAuto == null) return;

            Mat temp = phantomOriginal.Clone();

            if (central_ray_radioButton1.Checked)
            {
                temp = mm.drawCentralRayShortBlueprint2(temp, smForAuto.eMatrix);
            }
            else if (central_ray_radioButton2.Checked)
            {
                temp = mm.drawCentralRayLongBlueprint2(temp, smForAuto.eMatrix);
            }
            else if (central_ray_radioButton3.Checked)
            {
                temp = mm.drawCentralRayLongBlueprint2(temp, smForAuto.eMatrix);
                temp = mm.drawRotationalCenterBlueprint2(temp);
            }

            if (central_ray_checkBox1.Checked)
            {
                temp = mm.drawTopCircleOnBlueprint(temp, smForAuto.eMatrix);
            }
            if (central_ray_checkBox2.Checked)
            {
                temp = mm.drawBottomCircleOnBlueprint(temp, smForAuto.eMatrix);
            }

            pictureBox_centralray2.Image = BitmapConverter.ToBitmap(temp);
        }

        /// <summary>
        /// Follows reference row 10 from left to right and plots, for each step, the x distance
        /// between neighbouring placed balls in pixels per column. It starts at the first column
        /// where row 10 has balls in two neighbouring cells, or at column 0 if there is none. Each
        /// ball reached directly is ringed in black and joined to the previous one by a yellow line
        /// on a copy of the analysed picture.
        /// </summary>
        private void drawTubeVelocity(Ellipse[,] eMatrix)
        {
            Mat temp = analyzingObject.Clone();
            int start = 0;
            Ellipse oldest = null;
            Ellipse newest = null;
            int t = 2;
            double interval = 0;
            // Clearing first keeps the points of an earlier analysis off the chart.
            chart_velocity1.Series["Series1"].Points.Clear();

            for (int i = 0; i < MAX_COL - 1; i++)
            {
                if (eMatrix[10, i] != null && eMatrix[10, i + 1] != null)
                {
                    start = i;
                    break;
                }
            }
            for (int i = start; i < MAX_COL - 1; i++)
            {
                if (eMatrix[10, i + 1] != null)
                {
                    interval = eMatrix[10, i + 1].c.X - eMatrix[10, i].c.X;
                    chart_velocity1.Series["Series1"].Points.Add(interval);
                    Ellipse ball = eMatrix[10, i + 1];
                    Cv2.Ellipse(temp, ball.c, new OpenCvSharp.Size(ball.w * 0.2, ball.h * 0.2)
                        , 0, 0, 360, Scalar.Black, 5, LineTypes.Link8);
                    newest = ball;
                }
                else
                {
                    // For a gap, j walks on to the next placed ball while t counts the columns
                    // spanned, so the distance is averaged per column. Example: balls in columns 5
                    // and 8 give j = 8, t = 3 and interval (x8 - x5) / 3. Setting i to j - 1 lets
                    // the loop's i++ resume at column 8. If no ball follows, j ends at MAX_COL and
                    // the loop stops.
                    int j = i + 2;
                    for (; j < MAX_COL; j++)
                    {
                        if (eMatrix[10, j] != null)
                        {
                            interval = eMatrix[10, j].c.X - eMatrix[10, i].c.X;
                            interval /= t;
                            chart_velocity1.Series["Series1"].Points.Add(interval);
                            break;
                        }
                        t++;
                    }
                    t = 2;
                    i = j - 1;
                }
                if (oldest != null)
                {
                    Cv2.Line(temp, oldest.c, newest.c, Scalar.Yellow, 5, LineTypes.Link8);
                }
                oldest = newest;
            }
            chart_velocity1.Series["Series1"].IsVisibleInLegend = false;
            pictureBox_imagegain1.Image = BitmapConverter.ToBitmap(temp);
        }

        private void resetAnalyzeCount()
        {
            panel_focal_original_listBox.Items.Clear();
            panel_focal_result_listBox.Items.Clear();
            original_count = 0;
            analyze_count = 0;
            label_content_top_status.Text = "";
        }

        private void resetPictureBox()
        {
        }

        /// <summary>
        /// Callback from Form3 for a single file: addresult[0] is the path and addresult[1] is the
        /// name shown in the lists. Only select 0 does anything.
        /// </summary>
        private void analyzePreprocessing(int select, List<string> addresult)
        {
            if (select == 0)
            {
                //싱글 슬라이스로 넘어온 경로 이미지 mat으로 변환하여 multiSlice배열에 넣어주기
                original[original_count] = new Mat(addresult[0], ImreadModes.Color);
                // Drops the leftmost Width % 10 columns so the width becomes a multiple of 10; for
                // example, 1283 pixels wide keeps columns 3 to 1282, 1280 in all.
                OpenCvSharp.Size s = original[original_count].Size();
                OpenCvSharp.Rect rect = new OpenCvSharp.Rect(s.Width % 10, 0,
                            s.Width - (s.Width % 10), s.Height);
                original[original_count] = new Mat(original[original_count], rect);
                analyzingObject = original[original_count].Clone();
                SliceManager sm = new SliceManager();
                sm.RunForAuto(original[original_count], 0.5);

                focal_layer_pictureBox1.Image = BitmapConverter.ToBitmap(original[original_count]);
                focal_layer_pictureBox2.Image = BitmapConverter.ToBitmap(sm.cvm_auto.complexBluePrint);
                analyzeResult[analyze_count] = sm.cvm_auto.complexBluePrint;
                resultPath = addresult;
                panel_focal_original_listBox.Items.Add(addresult[1]);
                panel_focal_result_listBox.Items.Add("result_" + addresult[1]);
                // original and analyzeResult are filled before these settings, because they raise
                // the list handlers, which read both arrays at the new index.
                panel_focal_original_listBox.SelectedIndex = original_count;
                panel_focal_result_listBox.SelectedIndex = analyze_count;
                label_content_top_status.Text = "현재 선택된 분석영상은 " + addresult[1] + " 입니다. ";
                original_count++;
                analyze_count++;
                // smForAuto and matrixForAuto must be set before analyze, since it and its helpers
                // read these fields as well as the parameter.
                smForAuto = sm;
                matrixForAuto = sm.eMatrix;
                analyze(sm.eMatrix);

                return;
            }
        }

        /// <summary>
        /// Starts an analysis. select 0 opens one file for Form3 to confirm, and select 1 reads
        /// every .jpg in a chosen folder and analyses the set at once. Both first reset the lists
        /// and counters, and any call first clears the rotation centres kept in mm.
        /// </summary>
        private void decideAnalyzeType(int select)
        {
            if (mm != null) mm.rotCenter.Clear();
            if (select == 0)
            {
                resetAnalyzeCount();

                List<string> result = uiManager.ShowFileOpenDialog();
                if (!result[0].Equals(""))
                {
                    Form3 child3 = new Form3();
                    child3.P = result;
                    child3.Type = 0;
                    //필터 이미지 확장자가 dcm일 때 처리, 선택된 파일이 dcm이면 true
                    if (result[2] == ".dcm")
                    {
                        // A .dcm file is rendered to a bitmap through the DICOM library; any other
                        // file is read by OpenCV.
                        DicomImage dicom = new DicomImage(result[0]);
                        child3.Picture = dicom.RenderImage().AsClonedBitmap();
                        /*이미지로 변환하여야 한다.*/
                        child3.Show();
                    }
                    else
                    {
                        //mat화 하여 차후 combineFilter에 전달하기.
                        Mat imgMat = new Mat(result[0], ImreadModes.AnyColor);
                        child3.Picture = BitmapConverter.ToBitmap(imgMat);
                        child3.Show();
                    }
                    // analyzePreprocessing runs only when Form3 raises sendSelectionForm3, not
                    // when this method returns.
                    child3.sendSelectionForm3 += new Form3.sendSelectionHandler(analyzePreprocessing);
                }
            }
            else if (select == 1)
            {
                //초기화
                resetAnalyzeCount();
                FolderBrowserDialog fd = new FolderBrowserDialog();
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    // oldest_count marks where this folder's slices begin in original;
                    // resetAnalyzeCount has just set original_count to 0, so it is 0 here.
                    int oldest_count = original_count;
                    DirectoryInfo dir = new DirectoryInfo(fd.SelectedPath);
                    label_content_top_status.Text = "멀티 슬라이스 연산에는 컴퓨터 성능에 따라 다소 시간이 소요될 수 있습니다.";

                    foreach (FileInfo f in dir.GetFiles())
                    {
                        // The extension is lower-cased, so .JPG files count too; every other file
                        // is ignored.
                        if (f.Extension.ToLower().CompareTo(".jpg") == 0)
                        {
                            Console.WriteLine(f.FullName);

                            original[original_count] = new Mat(f.FullName, ImreadModes.Color);
                            OpenCvSharp.Size s = original[original_count].Size();
                            OpenCvSharp.Rect rect = new OpenCvSharp.Rect(s.Width % 10, 0,
                                        s.Width - (s.Width % 10), s.Height);
                            original[original_count] = new Mat(original[original_count], rect);

                            original_count++;
                            resultPath = new List<string> { f.FullName, f.Name };
                            panel_focal_original_listBox.Items.Add(Path.GetFileName(f.FullName));
                            panel_focal_result_listBox.Items.Add("result_" + Path.GetFileName(f.FullName));

                        }
                    }
                    // A folder without .jpg slices leaves nothing to analyse.
                    if (original_count == oldest_count) return;
                    // RunForAuto gets the last slice, whose results feed every view, while
                    // RunForSlice covers the range from oldest_count to that last slice.
                    SliceManager sm = new SliceManager();
                    sm.RunForAuto(original[original_count - 1], 0.5);
                    sm.RunForSlice(original, oldest_count, original_count - 1, 0.5);
                    label_content_top_status.Text = "현재 선택된 분석영상은 "
                     + panel_focal_original_listBox.Items[original_count - 1] + " 입니다. ";

                    analyzingObject = original[original_count - 1].Clone();

                    // Every slice but the last takes its blueprint from sm.cvm_slice, and the last
                    // takes the one from cvm_auto, the slice given to RunForAuto.
                    for (int i = analyze_count; i < original_count - 1; i++)
                    {
                        analyzeResult[i] = (sm.cvm_slice[i].complexBluePrint);
                    }
                    analyze_count = original_count;
                    analyzeResult[analyze_count - 1] = (sm.cvm_auto.complexBluePrint);
                    panel_focal_original_listBox.SelectedIndex = oldest_count;
                    panel_focal_result_listBox.SelectedIndex = oldest_count;
                    smForAuto = sm;
                    matrixForAuto = sm.eMatrix;
                    analyze(matrixForAuto);
                }
                return;
            }
        }

        /// <summary>
        /// Draws the MTF view according to the code checkMTFState returns. 0 analyses, charts and
        /// shows mtfpic; 1 to 4 re-raise the matching ball radio button by unchecking and checking
        /// it. Any other code analyses without redrawing the chart or picture, and the MTF radio
        /// button is checked in every case.
        /// </summary>
        private void showMTF(Ellipse[,] eMatrix)
        {
            switch (checkMTFState(eMatrix))
            {
                case 0:
                    mtfm.analyzeMTF(ref mtfpic, eMatrix, focalLine);
                    drawMTFChart();
                    pictureBox_mtf1.Image = BitmapConverter.ToBitmap(mtfpic);
                    break;
                case 1: radioButton_ball1.Checked = false; radioButton_ball1.Checked = true; break;
                case 2: radioButton_ball2.Checked = false; radioButton_ball2.Checked = true; break;
                case 3: radioButton_ball3.Checked = false; radioButton_ball3.Checked = true; break;
                case 4: radioButton_ball4.Checked = false; radioButton_ball4.Checked = true; break;
                default:
                    mtfm.analyzeMTF(ref mtfpic, eMatrix, focalLine);
                    break;
            }
            radioButton_mtf.Checked = true;
        }
        /// <summary>
        /// Fills every result view from one placed-ball matrix. focalLine is computed first because
        /// showMTF and makeResult read it, and mtfpic is a gray copy of the analysed picture that
        /// the MTF code draws on.
        /// </summary>
        private void analyze(Ellipse[,] eMatrix)
        {
            focalLine = smForAuto.cvm_auto.em.FocalLine(0.5);
            
            drawInOriginal();

            mtfpic = analyzingObject.Clone();
            Cv2.CvtColor(mtfpic, mtfpic, ColorConversionCodes.BGR2GRAY);

            chart_type_groupBox.Enabled = true;
            textBox_pixel_size.Text = mtfm.getPixelSize().ToString();
            showMTF(eMatrix);

            //center ray
            phantom = phantomOriginal.Clone();
            centraypic = analyzingObject.Clone();
            // checkPerceived runs before the debug toggle below, whose handler colours the cells
            // of mm.Matrix by Perceived.
            mm.checkPerceived(eMatrix);
            mm.findTbBb(eMatrix);
         

            // The toggle raises CheckedChanged even if the button was already checked, so the
            // blueprint view is redrawn for this analysis.
            central_ray_radioButton1.Checked = false;
            central_ray_radioButton1.Checked = true;
            check_central_ray_original_checkBox();


            //image velocity
            drawTubeVelocity(eMatrix);

            //image output
            modifyMatching(eMatrix);
            // The debug view drawn by this toggle replaces the picture that modifyMatching just
            // put in debug_pictureBox1.
            debug_radioButton1.Checked = false;
            debug_radioButton1.Checked = true;


            this.makeResult();


            debug_splitContainer1.Visible = true;
            this.matching_confirm_panel1.Visible = false;
            this.matching_confirm_panel2.Visible = true;
        }

        /// <summary>
        /// Builds the summary tab: the focal line and round balls on the analysed picture, the long
        /// central ray with the rotation centre on the blueprint, and MTF figures at four fixed
        /// cells.
        /// </summary>
        private void makeResult()
        {
            Mat temp = analyzingObject.Clone();
            //초점선 표시
            Ellipse[] beforeEllipse = null;
            foreach (Ellipse[] arr in focalLine)
            {
                // A column without a focal ball holds three nulls, so first equals last and the
                // entry is skipped; a kept entry has two distinct balls as first and last. Each
                // kept column's in-focus ball is joined in red to the previous kept one.
                if (arr[2] != arr[0])
                {
                    if (beforeEllipse != null)
                    {
                        Cv2.Line(temp, beforeEllipse[1].c, arr[1].c, Scalar.Red, 5, LineTypes.Link8);
                    }
                    beforeEllipse = arr;
                }
            }

            int rLength = matrixForAuto.GetLength(0);
            int cLength = matrixForAuto.GetLength(1);

            // A fixed threshold, not the trackbar's: balls with width/height between 0.95 and 1.05
            // are drawn blue.
            double thr = 0.05;
            for (int i = 0; i < rLength; i++)
            {
                for (int j = 0; j < cLength; j++)
                {
                    Ellipse target = matrixForAuto[i, j];
                    if (matrixForAuto[i, j] != null)
                    {
                        double ratio = (double)target.w / target.h;

                        // Both bounds are strict: a 20 x 20 ball (ratio 1) is ringed, while 21 x
                        // 20 (ratio 1.05) is not.
                        if (ratio > (1 - thr) && ratio < (1 + thr))
                        {
                            Cv2.Ellipse(temp, target.c, new OpenCvSharp.Size(target.w * 0.5, target.h * 0.5), 0, 0, 360, Scalar.Blue, 3, LineTypes.Link8);
                        }
                    }
                }
            }

            info_pictureBox1.Image = BitmapConverter.ToBitmap(temp);


            Mat temp3 = phantomOriginal.Clone();
            temp3 = mm.drawCentralRayLongBlueprint2(temp3, smForAuto.eMatrix);
            temp3 = mm.drawRotationalCenterBlueprint2(temp3);

            info_pictureBox2.Image = BitmapConverter.ToBitmap(temp3);

            // One manager serves all four cells, and each set of labels is read right after its
            // own analyzeMTFball call. A cell without a placed ball shows '-'.
            MtfManager temp_mtfm = new MtfManager();

            Ellipse iel = matrixForAuto[13, 33]; //앞니
            Ellipse pel = matrixForAuto[11, 22]; //작은어금니
            Ellipse mel = matrixForAuto[11, 18]; //큰어금니
            Ellipse tel = matrixForAuto[11, 3]; //턱

            if (iel != null)
            {
                temp_mtfm.analyzeMTFball(ref mtfpic, iel);
                incisor50l.Text = temp_mtfm.getMTF50().ToString();
                incisor20l.Text = temp_mtfm.getMTF20().ToString();
                incisor10l.Text = temp_mtfm.getMTF10().ToString();
            }
            else
            {
                incisor50l.Text = "-";
                incisor20l.Text = "-";
                incisor10l.Text = "-";
            }
            if (pel != null)
            {
                temp_mtfm.analyzeMTFball(ref mtfpic, pel);
                premolar50l.Text = temp_mtfm.getMTF50().ToString();
                premolar20l.Text = temp_mtfm.getMTF20().ToString();
                premolar10l.Text = temp_mtfm.getMTF10().ToString();
            }
            else
            {
                premolar50l.Text = "-";
                premolar20l.Text = "-";
                premolar10l.Text = "-";
            }

            if (mel != null)
            {
                temp_mtfm.analyzeMTFball(ref mtfpic, mel);
                molar50l.Text = temp_mtfm.getMTF50().ToString();
                molar20l.Text = temp_mtfm.getMTF20().ToString();
                molar10l.Text = temp_mtfm.getMTF10().ToString();
            }
            else
            {
                molar50l.Text = "-";
                molar20l.Text = "-";
                molar10l.Text = "-";
            }

            if (tel != null)
            {
                temp_mtfm.analyzeMTFball(ref mtfpic, tel);
                tmj50l.Text = temp_mtfm.getMTF50().ToString();
                tmj20l.Text = temp_mtfm.getMTF20().ToString();
                tmj10l.Text = temp_mtfm.getMTF10().ToString();
            }
            else
            {
                tmj50l.Text = "-";
                tmj20l.Text = "-";
                tmj10l.Text = "-";
            }

            info_label5.Text = " 현재 분석 중 영상 : " + resultPath[1];
            info_label6.Text = " 분석 일시 : " + DateTime.Now.ToString();
        }

        /// <summary>
        /// Rings in red, on a copy of the analysed picture, every found blob that no cell of
        /// eMatrix holds. Ellipse does not override Equals, so the comparison is by reference and a
        /// blob counts only if that very object was placed. Returns the drawn copy as well as
        /// showing it.
        /// </summary>
        public Mat modifyMatching(Ellipse[,] eMatrix)
        {
            Mat temp = analyzingObject.Clone();

            foreach (Ellipse e in smForAuto.cvm_auto.em.circles)
            {
                int use = 0;
                for (int i = 0; i < eMatrix.GetLength(0); i++)
                {
                    for (int j = 0; j < eMatrix.GetLength(1); j++)
                    {
                        if (eMatrix[i, j] != null)
                        {
                            if (eMatrix[i, j].Equals(e)) use = 1;
                        }
                    }
                }
                if (use == 0) Cv2.Ellipse(temp, e.c, new OpenCvSharp.Size(e.w * 0.5, e.h * 0.5), 0, 0, 360, Scalar.Red, 3, LineTypes.Link8);
            }
            debug_pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            debug_pictureBox1.Image = BitmapConverter.ToBitmap(temp);

            return temp;
        }

        /// <summary>
        /// Clears both lists and four picture boxes and restarts original_count at 0; clearing the
        /// lists leaves them with no selection.
        /// </summary>
        private void panel_focal_reset_Click(object sender, EventArgs e)
        {
            panel_focal_original_listBox.Items.Clear();
            panel_focal_result_listBox.Items.Clear();
            original_count = 0;
            label_content_top_status.Text = "__";
            focal_layer_pictureBox1.Image = null;
            pictureBox_centralray2.Image = null;
            pictureBox_mtf1.Image = null;
            focal_layer_pictureBox2.Image = null;
        }
        /// <summary>
        /// The two lists are kept on the same index; each handler sets the other one's selection.
        /// Clearing the lists leaves no selection (-1), and then nothing is shown.
        /// </summary>
        private void panel_focal_original_listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int select = panel_focal_original_listBox.SelectedIndex;
            if (select == -1) return;
            panel_focal_result_listBox.SelectedIndex = select;
            focal_layer_pictureBox1.Image = BitmapConverter.ToBitmap(original[select]);
        }

        private void panel_focal_result_listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int select = panel_focal_result_listBox.SelectedIndex;
            if (select == -1) return;
            panel_focal_original_listBox.SelectedIndex = select;
            focal_layer_pictureBox2.Image = BitmapConverter.ToBitmap(analyzeResult[select]);
        }

        private void panel_home_Resize(object sender, EventArgs e)
        {

        }

        private void splitContainer2_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void central_ray_radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            check_central_ray_phantom();
        }

        private void central_ray_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            check_central_ray_phantom();
        }

        private void image_gain_radioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void image_gain_radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns when unchecked, so the uncheck half of a toggle draws nothing. On the left every
        /// found blob is ringed, red if placed in the matrix and green if not. On the right each
        /// reference cell of mm.Matrix is marked red if Perceived and green if not.
        /// </summary>
        private void debug_radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (matrixForAuto == null) return;
            if (!debug_radioButton1.Checked) return;

            Mat temp = analyzingObject.Clone();
            Mat temp2 = phantomOriginal.Clone();
            foreach (Ellipse el in smForAuto.cvm_auto.em.circles)
            {
                int use = 0;
                for (int i = 0; i < smForAuto.eMatrix.GetLength(0); i++)
                {
                    for (int j = 0; j < smForAuto.eMatrix.GetLength(1); j++)
                    {
                        if (smForAuto.eMatrix[i, j] != null)
                        {
                            if (smForAuto.eMatrix[i, j].Equals(el)) use = 1;
                        }
                    }
                }
                if (use == 1)
                    Cv2.Ellipse(temp, el.c, new OpenCvSharp.Size(el.w * 0.5, el.h * 0.5), 0, 0, 360, Scalar.Red, 3, LineTypes.Link8);
                else Cv2.Ellipse(temp, el.c, new OpenCvSharp.Size(el.w * 0.5, el.h * 0.5), 0, 0, 360, Scalar.Green, 3, LineTypes.Link8);
            }

            for (int i = 0; i < MAX_ROW; i++)
            {
                for (int j = 0; j < MAX_COL; j++)
                {
                    if (mm.Matrix[i, j].Perceived == false)
                    {
                        Cv2.Circle(temp2, mm.Matrix[i, j].MyPosition.X, mm.Matrix[i, j].MyPosition.Y, 3, Scalar.Green, 2, LineTypes.Link8);
                    }
                    else
                    {
                        Cv2.Circle(temp2, mm.Matrix[i, j].MyPosition.X, mm.Matrix[i, j].MyPosition.Y, 3, Scalar.Red, 2, LineTypes.Link8);
                    }
                }
            }

            debug_pictureBox1.Image = BitmapConverter.ToBitmap(temp);
            debug_pictureBox2.Image = BitmapConverter.ToBitmap(temp2);
        }

    }
}

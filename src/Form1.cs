/*
 * Main window of a phantom image analysis tool. It holds the loaded images, the detected ball
 * grids and the WinForms controls, and it redraws pictures and charts when the user toggles
 * options. Analysis results sit in shared fields such as analyzingObject, matrixForAuto, focalLine
 * and smForAuto, and the draw and chart methods read them, returning early while matrixForAuto is
 * still null. Form1_Load fills the MatrixManager whose Matrix positions the blueprint drawing
 * plots. An MTF request goes from a ball radio button through selectMTFball, which hands the ball
 * to MtfManager, and then drawMTFChart plots the resulting ESF, LSF and MTF lists.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;
using OpenCvSharp;
using OpenCvSharp.Extensions;
using System.IO;
using System.Runtime.InteropServices;
using Dicom;
using Dicom.Imaging;
using MathNet.Numerics;
using MathNet.Numerics.LinearAlgebra;
using System.Numerics;
using MathNet.Numerics.LinearAlgebra.Double;
using OpenCvSharp.Flann;
using System.Linq;

namespace AnalyzePhantom
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static handle to the form, assigned at the start of the constructor so other classes can
        /// reach its public fields and helpers such as save without being handed the form; a second
        /// Form1 would overwrite it.
        /// </summary>
        public static Form1 self;


        /// <summary>
        /// Win32 message and hit-test codes: sending WM_NCLBUTTONDOWN with HT_CAPTION through
        /// SendMessage, after ReleaseCapture, makes Windows treat a mouse press as a press on the
        /// title bar, the usual way to let a borderless form be dragged.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// P/Invoke into user32; SendMessage returns only after the target window procedure has
        /// handled the message.
        /// </summary>
        [DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd,
                         int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        private const int cGrip = 16;      // Grip size
        private const int cCaption = 32;   // Caption bar height;

        /// <summary>
        /// Holds the blueprint grid built from phantomOriginal in Form1_Load; drawInBlueprint reads
        /// Matrix[i, j].MyPosition with the same indices it uses on matrixForAuto, so this grid
        /// must be at least as large as that one.
        /// </summary>
        MatrixManager mm = new MatrixManager();
        /// <summary>
        /// Keeps the ESF, LSF, MTF and frequency lists of the last ball passed to analyzeMTFball;
        /// drawMTFChart reads them afterwards, so the charts show the most recent analysis.
        /// </summary>
        MtfManager mtfm = new MtfManager();
        UiManager uiManager = new UiManager();

        private CVManager cvm;
        private EllipseManager em;



        /// <summary>
        /// Read by the constructor, save and SaveLine; while false their debug branches are
        /// skipped, and when true the constructor blocks on console input before the form appears.
        /// </summary>
        public static readonly bool DEBUGMODE = false;
        private readonly int MAX_ROW = 23;
        private readonly int MAX_COL = 38;

        /// <summary>
        /// Source image for the debug helpers: save and SaveLine copy it into a new 8-bit
        /// three-channel Mat before drawing, so their overlays never mark this image itself.
        /// </summary>
        public Mat img_detected;

        /// <summary>
        /// Capacity of the original and analyzeResult arrays, both allocated with this length in
        /// the constructor.
        /// </summary>
        public const int maxAnalyse = 100;
        public Mat[] original;
        /// <summary>
        /// Counter of filled slots in original; like analyze_count it starts at zero, and any slot
        /// index must stay below maxAnalyse (100) or the array access throws
        /// IndexOutOfRangeException.
        /// </summary>
        private int original_count;
        public Mat[] analyzeResult;
        private int analyze_count;
        /// <summary>
        /// Image currently under analysis; drawInOriginal and selectMTFball clone it before
        /// drawing, and the save buttons treat null as no analysis yet.
        /// </summary>
        public Mat analyzingObject;

        /// <summary>
        /// Working overlays rebuilt on each redraw: the previous Mat is disposed before a fresh
        /// clone replaces it, so each picture keeps only one overlay alive.
        /// </summary>
        public Mat originalDraw;
        public Mat blueprintDraw;

        public Mat phantomOriginal;
        public Mat mtfpic;
        public Mat centraypic;


        private int currentButton;

        public Mat phantom;


        private System.Drawing.Point startPoint;
        private System.Drawing.Point endPoint;
        private Pen pen;
        private Graphics graphics;
        private bool isPaint = false;

        private Rectangle mtfRect;

        private System.Drawing.Point LocationXY;
        private System.Drawing.Point LocationX1Y1;

        private bool IsMouseDown;

        private List<System.Drawing.Point> _points = new List<System.Drawing.Point>();

        /// <summary>
        /// Results shared with other classes: each focalLine entry is read at indices 0 to 2, so it
        /// needs at least three elements, and matrixForAuto is the grid both draw methods walk;
        /// while it is null both draws do nothing.
        /// </summary>
        public List<Ellipse[]> focalLine;
        public SliceManager smForAuto;
        public SliceManager[] smForSlice;
        public Ellipse[,] matrixForAuto;
        public List<Ellipse[,]> matrixForSlices;

        private System.Drawing.Point debugSelectedBall;
        /// <summary>
        /// Static base name set by the debug loop before each detection run; it starts null and is
        /// emptied before the last debug image.
        /// </summary>
        public static string path = null;
        public int debugSelectedBallrow = 11;
        public int debugSelectedBallcol = 18;
        /// <summary>
        /// Grid cell used by the fifth MTF radio button; it defaults to the same cell the third
        /// button uses.
        /// </summary>
        public int mtfSelectedBallrow = 11;
        public int mtfSelectedBallcol = 18;

        private List<string> resultPath = new List<string>();
        /// <summary>
        /// Shared by save and SaveLine so each debug image gets a new name, result0.bmp,
        /// result1.bmp and so on, in a dbg folder relative to the working directory.
        /// </summary>
        private int debugImageCount = 0;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btn_menu1;
        private System.Windows.Forms.Button btn_menu2;
        private System.Windows.Forms.Button btn_menu3;
        private System.Windows.Forms.Button btn_menu4;
        private System.Windows.Forms.Button btn_menu5;
        private System.Windows.Forms.Panel curSelected;
        private System.Windows.Forms.Panel panel_Menu;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label logo2;
        private System.Windows.Forms.Label logo1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnMin;
        private System.Windows.Forms.Button btnMax;
        private System.Windows.Forms.Panel panel_menu_top2;
        private System.Windows.Forms.Panel panel_menu_top;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel_home;
        private System.Windows.Forms.Label label_home5;
        private System.Windows.Forms.Label label_home4;
        private System.Windows.Forms.Label label_home3;
        private System.Windows.Forms.Label label_home2;
        private System.Windows.Forms.Panel panel_content;
        private System.Windows.Forms.Label label_content;
        private System.Windows.Forms.Panel panel_content_top;
        private System.Windows.Forms.Label label_home6;
        private System.Windows.Forms.Label label_home8;
        private System.Windows.Forms.Label label_content_top_status;
        private System.Windows.Forms.Button button_for_image_select;
        private System.Windows.Forms.Panel panel_info;
        private System.Windows.Forms.Panel panel_localization_right;
        private System.Windows.Forms.Panel panel_mtf;
        private System.Windows.Forms.PictureBox pictureBox_centralray2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.SplitContainer focal_layer_splitContainer1;
        private System.Windows.Forms.Button panel_focal_result_save_button;
        private System.Windows.Forms.Button panel_focal_reset;
        private System.Windows.Forms.ListBox panel_focal_result_listBox;
        private System.Windows.Forms.Button panel_focal_original_save_button;
        private System.Windows.Forms.ListBox panel_focal_original_listBox;
        private System.Windows.Forms.SplitContainer focal_layer_splitContainer2;
        private System.Windows.Forms.PictureBox focal_layer_pictureBox1;
        private System.Windows.Forms.PictureBox focal_layer_pictureBox2;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_velocity1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_esf;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_lsf;
        private System.Windows.Forms.RadioButton radioButton_mtf;
        private System.Windows.Forms.RadioButton radioButton_lsf;
        private System.Windows.Forms.RadioButton radioButton_esf;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.CheckBox focal_layer_checkBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.SplitContainer mtf_splitContainer1;
        private System.Windows.Forms.SplitContainer mtf_splitContainer2;
        private System.Windows.Forms.PictureBox pictureBox_mtf2;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_mtf;
        private System.Windows.Forms.Label focal_layer_valuelabel1;
        private System.Windows.Forms.CheckBox focal_layer_checkBox2;
        private System.Windows.Forms.Label label_mtf_value;
        private System.Windows.Forms.SplitContainer central_ray_splitContainer1;
        private System.Windows.Forms.SplitContainer image_gain_splitContainer1;
        private System.Windows.Forms.GroupBox chart_type_groupBox;
        private System.Windows.Forms.GroupBox ball_choice_groupBox;
        private System.Windows.Forms.RadioButton radioButton_ball4;
        private System.Windows.Forms.RadioButton radioButton_ball3;
        private System.Windows.Forms.RadioButton radioButton_ball2;
        private System.Windows.Forms.RadioButton radioButton_ball1;
        private System.Windows.Forms.SplitContainer central_ray_splitContainer3;
        private System.Windows.Forms.PictureBox pictureBox_centralray1;
        private System.Windows.Forms.SplitContainer central_ray_splitContainer2;
        private System.Windows.Forms.PictureBox pictureBox_mtf1;
        private System.Windows.Forms.SplitContainer image_gain_splitContainer3;
        private System.Windows.Forms.PictureBox pictureBox_imagegain1;
        private System.Windows.Forms.SplitContainer image_gain_splitContainer2;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_velocity2;
        private System.Windows.Forms.CheckBox central_ray_original_checkBox3;
        private System.Windows.Forms.CheckBox central_ray_original_checkBox2;
        private System.Windows.Forms.CheckBox central_ray_original_checkBox1;
        private System.Windows.Forms.CheckBox central_ray_checkBox2;
        private System.Windows.Forms.CheckBox central_ray_checkBox1;
        private System.Windows.Forms.GroupBox central_ray_groupBox1;
        private System.Windows.Forms.RadioButton central_ray_radioButton3;
        private System.Windows.Forms.RadioButton central_ray_radioButton2;
        private System.Windows.Forms.RadioButton central_ray_radioButton1;
        private System.Windows.Forms.SplitContainer focal_layer_splitContainer4;
        private System.Windows.Forms.CheckBox focal_layer_checkBox3;
        private System.Windows.Forms.Label focal_layer_valuelabel2;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label_mtf1;
        private System.Windows.Forms.SplitContainer debug_splitContainer1;
        private System.Windows.Forms.PictureBox debug_pictureBox1;
        private System.Windows.Forms.PictureBox debug_pictureBox2;
        private System.Windows.Forms.SplitContainer info_splitContainer1;
        private System.Windows.Forms.GroupBox debugging_groupBox1;
        private System.Windows.Forms.RadioButton debug_radioButton3;
        private System.Windows.Forms.RadioButton debug_radioButton2;
        private System.Windows.Forms.RadioButton debug_radioButton1;
        private System.Windows.Forms.RadioButton debug_radioButton5;
        private System.Windows.Forms.RadioButton debug_radioButton4;
        private System.Windows.Forms.SplitContainer debug_splitContainer2;
        private System.Windows.Forms.SplitContainer debug_splitContainer3;
        private System.Windows.Forms.Label label_pixel_size;
        private System.Windows.Forms.TextBox textBox_pixel_size;
        private System.Windows.Forms.ComboBox comboBox_mtf_select;
        private System.Windows.Forms.RadioButton debug_radioButton6;
        private System.Windows.Forms.CheckBox debug_checkBox1;
        private System.Windows.Forms.CheckBox debug_checkBox3;
        private System.Windows.Forms.CheckBox debug_checkBox2;
        private System.Windows.Forms.SplitContainer info_splitContainer2;
        private System.Windows.Forms.PictureBox info_pictureBox1;
        private System.Windows.Forms.SplitContainer info_splitContainer3;
        private System.Windows.Forms.PictureBox info_pictureBox2;
        private System.Windows.Forms.Button confirm_btn1;
        private System.Windows.Forms.Label confirm_label1;
        private System.Windows.Forms.GroupBox debug_groupBox2;
        private System.Windows.Forms.Panel matching_confirm_panel2;
        private System.Windows.Forms.Label confirm_label2;
        private System.Windows.Forms.Button confirm_btn2;
        private System.Windows.Forms.Panel matching_confirm_panel1;
        private System.Windows.Forms.Panel info_panel1;
        private System.Windows.Forms.Label info_label2;
        private System.Windows.Forms.Label info_label1;
        private System.Windows.Forms.Panel info_panel2;
        private System.Windows.Forms.Label info_label3;
        private System.Windows.Forms.TableLayoutPanel mtf_result_table;
        private System.Windows.Forms.Panel info_panel3;
        private System.Windows.Forms.Panel mtf_result_panel1;
        private System.Windows.Forms.Panel mtf_result_panel2;
        private System.Windows.Forms.Panel mtf_reuslt_panel3;
        private System.Windows.Forms.Panel mtf_result_panel3;
        private System.Windows.Forms.Panel incisor_panel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel premolar_panel;
        private System.Windows.Forms.Panel molar_panel;
        private System.Windows.Forms.Panel tmj_panel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel incisor50;
        private System.Windows.Forms.Label incisor50l;
        private System.Windows.Forms.Panel incisor20;
        private System.Windows.Forms.Label incisor20l;
        private System.Windows.Forms.Panel incisor10;
        private System.Windows.Forms.Label incisor10l;
        private System.Windows.Forms.Panel premolar50;
        private System.Windows.Forms.Label premolar50l;
        private System.Windows.Forms.Panel premolar20;
        private System.Windows.Forms.Label premolar20l;
        private System.Windows.Forms.Panel premolar10;
        private System.Windows.Forms.Label premolar10l;
        private System.Windows.Forms.Panel molar50;
        private System.Windows.Forms.Label molar50l;
        private System.Windows.Forms.Panel molar20;
        private System.Windows.Forms.Label molar20l;
        private System.Windows.Forms.Panel molar10;
        private System.Windows.Forms.Label molar10l;
        private System.Windows.Forms.Panel tmj50;
        private System.Windows.Forms.Label tmj50l;
        private System.Windows.Forms.Panel tmj20;
        private System.Windows.Forms.Label tmj20l;
        private System.Windows.Forms.Panel tmj10;
        private System.Windows.Forms.Label tmj10l;
        private System.Windows.Forms.Label info_label4;
        private System.Windows.Forms.RadioButton radioButton_ball5;
        private System.Windows.Forms.Label info_label5;
        private System.Windows.Forms.Label info_label6;
        private System.Windows.Forms.Label info_label7;
        private System.Windows.Forms.RichTextBox info_richTextBox1;
        private System.Windows.Forms.Button info_button1;
        private System.Windows.Forms.PictureBox info_invisible;


        public Form1()
        {
            // Set before InitializeComponent so the static handle exists even while the controls
            // are being created.
            self = this;
            InitializeComponent();
            // ResizeRedraw invalidates the whole client area on every resize, not only newly
            // exposed strips, so drawn content is repainted in full.
            this.SetStyle(ControlStyles.ResizeRedraw, true);


            // Batch test run: each listed file is detected in turn with Console.ReadLine pausing
            // between images, then one more image from the working directory is processed;
            // construction finishes only after all of them.
            if (DEBUGMODE)//디버그 모드일때 로직들
            {
                String[] paths =
                {
                //파노라마 이미지 팬텀 다 있는거
                @"C:/Users/tester/Desktop/testdir/DCTAutoPano.jpg",
                //파노라마 이미지 안에 팬텀이 따로 있는거
                @"C:/Users/tester/Desktop/testdir/1C5Fedit.jpg",
                //FOCAL LAYER 확대해서 찍은 이미지
                @"C:/Users/tester/Desktop/testdir/1C6Aedit.jpg",
                @"C:/Users/tester/Desktop/testdir/1C6Bedit.jpg",
                // 전체팬텀에서 찍은 슬라이스 이미지
                @"C:/Users/tester/Desktop/testdir/1C60edit.jpg",
                @"C:/Users/tester/Desktop/testdir/1C61edit.jpg",
                @"C:/Users/tester/Desktop/testdir/1C62edit.jpg",
                @"C:/Users/tester/Desktop/testdir/1C63edit.jpg",
                @"C:/Users/tester/Desktop/testdir/1C64edit.jpg",
                @"C:/Users/tester/Desktop/testdir/1C65edit.jpg",
                @"C:/Users/tester/Desktop/testdir/1C66edit.jpg",
                @"C:/Users/tester/Desktop/testdir/1C67edit.jpg",
                @"C:/Users/tester/Desktop/testdir/1C68edit.jpg",
                @"C:/Users/tester/Desktop/testdir/1C69edit.jpg",
                //원래 있던 것 및 앙각 샷
                @"C:/Users/tester/Desktop/testdir/op100_old_1.jpg",
                @"C:/Users/tester/Desktop/testdir/op100_old_2.jpg",
                //사각형에서 정리한 이미지 7장
                @"C:/Users/tester/Desktop/testdir/crop_op100_190329_1.bmp",
                @"C:/Users/tester/Desktop/testdir/crop_op100_190329_2.bmp",
                @"C:/Users/tester/Desktop/testdir/crop_op100_190329_3.bmp",
                @"C:/Users/tester/Desktop/testdir/crop_op100_190329_4.bmp",
                @"C:/Users/tester/Desktop/testdir/crop_op100_190329_5.bmp",
                @"C:/Users/tester/Desktop/testdir/crop_op100_190329_6.bmp",
                @"C:/Users/tester/Desktop/testdir/crop_op100_190329_7.bmp",
                };

                Console.WriteLine("debugmode");
                foreach (String file in paths)
                {
                    Console.WriteLine(file);
                    SliceManager slicemanager = new SliceManager();
                    // Drops the last four characters, the extension with its dot, so sample.jpg
                    // becomes sample, and stores the result in the static path field before
                    // RunForAuto runs.
                    path = file.Substring(0, file.Length - 4);
                    img_detected = new Mat(file, ImreadModes.AnyColor);
                    slicemanager.RunForAuto(img_detected, 0.5);
                    Console.ReadLine();
                }
                SliceManager sliceManager = new SliceManager();
                // Cleared so the final image does not inherit the last listed file's base name.
                path = "";
                Console.ReadLine();
                
                img_detected = new Mat("OP100(2).JPG", ImreadModes.AnyColor);
                sliceManager.RunForAuto(img_detected, 0.5);
                Console.ReadLine();
            }
            // Aligns the selection marker with the Home button; Form1_Load repeats this once the
            // form is loaded.
            curSelected.Height = btnHome.Height;
            curSelected.Top = btnHome.Top;

            // Fixed-size slots of maxAnalyse entries each, with both counters reset to zero.
            original = new Mat[maxAnalyse];
            original_count = 0;
            analyzeResult = new Mat[maxAnalyse];
            analyze_count = 0;
        }

        /// <summary>
        /// Debug-only overlay: on a copy of img_detected it draws each non-null ellipse of list in
        /// the given colour, plus a horizontal and a vertical line through its centre spanning its
        /// width and height, then writes the next numbered bitmap. Null entries are skipped, so
        /// sparse grids can be passed as they are.
        /// </summary>
        public void save(IList<Ellipse> list, string suffix, Scalar color)
        {
            if (DEBUGMODE)//디버그 모드일때 로직들
            {
                Mat img_result = new Mat(img_detected.Size(), MatType.CV_8UC3);
                img_detected.CopyTo(img_result);
                foreach (Ellipse e in list)
                {
                    if(e != null)
                    {
                        // OpenCV takes half-axes, so width and height are halved: an ellipse 40 by
                        // 30 pixels is drawn with axes 20 and 15, and the 0 to 360 degree sweep
                        // closes the outline.
                        Cv2.Ellipse(img_result, e.c, new OpenCvSharp.Size(e.w * 0.5, e.h * 0.5), 0, 0, 360, color, 3);
                        // Cross arms run from centre minus half the size to centre plus half: x
                        // 100 with w 40 gives a horizontal line from 80 to 120.
                        Cv2.Line(img_result, e.x - e.w / 2, e.y, e.x + e.w / 2, e.y, color, 3);
                        Cv2.Line(img_result, e.x, e.y - e.h / 2, e.x, e.y + e.h / 2, color, 3);
                    }
                }
                // Post-increment names the file with the current count and then advances the
                // counter shared with SaveLine.
                Cv2.ImWrite("dbg/result" + (debugImageCount++) + ".bmp", img_result);
            }
        }

        /// <summary>
        /// Debug-only: draws one yellow segment from (x1, y1) to (x2, y2) on a copy of img_detected
        /// and writes it under the shared image counter.
        /// </summary>
        public void SaveLine(int x1, int y1, int x2, int y2)
        {
            if (DEBUGMODE)//디버그 모드일때 로직들
            {
                Mat img_result = new Mat(img_detected.Size(), MatType.CV_8UC3);
                img_detected.CopyTo(img_result);
                Cv2.Line(img_result, new OpenCvSharp.Point(x1, y1), new OpenCvSharp.Point(x2, y2), Scalar.Yellow, 3);
                Cv2.ImWrite("dbg/result" + (debugImageCount++) + ".bmp", img_result);
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Loads the blueprint picture from the working directory and builds the MatrixManager
            // grid from it; drawInBlueprint indexes mm.Matrix, so this must run before any
            // blueprint overlay is drawn.
            phantomOriginal = new Mat("recomplexBP80.png", ImreadModes.AnyColor);
            mm.setMat(phantomOriginal);
            curSelected.Height = btnHome.Height;
            curSelected.Top = btnHome.Top;
            checkCurrentBtn(0);
            // Starts on the home panel with the analysis views, confirmation panels and the hidden
            // helper picture box turned off, and the chart type selector disabled.
            panel_home.Visible = true;
            panel_info.Visible = false;
            focal_layer_splitContainer1.Visible = false;
            focal_layer_checkBox1.Checked = false;
            focal_layer_checkBox2.Checked = false;
            mtf_splitContainer1.Visible = false;
            central_ray_splitContainer1.Visible = false;
            image_gain_splitContainer1.Visible = false;
            matching_confirm_panel1.Visible = false;
            matching_confirm_panel2.Visible = false;
            chart_type_groupBox.Enabled = false;
            info_invisible.Visible = false;
        }
        /// <summary>
        /// Component-wise average of two colours, all four channels included: (10, 20, 30, 0) and
        /// (30, 40, 50, 0) give (20, 30, 40, 0).
        /// </summary>
        private Scalar ScalarMean(Scalar a, Scalar b)
        {
            return new Scalar((a.Val0 + b.Val0) / 2,
                (a.Val1 + b.Val1) / 2,
                (a.Val2 + b.Val2) / 2,
                (a.Val3 + b.Val3) / 2);
        }

        /// <summary>
        /// Builds a path under the Desktop: a folder named by today's date as yyyyMMdd, then
        /// path_name. It creates the folder and any missing parents first, so later calls on the
        /// same day reuse it.
        /// </summary>
        private String directory_create(String path_name)
        {
            string result_path = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop), DateTime.Now.ToString("yyyyMMdd"), path_name);
            DirectoryInfo folderInfo = new DirectoryInfo(result_path);
            if (!folderInfo.Exists)
            {
                folderInfo.Create();
            }
            return result_path;
        }

        private void panel_focal_original_save_button_Click(object sender, EventArgs e)
        {
            // Nothing is saved before an analysis, or once the lists are cleared (Reset).
            if (analyzingObject == null || panel_focal_original_listBox.SelectedItem == null)
            {
                return;
            }

            // Both save buttons write into the same imageLayer folder for the day.
            string folder_base = "imageLayer";
            string result_path = directory_create(folder_base);
            // The file name is the list entry's text plus a tag for each active overlay: entry
            // scan1 with the focal line shown and a ratio of 15 becomes
            // scan1_focalLine_ratio15.jpg, so the name records what the saved picture shows.
            string img_name = panel_focal_original_listBox.SelectedItem.ToString();
            if (focal_layer_checkBox1.Checked == true)
            {
                img_name += "_focalLine";
            }
            if (focal_layer_checkBox2.Checked == true)
            {
                img_name += "_ratio" + trackBar1.Value.ToString();
            }


            // Saves what the picture box shows, overlays included, as JPEG; an empty box saves
            // nothing.
            if (focal_layer_pictureBox1.Image != null)
                focal_layer_pictureBox1.Image.Save(Path.Combine(result_path, img_name + ".jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
        }

        private void panel_focal_result_save_button_Click(object sender, EventArgs e)
        {
            // Nothing is saved before an analysis, or once the lists are cleared (Reset).
            if (analyzingObject == null || panel_focal_result_listBox.SelectedItem == null)
            {
                return;
            }
            string folder_base = "imageLayer";
            string result_path = directory_create(folder_base);
            // Named like the left-side save, but only the ratio tag applies, because the blueprint
            // view has no focal line overlay.
            string img_name = panel_focal_result_listBox.SelectedItem.ToString();

            if (focal_layer_checkBox3.Checked == true)
            {
                img_name += "_ratio" + trackBar2.Value.ToString();
            }


            if (focal_layer_pictureBox2.Image != null)
                focal_layer_pictureBox2.Image.Save(Path.Combine(result_path, img_name + ".jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
        }

        /// <summary>
        /// Every toggle redraws from a fresh clone, so switching an overlay off removes it again.
        /// </summary>
        private void focal_layer_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            drawInOriginal();
        }

        private void focal_layer_checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // With no picture there is nothing to filter, so the label shows the placeholder and
            // no redraw happens.
            if (focal_layer_pictureBox1.Image == null)
            {
                focal_layer_valuelabel1.Text = "__";
                return;
            }
            if (focal_layer_checkBox2.Checked == true)
            {
                // The label shows the raw slider value; drawInOriginal divides it by 100 to get
                // the ratio tolerance.
                focal_layer_valuelabel1.Text = (trackBar1.Value).ToString();
            }
            else
            {
                focal_layer_valuelabel1.Text = "__";
            }
            drawInOriginal();
        }

        /// <summary>
        /// Scroll fires repeatedly while the thumb is dragged, and each step rebuilds the whole
        /// overlay.
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            if (focal_layer_pictureBox1.Image == null)
            {
                focal_layer_valuelabel1.Text = "__";
                return;
            }
            focal_layer_valuelabel1.Text = trackBar1.Value.ToString();
            drawInOriginal();
        }

        /// <summary>
        /// Rebuilds the left picture from a clean clone of analyzingObject. It adds the focal line
        /// in red and, if enabled, outlines in blue every ball whose width-to-height ratio lies
        /// near 1. It returns before touching anything while no grid exists, and it expects
        /// analyzingObject to be set whenever matrixForAuto is.
        /// </summary>
        public void drawInOriginal()
        {
            if (matrixForAuto == null)
                return;
            // Frees the previous overlay's native memory before it is replaced, since only the
            // newest one is displayed.
            if (originalDraw != null)
                originalDraw.Dispose();
            originalDraw = analyzingObject.Clone();
            if (focal_layer_checkBox1.Checked == true)
            {
                Ellipse[] startEllipse = null;
                // Walks focalLine in order and joins the index-1 centres of consecutive entries
                // whose elements 2 and 0 compare unequal. Entries where they compare equal are
                // skipped without breaking the chain, so the line bridges over them. The first
                // qualifying entry only sets the starting point.
                foreach (Ellipse[] focal in focalLine)
                {
                    if (focal[2] != focal[0])
                    {
                        if (startEllipse != null)
                        {
                            Cv2.Line(originalDraw, startEllipse[1].c, focal[1].c, Scalar.Red, 5);
                        }
                        startEllipse = focal;
                    }
                }
            }
            if (focal_layer_checkBox2.Checked == true)
            {
                int height = matrixForAuto.GetLength(0), width = matrixForAuto.GetLength(1);
                Ellipse e;
                // Tolerance band around a circle: a slider value of 20 keeps ratios strictly
                // between 0.8 and 1.2, so a 30 by 27 ball (1.11) is drawn and a 40 by 30 ball
                // (1.33) is not. At 0 nothing passes, because both bounds are strict.
                double ratio = (trackBar1.Value) / 100.0;
                for (int i = 0; i < height; i++)
                {
                    for (int j = 0; j < width; j++)
                    {
                        e = matrixForAuto[i, j];
                        if (e != null)
                        {
                            // The cast forces floating-point division. A zero height gives
                            // infinity or NaN, which fails the band test, so such an ellipse is
                            // never drawn.
                            double elRatio = e.w / (double)e.h;
                            if (elRatio > (1 - ratio) && elRatio < (1 + ratio))
                            {
                                Cv2.Ellipse(originalDraw, e.c, new OpenCvSharp.Size(e.w * 0.5, e.h * 0.5), 0, 0, 360, Scalar.Blue, 3);
                            }
                        }
                    }
                }
            }

            // The new bitmap is assigned before the old one is disposed, so the picture box never
            // holds a disposed image.
            System.Drawing.Image old = focal_layer_pictureBox1.Image;
            focal_layer_pictureBox1.Image = originalDraw.ToBitmap();
            old?.Dispose();
        }

        private void focal_layer_checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (focal_layer_pictureBox2.Image == null)
            {
                focal_layer_valuelabel2.Text = "__";
                return;
            }
            // Same placeholder handling as the left side, but it drives drawInBlueprint.
            if (focal_layer_checkBox3.Checked == true)
            {
                focal_layer_valuelabel2.Text = (trackBar2.Value).ToString();
            }
            else
            {
                focal_layer_valuelabel2.Text = "__";
            }
            drawInBlueprint();
        }

        private void trackBar2_Scroll(object sender, EventArgs e)
        {
            if (focal_layer_pictureBox2.Image == null)
            {
                focal_layer_valuelabel2.Text = "__";
                return;
            }
            focal_layer_valuelabel2.Text = trackBar2.Value.ToString();
            drawInBlueprint();
        }

        /// <summary>
        /// Applies the same ratio filter as drawInOriginal, but each passing ball is marked at its
        /// cell's position in the mm blueprint grid, not at its detected position, so results
        /// appear in blueprint coordinates. It needs smForAuto and its complexBluePrint whenever
        /// matrixForAuto is set.
        /// </summary>
        public void drawInBlueprint()
        {
            if (matrixForAuto == null)
                return;
            if (blueprintDraw != null)
                blueprintDraw.Dispose();

            blueprintDraw = smForAuto.cvm_auto.complexBluePrint.Clone();//blueprint 불러오기
            if (focal_layer_checkBox3.Checked == true)
            {
                int height = matrixForAuto.GetLength(0), width = matrixForAuto.GetLength(1);
                Ellipse e;
                double ratio = (trackBar2.Value) / 100.0;
                for (int i = 0; i < height; i++)
                {
                    for (int j = 0; j < width; j++)
                    {
                        e = matrixForAuto[i, j];
                        if (e != null)
                        {
                            double elRatio = e.w / (double)e.h;
                            if (elRatio > (1 - ratio) && elRatio < (1 + ratio))
                            {
                                // The same i, j index both grids; a circle of radius 3 and
                                // thickness 2 marks the cell.
                                Cv2.Circle(blueprintDraw, mm.Matrix[i, j].MyPosition.X, mm.Matrix[i, j].MyPosition.Y, 3, Scalar.Blue, 2);
                            }
                        }
                    }
                }
            }
            System.Drawing.Image old = focal_layer_pictureBox2.Image;
            focal_layer_pictureBox2.Image = blueprintDraw.ToBitmap();
            old?.Dispose();
        }

        /// <summary>
        /// Shows one chart for 0 (MTF), 1 (LSF) or 2 (ESF). All three are hidden first, so any
        /// other value leaves none visible.
        /// </summary>
        private void decideChartType(int chartType)
        {
            chart_mtf.Visible = false;
            chart_lsf.Visible = false;
            chart_esf.Visible = false;
            switch (chartType)
            {
                case 0:
                    chart_mtf.Visible = true;
                    break;
                case 1:
                    chart_lsf.Visible = true;
                    break;
                case 2:
                    chart_esf.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, and these handlers don't test
        /// Checked, so each also runs when its button is cleared.
        /// </summary>
        private void radioButton_mtf_CheckedChanged(object sender, EventArgs e)
        {
            decideChartType(0);
        }

        private void radioButton_lsf_CheckedChanged(object sender, EventArgs e)
        {

            decideChartType(1);
        }

        private void radioButton_esf_CheckedChanged(object sender, EventArgs e)
        {

            decideChartType(2);
        }


        /// <summary>
        /// Runs the MTF analysis for one ball, shows the ball circled in red on a copy of
        /// analyzingObject, then refreshes all three charts from the new results. The analysis may
        /// replace mtfpic through the ref argument, and pictureBox_mtf2 is emptied first so it
        /// stops showing the previous ball.
        /// </summary>
        private void selectMTFball(Ellipse ball)
        {
            pictureBox_mtf2.Image = null;
            mtfm.analyzeMTFball(ref mtfpic, ball);

            // The copy keeps analyzingObject unmarked; the bitmap is built from it before it is
            // disposed, so its native memory is freed at once.
            Mat mtfCopy = analyzingObject.Clone();
            Cv2.Ellipse(mtfCopy, ball.c, new OpenCvSharp.Size(ball.w * 0.5, ball.h * 0.5), 0, 0, 360, Scalar.Red, 3);
            System.Drawing.Image old = pictureBox_mtf1.Image;
            pictureBox_mtf1.Image = mtfCopy.ToBitmap();
            old?.Dispose();
            mtfCopy.Dispose();
            drawMTFChart();
        }

        private void radioButton_ball1_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only when the button becomes checked; checkMTFState disables this button when
            // its fixed cell holds no ellipse.
            if (radioButton_ball1.Checked == true)
            {
                Ellipse ball = smForAuto.eMatrix[13, 33];
                selectMTFball(ball);
            }

        }

        private void radioButton_ball2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ball2.Checked == true)
            {
                Ellipse ball = smForAuto.eMatrix[11, 22];
                selectMTFball(ball);
            }
        }

        private void radioButton_ball3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ball3.Checked == true)
            {
                Ellipse ball = smForAuto.eMatrix[11, 18];
                selectMTFball(ball);
            }
        }

        private void radioButton_ball4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ball4.Checked == true)
            {
                Ellipse ball = smForAuto.eMatrix[11, 3];
                selectMTFball(ball);
            }
        }

        private void radioButton_ball5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ball5.Checked == true)
            {
                // Reads the cell held in mtfSelectedBallrow and mtfSelectedBallcol, not a fixed
                // one.
                Ellipse ball = smForAuto.eMatrix[mtfSelectedBallrow, mtfSelectedBallcol];
                // The default cell 11,18, or one chosen in an earlier picture, may hold no ball.
                if (ball != null)
                    selectMTFball(ball);
            }
        }

        /// <summary>
        /// Enables each of the four fixed-cell ball buttons only if its cell holds an ellipse. It
        /// returns the number of the first available button in the order 1 to 4, or 0 if none is
        /// available. With cell [13,33] empty and [11,22] filled, it disables button 1 and returns
        /// 2 even if later cells are filled. The matrix must be at least 14 rows by 34 columns for
        /// these reads.
        /// </summary>
        private int checkMTFState(Ellipse[,] eMatrix)
        {
            int firstSelect = 0;  
            if (eMatrix[13, 33] != null)
            {
                radioButton_ball1.Enabled = true;
                firstSelect = 1;
            }  
            else 
                radioButton_ball1.Enabled = false;
                
            if (eMatrix[11, 22] != null)
            {
                radioButton_ball2.Enabled = true;
                if (firstSelect == 0)
                    firstSelect = 2;
            }
            else
                radioButton_ball2.Enabled = false;

            if (eMatrix[11, 18] != null)
            {
                radioButton_ball3.Enabled = true;
                if (firstSelect == 0)
                    firstSelect = 3;
            }
            else
                radioButton_ball3.Enabled = false;

            if (eMatrix[11, 3] != null)
            {
                radioButton_ball4.Enabled = true;
                if (firstSelect == 0)
                    firstSelect = 4;
            }
            else
                radioButton_ball4.Enabled = false;
                
            return firstSelect;
            
        }

        private void drawMTFChart()
        {
            // Clears every series on each chart, not just the named ones, so points from the
            // previous ball don't pile up.
            foreach (Series s in chart_esf.Series)
            {
                s.Points.Clear();
            }
            foreach (Series s in chart_lsf.Series)
            {
                s.Points.Clear();
            }
            foreach (Series s in chart_mtf.Series)
            {
                s.Points.Clear();
            }
            // ESF and LSF are plotted against their sample index, one point per value.
            foreach (double value in mtfm.getESF())
            {
                chart_esf.Series["ESF"].Points.Add(value);
            }

            foreach (double value in mtfm.getLSF())
            {
                chart_lsf.Series["LSF"].Points.Add(value);
            }

            List<double> mtf = mtfm.getMTF();
            List<double> frequency = mtfm.getFrequency();
            // Pairs MTF values with frequencies only up to the shorter list: 40 values and 38
            // frequencies give 38 points, so no index runs past either list.
            int lowest_index = mtf.Count();
            if (frequency.Count() < lowest_index)
                lowest_index = frequency.Count();
            for (int i = 0; i < lowest_index; i++)
            {
                chart_mtf.Series["MTF"].Points.AddXY(frequency[i], mtf[i]);
            }

            // The series names and ChartArea1 must match the names set on the charts, or the named
            // indexers throw.
            chart_esf.ChartAreas["ChartArea1"].AxisX.Interval = 1;
            chart_esf.Series["ESF"].IsVisibleInLegend = false;
            chart_lsf.ChartAreas["ChartArea1"].AxisX.Interval = 1;
            chart_lsf.Series["LSF"].IsVisibleInLegend = false;
            // The X range is fixed at 0 to 3.5 with a step of 0.2, not fitted to the data.
            chart_mtf.ChartAreas["ChartArea1"].AxisX.Minimum = 0;
            chart_mtf.ChartAreas["ChartArea1"].AxisX.Maximum = 3.5;
            chart_mtf.ChartAreas["ChartArea1"].AxisX.Interval = 0.2;
            chart_mtf.Series["MTF"].IsVisibleInLegend = false;
            label_mtf_value.Text = "MTF50 value = " + mtfm.getMTF50();
            // Resets the combo box to its third entry on every new ball; its SelectedIndexChanged
            // event fires only when the index actually changes.
            comboBox_mtf_select.SelectedIndex = 2;
        }

    }
}

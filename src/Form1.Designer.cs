using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace AnalyzePhantom
{
    partial class Form1
    {


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend5 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.btn_menu1 = new System.Windows.Forms.Button();
            this.btn_menu2 = new System.Windows.Forms.Button();
            this.btn_menu3 = new System.Windows.Forms.Button();
            this.btn_menu4 = new System.Windows.Forms.Button();
            this.btn_menu5 = new System.Windows.Forms.Button();
            this.curSelected = new System.Windows.Forms.Panel();
            this.panel_Menu = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.logo2 = new System.Windows.Forms.Label();
            this.logo1 = new System.Windows.Forms.Label();
            this.btnHome = new System.Windows.Forms.Button();
            this.focal_layer_splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.focal_layer_splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.focal_layer_pictureBox1 = new System.Windows.Forms.PictureBox();
            this.focal_layer_checkBox2 = new System.Windows.Forms.CheckBox();
            this.focal_layer_valuelabel1 = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.focal_layer_checkBox1 = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.focal_layer_splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.focal_layer_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.focal_layer_checkBox3 = new System.Windows.Forms.CheckBox();
            this.focal_layer_valuelabel2 = new System.Windows.Forms.Label();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.label10 = new System.Windows.Forms.Label();
            this.panel_focal_result_save_button = new System.Windows.Forms.Button();
            this.panel_focal_reset = new System.Windows.Forms.Button();
            this.panel_focal_result_listBox = new System.Windows.Forms.ListBox();
            this.panel_focal_original_save_button = new System.Windows.Forms.Button();
            this.panel_focal_original_listBox = new System.Windows.Forms.ListBox();
            this.mtf_splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.mtf_splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.pictureBox_mtf1 = new System.Windows.Forms.PictureBox();
            this.label_mtf1 = new System.Windows.Forms.Label();
            this.pictureBox_mtf2 = new System.Windows.Forms.PictureBox();
            this.panel_mtf = new System.Windows.Forms.Panel();
            this.comboBox_mtf_select = new System.Windows.Forms.ComboBox();
            this.textBox_pixel_size = new System.Windows.Forms.TextBox();
            this.label_pixel_size = new System.Windows.Forms.Label();
            this.chart_mtf = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.ball_choice_groupBox = new System.Windows.Forms.GroupBox();
            this.radioButton_ball5 = new System.Windows.Forms.RadioButton();
            this.radioButton_ball4 = new System.Windows.Forms.RadioButton();
            this.radioButton_ball3 = new System.Windows.Forms.RadioButton();
            this.radioButton_ball2 = new System.Windows.Forms.RadioButton();
            this.radioButton_ball1 = new System.Windows.Forms.RadioButton();
            this.chart_type_groupBox = new System.Windows.Forms.GroupBox();
            this.radioButton_esf = new System.Windows.Forms.RadioButton();
            this.radioButton_lsf = new System.Windows.Forms.RadioButton();
            this.radioButton_mtf = new System.Windows.Forms.RadioButton();
            this.label_mtf_value = new System.Windows.Forms.Label();
            this.chart_lsf = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart_esf = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.central_ray_splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.central_ray_splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.pictureBox_centralray1 = new System.Windows.Forms.PictureBox();
            this.central_ray_original_checkBox3 = new System.Windows.Forms.CheckBox();
            this.central_ray_original_checkBox2 = new System.Windows.Forms.CheckBox();
            this.central_ray_original_checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel_localization_right = new System.Windows.Forms.Panel();
            this.central_ray_splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.pictureBox_centralray2 = new System.Windows.Forms.PictureBox();
            this.central_ray_checkBox2 = new System.Windows.Forms.CheckBox();
            this.central_ray_checkBox1 = new System.Windows.Forms.CheckBox();
            this.central_ray_groupBox1 = new System.Windows.Forms.GroupBox();
            this.central_ray_radioButton3 = new System.Windows.Forms.RadioButton();
            this.central_ray_radioButton2 = new System.Windows.Forms.RadioButton();
            this.central_ray_radioButton1 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.image_gain_splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.image_gain_splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.pictureBox_imagegain1 = new System.Windows.Forms.PictureBox();
            this.image_gain_splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.chart_velocity1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart_velocity2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.info_splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.info_splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.info_pictureBox1 = new System.Windows.Forms.PictureBox();
            this.info_panel1 = new System.Windows.Forms.Panel();
            this.info_label2 = new System.Windows.Forms.Label();
            this.info_label1 = new System.Windows.Forms.Label();
            this.mtf_result_table = new System.Windows.Forms.TableLayoutPanel();
            this.mtf_result_panel1 = new System.Windows.Forms.Panel();
            this.mtf_result_panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.mtf_reuslt_panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.mtf_result_panel3 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.incisor_panel = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.premolar_panel = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.molar_panel = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.tmj_panel = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.incisor50 = new System.Windows.Forms.Panel();
            this.incisor50l = new System.Windows.Forms.Label();
            this.incisor20 = new System.Windows.Forms.Panel();
            this.incisor20l = new System.Windows.Forms.Label();
            this.incisor10 = new System.Windows.Forms.Panel();
            this.incisor10l = new System.Windows.Forms.Label();
            this.premolar50 = new System.Windows.Forms.Panel();
            this.premolar50l = new System.Windows.Forms.Label();
            this.premolar20 = new System.Windows.Forms.Panel();
            this.premolar20l = new System.Windows.Forms.Label();
            this.premolar10 = new System.Windows.Forms.Panel();
            this.premolar10l = new System.Windows.Forms.Label();
            this.molar50 = new System.Windows.Forms.Panel();
            this.molar50l = new System.Windows.Forms.Label();
            this.molar20 = new System.Windows.Forms.Panel();
            this.molar20l = new System.Windows.Forms.Label();
            this.molar10 = new System.Windows.Forms.Panel();
            this.molar10l = new System.Windows.Forms.Label();
            this.tmj50 = new System.Windows.Forms.Panel();
            this.tmj50l = new System.Windows.Forms.Label();
            this.tmj20 = new System.Windows.Forms.Panel();
            this.tmj20l = new System.Windows.Forms.Label();
            this.tmj10 = new System.Windows.Forms.Panel();
            this.tmj10l = new System.Windows.Forms.Label();
            this.info_panel3 = new System.Windows.Forms.Panel();
            this.info_label4 = new System.Windows.Forms.Label();
            this.info_splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.info_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.info_panel2 = new System.Windows.Forms.Panel();
            this.info_label3 = new System.Windows.Forms.Label();
            this.info_invisible = new System.Windows.Forms.PictureBox();
            this.info_button1 = new System.Windows.Forms.Button();
            this.info_richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.info_label7 = new System.Windows.Forms.Label();
            this.info_label6 = new System.Windows.Forms.Label();
            this.info_label5 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnMin = new System.Windows.Forms.Button();
            this.btnMax = new System.Windows.Forms.Button();
            this.panel_menu_top2 = new System.Windows.Forms.Panel();
            this.panel_menu_top = new System.Windows.Forms.Panel();
            this.panel_home = new System.Windows.Forms.Panel();
            this.panel_info = new System.Windows.Forms.Panel();
            this.debug_splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.debug_splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.debug_pictureBox1 = new System.Windows.Forms.PictureBox();
            this.debugging_groupBox1 = new System.Windows.Forms.GroupBox();
            this.debug_radioButton6 = new System.Windows.Forms.RadioButton();
            this.debug_radioButton5 = new System.Windows.Forms.RadioButton();
            this.debug_radioButton4 = new System.Windows.Forms.RadioButton();
            this.debug_radioButton3 = new System.Windows.Forms.RadioButton();
            this.debug_radioButton2 = new System.Windows.Forms.RadioButton();
            this.debug_radioButton1 = new System.Windows.Forms.RadioButton();
            this.debug_splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.debug_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.debug_groupBox2 = new System.Windows.Forms.GroupBox();
            this.debug_checkBox1 = new System.Windows.Forms.CheckBox();
            this.debug_checkBox3 = new System.Windows.Forms.CheckBox();
            this.debug_checkBox2 = new System.Windows.Forms.CheckBox();
            this.button_for_image_select = new System.Windows.Forms.Button();
            this.label_home8 = new System.Windows.Forms.Label();
            this.label_home6 = new System.Windows.Forms.Label();
            this.label_home5 = new System.Windows.Forms.Label();
            this.label_home4 = new System.Windows.Forms.Label();
            this.label_home3 = new System.Windows.Forms.Label();
            this.label_home2 = new System.Windows.Forms.Label();
            this.matching_confirm_panel1 = new System.Windows.Forms.Panel();
            this.confirm_label1 = new System.Windows.Forms.Label();
            this.confirm_btn1 = new System.Windows.Forms.Button();
            this.matching_confirm_panel2 = new System.Windows.Forms.Panel();
            this.confirm_label2 = new System.Windows.Forms.Label();
            this.confirm_btn2 = new System.Windows.Forms.Button();
            this.panel_content = new System.Windows.Forms.Panel();
            this.label_content = new System.Windows.Forms.Label();
            this.panel_content_top = new System.Windows.Forms.Panel();
            this.label_content_top_status = new System.Windows.Forms.Label();
            this.panel_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.focal_layer_splitContainer1)).BeginInit();
            this.focal_layer_splitContainer1.Panel1.SuspendLayout();
            this.focal_layer_splitContainer1.Panel2.SuspendLayout();
            this.focal_layer_splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.focal_layer_splitContainer2)).BeginInit();
            this.focal_layer_splitContainer2.Panel1.SuspendLayout();
            this.focal_layer_splitContainer2.Panel2.SuspendLayout();
            this.focal_layer_splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.focal_layer_pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.focal_layer_splitContainer4)).BeginInit();
            this.focal_layer_splitContainer4.Panel1.SuspendLayout();
            this.focal_layer_splitContainer4.Panel2.SuspendLayout();
            this.focal_layer_splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.focal_layer_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mtf_splitContainer1)).BeginInit();
            this.mtf_splitContainer1.Panel1.SuspendLayout();
            this.mtf_splitContainer1.Panel2.SuspendLayout();
            this.mtf_splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mtf_splitContainer2)).BeginInit();
            this.mtf_splitContainer2.Panel1.SuspendLayout();
            this.mtf_splitContainer2.Panel2.SuspendLayout();
            this.mtf_splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_mtf1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_mtf2)).BeginInit();
            this.panel_mtf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_mtf)).BeginInit();
            this.ball_choice_groupBox.SuspendLayout();
            this.chart_type_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_lsf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_esf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.central_ray_splitContainer1)).BeginInit();
            this.central_ray_splitContainer1.Panel1.SuspendLayout();
            this.central_ray_splitContainer1.Panel2.SuspendLayout();
            this.central_ray_splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.central_ray_splitContainer3)).BeginInit();
            this.central_ray_splitContainer3.Panel1.SuspendLayout();
            this.central_ray_splitContainer3.Panel2.SuspendLayout();
            this.central_ray_splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_centralray1)).BeginInit();
            this.panel_localization_right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.central_ray_splitContainer2)).BeginInit();
            this.central_ray_splitContainer2.Panel1.SuspendLayout();
            this.central_ray_splitContainer2.Panel2.SuspendLayout();
            this.central_ray_splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_centralray2)).BeginInit();
            this.central_ray_groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.image_gain_splitContainer1)).BeginInit();
            this.image_gain_splitContainer1.Panel1.SuspendLayout();
            this.image_gain_splitContainer1.Panel2.SuspendLayout();
            this.image_gain_splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.image_gain_splitContainer3)).BeginInit();
            this.image_gain_splitContainer3.Panel1.SuspendLayout();
            this.image_gain_splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_imagegain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.image_gain_splitContainer2)).BeginInit();
            this.image_gain_splitContainer2.Panel1.SuspendLayout();
            this.image_gain_splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_velocity1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_velocity2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info_splitContainer1)).BeginInit();
            this.info_splitContainer1.Panel1.SuspendLayout();
            this.info_splitContainer1.Panel2.SuspendLayout();
            this.info_splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.info_splitContainer2)).BeginInit();
            this.info_splitContainer2.Panel1.SuspendLayout();
            this.info_splitContainer2.Panel2.SuspendLayout();
            this.info_splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.info_pictureBox1)).BeginInit();
            this.info_panel1.SuspendLayout();
            this.mtf_result_table.SuspendLayout();
            this.mtf_result_panel2.SuspendLayout();
            this.mtf_reuslt_panel3.SuspendLayout();
            this.mtf_result_panel3.SuspendLayout();
            this.incisor_panel.SuspendLayout();
            this.premolar_panel.SuspendLayout();
            this.molar_panel.SuspendLayout();
            this.tmj_panel.SuspendLayout();
            this.incisor50.SuspendLayout();
            this.incisor20.SuspendLayout();
            this.incisor10.SuspendLayout();
            this.premolar50.SuspendLayout();
            this.premolar20.SuspendLayout();
            this.premolar10.SuspendLayout();
            this.molar50.SuspendLayout();
            this.molar20.SuspendLayout();
            this.molar10.SuspendLayout();
            this.tmj50.SuspendLayout();
            this.tmj20.SuspendLayout();
            this.tmj10.SuspendLayout();
            this.info_panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.info_splitContainer3)).BeginInit();
            this.info_splitContainer3.Panel1.SuspendLayout();
            this.info_splitContainer3.Panel2.SuspendLayout();
            this.info_splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.info_pictureBox2)).BeginInit();
            this.info_panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.info_invisible)).BeginInit();
            this.panel_menu_top2.SuspendLayout();
            this.panel_home.SuspendLayout();
            this.panel_info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.debug_splitContainer1)).BeginInit();
            this.debug_splitContainer1.Panel1.SuspendLayout();
            this.debug_splitContainer1.Panel2.SuspendLayout();
            this.debug_splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.debug_splitContainer2)).BeginInit();
            this.debug_splitContainer2.Panel1.SuspendLayout();
            this.debug_splitContainer2.Panel2.SuspendLayout();
            this.debug_splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.debug_pictureBox1)).BeginInit();
            this.debugging_groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.debug_splitContainer3)).BeginInit();
            this.debug_splitContainer3.Panel1.SuspendLayout();
            this.debug_splitContainer3.Panel2.SuspendLayout();
            this.debug_splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.debug_pictureBox2)).BeginInit();
            this.debug_groupBox2.SuspendLayout();
            this.matching_confirm_panel1.SuspendLayout();
            this.matching_confirm_panel2.SuspendLayout();
            this.panel_content.SuspendLayout();
            this.panel_content_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_menu1
            // 
            this.btn_menu1.FlatAppearance.BorderSize = 0;
            this.btn_menu1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_menu1.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_menu1.ForeColor = System.Drawing.Color.White;
            this.btn_menu1.Image = ((System.Drawing.Image)(resources.GetObject("btn_menu1.Image")));
            this.btn_menu1.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btn_menu1.Location = new System.Drawing.Point(6, 264);
            this.btn_menu1.Name = "btn_menu1";
            this.btn_menu1.Size = new System.Drawing.Size(197, 52);
            this.btn_menu1.TabIndex = 17;
            this.btn_menu1.Text = "Image Layer";
            this.btn_menu1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_menu1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_menu1.UseVisualStyleBackColor = true;
            this.btn_menu1.Click += new System.EventHandler(this.btn_menu1_Click);
            // 
            // btn_menu2
            // 
            this.btn_menu2.FlatAppearance.BorderSize = 0;
            this.btn_menu2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_menu2.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_menu2.ForeColor = System.Drawing.Color.White;
            this.btn_menu2.Image = ((System.Drawing.Image)(resources.GetObject("btn_menu2.Image")));
            this.btn_menu2.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btn_menu2.Location = new System.Drawing.Point(6, 321);
            this.btn_menu2.Name = "btn_menu2";
            this.btn_menu2.Size = new System.Drawing.Size(197, 52);
            this.btn_menu2.TabIndex = 17;
            this.btn_menu2.Text = "MTF";
            this.btn_menu2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_menu2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_menu2.UseVisualStyleBackColor = true;
            this.btn_menu2.Click += new System.EventHandler(this.btn_menu2_Click);
            // 
            // btn_menu3
            // 
            this.btn_menu3.FlatAppearance.BorderSize = 0;
            this.btn_menu3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_menu3.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_menu3.ForeColor = System.Drawing.Color.White;
            this.btn_menu3.Image = ((System.Drawing.Image)(resources.GetObject("btn_menu3.Image")));
            this.btn_menu3.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btn_menu3.Location = new System.Drawing.Point(6, 378);
            this.btn_menu3.Name = "btn_menu3";
            this.btn_menu3.Size = new System.Drawing.Size(197, 52);
            this.btn_menu3.TabIndex = 17;
            this.btn_menu3.Text = "Central ray";
            this.btn_menu3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_menu3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_menu3.UseVisualStyleBackColor = true;
            this.btn_menu3.Click += new System.EventHandler(this.btn_menu3_Click);
            // 
            // btn_menu4
            // 
            this.btn_menu4.FlatAppearance.BorderSize = 0;
            this.btn_menu4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_menu4.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_menu4.ForeColor = System.Drawing.Color.White;
            this.btn_menu4.Image = ((System.Drawing.Image)(resources.GetObject("btn_menu4.Image")));
            this.btn_menu4.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btn_menu4.Location = new System.Drawing.Point(6, 435);
            this.btn_menu4.Name = "btn_menu4";
            this.btn_menu4.Size = new System.Drawing.Size(197, 52);
            this.btn_menu4.TabIndex = 17;
            this.btn_menu4.Text = "Image gain velocity";
            this.btn_menu4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_menu4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_menu4.UseVisualStyleBackColor = true;
            this.btn_menu4.Click += new System.EventHandler(this.btn_menu4_Click);
            // 
            // btn_menu5
            // 
            this.btn_menu5.FlatAppearance.BorderSize = 0;
            this.btn_menu5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_menu5.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_menu5.ForeColor = System.Drawing.SystemColors.Window;
            this.btn_menu5.Image = ((System.Drawing.Image)(resources.GetObject("btn_menu5.Image")));
            this.btn_menu5.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btn_menu5.Location = new System.Drawing.Point(6, 210);
            this.btn_menu5.Name = "btn_menu5";
            this.btn_menu5.Size = new System.Drawing.Size(197, 52);
            this.btn_menu5.TabIndex = 17;
            this.btn_menu5.Text = "Result";
            this.btn_menu5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_menu5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_menu5.UseVisualStyleBackColor = true;
            this.btn_menu5.Click += new System.EventHandler(this.btn_menu5_Click);
            // 
            // curSelected
            // 
            this.curSelected.BackColor = System.Drawing.Color.White;
            this.curSelected.Location = new System.Drawing.Point(1, 152);
            this.curSelected.Name = "curSelected";
            this.curSelected.Size = new System.Drawing.Size(10, 52);
            this.curSelected.TabIndex = 19;
            // 
            // panel_Menu
            // 
            this.panel_Menu.BackColor = System.Drawing.Color.Black;
            this.panel_Menu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_Menu.Controls.Add(this.button1);
            this.panel_Menu.Controls.Add(this.label6);
            this.panel_Menu.Controls.Add(this.label4);
            this.panel_Menu.Controls.Add(this.logo2);
            this.panel_Menu.Controls.Add(this.logo1);
            this.panel_Menu.Controls.Add(this.btnHome);
            this.panel_Menu.Controls.Add(this.curSelected);
            this.panel_Menu.Controls.Add(this.btn_menu5);
            this.panel_Menu.Controls.Add(this.btn_menu4);
            this.panel_Menu.Controls.Add(this.btn_menu3);
            this.panel_Menu.Controls.Add(this.btn_menu2);
            this.panel_Menu.Controls.Add(this.btn_menu1);
            this.panel_Menu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Menu.Location = new System.Drawing.Point(3, 3);
            this.panel_Menu.Name = "panel_Menu";
            this.panel_Menu.Size = new System.Drawing.Size(222, 727);
            this.panel_Menu.TabIndex = 15;
            this.panel_Menu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMenu_MouseDown);
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(6, 8);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(38, 45);
            this.button1.TabIndex = 26;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("BlackChancery", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(46, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 24);
            this.label6.TabIndex = 25;
            this.label6.Text = "Phantom";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("KBIZ한마음고딕 B", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(49, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(153, 18);
            this.label4.TabIndex = 23;
            this.label4.Text = "파노라마장비 성능평가 SW";
            // 
            // logo2
            // 
            this.logo2.AutoSize = true;
            this.logo2.Font = new System.Drawing.Font("BlackChancery", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logo2.ForeColor = System.Drawing.Color.White;
            this.logo2.Location = new System.Drawing.Point(7, 694);
            this.logo2.Name = "logo2";
            this.logo2.Size = new System.Drawing.Size(153, 19);
            this.logo2.TabIndex = 22;
            this.logo2.Text = "Performance Analyzer";
            // 
            // logo1
            // 
            this.logo1.AutoSize = true;
            this.logo1.Font = new System.Drawing.Font("Ethnocentric Rg", 14.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logo1.ForeColor = System.Drawing.Color.White;
            this.logo1.Location = new System.Drawing.Point(7, 670);
            this.logo1.Name = "logo1";
            this.logo1.Size = new System.Drawing.Size(211, 23);
            this.logo1.TabIndex = 21;
            this.logo1.Text = "RadioGraphy";
            // 
            // btnHome
            // 
            this.btnHome.FlatAppearance.BorderSize = 0;
            this.btnHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHome.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHome.ForeColor = System.Drawing.Color.White;
            this.btnHome.Image = ((System.Drawing.Image)(resources.GetObject("btnHome.Image")));
            this.btnHome.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHome.Location = new System.Drawing.Point(11, 152);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(197, 52);
            this.btnHome.TabIndex = 20;
            this.btnHome.Text = "home";
            this.btnHome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHome.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // focal_layer_splitContainer1
            // 
            this.focal_layer_splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.focal_layer_splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.focal_layer_splitContainer1.Name = "focal_layer_splitContainer1";
            // 
            // focal_layer_splitContainer1.Panel1
            // 
            this.focal_layer_splitContainer1.Panel1.Controls.Add(this.focal_layer_splitContainer2);
            // 
            // focal_layer_splitContainer1.Panel2
            // 
            this.focal_layer_splitContainer1.Panel2.Controls.Add(this.panel_focal_result_save_button);
            this.focal_layer_splitContainer1.Panel2.Controls.Add(this.panel_focal_reset);
            this.focal_layer_splitContainer1.Panel2.Controls.Add(this.panel_focal_result_listBox);
            this.focal_layer_splitContainer1.Panel2.Controls.Add(this.panel_focal_original_save_button);
            this.focal_layer_splitContainer1.Panel2.Controls.Add(this.panel_focal_original_listBox);
            this.focal_layer_splitContainer1.Size = new System.Drawing.Size(1241, 609);
            this.focal_layer_splitContainer1.SplitterDistance = 994;
            this.focal_layer_splitContainer1.TabIndex = 4;
            // 
            // focal_layer_splitContainer2
            // 
            this.focal_layer_splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.focal_layer_splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.focal_layer_splitContainer2.Name = "focal_layer_splitContainer2";
            // 
            // focal_layer_splitContainer2.Panel1
            // 
            this.focal_layer_splitContainer2.Panel1.Controls.Add(this.splitContainer3);
            this.focal_layer_splitContainer2.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer2_Panel1_Paint);
            // 
            // focal_layer_splitContainer2.Panel2
            // 
            this.focal_layer_splitContainer2.Panel2.Controls.Add(this.focal_layer_splitContainer4);
            this.focal_layer_splitContainer2.Size = new System.Drawing.Size(994, 609);
            this.focal_layer_splitContainer2.SplitterDistance = 512;
            this.focal_layer_splitContainer2.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.focal_layer_pictureBox1);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.focal_layer_checkBox2);
            this.splitContainer3.Panel2.Controls.Add(this.focal_layer_valuelabel1);
            this.splitContainer3.Panel2.Controls.Add(this.trackBar1);
            this.splitContainer3.Panel2.Controls.Add(this.focal_layer_checkBox1);
            this.splitContainer3.Panel2.Controls.Add(this.label7);
            this.splitContainer3.Panel2.Controls.Add(this.label5);
            this.splitContainer3.Size = new System.Drawing.Size(512, 609);
            this.splitContainer3.SplitterDistance = 425;
            this.splitContainer3.TabIndex = 0;
            // 
            // focal_layer_pictureBox1
            // 
            this.focal_layer_pictureBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.focal_layer_pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.focal_layer_pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.focal_layer_pictureBox1.Name = "focal_layer_pictureBox1";
            this.focal_layer_pictureBox1.Size = new System.Drawing.Size(512, 425);
            this.focal_layer_pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.focal_layer_pictureBox1.TabIndex = 0;
            this.focal_layer_pictureBox1.TabStop = false;
            // 
            // focal_layer_checkBox2
            // 
            this.focal_layer_checkBox2.AutoSize = true;
            this.focal_layer_checkBox2.Font = new System.Drawing.Font("배달의민족 연성", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.focal_layer_checkBox2.Location = new System.Drawing.Point(343, 72);
            this.focal_layer_checkBox2.Name = "focal_layer_checkBox2";
            this.focal_layer_checkBox2.Size = new System.Drawing.Size(99, 22);
            this.focal_layer_checkBox2.TabIndex = 5;
            this.focal_layer_checkBox2.Text = "영상 위에 표시";
            this.focal_layer_checkBox2.UseVisualStyleBackColor = true;
            this.focal_layer_checkBox2.CheckedChanged += new System.EventHandler(this.focal_layer_checkBox2_CheckedChanged);
            // 
            // focal_layer_valuelabel1
            // 
            this.focal_layer_valuelabel1.AutoSize = true;
            this.focal_layer_valuelabel1.Font = new System.Drawing.Font("빙그레체Ⅱ", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.focal_layer_valuelabel1.Location = new System.Drawing.Point(279, 72);
            this.focal_layer_valuelabel1.Name = "focal_layer_valuelabel1";
            this.focal_layer_valuelabel1.Size = new System.Drawing.Size(34, 25);
            this.focal_layer_valuelabel1.TabIndex = 4;
            this.focal_layer_valuelabel1.Text = "__";
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(33, 109);
            this.trackBar1.Maximum = 30;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(409, 45);
            this.trackBar1.TabIndex = 3;
            this.trackBar1.Value = 5;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // focal_layer_checkBox1
            // 
            this.focal_layer_checkBox1.AutoSize = true;
            this.focal_layer_checkBox1.Font = new System.Drawing.Font("배달의민족 연성", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.focal_layer_checkBox1.Location = new System.Drawing.Point(343, cCaption);
            this.focal_layer_checkBox1.Name = "focal_layer_checkBox1";
            this.focal_layer_checkBox1.Size = new System.Drawing.Size(99, 22);
            this.focal_layer_checkBox1.TabIndex = 2;
            this.focal_layer_checkBox1.Text = "영상 위에 표시";
            this.focal_layer_checkBox1.UseVisualStyleBackColor = true;
            this.focal_layer_checkBox1.CheckedChanged += new System.EventHandler(this.focal_layer_checkBox1_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("빙그레체Ⅱ", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(38, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(228, 25);
            this.label7.TabIndex = 1;
            this.label7.Text = "장단축 비율 영역 표시(%)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("빙그레체Ⅱ", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(38, cCaption);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(292, 25);
            this.label5.TabIndex = 0;
            this.label5.Text = "포컬 레이어(focal layer) 표시 :";
            // 
            // focal_layer_splitContainer4
            // 
            this.focal_layer_splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.focal_layer_splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.focal_layer_splitContainer4.Name = "focal_layer_splitContainer4";
            this.focal_layer_splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // focal_layer_splitContainer4.Panel1
            // 
            this.focal_layer_splitContainer4.Panel1.Controls.Add(this.focal_layer_pictureBox2);
            // 
            // focal_layer_splitContainer4.Panel2
            // 
            this.focal_layer_splitContainer4.Panel2.Controls.Add(this.focal_layer_checkBox3);
            this.focal_layer_splitContainer4.Panel2.Controls.Add(this.focal_layer_valuelabel2);
            this.focal_layer_splitContainer4.Panel2.Controls.Add(this.trackBar2);
            this.focal_layer_splitContainer4.Panel2.Controls.Add(this.label10);
            this.focal_layer_splitContainer4.Size = new System.Drawing.Size(478, 609);
            this.focal_layer_splitContainer4.SplitterDistance = 425;
            this.focal_layer_splitContainer4.TabIndex = 0;
            // 
            // focal_layer_pictureBox2
            // 
            this.focal_layer_pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.focal_layer_pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.focal_layer_pictureBox2.Name = "focal_layer_pictureBox2";
            this.focal_layer_pictureBox2.Size = new System.Drawing.Size(478, 425);
            this.focal_layer_pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.focal_layer_pictureBox2.TabIndex = 0;
            this.focal_layer_pictureBox2.TabStop = false;
            // 
            // focal_layer_checkBox3
            // 
            this.focal_layer_checkBox3.AutoSize = true;
            this.focal_layer_checkBox3.Font = new System.Drawing.Font("배달의민족 연성", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.focal_layer_checkBox3.Location = new System.Drawing.Point(343, 72);
            this.focal_layer_checkBox3.Name = "focal_layer_checkBox3";
            this.focal_layer_checkBox3.Size = new System.Drawing.Size(99, 22);
            this.focal_layer_checkBox3.TabIndex = 9;
            this.focal_layer_checkBox3.Text = "도면 위에 표시";
            this.focal_layer_checkBox3.UseVisualStyleBackColor = true;
            this.focal_layer_checkBox3.CheckedChanged += new System.EventHandler(this.focal_layer_checkBox3_CheckedChanged);
            // 
            // focal_layer_valuelabel2
            // 
            this.focal_layer_valuelabel2.AutoSize = true;
            this.focal_layer_valuelabel2.Font = new System.Drawing.Font("빙그레체Ⅱ", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.focal_layer_valuelabel2.Location = new System.Drawing.Point(279, 72);
            this.focal_layer_valuelabel2.Name = "focal_layer_valuelabel2";
            this.focal_layer_valuelabel2.Size = new System.Drawing.Size(34, 25);
            this.focal_layer_valuelabel2.TabIndex = 8;
            this.focal_layer_valuelabel2.Text = "__";
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new System.Drawing.Point(26, 103);
            this.trackBar2.Maximum = 30;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(409, 45);
            this.trackBar2.TabIndex = 7;
            this.trackBar2.Value = 5;
            this.trackBar2.Scroll += new System.EventHandler(this.trackBar2_Scroll);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("빙그레체Ⅱ", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label10.Location = new System.Drawing.Point(38, 73);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(228, 25);
            this.label10.TabIndex = 6;
            this.label10.Text = "장단축 비율 영역 표시(%)";
            // 
            // panel_focal_result_save_button
            // 
            this.panel_focal_result_save_button.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_focal_result_save_button.Font = new System.Drawing.Font("문체부 제목 돋음체", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panel_focal_result_save_button.Location = new System.Drawing.Point(12, 540);
            this.panel_focal_result_save_button.Name = "panel_focal_result_save_button";
            this.panel_focal_result_save_button.Size = new System.Drawing.Size(212, 23);
            this.panel_focal_result_save_button.TabIndex = 3;
            this.panel_focal_result_save_button.Text = "분석된 결과 파일 저장";
            this.panel_focal_result_save_button.UseVisualStyleBackColor = true;
            this.panel_focal_result_save_button.Click += new System.EventHandler(this.panel_focal_result_save_button_Click);
            // 
            // panel_focal_reset
            // 
            this.panel_focal_reset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_focal_reset.Font = new System.Drawing.Font("문체부 제목 돋음체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panel_focal_reset.Location = new System.Drawing.Point(12, 14);
            this.panel_focal_reset.Name = "panel_focal_reset";
            this.panel_focal_reset.Size = new System.Drawing.Size(212, 41);
            this.panel_focal_reset.TabIndex = 1;
            this.panel_focal_reset.Text = "분석 사진 초기화(&Reset)";
            this.panel_focal_reset.UseVisualStyleBackColor = true;
            this.panel_focal_reset.Click += new System.EventHandler(this.panel_focal_reset_Click);
            // 
            // panel_focal_result_listBox
            // 
            this.panel_focal_result_listBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_focal_result_listBox.FormattingEnabled = true;
            this.panel_focal_result_listBox.ItemHeight = 12;
            this.panel_focal_result_listBox.Location = new System.Drawing.Point(12, 333);
            this.panel_focal_result_listBox.Name = "panel_focal_result_listBox";
            this.panel_focal_result_listBox.Size = new System.Drawing.Size(212, 196);
            this.panel_focal_result_listBox.TabIndex = 0;
            this.panel_focal_result_listBox.SelectedIndexChanged += new System.EventHandler(this.panel_focal_result_listBox_SelectedIndexChanged);
            // 
            // panel_focal_original_save_button
            // 
            this.panel_focal_original_save_button.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_focal_original_save_button.Font = new System.Drawing.Font("문체부 제목 돋음체", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panel_focal_original_save_button.Location = new System.Drawing.Point(12, 280);
            this.panel_focal_original_save_button.Name = "panel_focal_original_save_button";
            this.panel_focal_original_save_button.Size = new System.Drawing.Size(212, 23);
            this.panel_focal_original_save_button.TabIndex = 2;
            this.panel_focal_original_save_button.Text = "분석된 원본 영상 저장";
            this.panel_focal_original_save_button.UseVisualStyleBackColor = true;
            this.panel_focal_original_save_button.Click += new System.EventHandler(this.panel_focal_original_save_button_Click);
            // 
            // panel_focal_original_listBox
            // 
            this.panel_focal_original_listBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_focal_original_listBox.FormattingEnabled = true;
            this.panel_focal_original_listBox.ItemHeight = 12;
            this.panel_focal_original_listBox.Location = new System.Drawing.Point(12, 74);
            this.panel_focal_original_listBox.Name = "panel_focal_original_listBox";
            this.panel_focal_original_listBox.Size = new System.Drawing.Size(212, 196);
            this.panel_focal_original_listBox.TabIndex = 0;
            this.panel_focal_original_listBox.SelectedIndexChanged += new System.EventHandler(this.panel_focal_original_listBox_SelectedIndexChanged);
            // 
            // mtf_splitContainer1
            // 
            this.mtf_splitContainer1.BackColor = System.Drawing.Color.Gainsboro;
            this.mtf_splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mtf_splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.mtf_splitContainer1.Name = "mtf_splitContainer1";
            // 
            // mtf_splitContainer1.Panel1
            // 
            this.mtf_splitContainer1.Panel1.Controls.Add(this.mtf_splitContainer2);
            // 
            // mtf_splitContainer1.Panel2
            // 
            this.mtf_splitContainer1.Panel2.Controls.Add(this.panel_mtf);
            this.mtf_splitContainer1.Size = new System.Drawing.Size(1241, 609);
            this.mtf_splitContainer1.SplitterDistance = 600;
            this.mtf_splitContainer1.TabIndex = 23;
            // 
            // mtf_splitContainer2
            // 
            this.mtf_splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mtf_splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.mtf_splitContainer2.Name = "mtf_splitContainer2";
            this.mtf_splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // mtf_splitContainer2.Panel1
            // 
            this.mtf_splitContainer2.Panel1.Controls.Add(this.pictureBox_mtf1);
            // 
            // mtf_splitContainer2.Panel2
            // 
            this.mtf_splitContainer2.Panel2.Controls.Add(this.label_mtf1);
            this.mtf_splitContainer2.Panel2.Controls.Add(this.pictureBox_mtf2);
            this.mtf_splitContainer2.Size = new System.Drawing.Size(600, 609);
            this.mtf_splitContainer2.SplitterDistance = 375;
            this.mtf_splitContainer2.TabIndex = 0;
            // 
            // pictureBox_mtf1
            // 
            this.pictureBox_mtf1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_mtf1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_mtf1.Name = "pictureBox_mtf1";
            this.pictureBox_mtf1.Size = new System.Drawing.Size(600, 375);
            this.pictureBox_mtf1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_mtf1.TabIndex = 21;
            this.pictureBox_mtf1.TabStop = false;
            this.pictureBox_mtf1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_mtf1_Paint);
            this.pictureBox_mtf1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_mtf1_MouseDown);
            this.pictureBox_mtf1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_mtf1_MouseMove);
            this.pictureBox_mtf1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_mtf1_MouseUp);
            // 
            // label_mtf1
            // 
            this.label_mtf1.AutoSize = true;
            this.label_mtf1.Font = new System.Drawing.Font("빙그레체Ⅱ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_mtf1.Location = new System.Drawing.Point(200, 89);
            this.label_mtf1.Name = "label_mtf1";
            this.label_mtf1.Size = new System.Drawing.Size(131, 20);
            this.label_mtf1.TabIndex = 1;
            this.label_mtf1.Text = "원본영상 확대 영역";
            // 
            // pictureBox_mtf2
            // 
            this.pictureBox_mtf2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_mtf2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_mtf2.Name = "pictureBox_mtf2";
            this.pictureBox_mtf2.Size = new System.Drawing.Size(600, 230);
            this.pictureBox_mtf2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_mtf2.TabIndex = 0;
            this.pictureBox_mtf2.TabStop = false;
            // 
            // panel_mtf
            // 
            this.panel_mtf.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_mtf.Controls.Add(this.comboBox_mtf_select);
            this.panel_mtf.Controls.Add(this.textBox_pixel_size);
            this.panel_mtf.Controls.Add(this.label_pixel_size);
            this.panel_mtf.Controls.Add(this.chart_mtf);
            this.panel_mtf.Controls.Add(this.ball_choice_groupBox);
            this.panel_mtf.Controls.Add(this.chart_type_groupBox);
            this.panel_mtf.Controls.Add(this.label_mtf_value);
            this.panel_mtf.Controls.Add(this.chart_lsf);
            this.panel_mtf.Controls.Add(this.chart_esf);
            this.panel_mtf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_mtf.Location = new System.Drawing.Point(0, 0);
            this.panel_mtf.Name = "panel_mtf";
            this.panel_mtf.Size = new System.Drawing.Size(637, 609);
            this.panel_mtf.TabIndex = 22;
            // 
            // comboBox_mtf_select
            // 
            this.comboBox_mtf_select.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBox_mtf_select.FormattingEnabled = true;
            this.comboBox_mtf_select.Items.AddRange(new object[] {
            "MTF50",
            "MTF20",
            "MTF10"});
            this.comboBox_mtf_select.Location = new System.Drawing.Point(25, 569);
            this.comboBox_mtf_select.Name = "comboBox_mtf_select";
            this.comboBox_mtf_select.Size = new System.Drawing.Size(121, 20);
            this.comboBox_mtf_select.TabIndex = 33;
            this.comboBox_mtf_select.SelectedIndexChanged += new System.EventHandler(this.comboBox_mtf_select_SelectedIndexChanged);
            // 
            // textBox_pixel_size
            // 
            this.textBox_pixel_size.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_pixel_size.Location = new System.Drawing.Point(505, 564);
            this.textBox_pixel_size.Name = "textBox_pixel_size";
            this.textBox_pixel_size.Size = new System.Drawing.Size(maxAnalyse, 21);
            this.textBox_pixel_size.TabIndex = cCaption;
            this.textBox_pixel_size.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_pixel_size_KeyDown);
            this.textBox_pixel_size.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_pixel_size_KeyPress);
            // 
            // label_pixel_size
            // 
            this.label_pixel_size.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_pixel_size.AutoSize = true;
            this.label_pixel_size.Font = new System.Drawing.Font("Georgia", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_pixel_size.Location = new System.Drawing.Point(391, 570);
            this.label_pixel_size.Name = "label_pixel_size";
            this.label_pixel_size.Size = new System.Drawing.Size(106, 15);
            this.label_pixel_size.TabIndex = 31;
            this.label_pixel_size.Text = "Pixel Size(mm)";
            // 
            // chart_mtf
            // 
            this.chart_mtf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.Name = "ChartArea1";
            this.chart_mtf.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart_mtf.Legends.Add(legend1);
            this.chart_mtf.Location = new System.Drawing.Point(20, 23);
            this.chart_mtf.Name = "chart_mtf";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series1.Legend = "Legend1";
            series1.Name = "MTF";
            this.chart_mtf.Series.Add(series1);
            this.chart_mtf.Size = new System.Drawing.Size(581, 320);
            this.chart_mtf.TabIndex = 27;
            this.chart_mtf.Text = "chart1";
            // 
            // ball_choice_groupBox
            // 
            this.ball_choice_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ball_choice_groupBox.BackColor = System.Drawing.Color.LightGray;
            this.ball_choice_groupBox.Controls.Add(this.radioButton_ball5);
            this.ball_choice_groupBox.Controls.Add(this.radioButton_ball4);
            this.ball_choice_groupBox.Controls.Add(this.radioButton_ball3);
            this.ball_choice_groupBox.Controls.Add(this.radioButton_ball2);
            this.ball_choice_groupBox.Controls.Add(this.radioButton_ball1);
            this.ball_choice_groupBox.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ball_choice_groupBox.Location = new System.Drawing.Point(22, 378);
            this.ball_choice_groupBox.Name = "ball_choice_groupBox";
            this.ball_choice_groupBox.Size = new System.Drawing.Size(580, 92);
            this.ball_choice_groupBox.TabIndex = 30;
            this.ball_choice_groupBox.TabStop = false;
            this.ball_choice_groupBox.Text = "mtf 분석 볼 선택";
            // 
            // radioButton_ball5
            // 
            this.radioButton_ball5.AutoSize = true;
            this.radioButton_ball5.Location = new System.Drawing.Point(14, 61);
            this.radioButton_ball5.Name = "radioButton_ball5";
            this.radioButton_ball5.Size = new System.Drawing.Size(95, 23);
            this.radioButton_ball5.TabIndex = 4;
            this.radioButton_ball5.TabStop = true;
            this.radioButton_ball5.Text = "볼 직접 선택";
            this.radioButton_ball5.UseVisualStyleBackColor = true;
            this.radioButton_ball5.CheckedChanged += new System.EventHandler(this.radioButton_ball5_CheckedChanged);
            // 
            // radioButton_ball4
            // 
            this.radioButton_ball4.AutoSize = true;
            this.radioButton_ball4.Location = new System.Drawing.Point(468, 30);
            this.radioButton_ball4.Name = "radioButton_ball4";
            this.radioButton_ball4.Size = new System.Drawing.Size(56, 23);
            this.radioButton_ball4.TabIndex = 3;
            this.radioButton_ball4.TabStop = true;
            this.radioButton_ball4.Text = "TMJ";
            this.radioButton_ball4.UseVisualStyleBackColor = true;
            this.radioButton_ball4.CheckedChanged += new System.EventHandler(this.radioButton_ball4_CheckedChanged);
            // 
            // radioButton_ball3
            // 
            this.radioButton_ball3.AutoSize = true;
            this.radioButton_ball3.Location = new System.Drawing.Point(333, 30);
            this.radioButton_ball3.Name = "radioButton_ball3";
            this.radioButton_ball3.Size = new System.Drawing.Size(71, 23);
            this.radioButton_ball3.TabIndex = 2;
            this.radioButton_ball3.TabStop = true;
            this.radioButton_ball3.Text = "molar";
            this.radioButton_ball3.UseVisualStyleBackColor = true;
            this.radioButton_ball3.CheckedChanged += new System.EventHandler(this.radioButton_ball3_CheckedChanged);
            // 
            // radioButton_ball2
            // 
            this.radioButton_ball2.AutoSize = true;
            this.radioButton_ball2.Location = new System.Drawing.Point(172, 30);
            this.radioButton_ball2.Name = "radioButton_ball2";
            this.radioButton_ball2.Size = new System.Drawing.Size(96, 23);
            this.radioButton_ball2.TabIndex = 1;
            this.radioButton_ball2.TabStop = true;
            this.radioButton_ball2.Text = "Premolar";
            this.radioButton_ball2.UseVisualStyleBackColor = true;
            this.radioButton_ball2.CheckedChanged += new System.EventHandler(this.radioButton_ball2_CheckedChanged);
            // 
            // radioButton_ball1
            // 
            this.radioButton_ball1.AutoSize = true;
            this.radioButton_ball1.Location = new System.Drawing.Point(14, 30);
            this.radioButton_ball1.Name = "radioButton_ball1";
            this.radioButton_ball1.Size = new System.Drawing.Size(79, 23);
            this.radioButton_ball1.TabIndex = 0;
            this.radioButton_ball1.TabStop = true;
            this.radioButton_ball1.Text = "Incisor";
            this.radioButton_ball1.UseVisualStyleBackColor = true;
            this.radioButton_ball1.CheckedChanged += new System.EventHandler(this.radioButton_ball1_CheckedChanged);
            // 
            // chart_type_groupBox
            // 
            this.chart_type_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chart_type_groupBox.BackColor = System.Drawing.Color.LightGray;
            this.chart_type_groupBox.Controls.Add(this.radioButton_esf);
            this.chart_type_groupBox.Controls.Add(this.radioButton_lsf);
            this.chart_type_groupBox.Controls.Add(this.radioButton_mtf);
            this.chart_type_groupBox.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chart_type_groupBox.Location = new System.Drawing.Point(25, 485);
            this.chart_type_groupBox.Name = "chart_type_groupBox";
            this.chart_type_groupBox.Size = new System.Drawing.Size(580, 60);
            this.chart_type_groupBox.TabIndex = 29;
            this.chart_type_groupBox.TabStop = false;
            this.chart_type_groupBox.Text = "그래프 종류";
            // 
            // radioButton_esf
            // 
            this.radioButton_esf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.radioButton_esf.AutoSize = true;
            this.radioButton_esf.Location = new System.Drawing.Point(333, 25);
            this.radioButton_esf.Name = "radioButton_esf";
            this.radioButton_esf.Size = new System.Drawing.Size(53, 23);
            this.radioButton_esf.TabIndex = 24;
            this.radioButton_esf.TabStop = true;
            this.radioButton_esf.Text = "ESF";
            this.radioButton_esf.UseVisualStyleBackColor = true;
            this.radioButton_esf.CheckedChanged += new System.EventHandler(this.radioButton_esf_CheckedChanged);
            // 
            // radioButton_lsf
            // 
            this.radioButton_lsf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.radioButton_lsf.AutoSize = true;
            this.radioButton_lsf.Location = new System.Drawing.Point(172, 22);
            this.radioButton_lsf.Name = "radioButton_lsf";
            this.radioButton_lsf.Size = new System.Drawing.Size(53, 23);
            this.radioButton_lsf.TabIndex = 25;
            this.radioButton_lsf.TabStop = true;
            this.radioButton_lsf.Text = "LSF";
            this.radioButton_lsf.UseVisualStyleBackColor = true;
            this.radioButton_lsf.CheckedChanged += new System.EventHandler(this.radioButton_lsf_CheckedChanged);
            // 
            // radioButton_mtf
            // 
            this.radioButton_mtf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.radioButton_mtf.AutoSize = true;
            this.radioButton_mtf.Location = new System.Drawing.Point(14, 25);
            this.radioButton_mtf.Name = "radioButton_mtf";
            this.radioButton_mtf.Size = new System.Drawing.Size(52, 23);
            this.radioButton_mtf.TabIndex = 26;
            this.radioButton_mtf.TabStop = true;
            this.radioButton_mtf.Text = "mtf";
            this.radioButton_mtf.UseVisualStyleBackColor = true;
            this.radioButton_mtf.CheckedChanged += new System.EventHandler(this.radioButton_mtf_CheckedChanged);
            // 
            // label_mtf_value
            // 
            this.label_mtf_value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_mtf_value.AutoSize = true;
            this.label_mtf_value.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mtf_value.Location = new System.Drawing.Point(162, 567);
            this.label_mtf_value.Name = "label_mtf_value";
            this.label_mtf_value.Size = new System.Drawing.Size(85, 16);
            this.label_mtf_value.TabIndex = 28;
            this.label_mtf_value.Text = "MTF value";
            // 
            // chart_lsf
            // 
            this.chart_lsf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea2.Name = "ChartArea1";
            this.chart_lsf.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chart_lsf.Legends.Add(legend2);
            this.chart_lsf.Location = new System.Drawing.Point(22, 23);
            this.chart_lsf.Name = "chart_lsf";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series2.Legend = "Legend1";
            series2.Name = "LSF";
            this.chart_lsf.Series.Add(series2);
            this.chart_lsf.Size = new System.Drawing.Size(578, 320);
            this.chart_lsf.TabIndex = 23;
            this.chart_lsf.Text = "chart1";
            // 
            // chart_esf
            // 
            this.chart_esf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea3.Name = "ChartArea1";
            this.chart_esf.ChartAreas.Add(chartArea3);
            legend3.Name = "Legend1";
            this.chart_esf.Legends.Add(legend3);
            this.chart_esf.Location = new System.Drawing.Point(21, 23);
            this.chart_esf.Name = "chart_esf";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series3.Legend = "Legend1";
            series3.Name = "ESF";
            this.chart_esf.Series.Add(series3);
            this.chart_esf.Size = new System.Drawing.Size(581, 320);
            this.chart_esf.TabIndex = 22;
            this.chart_esf.Text = "chart1";
            // 
            // central_ray_splitContainer1
            // 
            this.central_ray_splitContainer1.BackColor = System.Drawing.Color.Gainsboro;
            this.central_ray_splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.central_ray_splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.central_ray_splitContainer1.Name = "central_ray_splitContainer1";
            // 
            // central_ray_splitContainer1.Panel1
            // 
            this.central_ray_splitContainer1.Panel1.Controls.Add(this.central_ray_splitContainer3);
            // 
            // central_ray_splitContainer1.Panel2
            // 
            this.central_ray_splitContainer1.Panel2.Controls.Add(this.panel_localization_right);
            this.central_ray_splitContainer1.Size = new System.Drawing.Size(1241, 609);
            this.central_ray_splitContainer1.SplitterDistance = 600;
            this.central_ray_splitContainer1.TabIndex = 2;
            // 
            // central_ray_splitContainer3
            // 
            this.central_ray_splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.central_ray_splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.central_ray_splitContainer3.Name = "central_ray_splitContainer3";
            this.central_ray_splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // central_ray_splitContainer3.Panel1
            // 
            this.central_ray_splitContainer3.Panel1.Controls.Add(this.pictureBox_centralray1);
            // 
            // central_ray_splitContainer3.Panel2
            // 
            this.central_ray_splitContainer3.Panel2.Controls.Add(this.central_ray_original_checkBox3);
            this.central_ray_splitContainer3.Panel2.Controls.Add(this.central_ray_original_checkBox2);
            this.central_ray_splitContainer3.Panel2.Controls.Add(this.central_ray_original_checkBox1);
            this.central_ray_splitContainer3.Size = new System.Drawing.Size(600, 609);
            this.central_ray_splitContainer3.SplitterDistance = 450;
            this.central_ray_splitContainer3.TabIndex = 0;
            // 
            // pictureBox_centralray1
            // 
            this.pictureBox_centralray1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_centralray1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_centralray1.Name = "pictureBox_centralray1";
            this.pictureBox_centralray1.Size = new System.Drawing.Size(600, 450);
            this.pictureBox_centralray1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_centralray1.TabIndex = 0;
            this.pictureBox_centralray1.TabStop = false;
            // 
            // central_ray_original_checkBox3
            // 
            this.central_ray_original_checkBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.central_ray_original_checkBox3.AutoSize = true;
            this.central_ray_original_checkBox3.Location = new System.Drawing.Point(440, 87);
            this.central_ray_original_checkBox3.Name = "central_ray_original_checkBox3";
            this.central_ray_original_checkBox3.Size = new System.Drawing.Size(104, 16);
            this.central_ray_original_checkBox3.TabIndex = 2;
            this.central_ray_original_checkBox3.Text = "하단부 볼 표현";
            this.central_ray_original_checkBox3.UseVisualStyleBackColor = true;
            this.central_ray_original_checkBox3.CheckedChanged += new System.EventHandler(this.central_ray_original_checkBox3_CheckedChanged);
            // 
            // central_ray_original_checkBox2
            // 
            this.central_ray_original_checkBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.central_ray_original_checkBox2.AutoSize = true;
            this.central_ray_original_checkBox2.Location = new System.Drawing.Point(291, 87);
            this.central_ray_original_checkBox2.Name = "central_ray_original_checkBox2";
            this.central_ray_original_checkBox2.Size = new System.Drawing.Size(104, 16);
            this.central_ray_original_checkBox2.TabIndex = 1;
            this.central_ray_original_checkBox2.Text = "상단부 볼 표현";
            this.central_ray_original_checkBox2.UseVisualStyleBackColor = true;
            this.central_ray_original_checkBox2.CheckedChanged += new System.EventHandler(this.central_ray_original_checkBox2_CheckedChanged);
            // 
            // central_ray_original_checkBox1
            // 
            this.central_ray_original_checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.central_ray_original_checkBox1.AutoSize = true;
            this.central_ray_original_checkBox1.Location = new System.Drawing.Point(57, 87);
            this.central_ray_original_checkBox1.Name = "central_ray_original_checkBox1";
            this.central_ray_original_checkBox1.Size = new System.Drawing.Size(118, 16);
            this.central_ray_original_checkBox1.TabIndex = 0;
            this.central_ray_original_checkBox1.Text = "Central Ray 표현";
            this.central_ray_original_checkBox1.UseVisualStyleBackColor = true;
            this.central_ray_original_checkBox1.CheckedChanged += new System.EventHandler(this.central_ray_original_checkBox1_CheckedChanged);
            // 
            // panel_localization_right
            // 
            this.panel_localization_right.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_localization_right.Controls.Add(this.central_ray_splitContainer2);
            this.panel_localization_right.Controls.Add(this.label3);
            this.panel_localization_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_localization_right.Location = new System.Drawing.Point(0, 0);
            this.panel_localization_right.Name = "panel_localization_right";
            this.panel_localization_right.Size = new System.Drawing.Size(637, 609);
            this.panel_localization_right.TabIndex = 1;
            // 
            // central_ray_splitContainer2
            // 
            this.central_ray_splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.central_ray_splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.central_ray_splitContainer2.Name = "central_ray_splitContainer2";
            this.central_ray_splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // central_ray_splitContainer2.Panel1
            // 
            this.central_ray_splitContainer2.Panel1.Controls.Add(this.pictureBox_centralray2);
            // 
            // central_ray_splitContainer2.Panel2
            // 
            this.central_ray_splitContainer2.Panel2.Controls.Add(this.central_ray_checkBox2);
            this.central_ray_splitContainer2.Panel2.Controls.Add(this.central_ray_checkBox1);
            this.central_ray_splitContainer2.Panel2.Controls.Add(this.central_ray_groupBox1);
            this.central_ray_splitContainer2.Size = new System.Drawing.Size(637, 609);
            this.central_ray_splitContainer2.SplitterDistance = 450;
            this.central_ray_splitContainer2.TabIndex = 1;
            // 
            // pictureBox_centralray2
            // 
            this.pictureBox_centralray2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_centralray2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_centralray2.Name = "pictureBox_centralray2";
            this.pictureBox_centralray2.Size = new System.Drawing.Size(637, 450);
            this.pictureBox_centralray2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_centralray2.TabIndex = 0;
            this.pictureBox_centralray2.TabStop = false;
            // 
            // central_ray_checkBox2
            // 
            this.central_ray_checkBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.central_ray_checkBox2.AutoSize = true;
            this.central_ray_checkBox2.Location = new System.Drawing.Point(490, 92);
            this.central_ray_checkBox2.Name = "central_ray_checkBox2";
            this.central_ray_checkBox2.Size = new System.Drawing.Size(104, 16);
            this.central_ray_checkBox2.TabIndex = 2;
            this.central_ray_checkBox2.Text = "하단부 볼 표현";
            this.central_ray_checkBox2.UseVisualStyleBackColor = true;
            this.central_ray_checkBox2.CheckedChanged += new System.EventHandler(this.central_ray_checkBox2_CheckedChanged);
            // 
            // central_ray_checkBox1
            // 
            this.central_ray_checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.central_ray_checkBox1.AutoSize = true;
            this.central_ray_checkBox1.Location = new System.Drawing.Point(339, 92);
            this.central_ray_checkBox1.Name = "central_ray_checkBox1";
            this.central_ray_checkBox1.Size = new System.Drawing.Size(104, 16);
            this.central_ray_checkBox1.TabIndex = 1;
            this.central_ray_checkBox1.Text = "상단부 볼 표현";
            this.central_ray_checkBox1.UseVisualStyleBackColor = true;
            this.central_ray_checkBox1.CheckedChanged += new System.EventHandler(this.central_ray_checkBox1_CheckedChanged);
            // 
            // central_ray_groupBox1
            // 
            this.central_ray_groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.central_ray_groupBox1.BackColor = System.Drawing.Color.LightGray;
            this.central_ray_groupBox1.Controls.Add(this.central_ray_radioButton3);
            this.central_ray_groupBox1.Controls.Add(this.central_ray_radioButton2);
            this.central_ray_groupBox1.Controls.Add(this.central_ray_radioButton1);
            this.central_ray_groupBox1.Font = new System.Drawing.Font("Georgia", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.central_ray_groupBox1.Location = new System.Drawing.Point(3, 14);
            this.central_ray_groupBox1.Name = "central_ray_groupBox1";
            this.central_ray_groupBox1.Size = new System.Drawing.Size(593, 61);
            this.central_ray_groupBox1.TabIndex = 0;
            this.central_ray_groupBox1.TabStop = false;
            this.central_ray_groupBox1.Text = "표현 방식 선택";
            // 
            // central_ray_radioButton3
            // 
            this.central_ray_radioButton3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.central_ray_radioButton3.AutoSize = true;
            this.central_ray_radioButton3.Font = new System.Drawing.Font("Georgia", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.central_ray_radioButton3.Location = new System.Drawing.Point(411, 34);
            this.central_ray_radioButton3.Name = "central_ray_radioButton3";
            this.central_ray_radioButton3.Size = new System.Drawing.Size(144, 19);
            this.central_ray_radioButton3.TabIndex = 2;
            this.central_ray_radioButton3.TabStop = true;
            this.central_ray_radioButton3.Text = "Rotational Center";
            this.central_ray_radioButton3.UseVisualStyleBackColor = true;
            this.central_ray_radioButton3.CheckedChanged += new System.EventHandler(this.central_ray_radioButton3_CheckedChanged);
            // 
            // central_ray_radioButton2
            // 
            this.central_ray_radioButton2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.central_ray_radioButton2.AutoSize = true;
            this.central_ray_radioButton2.Font = new System.Drawing.Font("Georgia", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.central_ray_radioButton2.Location = new System.Drawing.Point(221, 34);
            this.central_ray_radioButton2.Name = "central_ray_radioButton2";
            this.central_ray_radioButton2.Size = new System.Drawing.Size(143, 19);
            this.central_ray_radioButton2.TabIndex = 1;
            this.central_ray_radioButton2.TabStop = true;
            this.central_ray_radioButton2.Text = "Central Ray(long)";
            this.central_ray_radioButton2.UseVisualStyleBackColor = true;
            this.central_ray_radioButton2.CheckedChanged += new System.EventHandler(this.central_ray_radioButton2_CheckedChanged);
            // 
            // central_ray_radioButton1
            // 
            this.central_ray_radioButton1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.central_ray_radioButton1.AutoSize = true;
            this.central_ray_radioButton1.Font = new System.Drawing.Font("Georgia", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.central_ray_radioButton1.Location = new System.Drawing.Point(18, 34);
            this.central_ray_radioButton1.Name = "central_ray_radioButton1";
            this.central_ray_radioButton1.Size = new System.Drawing.Size(150, 19);
            this.central_ray_radioButton1.TabIndex = 0;
            this.central_ray_radioButton1.TabStop = true;
            this.central_ray_radioButton1.Text = "Central Ray(short)";
            this.central_ray_radioButton1.UseVisualStyleBackColor = true;
            this.central_ray_radioButton1.CheckedChanged += new System.EventHandler(this.central_ray_radioButton1_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(697, 239);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(234, 24);
            this.label3.TabIndex = 0;
            this.label3.Text = "로컬라이제이션 패널";
            // 
            // image_gain_splitContainer1
            // 
            this.image_gain_splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.image_gain_splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.image_gain_splitContainer1.Name = "image_gain_splitContainer1";
            // 
            // image_gain_splitContainer1.Panel1
            // 
            this.image_gain_splitContainer1.Panel1.Controls.Add(this.image_gain_splitContainer3);
            // 
            // image_gain_splitContainer1.Panel2
            // 
            this.image_gain_splitContainer1.Panel2.Controls.Add(this.image_gain_splitContainer2);
            this.image_gain_splitContainer1.Size = new System.Drawing.Size(1241, 609);
            this.image_gain_splitContainer1.SplitterDistance = 600;
            this.image_gain_splitContainer1.TabIndex = 1;
            // 
            // image_gain_splitContainer3
            // 
            this.image_gain_splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.image_gain_splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.image_gain_splitContainer3.Name = "image_gain_splitContainer3";
            this.image_gain_splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // image_gain_splitContainer3.Panel1
            // 
            this.image_gain_splitContainer3.Panel1.Controls.Add(this.pictureBox_imagegain1);
            this.image_gain_splitContainer3.Size = new System.Drawing.Size(600, 609);
            this.image_gain_splitContainer3.SplitterDistance = 450;
            this.image_gain_splitContainer3.TabIndex = 0;
            // 
            // pictureBox_imagegain1
            // 
            this.pictureBox_imagegain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_imagegain1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_imagegain1.Name = "pictureBox_imagegain1";
            this.pictureBox_imagegain1.Size = new System.Drawing.Size(600, 450);
            this.pictureBox_imagegain1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_imagegain1.TabIndex = 0;
            this.pictureBox_imagegain1.TabStop = false;
            // 
            // image_gain_splitContainer2
            // 
            this.image_gain_splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.image_gain_splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.image_gain_splitContainer2.Name = "image_gain_splitContainer2";
            this.image_gain_splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // image_gain_splitContainer2.Panel1
            // 
            this.image_gain_splitContainer2.Panel1.Controls.Add(this.chart_velocity1);
            this.image_gain_splitContainer2.Panel1.Controls.Add(this.chart_velocity2);
            this.image_gain_splitContainer2.Size = new System.Drawing.Size(637, 609);
            this.image_gain_splitContainer2.SplitterDistance = 450;
            this.image_gain_splitContainer2.TabIndex = 0;
            // 
            // chart_velocity1
            // 
            chartArea4.Name = "ChartArea1";
            this.chart_velocity1.ChartAreas.Add(chartArea4);
            this.chart_velocity1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend4.Name = "Legend1";
            this.chart_velocity1.Legends.Add(legend4);
            this.chart_velocity1.Location = new System.Drawing.Point(0, 0);
            this.chart_velocity1.Name = "chart_velocity1";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series4.Legend = "Legend1";
            series4.Name = "Series1";
            this.chart_velocity1.Series.Add(series4);
            this.chart_velocity1.Size = new System.Drawing.Size(637, 450);
            this.chart_velocity1.TabIndex = 1;
            this.chart_velocity1.Text = "chart1";
            // 
            // chart_velocity2
            // 
            chartArea5.Name = "ChartArea1";
            this.chart_velocity2.ChartAreas.Add(chartArea5);
            this.chart_velocity2.Dock = System.Windows.Forms.DockStyle.Fill;
            legend5.Name = "Legend1";
            this.chart_velocity2.Legends.Add(legend5);
            this.chart_velocity2.Location = new System.Drawing.Point(0, 0);
            this.chart_velocity2.Name = "chart_velocity2";
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series5.Legend = "Legend1";
            series5.Name = "Series1";
            this.chart_velocity2.Series.Add(series5);
            this.chart_velocity2.Size = new System.Drawing.Size(637, 450);
            this.chart_velocity2.TabIndex = 2;
            this.chart_velocity2.Text = "chart1";
            // 
            // info_splitContainer1
            // 
            this.info_splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.info_splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.info_splitContainer1.Name = "info_splitContainer1";
            // 
            // info_splitContainer1.Panel1
            // 
            this.info_splitContainer1.Panel1.Controls.Add(this.info_splitContainer2);
            // 
            // info_splitContainer1.Panel2
            // 
            this.info_splitContainer1.Panel2.Controls.Add(this.info_splitContainer3);
            this.info_splitContainer1.Size = new System.Drawing.Size(1241, 609);
            this.info_splitContainer1.SplitterDistance = 618;
            this.info_splitContainer1.TabIndex = 1;
            // 
            // info_splitContainer2
            // 
            this.info_splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.info_splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.info_splitContainer2.Name = "info_splitContainer2";
            this.info_splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // info_splitContainer2.Panel1
            // 
            this.info_splitContainer2.Panel1.Controls.Add(this.info_pictureBox1);
            this.info_splitContainer2.Panel1.Controls.Add(this.info_panel1);
            // 
            // info_splitContainer2.Panel2
            // 
            this.info_splitContainer2.Panel2.Controls.Add(this.mtf_result_table);
            this.info_splitContainer2.Panel2.Controls.Add(this.info_panel3);
            this.info_splitContainer2.Size = new System.Drawing.Size(618, 609);
            this.info_splitContainer2.SplitterDistance = 305;
            this.info_splitContainer2.TabIndex = 0;
            // 
            // info_pictureBox1
            // 
            this.info_pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.info_pictureBox1.Location = new System.Drawing.Point(0, 53);
            this.info_pictureBox1.Name = "info_pictureBox1";
            this.info_pictureBox1.Size = new System.Drawing.Size(618, 252);
            this.info_pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.info_pictureBox1.TabIndex = 0;
            this.info_pictureBox1.TabStop = false;
            // 
            // info_panel1
            // 
            this.info_panel1.Controls.Add(this.info_label2);
            this.info_panel1.Controls.Add(this.info_label1);
            this.info_panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.info_panel1.Location = new System.Drawing.Point(0, 0);
            this.info_panel1.Name = "info_panel1";
            this.info_panel1.Size = new System.Drawing.Size(618, 53);
            this.info_panel1.TabIndex = 1;
            // 
            // info_label2
            // 
            this.info_label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.info_label2.AutoSize = true;
            this.info_label2.Font = new System.Drawing.Font("빙그레체Ⅱ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.info_label2.ForeColor = System.Drawing.Color.Blue;
            this.info_label2.Location = new System.Drawing.Point(218, 15);
            this.info_label2.Name = "info_label2";
            this.info_label2.Size = new System.Drawing.Size(232, 21);
            this.info_label2.TabIndex = 1;
            this.info_label2.Text = "focal line + w/h ratio(5%)";
            // 
            // info_label1
            // 
            this.info_label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.info_label1.AutoSize = true;
            this.info_label1.Font = new System.Drawing.Font("빙그레체Ⅱ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.info_label1.Location = new System.Drawing.Point(29, 15);
            this.info_label1.Name = "info_label1";
            this.info_label1.Size = new System.Drawing.Size(183, 20);
            this.info_label1.TabIndex = 0;
            this.info_label1.Text = "Image Layer 분석결과 : ";
            // 
            // mtf_result_table
            // 
            this.mtf_result_table.ColumnCount = 4;
            this.mtf_result_table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.mtf_result_table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.mtf_result_table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.mtf_result_table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.mtf_result_table.Controls.Add(this.mtf_result_panel1, 0, 0);
            this.mtf_result_table.Controls.Add(this.mtf_result_panel2, 1, 0);
            this.mtf_result_table.Controls.Add(this.mtf_reuslt_panel3, 2, 0);
            this.mtf_result_table.Controls.Add(this.mtf_result_panel3, 3, 0);
            this.mtf_result_table.Controls.Add(this.incisor_panel, 0, 1);
            this.mtf_result_table.Controls.Add(this.premolar_panel, 0, 2);
            this.mtf_result_table.Controls.Add(this.molar_panel, 0, 3);
            this.mtf_result_table.Controls.Add(this.tmj_panel, 0, 4);
            this.mtf_result_table.Controls.Add(this.incisor50, 1, 1);
            this.mtf_result_table.Controls.Add(this.incisor20, 2, 1);
            this.mtf_result_table.Controls.Add(this.incisor10, 3, 1);
            this.mtf_result_table.Controls.Add(this.premolar50, 1, 2);
            this.mtf_result_table.Controls.Add(this.premolar20, 2, 2);
            this.mtf_result_table.Controls.Add(this.premolar10, 3, 2);
            this.mtf_result_table.Controls.Add(this.molar50, 1, 3);
            this.mtf_result_table.Controls.Add(this.molar20, 2, 3);
            this.mtf_result_table.Controls.Add(this.molar10, 3, 3);
            this.mtf_result_table.Controls.Add(this.tmj50, 1, 4);
            this.mtf_result_table.Controls.Add(this.tmj20, 2, 4);
            this.mtf_result_table.Controls.Add(this.tmj10, 3, 4);
            this.mtf_result_table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mtf_result_table.Location = new System.Drawing.Point(0, 53);
            this.mtf_result_table.Name = "mtf_result_table";
            this.mtf_result_table.RowCount = 5;
            this.mtf_result_table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27.27273F));
            this.mtf_result_table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.18182F));
            this.mtf_result_table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.18182F));
            this.mtf_result_table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.18182F));
            this.mtf_result_table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.18182F));
            this.mtf_result_table.Size = new System.Drawing.Size(618, 247);
            this.mtf_result_table.TabIndex = 1;
            // 
            // mtf_result_panel1
            // 
            this.mtf_result_panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mtf_result_panel1.Location = new System.Drawing.Point(3, 3);
            this.mtf_result_panel1.Name = "mtf_result_panel1";
            this.mtf_result_panel1.Size = new System.Drawing.Size(199, 61);
            this.mtf_result_panel1.TabIndex = 0;
            // 
            // mtf_result_panel2
            // 
            this.mtf_result_panel2.Controls.Add(this.label1);
            this.mtf_result_panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mtf_result_panel2.Location = new System.Drawing.Point(208, 3);
            this.mtf_result_panel2.Name = "mtf_result_panel2";
            this.mtf_result_panel2.Size = new System.Drawing.Size(131, 61);
            this.mtf_result_panel2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("배달의민족 연성", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(29, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "MTF50";
            // 
            // mtf_reuslt_panel3
            // 
            this.mtf_reuslt_panel3.Controls.Add(this.label2);
            this.mtf_reuslt_panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mtf_reuslt_panel3.Location = new System.Drawing.Point(345, 3);
            this.mtf_reuslt_panel3.Name = "mtf_reuslt_panel3";
            this.mtf_reuslt_panel3.Size = new System.Drawing.Size(131, 61);
            this.mtf_reuslt_panel3.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("배달의민족 연성", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(31, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 25);
            this.label2.TabIndex = 1;
            this.label2.Text = "MTF20";
            // 
            // mtf_result_panel3
            // 
            this.mtf_result_panel3.Controls.Add(this.label8);
            this.mtf_result_panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mtf_result_panel3.Location = new System.Drawing.Point(482, 3);
            this.mtf_result_panel3.Name = "mtf_result_panel3";
            this.mtf_result_panel3.Size = new System.Drawing.Size(133, 61);
            this.mtf_result_panel3.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("배달의민족 연성", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.Location = new System.Drawing.Point(cCaption, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 25);
            this.label8.TabIndex = 1;
            this.label8.Text = "MTF10";
            // 
            // incisor_panel
            // 
            this.incisor_panel.Controls.Add(this.label9);
            this.incisor_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.incisor_panel.Location = new System.Drawing.Point(3, 70);
            this.incisor_panel.Name = "incisor_panel";
            this.incisor_panel.Size = new System.Drawing.Size(199, 38);
            this.incisor_panel.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("문체부 제목 돋음체", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.Location = new System.Drawing.Point(75, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 19);
            this.label9.TabIndex = 0;
            this.label9.Text = "Incisor";
            // 
            // premolar_panel
            // 
            this.premolar_panel.Controls.Add(this.label11);
            this.premolar_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.premolar_panel.Location = new System.Drawing.Point(3, 114);
            this.premolar_panel.Name = "premolar_panel";
            this.premolar_panel.Size = new System.Drawing.Size(199, 38);
            this.premolar_panel.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("문체부 제목 돋음체", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label11.Location = new System.Drawing.Point(75, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 19);
            this.label11.TabIndex = 1;
            this.label11.Text = "Premolar";
            // 
            // molar_panel
            // 
            this.molar_panel.Controls.Add(this.label12);
            this.molar_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.molar_panel.Location = new System.Drawing.Point(3, 158);
            this.molar_panel.Name = "molar_panel";
            this.molar_panel.Size = new System.Drawing.Size(199, 38);
            this.molar_panel.TabIndex = 6;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("문체부 제목 돋음체", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label12.Location = new System.Drawing.Point(75, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 19);
            this.label12.TabIndex = 1;
            this.label12.Text = "Molar";
            // 
            // tmj_panel
            // 
            this.tmj_panel.Controls.Add(this.label13);
            this.tmj_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tmj_panel.Location = new System.Drawing.Point(3, 202);
            this.tmj_panel.Name = "tmj_panel";
            this.tmj_panel.Size = new System.Drawing.Size(199, 42);
            this.tmj_panel.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("문체부 제목 돋음체", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label13.Location = new System.Drawing.Point(75, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(36, 19);
            this.label13.TabIndex = 1;
            this.label13.Text = "TMJ";
            // 
            // incisor50
            // 
            this.incisor50.Controls.Add(this.incisor50l);
            this.incisor50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.incisor50.Location = new System.Drawing.Point(208, 70);
            this.incisor50.Name = "incisor50";
            this.incisor50.Size = new System.Drawing.Size(131, 38);
            this.incisor50.TabIndex = 8;
            // 
            // incisor50l
            // 
            this.incisor50l.AutoSize = true;
            this.incisor50l.Location = new System.Drawing.Point(60, 13);
            this.incisor50l.Name = "incisor50l";
            this.incisor50l.Size = new System.Drawing.Size(11, 12);
            this.incisor50l.TabIndex = 1;
            this.incisor50l.Text = "-";
            // 
            // incisor20
            // 
            this.incisor20.Controls.Add(this.incisor20l);
            this.incisor20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.incisor20.Location = new System.Drawing.Point(345, 70);
            this.incisor20.Name = "incisor20";
            this.incisor20.Size = new System.Drawing.Size(131, 38);
            this.incisor20.TabIndex = 9;
            // 
            // incisor20l
            // 
            this.incisor20l.AutoSize = true;
            this.incisor20l.Location = new System.Drawing.Point(60, 13);
            this.incisor20l.Name = "incisor20l";
            this.incisor20l.Size = new System.Drawing.Size(11, 12);
            this.incisor20l.TabIndex = 1;
            this.incisor20l.Text = "-";
            // 
            // incisor10
            // 
            this.incisor10.Controls.Add(this.incisor10l);
            this.incisor10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.incisor10.Location = new System.Drawing.Point(482, 70);
            this.incisor10.Name = "incisor10";
            this.incisor10.Size = new System.Drawing.Size(133, 38);
            this.incisor10.TabIndex = 10;
            // 
            // incisor10l
            // 
            this.incisor10l.AutoSize = true;
            this.incisor10l.Location = new System.Drawing.Point(61, 13);
            this.incisor10l.Name = "incisor10l";
            this.incisor10l.Size = new System.Drawing.Size(11, 12);
            this.incisor10l.TabIndex = 1;
            this.incisor10l.Text = "-";
            // 
            // premolar50
            // 
            this.premolar50.Controls.Add(this.premolar50l);
            this.premolar50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.premolar50.Location = new System.Drawing.Point(208, 114);
            this.premolar50.Name = "premolar50";
            this.premolar50.Size = new System.Drawing.Size(131, 38);
            this.premolar50.TabIndex = 11;
            // 
            // premolar50l
            // 
            this.premolar50l.AutoSize = true;
            this.premolar50l.Location = new System.Drawing.Point(60, 13);
            this.premolar50l.Name = "premolar50l";
            this.premolar50l.Size = new System.Drawing.Size(11, 12);
            this.premolar50l.TabIndex = 1;
            this.premolar50l.Text = "-";
            // 
            // premolar20
            // 
            this.premolar20.Controls.Add(this.premolar20l);
            this.premolar20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.premolar20.Location = new System.Drawing.Point(345, 114);
            this.premolar20.Name = "premolar20";
            this.premolar20.Size = new System.Drawing.Size(131, 38);
            this.premolar20.TabIndex = 12;
            // 
            // premolar20l
            // 
            this.premolar20l.AutoSize = true;
            this.premolar20l.Location = new System.Drawing.Point(60, 13);
            this.premolar20l.Name = "premolar20l";
            this.premolar20l.Size = new System.Drawing.Size(11, 12);
            this.premolar20l.TabIndex = 1;
            this.premolar20l.Text = "-";
            // 
            // premolar10
            // 
            this.premolar10.Controls.Add(this.premolar10l);
            this.premolar10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.premolar10.Location = new System.Drawing.Point(482, 114);
            this.premolar10.Name = "premolar10";
            this.premolar10.Size = new System.Drawing.Size(133, 38);
            this.premolar10.TabIndex = 13;
            // 
            // premolar10l
            // 
            this.premolar10l.AutoSize = true;
            this.premolar10l.Location = new System.Drawing.Point(61, 13);
            this.premolar10l.Name = "premolar10l";
            this.premolar10l.Size = new System.Drawing.Size(11, 12);
            this.premolar10l.TabIndex = 1;
            this.premolar10l.Text = "-";
            // 
            // molar50
            // 
            this.molar50.Controls.Add(this.molar50l);
            this.molar50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.molar50.Location = new System.Drawing.Point(208, 158);
            this.molar50.Name = "molar50";
            this.molar50.Size = new System.Drawing.Size(131, 38);
            this.molar50.TabIndex = 14;
            // 
            // molar50l
            // 
            this.molar50l.AutoSize = true;
            this.molar50l.Location = new System.Drawing.Point(60, 13);
            this.molar50l.Name = "molar50l";
            this.molar50l.Size = new System.Drawing.Size(11, 12);
            this.molar50l.TabIndex = 1;
            this.molar50l.Text = "-";
            // 
            // molar20
            // 
            this.molar20.Controls.Add(this.molar20l);
            this.molar20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.molar20.Location = new System.Drawing.Point(345, 158);
            this.molar20.Name = "molar20";
            this.molar20.Size = new System.Drawing.Size(131, 38);
            this.molar20.TabIndex = 15;
            // 
            // molar20l
            // 
            this.molar20l.AutoSize = true;
            this.molar20l.Location = new System.Drawing.Point(60, 13);
            this.molar20l.Name = "molar20l";
            this.molar20l.Size = new System.Drawing.Size(11, 12);
            this.molar20l.TabIndex = 1;
            this.molar20l.Text = "-";
            // 
            // molar10
            // 
            this.molar10.Controls.Add(this.molar10l);
            this.molar10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.molar10.Location = new System.Drawing.Point(482, 158);
            this.molar10.Name = "molar10";
            this.molar10.Size = new System.Drawing.Size(133, 38);
            this.molar10.TabIndex = 16;
            // 
            // molar10l
            // 
            this.molar10l.AutoSize = true;
            this.molar10l.Location = new System.Drawing.Point(61, 13);
            this.molar10l.Name = "molar10l";
            this.molar10l.Size = new System.Drawing.Size(11, 12);
            this.molar10l.TabIndex = 1;
            this.molar10l.Text = "-";
            // 
            // tmj50
            // 
            this.tmj50.Controls.Add(this.tmj50l);
            this.tmj50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tmj50.Location = new System.Drawing.Point(208, 202);
            this.tmj50.Name = "tmj50";
            this.tmj50.Size = new System.Drawing.Size(131, 42);
            this.tmj50.TabIndex = 17;
            // 
            // tmj50l
            // 
            this.tmj50l.AutoSize = true;
            this.tmj50l.Location = new System.Drawing.Point(60, 15);
            this.tmj50l.Name = "tmj50l";
            this.tmj50l.Size = new System.Drawing.Size(11, 12);
            this.tmj50l.TabIndex = 1;
            this.tmj50l.Text = "-";
            // 
            // tmj20
            // 
            this.tmj20.Controls.Add(this.tmj20l);
            this.tmj20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tmj20.Location = new System.Drawing.Point(345, 202);
            this.tmj20.Name = "tmj20";
            this.tmj20.Size = new System.Drawing.Size(131, 42);
            this.tmj20.TabIndex = 18;
            // 
            // tmj20l
            // 
            this.tmj20l.AutoSize = true;
            this.tmj20l.Location = new System.Drawing.Point(60, 15);
            this.tmj20l.Name = "tmj20l";
            this.tmj20l.Size = new System.Drawing.Size(11, 12);
            this.tmj20l.TabIndex = 1;
            this.tmj20l.Text = "-";
            // 
            // tmj10
            // 
            this.tmj10.Controls.Add(this.tmj10l);
            this.tmj10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tmj10.Location = new System.Drawing.Point(482, 202);
            this.tmj10.Name = "tmj10";
            this.tmj10.Size = new System.Drawing.Size(133, 42);
            this.tmj10.TabIndex = 19;
            // 
            // tmj10l
            // 
            this.tmj10l.AutoSize = true;
            this.tmj10l.Location = new System.Drawing.Point(61, 15);
            this.tmj10l.Name = "tmj10l";
            this.tmj10l.Size = new System.Drawing.Size(11, 12);
            this.tmj10l.TabIndex = 1;
            this.tmj10l.Text = "-";
            // 
            // info_panel3
            // 
            this.info_panel3.Controls.Add(this.info_label4);
            this.info_panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.info_panel3.Location = new System.Drawing.Point(0, 0);
            this.info_panel3.Name = "info_panel3";
            this.info_panel3.Size = new System.Drawing.Size(618, 53);
            this.info_panel3.TabIndex = 0;
            // 
            // info_label4
            // 
            this.info_label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.info_label4.AutoSize = true;
            this.info_label4.Font = new System.Drawing.Font("빙그레체Ⅱ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.info_label4.Location = new System.Drawing.Point(39, 16);
            this.info_label4.Name = "info_label4";
            this.info_label4.Size = new System.Drawing.Size(110, 20);
            this.info_label4.TabIndex = 3;
            this.info_label4.Text = "MTF 분석 결과";
            // 
            // info_splitContainer3
            // 
            this.info_splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.info_splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.info_splitContainer3.Name = "info_splitContainer3";
            this.info_splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // info_splitContainer3.Panel1
            // 
            this.info_splitContainer3.Panel1.Controls.Add(this.info_pictureBox2);
            this.info_splitContainer3.Panel1.Controls.Add(this.info_panel2);
            // 
            // info_splitContainer3.Panel2
            // 
            this.info_splitContainer3.Panel2.Controls.Add(this.info_invisible);
            this.info_splitContainer3.Panel2.Controls.Add(this.info_button1);
            this.info_splitContainer3.Panel2.Controls.Add(this.info_richTextBox1);
            this.info_splitContainer3.Panel2.Controls.Add(this.info_label7);
            this.info_splitContainer3.Panel2.Controls.Add(this.info_label6);
            this.info_splitContainer3.Panel2.Controls.Add(this.info_label5);
            this.info_splitContainer3.Size = new System.Drawing.Size(619, 609);
            this.info_splitContainer3.SplitterDistance = 305;
            this.info_splitContainer3.TabIndex = 1;
            // 
            // info_pictureBox2
            // 
            this.info_pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.info_pictureBox2.Location = new System.Drawing.Point(0, 53);
            this.info_pictureBox2.Name = "info_pictureBox2";
            this.info_pictureBox2.Size = new System.Drawing.Size(619, 252);
            this.info_pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.info_pictureBox2.TabIndex = 0;
            this.info_pictureBox2.TabStop = false;
            // 
            // info_panel2
            // 
            this.info_panel2.Controls.Add(this.info_label3);
            this.info_panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.info_panel2.Location = new System.Drawing.Point(0, 0);
            this.info_panel2.Name = "info_panel2";
            this.info_panel2.Size = new System.Drawing.Size(619, 53);
            this.info_panel2.TabIndex = 2;
            // 
            // info_label3
            // 
            this.info_label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.info_label3.AutoSize = true;
            this.info_label3.Font = new System.Drawing.Font("빙그레체Ⅱ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.info_label3.Location = new System.Drawing.Point(81, 16);
            this.info_label3.Name = "info_label3";
            this.info_label3.Size = new System.Drawing.Size(309, 20);
            this.info_label3.TabIndex = 2;
            this.info_label3.Text = "Central Ray (with Rotational Center)";
            // 
            // info_invisible
            // 
            this.info_invisible.Location = new System.Drawing.Point(53, 232);
            this.info_invisible.Name = "info_invisible";
            this.info_invisible.Size = new System.Drawing.Size(maxAnalyse, 50);
            this.info_invisible.TabIndex = 9;
            this.info_invisible.TabStop = false;
            // 
            // info_button1
            // 
            this.info_button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.info_button1.Font = new System.Drawing.Font("빙그레체Ⅱ", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.info_button1.Location = new System.Drawing.Point(468, 249);
            this.info_button1.Name = "info_button1";
            this.info_button1.Size = new System.Drawing.Size(126, 23);
            this.info_button1.TabIndex = 8;
            this.info_button1.Text = "분석 결과 저장";
            this.info_button1.UseVisualStyleBackColor = true;
            this.info_button1.Click += new System.EventHandler(this.info_button1_Click);
            // 
            // info_richTextBox1
            // 
            this.info_richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.info_richTextBox1.Location = new System.Drawing.Point(232, 130);
            this.info_richTextBox1.Name = "info_richTextBox1";
            this.info_richTextBox1.Size = new System.Drawing.Size(362, 103);
            this.info_richTextBox1.TabIndex = 7;
            this.info_richTextBox1.Text = "";
            // 
            // info_label7
            // 
            this.info_label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.info_label7.AutoSize = true;
            this.info_label7.Font = new System.Drawing.Font("빙그레체Ⅱ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.info_label7.Location = new System.Drawing.Point(43, 130);
            this.info_label7.Name = "info_label7";
            this.info_label7.Size = new System.Drawing.Size(98, 20);
            this.info_label7.TabIndex = 6;
            this.info_label7.Text = "분석 특이사항";
            // 
            // info_label6
            // 
            this.info_label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.info_label6.AutoSize = true;
            this.info_label6.Font = new System.Drawing.Font("빙그레체Ⅱ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.info_label6.Location = new System.Drawing.Point(43, 91);
            this.info_label6.Name = "info_label6";
            this.info_label6.Size = new System.Drawing.Size(70, 20);
            this.info_label6.TabIndex = 5;
            this.info_label6.Text = "분석 일시";
            // 
            // info_label5
            // 
            this.info_label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.info_label5.AutoSize = true;
            this.info_label5.Font = new System.Drawing.Font("빙그레체Ⅱ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.info_label5.Location = new System.Drawing.Point(43, 59);
            this.info_label5.Name = "info_label5";
            this.info_label5.Size = new System.Drawing.Size(103, 20);
            this.info_label5.TabIndex = 4;
            this.info_label5.Text = "현재 분석 영상";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Red;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1048, 523);
            this.panel6.TabIndex = 6;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Font = new System.Drawing.Font("궁서체", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Location = new System.Drawing.Point(1195, 12);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(27, 30);
            this.btnExit.TabIndex = 17;
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnMin
            // 
            this.btnMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMin.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMin.Image = ((System.Drawing.Image)(resources.GetObject("btnMin.Image")));
            this.btnMin.Location = new System.Drawing.Point(1111, 12);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(27, 30);
            this.btnMin.TabIndex = 18;
            this.btnMin.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMin.UseVisualStyleBackColor = true;
            this.btnMin.Click += new System.EventHandler(this.btnMin_Click);
            // 
            // btnMax
            // 
            this.btnMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMax.Font = new System.Drawing.Font("궁서", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMax.Image = ((System.Drawing.Image)(resources.GetObject("btnMax.Image")));
            this.btnMax.Location = new System.Drawing.Point(1153, 12);
            this.btnMax.Name = "btnMax";
            this.btnMax.Size = new System.Drawing.Size(27, 30);
            this.btnMax.TabIndex = 19;
            this.btnMax.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMax.UseVisualStyleBackColor = true;
            this.btnMax.Click += new System.EventHandler(this.btnMax_Click);
            // 
            // panel_menu_top2
            // 
            this.panel_menu_top2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel_menu_top2.Controls.Add(this.btnMax);
            this.panel_menu_top2.Controls.Add(this.btnMin);
            this.panel_menu_top2.Controls.Add(this.btnExit);
            this.panel_menu_top2.Controls.Add(this.panel_menu_top);
            this.panel_menu_top2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_menu_top2.Location = new System.Drawing.Point(225, 3);
            this.panel_menu_top2.Name = "panel_menu_top2";
            this.panel_menu_top2.Size = new System.Drawing.Size(1241, 51);
            this.panel_menu_top2.TabIndex = 18;
            // 
            // panel_menu_top
            // 
            this.panel_menu_top.BackColor = System.Drawing.Color.Black;
            this.panel_menu_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_menu_top.Location = new System.Drawing.Point(0, 0);
            this.panel_menu_top.Name = "panel_menu_top";
            this.panel_menu_top.Size = new System.Drawing.Size(1241, 21);
            this.panel_menu_top.TabIndex = 20;
            this.panel_menu_top.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTop_MouseDown);
            // 
            // panel_home
            // 
            this.panel_home.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel_home.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel_home.Controls.Add(this.panel_info);
            this.panel_home.Controls.Add(this.button_for_image_select);
            this.panel_home.Controls.Add(this.label_home8);
            this.panel_home.Controls.Add(this.label_home6);
            this.panel_home.Controls.Add(this.label_home5);
            this.panel_home.Controls.Add(this.label_home4);
            this.panel_home.Controls.Add(this.label_home3);
            this.panel_home.Controls.Add(this.label_home2);
            this.panel_home.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_home.Location = new System.Drawing.Point(0, 67);
            this.panel_home.Name = "panel_home";
            this.panel_home.Size = new System.Drawing.Size(1241, 609);
            this.panel_home.TabIndex = 20;
            this.panel_home.Resize += new System.EventHandler(this.panel_home_Resize);
            // 
            // panel_info
            // 
            this.panel_info.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_info.Controls.Add(this.debug_splitContainer1);
            this.panel_info.Controls.Add(this.info_splitContainer1);
            this.panel_info.Controls.Add(this.focal_layer_splitContainer1);
            this.panel_info.Controls.Add(this.mtf_splitContainer1);
            this.panel_info.Controls.Add(this.central_ray_splitContainer1);
            this.panel_info.Controls.Add(this.image_gain_splitContainer1);
            this.panel_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_info.Location = new System.Drawing.Point(0, 0);
            this.panel_info.Name = "panel_info";
            this.panel_info.Size = new System.Drawing.Size(1241, 609);
            this.panel_info.TabIndex = 19;
            // 
            // debug_splitContainer1
            // 
            this.debug_splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.debug_splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.debug_splitContainer1.Name = "debug_splitContainer1";
            // 
            // debug_splitContainer1.Panel1
            // 
            this.debug_splitContainer1.Panel1.Controls.Add(this.debug_splitContainer2);
            // 
            // debug_splitContainer1.Panel2
            // 
            this.debug_splitContainer1.Panel2.Controls.Add(this.debug_splitContainer3);
            this.debug_splitContainer1.Size = new System.Drawing.Size(1241, 609);
            this.debug_splitContainer1.SplitterDistance = 618;
            this.debug_splitContainer1.TabIndex = 1;
            // 
            // debug_splitContainer2
            // 
            this.debug_splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.debug_splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.debug_splitContainer2.Name = "debug_splitContainer2";
            this.debug_splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // debug_splitContainer2.Panel1
            // 
            this.debug_splitContainer2.Panel1.Controls.Add(this.debug_pictureBox1);
            // 
            // debug_splitContainer2.Panel2
            // 
            this.debug_splitContainer2.Panel2.Controls.Add(this.debugging_groupBox1);
            this.debug_splitContainer2.Size = new System.Drawing.Size(618, 609);
            this.debug_splitContainer2.SplitterDistance = 450;
            this.debug_splitContainer2.TabIndex = 0;
            // 
            // debug_pictureBox1
            // 
            this.debug_pictureBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.debug_pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.debug_pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.debug_pictureBox1.Name = "debug_pictureBox1";
            this.debug_pictureBox1.Size = new System.Drawing.Size(618, 450);
            this.debug_pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.debug_pictureBox1.TabIndex = 1;
            this.debug_pictureBox1.TabStop = false;
            this.debug_pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.debug_pictureBox1_MouseDown);
            // 
            // debugging_groupBox1
            // 
            this.debugging_groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.debugging_groupBox1.BackColor = System.Drawing.Color.LightGray;
            this.debugging_groupBox1.Controls.Add(this.debug_radioButton6);
            this.debugging_groupBox1.Controls.Add(this.debug_radioButton5);
            this.debugging_groupBox1.Controls.Add(this.debug_radioButton4);
            this.debugging_groupBox1.Controls.Add(this.debug_radioButton3);
            this.debugging_groupBox1.Controls.Add(this.debug_radioButton2);
            this.debugging_groupBox1.Controls.Add(this.debug_radioButton1);
            this.debugging_groupBox1.Font = new System.Drawing.Font("문체부 돋음체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.debugging_groupBox1.Location = new System.Drawing.Point(cCaption, 12);
            this.debugging_groupBox1.Name = "debugging_groupBox1";
            this.debugging_groupBox1.Size = new System.Drawing.Size(554, 127);
            this.debugging_groupBox1.TabIndex = 4;
            this.debugging_groupBox1.TabStop = false;
            this.debugging_groupBox1.Text = "원본영상 보기 모드";
            // 
            // debug_radioButton6
            // 
            this.debug_radioButton6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.debug_radioButton6.AutoSize = true;
            this.debug_radioButton6.Font = new System.Drawing.Font("빙그레체Ⅱ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.debug_radioButton6.Location = new System.Drawing.Point(311, 95);
            this.debug_radioButton6.Name = "debug_radioButton6";
            this.debug_radioButton6.Size = new System.Drawing.Size(107, 24);
            this.debug_radioButton6.TabIndex = 5;
            this.debug_radioButton6.TabStop = true;
            this.debug_radioButton6.Text = "볼 선택 모드";
            this.debug_radioButton6.UseVisualStyleBackColor = true;
            this.debug_radioButton6.CheckedChanged += new System.EventHandler(this.debug_radioButton6_CheckedChanged);
            // 
            // debug_radioButton5
            // 
            this.debug_radioButton5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.debug_radioButton5.AutoSize = true;
            this.debug_radioButton5.Font = new System.Drawing.Font("빙그레체Ⅱ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.debug_radioButton5.Location = new System.Drawing.Point(310, 62);
            this.debug_radioButton5.Name = "debug_radioButton5";
            this.debug_radioButton5.Size = new System.Drawing.Size(140, 24);
            this.debug_radioButton5.TabIndex = 4;
            this.debug_radioButton5.TabStop = true;
            this.debug_radioButton5.Text = "세로 열 매칭 보기";
            this.debug_radioButton5.UseVisualStyleBackColor = true;
            this.debug_radioButton5.CheckedChanged += new System.EventHandler(this.debug_radioButton5_CheckedChanged);
            // 
            // debug_radioButton4
            // 
            this.debug_radioButton4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.debug_radioButton4.AutoSize = true;
            this.debug_radioButton4.Font = new System.Drawing.Font("빙그레체Ⅱ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.debug_radioButton4.Location = new System.Drawing.Point(310, 31);
            this.debug_radioButton4.Name = "debug_radioButton4";
            this.debug_radioButton4.Size = new System.Drawing.Size(140, 24);
            this.debug_radioButton4.TabIndex = 3;
            this.debug_radioButton4.TabStop = true;
            this.debug_radioButton4.Text = "가로 행 매칭 보기";
            this.debug_radioButton4.UseVisualStyleBackColor = true;
            this.debug_radioButton4.CheckedChanged += new System.EventHandler(this.debug_radioButton4_CheckedChanged);
            // 
            // debug_radioButton3
            // 
            this.debug_radioButton3.AutoSize = true;
            this.debug_radioButton3.Font = new System.Drawing.Font("빙그레체Ⅱ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.debug_radioButton3.Location = new System.Drawing.Point(12, 95);
            this.debug_radioButton3.Name = "debug_radioButton3";
            this.debug_radioButton3.Size = new System.Drawing.Size(168, 24);
            this.debug_radioButton3.TabIndex = 2;
            this.debug_radioButton3.TabStop = true;
            this.debug_radioButton3.Text = "매칭되지 않은 볼 보기";
            this.debug_radioButton3.UseVisualStyleBackColor = true;
            this.debug_radioButton3.CheckedChanged += new System.EventHandler(this.debug_radioButton3_CheckedChanged);
            // 
            // debug_radioButton2
            // 
            this.debug_radioButton2.AutoSize = true;
            this.debug_radioButton2.Font = new System.Drawing.Font("빙그레체Ⅱ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.debug_radioButton2.Location = new System.Drawing.Point(12, 62);
            this.debug_radioButton2.Name = "debug_radioButton2";
            this.debug_radioButton2.Size = new System.Drawing.Size(182, 24);
            this.debug_radioButton2.TabIndex = 1;
            this.debug_radioButton2.TabStop = true;
            this.debug_radioButton2.Text = "매칭완료된 모든 볼 보기";
            this.debug_radioButton2.UseVisualStyleBackColor = true;
            this.debug_radioButton2.CheckedChanged += new System.EventHandler(this.debug_radioButton2_CheckedChanged);
            // 
            // debug_radioButton1
            // 
            this.debug_radioButton1.AutoSize = true;
            this.debug_radioButton1.Font = new System.Drawing.Font("빙그레체Ⅱ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.debug_radioButton1.Location = new System.Drawing.Point(12, 31);
            this.debug_radioButton1.Name = "debug_radioButton1";
            this.debug_radioButton1.Size = new System.Drawing.Size(154, 24);
            this.debug_radioButton1.TabIndex = 0;
            this.debug_radioButton1.TabStop = true;
            this.debug_radioButton1.Text = "인식된 모든 볼 보기";
            this.debug_radioButton1.UseVisualStyleBackColor = true;
            this.debug_radioButton1.CheckedChanged += new System.EventHandler(this.debug_radioButton1_CheckedChanged);
            // 
            // debug_splitContainer3
            // 
            this.debug_splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.debug_splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.debug_splitContainer3.Name = "debug_splitContainer3";
            this.debug_splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // debug_splitContainer3.Panel1
            // 
            this.debug_splitContainer3.Panel1.Controls.Add(this.debug_pictureBox2);
            // 
            // debug_splitContainer3.Panel2
            // 
            this.debug_splitContainer3.Panel2.Controls.Add(this.debug_groupBox2);
            this.debug_splitContainer3.Size = new System.Drawing.Size(619, 609);
            this.debug_splitContainer3.SplitterDistance = 450;
            this.debug_splitContainer3.TabIndex = 0;
            // 
            // debug_pictureBox2
            // 
            this.debug_pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.debug_pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.debug_pictureBox2.Name = "debug_pictureBox2";
            this.debug_pictureBox2.Size = new System.Drawing.Size(619, 450);
            this.debug_pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.debug_pictureBox2.TabIndex = 1;
            this.debug_pictureBox2.TabStop = false;
            // 
            // debug_groupBox2
            // 
            this.debug_groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.debug_groupBox2.BackColor = System.Drawing.Color.LightGray;
            this.debug_groupBox2.Controls.Add(this.debug_checkBox1);
            this.debug_groupBox2.Controls.Add(this.debug_checkBox3);
            this.debug_groupBox2.Controls.Add(this.debug_checkBox2);
            this.debug_groupBox2.Font = new System.Drawing.Font("문체부 돋음체", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.debug_groupBox2.Location = new System.Drawing.Point(23, 14);
            this.debug_groupBox2.Name = "debug_groupBox2";
            this.debug_groupBox2.Size = new System.Drawing.Size(577, 80);
            this.debug_groupBox2.TabIndex = 3;
            this.debug_groupBox2.TabStop = false;
            this.debug_groupBox2.Text = "선택 모드";
            // 
            // debug_checkBox1
            // 
            this.debug_checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.debug_checkBox1.AutoSize = true;
            this.debug_checkBox1.Location = new System.Drawing.Point(53, 35);
            this.debug_checkBox1.Name = "debug_checkBox1";
            this.debug_checkBox1.Size = new System.Drawing.Size(87, 20);
            this.debug_checkBox1.TabIndex = 0;
            this.debug_checkBox1.Text = "Ball alone";
            this.debug_checkBox1.UseVisualStyleBackColor = true;
            this.debug_checkBox1.CheckedChanged += new System.EventHandler(this.debug_checkBox1_CheckedChanged);
            // 
            // debug_checkBox3
            // 
            this.debug_checkBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.debug_checkBox3.AutoSize = true;
            this.debug_checkBox3.Location = new System.Drawing.Point(408, 34);
            this.debug_checkBox3.Name = "debug_checkBox3";
            this.debug_checkBox3.Size = new System.Drawing.Size(127, 20);
            this.debug_checkBox3.TabIndex = 2;
            this.debug_checkBox3.Text = "Ball with column";
            this.debug_checkBox3.UseVisualStyleBackColor = true;
            this.debug_checkBox3.CheckedChanged += new System.EventHandler(this.debug_checkBox3_CheckedChanged);
            // 
            // debug_checkBox2
            // 
            this.debug_checkBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.debug_checkBox2.AutoSize = true;
            this.debug_checkBox2.Location = new System.Drawing.Point(220, 35);
            this.debug_checkBox2.Name = "debug_checkBox2";
            this.debug_checkBox2.Size = new System.Drawing.Size(106, 20);
            this.debug_checkBox2.TabIndex = 1;
            this.debug_checkBox2.Text = "Ball with row";
            this.debug_checkBox2.UseVisualStyleBackColor = true;
            this.debug_checkBox2.CheckedChanged += new System.EventHandler(this.debug_checkBox2_CheckedChanged);
            // 
            // button_for_image_select
            // 
            this.button_for_image_select.Font = new System.Drawing.Font("빙그레체Ⅱ", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_for_image_select.Location = new System.Drawing.Point(223, 372);
            this.button_for_image_select.Name = "button_for_image_select";
            this.button_for_image_select.Size = new System.Drawing.Size(662, 60);
            this.button_for_image_select.TabIndex = 27;
            this.button_for_image_select.Text = "Image Layer 메뉴에서 분석할 사진을 선택하세요.";
            this.button_for_image_select.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_for_image_select.UseCompatibleTextRendering = true;
            this.button_for_image_select.UseVisualStyleBackColor = true;
            this.button_for_image_select.Click += new System.EventHandler(this.button_home_for_image_select_Click);
            // 
            // label_home8
            // 
            this.label_home8.AutoSize = true;
            this.label_home8.Font = new System.Drawing.Font("빙그레체Ⅱ", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_home8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_home8.Location = new System.Drawing.Point(543, 125);
            this.label_home8.Name = "label_home8";
            this.label_home8.Size = new System.Drawing.Size(457, 17);
            this.label_home8.TabIndex = 26;
            this.label_home8.Text = "가온대학교 영상분석팀, 가온대학교 시스템팀";
            // 
            // label_home6
            // 
            this.label_home6.AutoSize = true;
            this.label_home6.Font = new System.Drawing.Font("제주명조", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_home6.Location = new System.Drawing.Point(238, 304);
            this.label_home6.Name = "label_home6";
            this.label_home6.Size = new System.Drawing.Size(426, 21);
            this.label_home6.TabIndex = 24;
            this.label_home6.Text = "- 수평적 볼 간 간격을 이용한 영상획득속도 평가";
            // 
            // label_home5
            // 
            this.label_home5.AutoSize = true;
            this.label_home5.Font = new System.Drawing.Font("제주명조", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_home5.Location = new System.Drawing.Point(238, 263);
            this.label_home5.Name = "label_home5";
            this.label_home5.Size = new System.Drawing.Size(458, 21);
            this.label_home5.TabIndex = 23;
            this.label_home5.Text = "- 수직적 볼 간 위치 관계를 이용한 Central ray 평가";
            // 
            // label_home4
            // 
            this.label_home4.AutoSize = true;
            this.label_home4.Font = new System.Drawing.Font("제주명조", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_home4.Location = new System.Drawing.Point(239, 220);
            this.label_home4.Name = "label_home4";
            this.label_home4.Size = new System.Drawing.Size(300, 21);
            this.label_home4.TabIndex = 22;
            this.label_home4.Text = "- 볼의 경계를 이용한 해상도 평가";
            // 
            // label_home3
            // 
            this.label_home3.AutoSize = true;
            this.label_home3.Font = new System.Drawing.Font("제주명조", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_home3.Location = new System.Drawing.Point(239, 177);
            this.label_home3.Name = "label_home3";
            this.label_home3.Size = new System.Drawing.Size(457, 21);
            this.label_home3.TabIndex = 21;
            this.label_home3.Text = "- 볼의 변형률을 이용한 상층 영역(focal layer) 평가";
            // 
            // label_home2
            // 
            this.label_home2.AutoSize = true;
            this.label_home2.Font = new System.Drawing.Font("빙그레체Ⅱ", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_home2.Location = new System.Drawing.Point(201, 76);
            this.label_home2.Name = "label_home2";
            this.label_home2.Size = new System.Drawing.Size(793, 49);
            this.label_home2.TabIndex = 20;
            this.label_home2.Text = "파노라마팬텀을 이용한 파노라마방사선장비 평가";
            // 
            // matching_confirm_panel1
            // 
            this.matching_confirm_panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.matching_confirm_panel1.Controls.Add(this.confirm_label1);
            this.matching_confirm_panel1.Controls.Add(this.confirm_btn1);
            this.matching_confirm_panel1.Location = new System.Drawing.Point(1084, 14);
            this.matching_confirm_panel1.Name = "matching_confirm_panel1";
            this.matching_confirm_panel1.Size = new System.Drawing.Size(154, 47);
            this.matching_confirm_panel1.TabIndex = 4;
            // 
            // confirm_label1
            // 
            this.confirm_label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.confirm_label1.AutoSize = true;
            this.confirm_label1.Font = new System.Drawing.Font("빙그레체Ⅱ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.confirm_label1.Location = new System.Drawing.Point(14, 15);
            this.confirm_label1.Name = "confirm_label1";
            this.confirm_label1.Size = new System.Drawing.Size(95, 21);
            this.confirm_label1.TabIndex = 2;
            this.confirm_label1.Text = "볼 매칭 확인";
            // 
            // confirm_btn1
            // 
            this.confirm_btn1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.confirm_btn1.Image = ((System.Drawing.Image)(resources.GetObject("confirm_btn1.Image")));
            this.confirm_btn1.Location = new System.Drawing.Point(115, 5);
            this.confirm_btn1.Name = "confirm_btn1";
            this.confirm_btn1.Size = new System.Drawing.Size(36, 31);
            this.confirm_btn1.TabIndex = 3;
            this.confirm_btn1.UseVisualStyleBackColor = true;
            this.confirm_btn1.Click += new System.EventHandler(this.confirm_btn1_Click);
            // 
            // matching_confirm_panel2
            // 
            this.matching_confirm_panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.matching_confirm_panel2.Controls.Add(this.confirm_label2);
            this.matching_confirm_panel2.Controls.Add(this.confirm_btn2);
            this.matching_confirm_panel2.Location = new System.Drawing.Point(1038, 14);
            this.matching_confirm_panel2.Name = "matching_confirm_panel2";
            this.matching_confirm_panel2.Size = new System.Drawing.Size(200, 47);
            this.matching_confirm_panel2.TabIndex = 5;
            // 
            // confirm_label2
            // 
            this.confirm_label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.confirm_label2.AutoSize = true;
            this.confirm_label2.Font = new System.Drawing.Font("빙그레체Ⅱ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.confirm_label2.Location = new System.Drawing.Point(20, 15);
            this.confirm_label2.Name = "confirm_label2";
            this.confirm_label2.Size = new System.Drawing.Size(135, 21);
            this.confirm_label2.TabIndex = 2;
            this.confirm_label2.Text = "분석화면으로 전환";
            // 
            // confirm_btn2
            // 
            this.confirm_btn2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.confirm_btn2.Image = ((System.Drawing.Image)(resources.GetObject("confirm_btn2.Image")));
            this.confirm_btn2.Location = new System.Drawing.Point(161, 5);
            this.confirm_btn2.Name = "confirm_btn2";
            this.confirm_btn2.Size = new System.Drawing.Size(36, 31);
            this.confirm_btn2.TabIndex = 3;
            this.confirm_btn2.UseVisualStyleBackColor = true;
            this.confirm_btn2.Click += new System.EventHandler(this.confirm_btn2_Click);
            // 
            // panel_content
            // 
            this.panel_content.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel_content.Controls.Add(this.panel_home);
            this.panel_content.Controls.Add(this.label_content);
            this.panel_content.Controls.Add(this.panel_content_top);
            this.panel_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_content.Location = new System.Drawing.Point(225, 54);
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new System.Drawing.Size(1241, 676);
            this.panel_content.TabIndex = 21;
            // 
            // label_content
            // 
            this.label_content.AutoSize = true;
            this.label_content.Font = new System.Drawing.Font("휴먼둥근헤드라인", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_content.Location = new System.Drawing.Point(6, 79);
            this.label_content.Name = "label_content";
            this.label_content.Size = new System.Drawing.Size(191, 22);
            this.label_content.TabIndex = 21;
            this.label_content.Text = "panel_content";
            // 
            // panel_content_top
            // 
            this.panel_content_top.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_content_top.Controls.Add(this.matching_confirm_panel2);
            this.panel_content_top.Controls.Add(this.matching_confirm_panel1);
            this.panel_content_top.Controls.Add(this.label_content_top_status);
            this.panel_content_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_content_top.Location = new System.Drawing.Point(0, 0);
            this.panel_content_top.Name = "panel_content_top";
            this.panel_content_top.Size = new System.Drawing.Size(1241, 67);
            this.panel_content_top.TabIndex = 0;
            // 
            // label_content_top_status
            // 
            this.label_content_top_status.AutoSize = true;
            this.label_content_top_status.BackColor = System.Drawing.Color.Gainsboro;
            this.label_content_top_status.Font = new System.Drawing.Font("제주명조", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_content_top_status.ForeColor = System.Drawing.Color.Black;
            this.label_content_top_status.Location = new System.Drawing.Point(254, 29);
            this.label_content_top_status.Name = "label_content_top_status";
            this.label_content_top_status.Size = new System.Drawing.Size(13, 16);
            this.label_content_top_status.TabIndex = 1;
            this.label_content_top_status.Text = ".";
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1469, 733);
            this.Controls.Add(this.panel_content);
            this.Controls.Add(this.panel_menu_top2);
            this.Controls.Add(this.panel_Menu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form1";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Phantom 성능 평가 프로그램";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.panel_Menu.ResumeLayout(false);
            this.panel_Menu.PerformLayout();
            this.focal_layer_splitContainer1.Panel1.ResumeLayout(false);
            this.focal_layer_splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.focal_layer_splitContainer1)).EndInit();
            this.focal_layer_splitContainer1.ResumeLayout(false);
            this.focal_layer_splitContainer2.Panel1.ResumeLayout(false);
            this.focal_layer_splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.focal_layer_splitContainer2)).EndInit();
            this.focal_layer_splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.focal_layer_pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.focal_layer_splitContainer4.Panel1.ResumeLayout(false);
            this.focal_layer_splitContainer4.Panel2.ResumeLayout(false);
            this.focal_layer_splitContainer4.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.focal_layer_splitContainer4)).EndInit();
            this.focal_layer_splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.focal_layer_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            this.mtf_splitContainer1.Panel1.ResumeLayout(false);
            this.mtf_splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mtf_splitContainer1)).EndInit();
            this.mtf_splitContainer1.ResumeLayout(false);
            this.mtf_splitContainer2.Panel1.ResumeLayout(false);
            this.mtf_splitContainer2.Panel2.ResumeLayout(false);
            this.mtf_splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mtf_splitContainer2)).EndInit();
            this.mtf_splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_mtf1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_mtf2)).EndInit();
            this.panel_mtf.ResumeLayout(false);
            this.panel_mtf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_mtf)).EndInit();
            this.ball_choice_groupBox.ResumeLayout(false);
            this.ball_choice_groupBox.PerformLayout();
            this.chart_type_groupBox.ResumeLayout(false);
            this.chart_type_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_lsf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_esf)).EndInit();
            this.central_ray_splitContainer1.Panel1.ResumeLayout(false);
            this.central_ray_splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.central_ray_splitContainer1)).EndInit();
            this.central_ray_splitContainer1.ResumeLayout(false);
            this.central_ray_splitContainer3.Panel1.ResumeLayout(false);
            this.central_ray_splitContainer3.Panel2.ResumeLayout(false);
            this.central_ray_splitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.central_ray_splitContainer3)).EndInit();
            this.central_ray_splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_centralray1)).EndInit();
            this.panel_localization_right.ResumeLayout(false);
            this.panel_localization_right.PerformLayout();
            this.central_ray_splitContainer2.Panel1.ResumeLayout(false);
            this.central_ray_splitContainer2.Panel2.ResumeLayout(false);
            this.central_ray_splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.central_ray_splitContainer2)).EndInit();
            this.central_ray_splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_centralray2)).EndInit();
            this.central_ray_groupBox1.ResumeLayout(false);
            this.central_ray_groupBox1.PerformLayout();
            this.image_gain_splitContainer1.Panel1.ResumeLayout(false);
            this.image_gain_splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.image_gain_splitContainer1)).EndInit();
            this.image_gain_splitContainer1.ResumeLayout(false);
            this.image_gain_splitContainer3.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.image_gain_splitContainer3)).EndInit();
            this.image_gain_splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_imagegain1)).EndInit();
            this.image_gain_splitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.image_gain_splitContainer2)).EndInit();
            this.image_gain_splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_velocity1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_velocity2)).EndInit();
            this.info_splitContainer1.Panel1.ResumeLayout(false);
            this.info_splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.info_splitContainer1)).EndInit();
            this.info_splitContainer1.ResumeLayout(false);
            this.info_splitContainer2.Panel1.ResumeLayout(false);
            this.info_splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.info_splitContainer2)).EndInit();
            this.info_splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.info_pictureBox1)).EndInit();
            this.info_panel1.ResumeLayout(false);
            this.info_panel1.PerformLayout();
            this.mtf_result_table.ResumeLayout(false);
            this.mtf_result_panel2.ResumeLayout(false);
            this.mtf_result_panel2.PerformLayout();
            this.mtf_reuslt_panel3.ResumeLayout(false);
            this.mtf_reuslt_panel3.PerformLayout();
            this.mtf_result_panel3.ResumeLayout(false);
            this.mtf_result_panel3.PerformLayout();
            this.incisor_panel.ResumeLayout(false);
            this.incisor_panel.PerformLayout();
            this.premolar_panel.ResumeLayout(false);
            this.premolar_panel.PerformLayout();
            this.molar_panel.ResumeLayout(false);
            this.molar_panel.PerformLayout();
            this.tmj_panel.ResumeLayout(false);
            this.tmj_panel.PerformLayout();
            this.incisor50.ResumeLayout(false);
            this.incisor50.PerformLayout();
            this.incisor20.ResumeLayout(false);
            this.incisor20.PerformLayout();
            this.incisor10.ResumeLayout(false);
            this.incisor10.PerformLayout();
            this.premolar50.ResumeLayout(false);
            this.premolar50.PerformLayout();
            this.premolar20.ResumeLayout(false);
            this.premolar20.PerformLayout();
            this.premolar10.ResumeLayout(false);
            this.premolar10.PerformLayout();
            this.molar50.ResumeLayout(false);
            this.molar50.PerformLayout();
            this.molar20.ResumeLayout(false);
            this.molar20.PerformLayout();
            this.molar10.ResumeLayout(false);
            this.molar10.PerformLayout();
            this.tmj50.ResumeLayout(false);
            this.tmj50.PerformLayout();
            this.tmj20.ResumeLayout(false);
            this.tmj20.PerformLayout();
            this.tmj10.ResumeLayout(false);
            this.tmj10.PerformLayout();
            this.info_panel3.ResumeLayout(false);
            this.info_panel3.PerformLayout();
            this.info_splitContainer3.Panel1.ResumeLayout(false);
            this.info_splitContainer3.Panel2.ResumeLayout(false);
            this.info_splitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.info_splitContainer3)).EndInit();
            this.info_splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.info_pictureBox2)).EndInit();
            this.info_panel2.ResumeLayout(false);
            this.info_panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.info_invisible)).EndInit();
            this.panel_menu_top2.ResumeLayout(false);
            this.panel_home.ResumeLayout(false);
            this.panel_home.PerformLayout();
            this.panel_info.ResumeLayout(false);
            this.debug_splitContainer1.Panel1.ResumeLayout(false);
            this.debug_splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.debug_splitContainer1)).EndInit();
            this.debug_splitContainer1.ResumeLayout(false);
            this.debug_splitContainer2.Panel1.ResumeLayout(false);
            this.debug_splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.debug_splitContainer2)).EndInit();
            this.debug_splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.debug_pictureBox1)).EndInit();
            this.debugging_groupBox1.ResumeLayout(false);
            this.debugging_groupBox1.PerformLayout();
            this.debug_splitContainer3.Panel1.ResumeLayout(false);
            this.debug_splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.debug_splitContainer3)).EndInit();
            this.debug_splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.debug_pictureBox2)).EndInit();
            this.debug_groupBox2.ResumeLayout(false);
            this.debug_groupBox2.PerformLayout();
            this.matching_confirm_panel1.ResumeLayout(false);
            this.matching_confirm_panel1.PerformLayout();
            this.matching_confirm_panel2.ResumeLayout(false);
            this.matching_confirm_panel2.PerformLayout();
            this.panel_content.ResumeLayout(false);
            this.panel_content.PerformLayout();
            this.panel_content_top.ResumeLayout(false);
            this.panel_content_top.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}

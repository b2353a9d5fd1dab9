using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Rubik_s_TimeR.Properties;

namespace Rubik_s_TimeR;

public partial class Main_Frm : Form
{
    /// <summary>
    /// Docking runs in reverse Controls.Add order, so keep that sequence.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Main_Frm));
        var chartArea1 = new ChartArea();
        var legend1 = new Legend();
        var series1 = new Series();
        TimO = new Timer(components);
        TimeDefil_Lbl = new Label();
        Main_Tls = new ToolStrip();
        Menu_Main = new ToolStripDropDownButton();
        Exit_Mnu = new ToolStripMenuItem();
        CubeSelect_Mnu = new ToolStripDropDownButton();
        moreToolStripMenuItem = new ToolStripMenuItem();
        moreToolStripMenuItem1 = new ToolStripMenuItem();
        moreToolStripMenuItem2 = new ToolStripMenuItem();
        Select_OskarRedi_Mnu = new ToolStripMenuItem();
        Select_Pentacle_Mnu = new ToolStripMenuItem();
        Select_Polaris_Mnu = new ToolStripMenuItem();
        Select_Pyraminx_Mnu = new ToolStripMenuItem();
        Select_Skewb_Mnu = new ToolStripMenuItem();
        Select_Spinner_Mnu = new ToolStripMenuItem();
        Select_SquareOne_Mnu = new ToolStripMenuItem();
        Select_Sudoku_Mnu = new ToolStripMenuItem();
        Select_Twisty_Mnu = new ToolStripMenuItem();
        Select_Void_Mnu = new ToolStripMenuItem();
        Select_Wheel_Mnu = new ToolStripMenuItem();
        Select_Windmill_Mnu = new ToolStripMenuItem();
        Select_Witeden_Mnu = new ToolStripMenuItem();
        Select_Xcube_Mnu = new ToolStripMenuItem();
        Select_Axis_Mnu = new ToolStripMenuItem();
        Select_Clover_Mnu = new ToolStripMenuItem();
        Select_Cuboids_Mnu = new ToolStripMenuItem();
        Select_Dodecaedre_Mnu = new ToolStripMenuItem();
        Select_Fisher_Mnu = new ToolStripMenuItem();
        Select_Floppy_Mnu = new ToolStripMenuItem();
        Select_Gear_Mnu = new ToolStripMenuItem();
        Select_Ghost_Mnu = new ToolStripMenuItem();
        Select_Hollow_Mnu = new ToolStripMenuItem();
        Select_Ivy_Mnu = new ToolStripMenuItem();
        Select_MagicPanels_Mnu = new ToolStripMenuItem();
        Select_Megaminx_Mnu = new ToolStripMenuItem();
        Select_Mirror_Mnu = new ToolStripMenuItem();
        Select_Morphix_Mnu = new ToolStripMenuItem();
        Select_Multiples_Mnu = new ToolStripMenuItem();
        Select_11x11_Mnu = new ToolStripMenuItem();
        Select_12x12_Mnu = new ToolStripMenuItem();
        Select_13x13_Mnu = new ToolStripMenuItem();
        Select_14x14_Mnu = new ToolStripMenuItem();
        Select_15x15_Mnu = new ToolStripMenuItem();
        Select_16x16_Mnu = new ToolStripMenuItem();
        Select_17x17_Mnu = new ToolStripMenuItem();
        Select_18x18_Mnu = new ToolStripMenuItem();
        Select_19x19_Mnu = new ToolStripMenuItem();
        Select_20x20_Mnu = new ToolStripMenuItem();
        Select_21x21_Mnu = new ToolStripMenuItem();
        Select_2x2_Mnu = new ToolStripMenuItem();
        Select_3x3_Mnu = new ToolStripMenuItem();
        Select_4x4_Mnu = new ToolStripMenuItem();
        Select_5x5_Mnu = new ToolStripMenuItem();
        Select_6x6_Mnu = new ToolStripMenuItem();
        Select_7x7_Mnu = new ToolStripMenuItem();
        Select_8x8_Mnu = new ToolStripMenuItem();
        Select_9x9_Mnu = new ToolStripMenuItem();
        Select_10x10_Mnu = new ToolStripMenuItem();
        UserChange_Mnu = new ToolStripButton();
        CaptureScore_Mnu = new ToolStripButton();
        Export_Main = new ToolStripDropDownButton();
        ExportDataToFile_Mnu = new ToolStripMenuItem();
        ExportAllDataToFile_Mnu = new ToolStripMenuItem();
        Custom_Main = new ToolStripDropDownButton();
        Blue_Cust = new ToolStripMenuItem();
        Black_Cust = new ToolStripMenuItem();
        toolStripSeparator1 = new ToolStripSeparator();
        FixAoCycle_Mnu = new ToolStripMenuItem();
        SaveRecord_Mnu = new ToolStripButton();
        Fleche_Mnu = new ToolStripButton();
        PlotView = new ToolStripButton();
        Scramble_Main = new ToolStripDropDownButton();
        OpnGenerator_Mnu = new ToolStripMenuItem();
        OpnGenerator4x4_Mnu = new ToolStripMenuItem();
        ScrblRecords_Mnu = new ToolStripMenuItem();
        About_Mnu = new ToolStripButton();
        Stat_Pnl = new Panel();
        Average5Score_Lbl = new Label();
        Label7_Lbl = new Label();
        LastScore_Lbl = new Label();
        Label8_Lbl = new Label();
        MarkupPic_Lbl = new Label();
        Label4_Lbl = new Label();
        LowestScore_Lbl = new Label();
        Label3_Lbl = new Label();
        AverageScore_Lbl = new Label();
        TimeMili_Lbl = new Label();
        Label2_Lbl = new Label();
        BestScore5_Lbl = new Label();
        Label1_Lbl = new Label();
        BestScore_Lbl = new Label();
        Label9_Lbl = new Label();
        Average3Last_Lbl = new Label();
        SelectAverts_Lbl = new Label();
        CubeSelectAffich_Lbl = new Label();
        Tts_Tts = new ToolStrip();
        LastPlay_Sts = new ToolStripLabel();
        UsersName_Lbl = new Label();
        Label5_Lbl = new Label();
        Pause_Lbl = new Label();
        CubeList_Lst = new ListBox();
        Data_Chart = new Chart();
        Timeline_Lst = new ListBox();
        Avr5best_Lst = new ListBox();
        Avr3last_Lst = new ListBox();
        StatRight_Pnl = new Panel();
        Date5Best_Lbl = new Label();
        P15_Lbl = new Label();
        P12_Lbl = new Label();
        P5_Lbl = new Label();
        P3_Lbl = new Label();
        P15_Pic = new PictureBox();
        P12_Pic = new PictureBox();
        P5_Pic = new PictureBox();
        P3_Pic = new PictureBox();
        Avr15last_Lst = new ListBox();
        Label12_Lbl = new Label();
        Average15Last_Lbl = new Label();
        Avr12last_Lst = new ListBox();
        Avr5last_Lst = new ListBox();
        Label11_Lbl = new Label();
        Average12Last_Lbl = new Label();
        Label10_Lbl = new Label();
        Average5Last_Lbl = new Label();
        Main_Tls.SuspendLayout();
        Stat_Pnl.SuspendLayout();
        Tts_Tts.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)Data_Chart).BeginInit();
        StatRight_Pnl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)P15_Pic).BeginInit();
        ((System.ComponentModel.ISupportInitialize)P12_Pic).BeginInit();
        ((System.ComponentModel.ISupportInitialize)P5_Pic).BeginInit();
        ((System.ComponentModel.ISupportInitialize)P3_Pic).BeginInit();
        SuspendLayout();
        // 
        // TimO
        // 
        TimO.Interval = 1;
        TimO.Tick += TimO_Tick;
        // 
        // TimeDefil_Lbl
        // 
        TimeDefil_Lbl.AutoSize = true;
        TimeDefil_Lbl.BackColor = Color.Black;
        TimeDefil_Lbl.Font = new Font("Microsoft Sans Serif", 72F, FontStyle.Regular, GraphicsUnit.Point);
        TimeDefil_Lbl.ForeColor = Color.White;
        TimeDefil_Lbl.Location = new Point(264, 178);
        TimeDefil_Lbl.Name = "TimeDefil_Lbl";
        TimeDefil_Lbl.Size = new Size(550, 108);
        TimeDefil_Lbl.TabIndex = 1;
        TimeDefil_Lbl.Text = "00:00:00.00";
        TimeDefil_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        TimeDefil_Lbl.Visible = false;
        // 
        // Main_Tls
        // 
        Main_Tls.BackColor = Color.White;
        Main_Tls.GripStyle = ToolStripGripStyle.Hidden;
        Main_Tls.Items.AddRange([
            Menu_Main, CubeSelect_Mnu, UserChange_Mnu, CaptureScore_Mnu, Export_Main, Custom_Main, SaveRecord_Mnu,
            Fleche_Mnu, PlotView, Scramble_Main, About_Mnu
        ]);
        Main_Tls.Location = new Point(0, 0);
        Main_Tls.Name = "Main_Tls";
        Main_Tls.RenderMode = ToolStripRenderMode.System;
        Main_Tls.Size = new Size(967, 25);
        Main_Tls.TabIndex = 2;
        Main_Tls.Text = "toolStrip1";
        // 
        // Menu_Main
        // 
        Menu_Main.DisplayStyle = ToolStripItemDisplayStyle.Text;
        Menu_Main.DropDownItems.AddRange([
            Exit_Mnu
        ]);
        Menu_Main.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
        Menu_Main.ForeColor = Color.Indigo;
        Menu_Main.Image = (Image)componentResourceManager.GetObject("Menu_Main.Image");
        Menu_Main.ImageTransparentColor = Color.Magenta;
        Menu_Main.Name = "Menu_Main";
        Menu_Main.Size = new Size(55, 22);
        Menu_Main.Text = "Menu";
        // 
        // Exit_Mnu
        // 
        Exit_Mnu.Name = "Exit_Mnu";
        Exit_Mnu.Size = new Size(98, 22);
        Exit_Mnu.Text = "Exit";
        Exit_Mnu.Click += Exit_Mnu_Click;
        // 
        // CubeSelect_Mnu
        // 
        CubeSelect_Mnu.DisplayStyle = ToolStripItemDisplayStyle.Text;
        CubeSelect_Mnu.DropDownItems.AddRange([
            moreToolStripMenuItem, Select_2x2_Mnu, Select_3x3_Mnu, Select_4x4_Mnu, Select_5x5_Mnu, Select_6x6_Mnu,
            Select_7x7_Mnu, Select_8x8_Mnu, Select_9x9_Mnu, Select_10x10_Mnu
        ]);
        CubeSelect_Mnu.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
        CubeSelect_Mnu.ForeColor = Color.Red;
        CubeSelect_Mnu.Image = (Image)componentResourceManager.GetObject("CubeSelect_Mnu.Image");
        CubeSelect_Mnu.ImageTransparentColor = Color.Magenta;
        CubeSelect_Mnu.Name = "CubeSelect_Mnu";
        CubeSelect_Mnu.Size = new Size(90, 22);
        CubeSelect_Mnu.Text = "Cube Type";
        // 
        // moreToolStripMenuItem
        // 
        moreToolStripMenuItem.DropDownItems.AddRange([
            moreToolStripMenuItem1, Select_11x11_Mnu, Select_12x12_Mnu, Select_13x13_Mnu, Select_14x14_Mnu,
            Select_15x15_Mnu, Select_16x16_Mnu, Select_17x17_Mnu, Select_18x18_Mnu, Select_19x19_Mnu, Select_20x20_Mnu,
            Select_21x21_Mnu
        ]);
        moreToolStripMenuItem.Name = "moreToolStripMenuItem";
        moreToolStripMenuItem.Size = new Size(125, 22);
        moreToolStripMenuItem.Text = "More";
        // 
        // moreToolStripMenuItem1
        // 
        moreToolStripMenuItem1.DropDownItems.AddRange([
            moreToolStripMenuItem2, Select_Axis_Mnu, Select_Clover_Mnu, Select_Cuboids_Mnu, Select_Dodecaedre_Mnu,
            Select_Fisher_Mnu, Select_Floppy_Mnu, Select_Gear_Mnu, Select_Ghost_Mnu, Select_Hollow_Mnu, Select_Ivy_Mnu,
            Select_MagicPanels_Mnu, Select_Megaminx_Mnu, Select_Mirror_Mnu, Select_Morphix_Mnu, Select_Multiples_Mnu
        ]);
        moreToolStripMenuItem1.Name = "moreToolStripMenuItem1";
        moreToolStripMenuItem1.Size = new Size(125, 22);
        moreToolStripMenuItem1.Text = "More";
        // 
        // moreToolStripMenuItem2
        // 
        moreToolStripMenuItem2.DropDownItems.AddRange([
            Select_OskarRedi_Mnu, Select_Pentacle_Mnu, Select_Polaris_Mnu, Select_Pyraminx_Mnu, Select_Skewb_Mnu,
            Select_Spinner_Mnu, Select_SquareOne_Mnu, Select_Sudoku_Mnu, Select_Twisty_Mnu, Select_Void_Mnu,
            Select_Wheel_Mnu, Select_Windmill_Mnu, Select_Witeden_Mnu, Select_Xcube_Mnu
        ]);
        moreToolStripMenuItem2.Name = "moreToolStripMenuItem2";
        moreToolStripMenuItem2.Size = new Size(154, 22);
        moreToolStripMenuItem2.Text = "More";
        // 
        // Select_OskarRedi_Mnu
        // 
        Select_OskarRedi_Mnu.Name = "Select_OskarRedi_Mnu";
        Select_OskarRedi_Mnu.Size = new Size(146, 22);
        Select_OskarRedi_Mnu.Text = "OskarRedi";
        Select_OskarRedi_Mnu.Click += Select_OskarRedi_Mnu_Click;
        // 
        // Select_Pentacle_Mnu
        // 
        Select_Pentacle_Mnu.Name = "Select_Pentacle_Mnu";
        Select_Pentacle_Mnu.Size = new Size(146, 22);
        Select_Pentacle_Mnu.Text = "Pentacle";
        Select_Pentacle_Mnu.Click += Select_Pentacle_Mnu_Click;
        // 
        // Select_Polaris_Mnu
        // 
        Select_Polaris_Mnu.Name = "Select_Polaris_Mnu";
        Select_Polaris_Mnu.Size = new Size(146, 22);
        Select_Polaris_Mnu.Text = "Polaris";
        Select_Polaris_Mnu.Click += Select_Polaris_Mnu_Click;
        // 
        // Select_Pyraminx_Mnu
        // 
        Select_Pyraminx_Mnu.Name = "Select_Pyraminx_Mnu";
        Select_Pyraminx_Mnu.Size = new Size(146, 22);
        Select_Pyraminx_Mnu.Text = "Pyraminx";
        Select_Pyraminx_Mnu.Click += Select_Pyraminx_Mnu_Click;
        // 
        // Select_Skewb_Mnu
        // 
        Select_Skewb_Mnu.Name = "Select_Skewb_Mnu";
        Select_Skewb_Mnu.Size = new Size(146, 22);
        Select_Skewb_Mnu.Text = "Skewb";
        Select_Skewb_Mnu.Click += Select_Skewb_Mnu_Click;
        // 
        // Select_Spinner_Mnu
        // 
        Select_Spinner_Mnu.Name = "Select_Spinner_Mnu";
        Select_Spinner_Mnu.Size = new Size(146, 22);
        Select_Spinner_Mnu.Text = "Spinner";
        Select_Spinner_Mnu.Click += Select_Spinner_Mnu_Click;
        // 
        // Select_SquareOne_Mnu
        // 
        Select_SquareOne_Mnu.Name = "Select_SquareOne_Mnu";
        Select_SquareOne_Mnu.Size = new Size(146, 22);
        Select_SquareOne_Mnu.Text = "SquareOne";
        Select_SquareOne_Mnu.Click += Select_SquareOne_Mnu_Click;
        // 
        // Select_Sudoku_Mnu
        // 
        Select_Sudoku_Mnu.Name = "Select_Sudoku_Mnu";
        Select_Sudoku_Mnu.Size = new Size(146, 22);
        Select_Sudoku_Mnu.Text = "Sudoku";
        Select_Sudoku_Mnu.Click += Select_Sudoku_Mnu_Click;
        // 
        // Select_Twisty_Mnu
        // 
        Select_Twisty_Mnu.Name = "Select_Twisty_Mnu";
        Select_Twisty_Mnu.Size = new Size(146, 22);
        Select_Twisty_Mnu.Text = "Twisty";
        Select_Twisty_Mnu.Click += Select_Twisty_Mnu_Click;
        // 
        // Select_Void_Mnu
        // 
        Select_Void_Mnu.Name = "Select_Void_Mnu";
        Select_Void_Mnu.Size = new Size(146, 22);
        Select_Void_Mnu.Text = "Void";
        Select_Void_Mnu.Click += Select_Void_Mnu_Click;
        // 
        // Select_Wheel_Mnu
        // 
        Select_Wheel_Mnu.Name = "Select_Wheel_Mnu";
        Select_Wheel_Mnu.Size = new Size(146, 22);
        Select_Wheel_Mnu.Text = "Wheel";
        Select_Wheel_Mnu.Click += Select_Wheel_Mnu_Click;
        // 
        // Select_Windmill_Mnu
        // 
        Select_Windmill_Mnu.Name = "Select_Windmill_Mnu";
        Select_Windmill_Mnu.Size = new Size(146, 22);
        Select_Windmill_Mnu.Text = "Windmill";
        Select_Windmill_Mnu.Click += Select_Windmill_Mnu_Click;
        // 
        // Select_Witeden_Mnu
        // 
        Select_Witeden_Mnu.Name = "Select_Witeden_Mnu";
        Select_Witeden_Mnu.Size = new Size(146, 22);
        Select_Witeden_Mnu.Text = "Witeden";
        Select_Witeden_Mnu.Click += Select_Witeden_Mnu_Click;
        // 
        // Select_Xcube_Mnu
        // 
        Select_Xcube_Mnu.Name = "Select_Xcube_Mnu";
        Select_Xcube_Mnu.Size = new Size(146, 22);
        Select_Xcube_Mnu.Text = "XCube";
        Select_Xcube_Mnu.Click += Select_Xcube_Mnu_Click;
        // 
        // Select_Axis_Mnu
        // 
        Select_Axis_Mnu.Name = "Select_Axis_Mnu";
        Select_Axis_Mnu.Size = new Size(154, 22);
        Select_Axis_Mnu.Text = "Axis";
        Select_Axis_Mnu.Click += Select_Axis_Mnu_Click;
        // 
        // Select_Clover_Mnu
        // 
        Select_Clover_Mnu.Name = "Select_Clover_Mnu";
        Select_Clover_Mnu.Size = new Size(154, 22);
        Select_Clover_Mnu.Text = "Clover";
        Select_Clover_Mnu.Click += Select_Clover_Mnu_Click;
        // 
        // Select_Cuboids_Mnu
        // 
        Select_Cuboids_Mnu.Name = "Select_Cuboids_Mnu";
        Select_Cuboids_Mnu.Size = new Size(154, 22);
        Select_Cuboids_Mnu.Text = "Cuboids";
        Select_Cuboids_Mnu.Click += Select_Cuboids_Mnu_Click;
        // 
        // Select_Dodecaedre_Mnu
        // 
        Select_Dodecaedre_Mnu.Name = "Select_Dodecaedre_Mnu";
        Select_Dodecaedre_Mnu.Size = new Size(154, 22);
        Select_Dodecaedre_Mnu.Text = "Dodecaedre";
        Select_Dodecaedre_Mnu.Click += Select_Dodecaedre_Mnu_Click;
        // 
        // Select_Fisher_Mnu
        // 
        Select_Fisher_Mnu.Name = "Select_Fisher_Mnu";
        Select_Fisher_Mnu.Size = new Size(154, 22);
        Select_Fisher_Mnu.Text = "Fisher";
        Select_Fisher_Mnu.Click += Select_Fisher_Mnu_Click;
        // 
        // Select_Floppy_Mnu
        // 
        Select_Floppy_Mnu.Name = "Select_Floppy_Mnu";
        Select_Floppy_Mnu.Size = new Size(154, 22);
        Select_Floppy_Mnu.Text = "Floppy";
        Select_Floppy_Mnu.Click += Select_Floppy_Mnu_Click;
        // 
        // Select_Gear_Mnu
        // 
        Select_Gear_Mnu.Name = "Select_Gear_Mnu";
        Select_Gear_Mnu.Size = new Size(154, 22);
        Select_Gear_Mnu.Text = "Gear";
        Select_Gear_Mnu.Click += Select_Gear_Mnu_Click;
        // 
        // Select_Ghost_Mnu
        // 
        Select_Ghost_Mnu.Name = "Select_Ghost_Mnu";
        Select_Ghost_Mnu.Size = new Size(154, 22);
        Select_Ghost_Mnu.Text = "Ghost";
        Select_Ghost_Mnu.Click += Select_Ghost_Mnu_Click;
        // 
        // Select_Hollow_Mnu
        // 
        Select_Hollow_Mnu.Name = "Select_Hollow_Mnu";
        Select_Hollow_Mnu.Size = new Size(154, 22);
        Select_Hollow_Mnu.Text = "Hollow";
        Select_Hollow_Mnu.Click += Select_Hollow_Mnu_Click;
        // 
        // Select_Ivy_Mnu
        // 
        Select_Ivy_Mnu.Name = "Select_Ivy_Mnu";
        Select_Ivy_Mnu.Size = new Size(154, 22);
        Select_Ivy_Mnu.Text = "Ivy";
        Select_Ivy_Mnu.Click += Select_Ivy_Mnu_Click;
        // 
        // Select_MagicPanels_Mnu
        // 
        Select_MagicPanels_Mnu.Name = "Select_MagicPanels_Mnu";
        Select_MagicPanels_Mnu.Size = new Size(154, 22);
        Select_MagicPanels_Mnu.Text = "MagicPanels";
        Select_MagicPanels_Mnu.Click += Select_MagicPanels_Mnu_Click;
        // 
        // Select_Megaminx_Mnu
        // 
        Select_Megaminx_Mnu.Name = "Select_Megaminx_Mnu";
        Select_Megaminx_Mnu.Size = new Size(154, 22);
        Select_Megaminx_Mnu.Text = "Megaminx";
        Select_Megaminx_Mnu.Click += Select_Megaminx_Mnu_Click;
        // 
        // Select_Mirror_Mnu
        // 
        Select_Mirror_Mnu.Name = "Select_Mirror_Mnu";
        Select_Mirror_Mnu.Size = new Size(154, 22);
        Select_Mirror_Mnu.Text = "Mirror";
        Select_Mirror_Mnu.Click += Select_Mirror_Mnu_Click;
        // 
        // Select_Morphix_Mnu
        // 
        Select_Morphix_Mnu.Name = "Select_Morphix_Mnu";
        Select_Morphix_Mnu.Size = new Size(154, 22);
        Select_Morphix_Mnu.Text = "Morphix";
        Select_Morphix_Mnu.Click += Select_Morphix_Mnu_Click;
        // 
        // Select_Multiples_Mnu
        // 
        Select_Multiples_Mnu.Name = "Select_Multiples_Mnu";
        Select_Multiples_Mnu.Size = new Size(154, 22);
        Select_Multiples_Mnu.Text = "Multiples";
        Select_Multiples_Mnu.Click += Select_Multiples_Mnu_Click;
        // 
        // Select_11x11_Mnu
        // 
        Select_11x11_Mnu.Name = "Select_11x11_Mnu";
        Select_11x11_Mnu.Size = new Size(125, 22);
        Select_11x11_Mnu.Text = "11 X 11";
        Select_11x11_Mnu.Click += Select_11x11_Mnu_Click;
        // 
        // Select_12x12_Mnu
        // 
        Select_12x12_Mnu.Name = "Select_12x12_Mnu";
        Select_12x12_Mnu.Size = new Size(125, 22);
        Select_12x12_Mnu.Text = "12 X 12";
        Select_12x12_Mnu.Click += Select_12x12_Mnu_Click;
        // 
        // Select_13x13_Mnu
        // 
        Select_13x13_Mnu.Name = "Select_13x13_Mnu";
        Select_13x13_Mnu.Size = new Size(125, 22);
        Select_13x13_Mnu.Text = "13 X 13";
        Select_13x13_Mnu.Click += Select_13x13_Mnu_Click;
        // 
        // Select_14x14_Mnu
        // 
        Select_14x14_Mnu.Name = "Select_14x14_Mnu";
        Select_14x14_Mnu.Size = new Size(125, 22);
        Select_14x14_Mnu.Text = "14 X 14";
        Select_14x14_Mnu.Click += Select_14x14_Mnu_Click;
        // 
        // Select_15x15_Mnu
        // 
        Select_15x15_Mnu.Name = "Select_15x15_Mnu";
        Select_15x15_Mnu.Size = new Size(125, 22);
        Select_15x15_Mnu.Text = "15 X 15";
        Select_15x15_Mnu.Click += Select_15x15_Mnu_Click;
        // 
        // Select_16x16_Mnu
        // 
        Select_16x16_Mnu.Name = "Select_16x16_Mnu";
        Select_16x16_Mnu.Size = new Size(125, 22);
        Select_16x16_Mnu.Text = "16 X 16";
        Select_16x16_Mnu.Click += Select_16x16_Mnu_Click;
        // 
        // Select_17x17_Mnu
        // 
        Select_17x17_Mnu.Name = "Select_17x17_Mnu";
        Select_17x17_Mnu.Size = new Size(125, 22);
        Select_17x17_Mnu.Text = "17 X 17";
        Select_17x17_Mnu.Click += Select_17x17_Mnu_Click;
        // 
        // Select_18x18_Mnu
        // 
        Select_18x18_Mnu.Name = "Select_18x18_Mnu";
        Select_18x18_Mnu.Size = new Size(125, 22);
        Select_18x18_Mnu.Text = "18 X 18";
        Select_18x18_Mnu.Click += Select_18x18_Mnu_Click;
        // 
        // Select_19x19_Mnu
        // 
        Select_19x19_Mnu.Name = "Select_19x19_Mnu";
        Select_19x19_Mnu.Size = new Size(125, 22);
        Select_19x19_Mnu.Text = "19 X19";
        Select_19x19_Mnu.Click += Select_19x19_Mnu_Click;
        // 
        // Select_20x20_Mnu
        // 
        Select_20x20_Mnu.Name = "Select_20x20_Mnu";
        Select_20x20_Mnu.Size = new Size(125, 22);
        Select_20x20_Mnu.Text = "20 X 20";
        Select_20x20_Mnu.Click += Select_20x20_Mnu_Click;
        // 
        // Select_21x21_Mnu
        // 
        Select_21x21_Mnu.Name = "Select_21x21_Mnu";
        Select_21x21_Mnu.Size = new Size(125, 22);
        Select_21x21_Mnu.Text = "21 X 21";
        Select_21x21_Mnu.Click += Select_21x21_Mnu_Click;
        // 
        // Select_2x2_Mnu
        // 
        Select_2x2_Mnu.Name = "Select_2x2_Mnu";
        Select_2x2_Mnu.Size = new Size(125, 22);
        Select_2x2_Mnu.Text = "2 X 2";
        Select_2x2_Mnu.Click += Select_2x2_Mnu_Click;
        // 
        // Select_3x3_Mnu
        // 
        Select_3x3_Mnu.Name = "Select_3x3_Mnu";
        Select_3x3_Mnu.Size = new Size(125, 22);
        Select_3x3_Mnu.Text = "3 X 3";
        Select_3x3_Mnu.Click += Select_3x3_Mnu_Click;
        // 
        // Select_4x4_Mnu
        // 
        Select_4x4_Mnu.Name = "Select_4x4_Mnu";
        Select_4x4_Mnu.Size = new Size(125, 22);
        Select_4x4_Mnu.Text = "4 X 4";
        Select_4x4_Mnu.Click += Select_4x4_Mnu_Click;
        // 
        // Select_5x5_Mnu
        // 
        Select_5x5_Mnu.Name = "Select_5x5_Mnu";
        Select_5x5_Mnu.Size = new Size(125, 22);
        Select_5x5_Mnu.Text = "5 X 5";
        Select_5x5_Mnu.Click += Select_5x5_Mnu_Click;
        // 
        // Select_6x6_Mnu
        // 
        Select_6x6_Mnu.Name = "Select_6x6_Mnu";
        Select_6x6_Mnu.Size = new Size(125, 22);
        Select_6x6_Mnu.Text = "6 X 6";
        Select_6x6_Mnu.Click += Select_6x6_Mnu_Click;
        // 
        // Select_7x7_Mnu
        // 
        Select_7x7_Mnu.Name = "Select_7x7_Mnu";
        Select_7x7_Mnu.Size = new Size(125, 22);
        Select_7x7_Mnu.Text = "7 X 7";
        Select_7x7_Mnu.Click += Select_7x7_Mnu_Click;
        // 
        // Select_8x8_Mnu
        // 
        Select_8x8_Mnu.Name = "Select_8x8_Mnu";
        Select_8x8_Mnu.Size = new Size(125, 22);
        Select_8x8_Mnu.Text = "8 X 8";
        Select_8x8_Mnu.Click += Select_8x8_Mnu_Click;
        // 
        // Select_9x9_Mnu
        // 
        Select_9x9_Mnu.Name = "Select_9x9_Mnu";
        Select_9x9_Mnu.Size = new Size(125, 22);
        Select_9x9_Mnu.Text = "9 X 9";
        Select_9x9_Mnu.Click += Select_9x9_Mnu_Click;
        // 
        // Select_10x10_Mnu
        // 
        Select_10x10_Mnu.Name = "Select_10x10_Mnu";
        Select_10x10_Mnu.Size = new Size(125, 22);
        Select_10x10_Mnu.Text = "10 X 10";
        Select_10x10_Mnu.Click += Select_10x10_Mnu_Click;
        // 
        // UserChange_Mnu
        // 
        UserChange_Mnu.DisplayStyle = ToolStripItemDisplayStyle.Text;
        UserChange_Mnu.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
        UserChange_Mnu.ForeColor = Color.DodgerBlue;
        UserChange_Mnu.Image = (Image)componentResourceManager.GetObject("UserChange_Mnu.Image");
        UserChange_Mnu.ImageTransparentColor = Color.Magenta;
        UserChange_Mnu.Name = "UserChange_Mnu";
        UserChange_Mnu.Size = new Size(94, 22);
        UserChange_Mnu.Text = "Change User";
        UserChange_Mnu.Click += UserChange_Mnu_Click;
        // 
        // CaptureScore_Mnu
        // 
        CaptureScore_Mnu.DisplayStyle = ToolStripItemDisplayStyle.Text;
        CaptureScore_Mnu.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
        CaptureScore_Mnu.ForeColor = Color.FromArgb(255, 128, 0);
        CaptureScore_Mnu.Image = (Image)componentResourceManager.GetObject("CaptureScore_Mnu.Image");
        CaptureScore_Mnu.ImageTransparentColor = Color.Magenta;
        CaptureScore_Mnu.Name = "CaptureScore_Mnu";
        CaptureScore_Mnu.Size = new Size(143, 22);
        CaptureScore_Mnu.Text = "Capture Score (jpg)";
        CaptureScore_Mnu.Click += CaptureScore_Mnu_Click;
        // 
        // Export_Main
        // 
        Export_Main.DisplayStyle = ToolStripItemDisplayStyle.Text;
        Export_Main.DropDownItems.AddRange([
            ExportDataToFile_Mnu, ExportAllDataToFile_Mnu
        ]);
        Export_Main.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
        Export_Main.ForeColor = Color.FromArgb(0, 192, 0);
        Export_Main.Image = (Image)componentResourceManager.GetObject("Export_Main.Image");
        Export_Main.ImageTransparentColor = Color.Magenta;
        Export_Main.Name = "Export_Main";
        Export_Main.Size = new Size(62, 22);
        Export_Main.Text = "Export";
        // 
        // ExportDataToFile_Mnu
        // 
        ExportDataToFile_Mnu.Image = (Image)componentResourceManager.GetObject("ExportDataToFile_Mnu.Image");
        ExportDataToFile_Mnu.Name = "ExportDataToFile_Mnu";
        ExportDataToFile_Mnu.Size = new Size(251, 22);
        ExportDataToFile_Mnu.Text = "Export Cube data to file";
        ExportDataToFile_Mnu.Click += ExportDataToFile_Mnu_Click;
        // 
        // ExportAllDataToFile_Mnu
        // 
        ExportAllDataToFile_Mnu.Image = (Image)componentResourceManager.GetObject("ExportAllDataToFile_Mnu.Image");
        ExportAllDataToFile_Mnu.Name = "ExportAllDataToFile_Mnu";
        ExportAllDataToFile_Mnu.Size = new Size(251, 22);
        ExportAllDataToFile_Mnu.Text = "Export all Cube data to file";
        ExportAllDataToFile_Mnu.Click += ExportAllDataToFile_Mnu_Click;
        // 
        // Custom_Main
        // 
        Custom_Main.DisplayStyle = ToolStripItemDisplayStyle.Text;
        Custom_Main.DropDownItems.AddRange([
            Blue_Cust, Black_Cust, toolStripSeparator1, FixAoCycle_Mnu
        ]);
        Custom_Main.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
        Custom_Main.ForeColor = SystemColors.MenuHighlight;
        Custom_Main.Image = (Image)componentResourceManager.GetObject("Custom_Main.Image");
        Custom_Main.ImageTransparentColor = Color.Magenta;
        Custom_Main.Name = "Custom_Main";
        Custom_Main.Size = new Size(69, 22);
        Custom_Main.Text = "Custom";
        // 
        // Blue_Cust
        // 
        Blue_Cust.Name = "Blue_Cust";
        Blue_Cust.Size = new Size(197, 22);
        Blue_Cust.Text = "Blue";
        Blue_Cust.Click += Custom_Menu_Click;
        // 
        // Black_Cust
        // 
        Black_Cust.Name = "Black_Cust";
        Black_Cust.Size = new Size(197, 22);
        Black_Cust.Text = "Black";
        Black_Cust.Click += Custom_Menu_Click;
        // 
        // toolStripSeparator1
        // 
        toolStripSeparator1.Name = "toolStripSeparator1";
        toolStripSeparator1.Size = new Size(194, 6);
        // 
        // FixAoCycle_Mnu
        // 
        FixAoCycle_Mnu.ForeColor = Color.Red;
        FixAoCycle_Mnu.Name = "FixAoCycle_Mnu";
        FixAoCycle_Mnu.Size = new Size(197, 22);
        FixAoCycle_Mnu.Text = "Fix Ao cycle count";
        FixAoCycle_Mnu.Click += FixAoCycle_Mnu_Click;
        // 
        // SaveRecord_Mnu
        // 
        SaveRecord_Mnu.DisplayStyle = ToolStripItemDisplayStyle.Text;
        SaveRecord_Mnu.Enabled = false;
        SaveRecord_Mnu.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
        SaveRecord_Mnu.ForeColor = Color.Black;
        SaveRecord_Mnu.Image = (Image)componentResourceManager.GetObject("SaveRecord_Mnu.Image");
        SaveRecord_Mnu.ImageTransparentColor = Color.Magenta;
        SaveRecord_Mnu.Name = "SaveRecord_Mnu";
        SaveRecord_Mnu.Size = new Size(87, 22);
        SaveRecord_Mnu.Text = "Save Score";
        SaveRecord_Mnu.Click += SaveRecord_Mnu_Click;
        // 
        // Fleche_Mnu
        // 
        Fleche_Mnu.DisplayStyle = ToolStripItemDisplayStyle.Image;
        Fleche_Mnu.Image = (Image)componentResourceManager.GetObject("Fleche_Mnu.Image");
        Fleche_Mnu.ImageTransparentColor = Color.Magenta;
        Fleche_Mnu.Name = "Fleche_Mnu";
        Fleche_Mnu.Size = new Size(23, 22);
        Fleche_Mnu.Visible = false;
        Fleche_Mnu.Click += SaveRecord_Mnu_Click;
        // 
        // PlotView
        // 
        PlotView.DisplayStyle = ToolStripItemDisplayStyle.Text;
        PlotView.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
        PlotView.ForeColor = Color.OliveDrab;
        PlotView.Image = (Image)componentResourceManager.GetObject("PlotView.Image");
        PlotView.ImageTransparentColor = Color.Magenta;
        PlotView.Name = "PlotView";
        PlotView.Size = new Size(64, 22);
        PlotView.Text = "Timeline";
        PlotView.Click += PlotView_Click;
        // 
        // Scramble_Main
        // 
        Scramble_Main.DisplayStyle = ToolStripItemDisplayStyle.Text;
        Scramble_Main.DropDownItems.AddRange([
            OpnGenerator_Mnu, OpnGenerator4x4_Mnu, ScrblRecords_Mnu
        ]);
        Scramble_Main.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
        Scramble_Main.Image = (Image)componentResourceManager.GetObject("Scramble_Main.Image");
        Scramble_Main.ImageTransparentColor = Color.Magenta;
        Scramble_Main.Name = "Scramble_Main";
        Scramble_Main.Size = new Size(80, 22);
        Scramble_Main.Text = "Scramble";
        // 
        // OpnGenerator_Mnu
        // 
        OpnGenerator_Mnu.Name = "OpnGenerator_Mnu";
        OpnGenerator_Mnu.Size = new Size(126, 22);
        OpnGenerator_Mnu.Text = "3 x 3";
        OpnGenerator_Mnu.Click += OpnGenerator_Mnu_Click;
        // 
        // OpnGenerator4x4_Mnu
        // 
        OpnGenerator4x4_Mnu.Name = "OpnGenerator4x4_Mnu";
        OpnGenerator4x4_Mnu.Size = new Size(126, 22);
        OpnGenerator4x4_Mnu.Text = "4 x 4";
        OpnGenerator4x4_Mnu.Click += OpnGenerator4x4_Mnu_Click;
        // 
        // ScrblRecords_Mnu
        // 
        ScrblRecords_Mnu.Name = "ScrblRecords_Mnu";
        ScrblRecords_Mnu.Size = new Size(126, 22);
        ScrblRecords_Mnu.Text = "Records";
        ScrblRecords_Mnu.Click += ScrblRecords_Mnu_Click;
        // 
        // About_Mnu
        // 
        About_Mnu.DisplayStyle = ToolStripItemDisplayStyle.Image;
        About_Mnu.Image = (Image)componentResourceManager.GetObject("About_Mnu.Image");
        About_Mnu.ImageTransparentColor = Color.Magenta;
        About_Mnu.Name = "About_Mnu";
        About_Mnu.Size = new Size(23, 22);
        About_Mnu.Text = "About";
        About_Mnu.Click += About_Mnu_Click;
        // 
        // Stat_Pnl
        // 
        Stat_Pnl.BackColor = Color.Black;
        Stat_Pnl.Controls.Add(Average5Score_Lbl);
        Stat_Pnl.Controls.Add(Label7_Lbl);
        Stat_Pnl.Controls.Add(LastScore_Lbl);
        Stat_Pnl.Controls.Add(Label8_Lbl);
        Stat_Pnl.Controls.Add(MarkupPic_Lbl);
        Stat_Pnl.Controls.Add(Label4_Lbl);
        Stat_Pnl.Controls.Add(LowestScore_Lbl);
        Stat_Pnl.Controls.Add(Label3_Lbl);
        Stat_Pnl.Controls.Add(AverageScore_Lbl);
        Stat_Pnl.Controls.Add(TimeMili_Lbl);
        Stat_Pnl.Controls.Add(Label2_Lbl);
        Stat_Pnl.Controls.Add(BestScore5_Lbl);
        Stat_Pnl.Controls.Add(Label1_Lbl);
        Stat_Pnl.Controls.Add(BestScore_Lbl);
        Stat_Pnl.Dock = DockStyle.Left;
        Stat_Pnl.Location = new Point(0, 25);
        Stat_Pnl.Name = "Stat_Pnl";
        Stat_Pnl.Size = new Size(203, 572);
        Stat_Pnl.TabIndex = 3;
        // 
        // Average5Score_Lbl
        // 
        Average5Score_Lbl.BackColor = Color.White;
        Average5Score_Lbl.Font = new Font("Arial Unicode MS", 12F, FontStyle.Bold, GraphicsUnit.Point);
        Average5Score_Lbl.ForeColor = Color.Black;
        Average5Score_Lbl.Location = new Point(14, 370);
        Average5Score_Lbl.Name = "Average5Score_Lbl";
        Average5Score_Lbl.Size = new Size(174, 32);
        Average5Score_Lbl.TabIndex = 13;
        Average5Score_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // Label7_Lbl
        // 
        Label7_Lbl.BackColor = Color.FromArgb(41, 44, 51);
        Label7_Lbl.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
        Label7_Lbl.ForeColor = Color.White;
        Label7_Lbl.Location = new Point(14, 498);
        Label7_Lbl.Name = "Label7_Lbl";
        Label7_Lbl.Size = new Size(175, 23);
        Label7_Lbl.TabIndex = 12;
        Label7_Lbl.Text = "Last Time";
        Label7_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // LastScore_Lbl
        // 
        LastScore_Lbl.BackColor = Color.White;
        LastScore_Lbl.Font = new Font("Arial Unicode MS", 12F, FontStyle.Bold, GraphicsUnit.Point);
        LastScore_Lbl.ForeColor = Color.Black;
        LastScore_Lbl.Location = new Point(14, 521);
        LastScore_Lbl.Name = "LastScore_Lbl";
        LastScore_Lbl.Size = new Size(174, 37);
        LastScore_Lbl.TabIndex = 11;
        LastScore_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // Label8_Lbl
        // 
        Label8_Lbl.BackColor = Color.FromArgb(41, 44, 51);
        Label8_Lbl.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
        Label8_Lbl.ForeColor = Color.White;
        Label8_Lbl.Location = new Point(14, 347);
        Label8_Lbl.Name = "Label8_Lbl";
        Label8_Lbl.Size = new Size(175, 23);
        Label8_Lbl.TabIndex = 13;
        Label8_Lbl.Text = "aO 5 Best Time";
        Label8_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // MarkupPic_Lbl
        // 
        MarkupPic_Lbl.Dock = DockStyle.Top;
        MarkupPic_Lbl.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
        MarkupPic_Lbl.ForeColor = Color.Silver;
        MarkupPic_Lbl.Location = new Point(0, 0);
        MarkupPic_Lbl.Name = "MarkupPic_Lbl";
        MarkupPic_Lbl.Size = new Size(203, 21);
        MarkupPic_Lbl.TabIndex = 10;
        MarkupPic_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        MarkupPic_Lbl.Visible = false;
        // 
        // Label4_Lbl
        // 
        Label4_Lbl.BackColor = Color.FromArgb(41, 44, 51);
        Label4_Lbl.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
        Label4_Lbl.ForeColor = Color.White;
        Label4_Lbl.Location = new Point(14, 419);
        Label4_Lbl.Name = "Label4_Lbl";
        Label4_Lbl.Size = new Size(175, 23);
        Label4_Lbl.TabIndex = 9;
        Label4_Lbl.Text = "Worst Time";
        Label4_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // LowestScore_Lbl
        // 
        LowestScore_Lbl.BackColor = Color.White;
        LowestScore_Lbl.Font = new Font("Arial Unicode MS", 12F, FontStyle.Bold, GraphicsUnit.Point);
        LowestScore_Lbl.ForeColor = Color.Black;
        LowestScore_Lbl.Location = new Point(14, 442);
        LowestScore_Lbl.Name = "LowestScore_Lbl";
        LowestScore_Lbl.Size = new Size(174, 37);
        LowestScore_Lbl.TabIndex = 8;
        LowestScore_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // Label3_Lbl
        // 
        Label3_Lbl.BackColor = Color.FromArgb(41, 44, 51);
        Label3_Lbl.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
        Label3_Lbl.ForeColor = Color.White;
        Label3_Lbl.Location = new Point(14, 270);
        Label3_Lbl.Name = "Label3_Lbl";
        Label3_Lbl.Size = new Size(175, 23);
        Label3_Lbl.TabIndex = 7;
        Label3_Lbl.Text = "aO All Time";
        Label3_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // AverageScore_Lbl
        // 
        AverageScore_Lbl.BackColor = Color.White;
        AverageScore_Lbl.Font = new Font("Arial Unicode MS", 12F, FontStyle.Bold, GraphicsUnit.Point);
        AverageScore_Lbl.ForeColor = Color.Black;
        AverageScore_Lbl.Location = new Point(14, 293);
        AverageScore_Lbl.Name = "AverageScore_Lbl";
        AverageScore_Lbl.Size = new Size(174, 37);
        AverageScore_Lbl.TabIndex = 6;
        AverageScore_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // TimeMili_Lbl
        // 
        TimeMili_Lbl.AutoSize = true;
        TimeMili_Lbl.Location = new Point(3, 415);
        TimeMili_Lbl.Name = "TimeMili_Lbl";
        TimeMili_Lbl.Size = new Size(13, 13);
        TimeMili_Lbl.TabIndex = 5;
        TimeMili_Lbl.Text = "0";
        TimeMili_Lbl.Visible = false;
        // 
        // Label2_Lbl
        // 
        Label2_Lbl.BackColor = Color.FromArgb(41, 44, 51);
        Label2_Lbl.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
        Label2_Lbl.ForeColor = Color.White;
        Label2_Lbl.Location = new Point(14, 99);
        Label2_Lbl.Name = "Label2_Lbl";
        Label2_Lbl.Size = new Size(175, 23);
        Label2_Lbl.TabIndex = 4;
        Label2_Lbl.Text = "5 Best Time";
        Label2_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // BestScore5_Lbl
        // 
        BestScore5_Lbl.BackColor = Color.White;
        BestScore5_Lbl.Font = new Font("Arial Unicode MS", 12F, FontStyle.Bold, GraphicsUnit.Point);
        BestScore5_Lbl.ForeColor = Color.Black;
        BestScore5_Lbl.Location = new Point(14, 122);
        BestScore5_Lbl.Name = "BestScore5_Lbl";
        BestScore5_Lbl.Size = new Size(174, 130);
        BestScore5_Lbl.TabIndex = 3;
        BestScore5_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // Label1_Lbl
        // 
        Label1_Lbl.BackColor = Color.FromArgb(41, 44, 51);
        Label1_Lbl.Font = new Font("Verdana", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
        Label1_Lbl.ForeColor = Color.White;
        Label1_Lbl.Location = new Point(12, 21);
        Label1_Lbl.Name = "Label1_Lbl";
        Label1_Lbl.Size = new Size(175, 23);
        Label1_Lbl.TabIndex = 2;
        Label1_Lbl.Text = "Best Time";
        Label1_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // BestScore_Lbl
        // 
        BestScore_Lbl.BackColor = Color.FromArgb(28, 28, 28);
        BestScore_Lbl.Font = new Font("Arial Unicode MS", 14.25F, FontStyle.Bold, GraphicsUnit.Point);
        BestScore_Lbl.ForeColor = Color.RoyalBlue;
        BestScore_Lbl.Location = new Point(13, 44);
        BestScore_Lbl.Name = "BestScore_Lbl";
        BestScore_Lbl.Size = new Size(174, 37);
        BestScore_Lbl.TabIndex = 1;
        BestScore_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // Label9_Lbl
        // 
        Label9_Lbl.BackColor = Color.FromArgb(41, 44, 51);
        Label9_Lbl.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
        Label9_Lbl.ForeColor = Color.White;
        Label9_Lbl.Location = new Point(0, 19);
        Label9_Lbl.Name = "Label9_Lbl";
        Label9_Lbl.Size = new Size(175, 23);
        Label9_Lbl.TabIndex = 15;
        Label9_Lbl.Text = "aO 3";
        Label9_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // Average3Last_Lbl
        // 
        Average3Last_Lbl.BackColor = Color.White;
        Average3Last_Lbl.Font = new Font("Arial Unicode MS", 12F, FontStyle.Bold, GraphicsUnit.Point);
        Average3Last_Lbl.ForeColor = Color.Black;
        Average3Last_Lbl.Location = new Point(0, 42);
        Average3Last_Lbl.Name = "Average3Last_Lbl";
        Average3Last_Lbl.Size = new Size(174, 37);
        Average3Last_Lbl.TabIndex = 14;
        Average3Last_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // SelectAverts_Lbl
        // 
        SelectAverts_Lbl.BackColor = Color.Black;
        SelectAverts_Lbl.Dock = DockStyle.Fill;
        SelectAverts_Lbl.Font = new Font("Verdana", 36F, FontStyle.Regular, GraphicsUnit.Point);
        SelectAverts_Lbl.ForeColor = Color.White;
        SelectAverts_Lbl.Location = new Point(203, 25);
        SelectAverts_Lbl.Name = "SelectAverts_Lbl";
        SelectAverts_Lbl.Size = new Size(764, 479);
        SelectAverts_Lbl.TabIndex = 4;
        SelectAverts_Lbl.Text = "Select Cube type first";
        SelectAverts_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // CubeSelectAffich_Lbl
        // 
        CubeSelectAffich_Lbl.BackColor = Color.Black;
        CubeSelectAffich_Lbl.Dock = DockStyle.Top;
        CubeSelectAffich_Lbl.Font = new Font("Arial Unicode MS", 14.25F, FontStyle.Bold, GraphicsUnit.Point);
        CubeSelectAffich_Lbl.ForeColor = Color.FloralWhite;
        CubeSelectAffich_Lbl.Location = new Point(203, 25);
        CubeSelectAffich_Lbl.Name = "CubeSelectAffich_Lbl";
        CubeSelectAffich_Lbl.Size = new Size(764, 66);
        CubeSelectAffich_Lbl.TabIndex = 6;
        CubeSelectAffich_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // Tts_Tts
        // 
        Tts_Tts.BackColor = Color.White;
        Tts_Tts.Dock = DockStyle.Bottom;
        Tts_Tts.GripStyle = ToolStripGripStyle.Hidden;
        Tts_Tts.Items.AddRange([
            LastPlay_Sts
        ]);
        Tts_Tts.Location = new Point(0, 597);
        Tts_Tts.Name = "Tts_Tts";
        Tts_Tts.RenderMode = ToolStripRenderMode.System;
        Tts_Tts.Size = new Size(967, 25);
        Tts_Tts.TabIndex = 7;
        Tts_Tts.Text = "toolStrip2";
        // 
        // LastPlay_Sts
        // 
        LastPlay_Sts.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point);
        LastPlay_Sts.Name = "LastPlay_Sts";
        LastPlay_Sts.Size = new Size(0, 22);
        // 
        // UsersName_Lbl
        // 
        UsersName_Lbl.BackColor = Color.Black;
        UsersName_Lbl.Dock = DockStyle.Top;
        UsersName_Lbl.Font = new Font("Verdana", 20.25F, FontStyle.Bold, GraphicsUnit.Point);
        UsersName_Lbl.ForeColor = Color.DimGray;
        UsersName_Lbl.Location = new Point(203, 91);
        UsersName_Lbl.Name = "UsersName_Lbl";
        UsersName_Lbl.Size = new Size(764, 34);
        UsersName_Lbl.TabIndex = 8;
        UsersName_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // Label5_Lbl
        // 
        Label5_Lbl.BackColor = Color.Crimson;
        Label5_Lbl.Dock = DockStyle.Bottom;
        Label5_Lbl.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
        Label5_Lbl.ForeColor = Color.Yellow;
        Label5_Lbl.Location = new Point(203, 311);
        Label5_Lbl.Name = "Label5_Lbl";
        Label5_Lbl.Size = new Size(764, 23);
        Label5_Lbl.TabIndex = 9;
        Label5_Lbl.Text = "To save your Score click on the Menu button";
        Label5_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        Label5_Lbl.Visible = false;
        // 
        // Pause_Lbl
        // 
        Pause_Lbl.BackColor = Color.Transparent;
        Pause_Lbl.Dock = DockStyle.Fill;
        Pause_Lbl.Font = new Font("Verdana", 72F, FontStyle.Bold, GraphicsUnit.Point);
        Pause_Lbl.ForeColor = Color.Yellow;
        Pause_Lbl.Location = new Point(203, 125);
        Pause_Lbl.Name = "Pause_Lbl";
        Pause_Lbl.Size = new Size(764, 379);
        Pause_Lbl.TabIndex = 10;
        Pause_Lbl.Text = "PAUSE";
        Pause_Lbl.TextAlign = ContentAlignment.TopCenter;
        Pause_Lbl.Visible = false;
        // 
        // CubeList_Lst
        // 
        CubeList_Lst.FormattingEnabled = true;
        CubeList_Lst.Location = new Point(444, 55);
        CubeList_Lst.Name = "CubeList_Lst";
        CubeList_Lst.Size = new Size(47, 17);
        CubeList_Lst.TabIndex = 11;
        CubeList_Lst.Visible = false;
        // 
        // Data_Chart
        // 
        Data_Chart.BackColor = Color.Black;
        Data_Chart.BackGradientStyle = GradientStyle.Center;
        chartArea1.BackColor = Color.FromArgb(41, 44, 51);
        chartArea1.BorderColor = Color.White;
        chartArea1.Name = "ChartArea1";
        Data_Chart.ChartAreas.Add(chartArea1);
        Data_Chart.Dock = DockStyle.Bottom;
        legend1.Name = "Legend1";
        Data_Chart.Legends.Add(legend1);
        Data_Chart.Location = new Point(203, 334);
        Data_Chart.Name = "Data_Chart";
        series1.ChartArea = "ChartArea1";
        series1.Legend = "Legend1";
        series1.Name = "Series1";
        Data_Chart.Series.Add(series1);
        Data_Chart.Size = new Size(764, 170);
        Data_Chart.TabIndex = 12;
        Data_Chart.TabStop = false;
        Data_Chart.Text = "Timeline";
        Data_Chart.Visible = false;
        // 
        // Timeline_Lst
        // 
        Timeline_Lst.FormattingEnabled = true;
        Timeline_Lst.Location = new Point(497, 55);
        Timeline_Lst.Name = "Timeline_Lst";
        Timeline_Lst.Size = new Size(56, 17);
        Timeline_Lst.TabIndex = 13;
        Timeline_Lst.Visible = false;
        // 
        // Avr5best_Lst
        // 
        Avr5best_Lst.FormattingEnabled = true;
        Avr5best_Lst.Location = new Point(588, 55);
        Avr5best_Lst.Name = "Avr5best_Lst";
        Avr5best_Lst.Size = new Size(38, 17);
        Avr5best_Lst.TabIndex = 14;
        Avr5best_Lst.Visible = false;
        // 
        // Avr3last_Lst
        // 
        Avr3last_Lst.FormattingEnabled = true;
        Avr3last_Lst.Location = new Point(632, 55);
        Avr3last_Lst.Name = "Avr3last_Lst";
        Avr3last_Lst.Size = new Size(38, 17);
        Avr3last_Lst.TabIndex = 15;
        Avr3last_Lst.Visible = false;
        // 
        // StatRight_Pnl
        // 
        StatRight_Pnl.BackColor = Color.Black;
        StatRight_Pnl.Controls.Add(Date5Best_Lbl);
        StatRight_Pnl.Controls.Add(P15_Lbl);
        StatRight_Pnl.Controls.Add(P12_Lbl);
        StatRight_Pnl.Controls.Add(P5_Lbl);
        StatRight_Pnl.Controls.Add(P3_Lbl);
        StatRight_Pnl.Controls.Add(P15_Pic);
        StatRight_Pnl.Controls.Add(P12_Pic);
        StatRight_Pnl.Controls.Add(P5_Pic);
        StatRight_Pnl.Controls.Add(P3_Pic);
        StatRight_Pnl.Controls.Add(Avr15last_Lst);
        StatRight_Pnl.Controls.Add(Label12_Lbl);
        StatRight_Pnl.Controls.Add(Timeline_Lst);
        StatRight_Pnl.Controls.Add(CubeList_Lst);
        StatRight_Pnl.Controls.Add(Average15Last_Lbl);
        StatRight_Pnl.Controls.Add(Avr12last_Lst);
        StatRight_Pnl.Controls.Add(Avr5last_Lst);
        StatRight_Pnl.Controls.Add(Avr3last_Lst);
        StatRight_Pnl.Controls.Add(Label9_Lbl);
        StatRight_Pnl.Controls.Add(Average3Last_Lbl);
        StatRight_Pnl.Controls.Add(Avr5best_Lst);
        StatRight_Pnl.Controls.Add(Label11_Lbl);
        StatRight_Pnl.Controls.Add(Average12Last_Lbl);
        StatRight_Pnl.Controls.Add(Label10_Lbl);
        StatRight_Pnl.Controls.Add(Average5Last_Lbl);
        StatRight_Pnl.Dock = DockStyle.Bottom;
        StatRight_Pnl.Location = new Point(203, 504);
        StatRight_Pnl.Name = "StatRight_Pnl";
        StatRight_Pnl.Size = new Size(764, 93);
        StatRight_Pnl.TabIndex = 16;
        // 
        // Date5Best_Lbl
        // 
        Date5Best_Lbl.AutoSize = true;
        Date5Best_Lbl.ForeColor = Color.White;
        Date5Best_Lbl.Location = new Point(535, 79);
        Date5Best_Lbl.Name = "Date5Best_Lbl";
        Date5Best_Lbl.Size = new Size(0, 13);
        Date5Best_Lbl.TabIndex = 32;
        Date5Best_Lbl.Visible = false;
        // 
        // P15_Lbl
        // 
        P15_Lbl.AutoSize = true;
        P15_Lbl.BackColor = Color.FromArgb(41, 44, 51);
        P15_Lbl.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point);
        P15_Lbl.ForeColor = Color.Gray;
        P15_Lbl.Location = new Point(725, 24);
        P15_Lbl.Name = "P15_Lbl";
        P15_Lbl.Size = new Size(14, 14);
        P15_Lbl.TabIndex = 31;
        P15_Lbl.Text = "0";
        P15_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // P12_Lbl
        // 
        P12_Lbl.AutoSize = true;
        P12_Lbl.BackColor = Color.FromArgb(41, 44, 51);
        P12_Lbl.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point);
        P12_Lbl.ForeColor = Color.Gray;
        P12_Lbl.Location = new Point(533, 24);
        P12_Lbl.Name = "P12_Lbl";
        P12_Lbl.Size = new Size(14, 14);
        P12_Lbl.TabIndex = 30;
        P12_Lbl.Text = "0";
        P12_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // P5_Lbl
        // 
        P5_Lbl.AutoSize = true;
        P5_Lbl.BackColor = Color.FromArgb(41, 44, 51);
        P5_Lbl.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point);
        P5_Lbl.ForeColor = Color.Gray;
        P5_Lbl.Location = new Point(341, 24);
        P5_Lbl.Name = "P5_Lbl";
        P5_Lbl.Size = new Size(14, 14);
        P5_Lbl.TabIndex = 29;
        P5_Lbl.Text = "0";
        P5_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // P3_Lbl
        // 
        P3_Lbl.AutoSize = true;
        P3_Lbl.BackColor = Color.FromArgb(41, 44, 51);
        P3_Lbl.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point);
        P3_Lbl.ForeColor = Color.Gray;
        P3_Lbl.Location = new Point(149, 24);
        P3_Lbl.Name = "P3_Lbl";
        P3_Lbl.Size = new Size(14, 14);
        P3_Lbl.TabIndex = 28;
        P3_Lbl.Text = "0";
        P3_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // P15_Pic
        // 
        P15_Pic.BackColor = Color.FromArgb(41, 44, 51);
        P15_Pic.Image = Resources.Shape8;
        P15_Pic.Location = new Point(583, 26);
        P15_Pic.Name = "P15_Pic";
        P15_Pic.Size = new Size(8, 8);
        P15_Pic.SizeMode = PictureBoxSizeMode.AutoSize;
        P15_Pic.TabIndex = 27;
        P15_Pic.TabStop = false;
        P15_Pic.Visible = false;
        // 
        // P12_Pic
        // 
        P12_Pic.BackColor = Color.FromArgb(41, 44, 51);
        P12_Pic.Image = Resources.Shape8;
        P12_Pic.Location = new Point(390, 26);
        P12_Pic.Name = "P12_Pic";
        P12_Pic.Size = new Size(8, 8);
        P12_Pic.SizeMode = PictureBoxSizeMode.AutoSize;
        P12_Pic.TabIndex = 26;
        P12_Pic.TabStop = false;
        P12_Pic.Visible = false;
        // 
        // P5_Pic
        // 
        P5_Pic.BackColor = Color.FromArgb(41, 44, 51);
        P5_Pic.Image = Resources.Shape8;
        P5_Pic.Location = new Point(198, 26);
        P5_Pic.Name = "P5_Pic";
        P5_Pic.Size = new Size(8, 8);
        P5_Pic.SizeMode = PictureBoxSizeMode.AutoSize;
        P5_Pic.TabIndex = 25;
        P5_Pic.TabStop = false;
        P5_Pic.Visible = false;
        // 
        // P3_Pic
        // 
        P3_Pic.BackColor = Color.FromArgb(41, 44, 51);
        P3_Pic.Image = Resources.Shape8;
        P3_Pic.Location = new Point(6, 26);
        P3_Pic.Name = "P3_Pic";
        P3_Pic.Size = new Size(8, 8);
        P3_Pic.SizeMode = PictureBoxSizeMode.AutoSize;
        P3_Pic.TabIndex = 24;
        P3_Pic.TabStop = false;
        P3_Pic.Visible = false;
        // 
        // Avr15last_Lst
        // 
        Avr15last_Lst.FormattingEnabled = true;
        Avr15last_Lst.Location = new Point(400, 55);
        Avr15last_Lst.Name = "Avr15last_Lst";
        Avr15last_Lst.Size = new Size(38, 17);
        Avr15last_Lst.TabIndex = 23;
        Avr15last_Lst.Visible = false;
        // 
        // Label12_Lbl
        // 
        Label12_Lbl.BackColor = Color.FromArgb(41, 44, 51);
        Label12_Lbl.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
        Label12_Lbl.ForeColor = Color.White;
        Label12_Lbl.Location = new Point(576, 19);
        Label12_Lbl.Name = "Label12_Lbl";
        Label12_Lbl.Size = new Size(175, 23);
        Label12_Lbl.TabIndex = 22;
        Label12_Lbl.Text = "aO 15";
        Label12_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // Average15Last_Lbl
        // 
        Average15Last_Lbl.BackColor = Color.White;
        Average15Last_Lbl.Font = new Font("Arial Unicode MS", 12F, FontStyle.Bold, GraphicsUnit.Point);
        Average15Last_Lbl.ForeColor = Color.Black;
        Average15Last_Lbl.Location = new Point(576, 42);
        Average15Last_Lbl.Name = "Average15Last_Lbl";
        Average15Last_Lbl.Size = new Size(174, 37);
        Average15Last_Lbl.TabIndex = 21;
        Average15Last_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // Avr12last_Lst
        // 
        Avr12last_Lst.FormattingEnabled = true;
        Avr12last_Lst.Location = new Point(720, 55);
        Avr12last_Lst.Name = "Avr12last_Lst";
        Avr12last_Lst.Size = new Size(38, 17);
        Avr12last_Lst.TabIndex = 20;
        Avr12last_Lst.Visible = false;
        // 
        // Avr5last_Lst
        // 
        Avr5last_Lst.FormattingEnabled = true;
        Avr5last_Lst.Location = new Point(675, 55);
        Avr5last_Lst.Name = "Avr5last_Lst";
        Avr5last_Lst.Size = new Size(38, 17);
        Avr5last_Lst.TabIndex = 17;
        Avr5last_Lst.Visible = false;
        // 
        // Label11_Lbl
        // 
        Label11_Lbl.BackColor = Color.FromArgb(41, 44, 51);
        Label11_Lbl.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
        Label11_Lbl.ForeColor = Color.White;
        Label11_Lbl.Location = new Point(384, 19);
        Label11_Lbl.Name = "Label11_Lbl";
        Label11_Lbl.Size = new Size(175, 23);
        Label11_Lbl.TabIndex = 19;
        Label11_Lbl.Text = "aO 12";
        Label11_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // Average12Last_Lbl
        // 
        Average12Last_Lbl.BackColor = Color.White;
        Average12Last_Lbl.Font = new Font("Arial Unicode MS", 12F, FontStyle.Bold, GraphicsUnit.Point);
        Average12Last_Lbl.ForeColor = Color.Black;
        Average12Last_Lbl.Location = new Point(384, 42);
        Average12Last_Lbl.Name = "Average12Last_Lbl";
        Average12Last_Lbl.Size = new Size(174, 37);
        Average12Last_Lbl.TabIndex = 18;
        Average12Last_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // Label10_Lbl
        // 
        Label10_Lbl.BackColor = Color.FromArgb(41, 44, 51);
        Label10_Lbl.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
        Label10_Lbl.ForeColor = Color.White;
        Label10_Lbl.Location = new Point(192, 19);
        Label10_Lbl.Name = "Label10_Lbl";
        Label10_Lbl.Size = new Size(175, 23);
        Label10_Lbl.TabIndex = 17;
        Label10_Lbl.Text = "aO 5";
        Label10_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // Average5Last_Lbl
        // 
        Average5Last_Lbl.BackColor = Color.White;
        Average5Last_Lbl.Font = new Font("Arial Unicode MS", 12F, FontStyle.Bold, GraphicsUnit.Point);
        Average5Last_Lbl.ForeColor = Color.Black;
        Average5Last_Lbl.Location = new Point(192, 42);
        Average5Last_Lbl.Name = "Average5Last_Lbl";
        Average5Last_Lbl.Size = new Size(174, 37);
        Average5Last_Lbl.TabIndex = 16;
        Average5Last_Lbl.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // Main_Frm
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.Red;
        ClientSize = new Size(967, 622);
        Controls.Add(Label5_Lbl);
        Controls.Add(Data_Chart);
        Controls.Add(Pause_Lbl);
        Controls.Add(TimeDefil_Lbl);
        Controls.Add(UsersName_Lbl);
        Controls.Add(CubeSelectAffich_Lbl);
        Controls.Add(SelectAverts_Lbl);
        Controls.Add(StatRight_Pnl);
        Controls.Add(Stat_Pnl);
        Controls.Add(Tts_Tts);
        Controls.Add(Main_Tls);
        Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
        MinimumSize = new Size(983, 661);
        Name = "Main_Frm";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Rubik's TimeR";
        Load += Main_Frm_Load;
        Main_Tls.ResumeLayout(false);
        Main_Tls.PerformLayout();
        Stat_Pnl.ResumeLayout(false);
        Stat_Pnl.PerformLayout();
        Tts_Tts.ResumeLayout(false);
        Tts_Tts.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)Data_Chart).EndInit();
        StatRight_Pnl.ResumeLayout(false);
        StatRight_Pnl.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)P15_Pic).EndInit();
        ((System.ComponentModel.ISupportInitialize)P12_Pic).EndInit();
        ((System.ComponentModel.ISupportInitialize)P5_Pic).EndInit();
        ((System.ComponentModel.ISupportInitialize)P3_Pic).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Rubik_s_TimeR
{
    partial class Main_Frm
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main_Frm));
            this.TimO = new System.Windows.Forms.Timer(this.components);
            this.TimeDefil_Lbl = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Menu_Main = new System.Windows.Forms.ToolStripDropDownButton();
            this.Exit_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.CubeSelect_Mnu = new System.Windows.Forms.ToolStripDropDownButton();
            this.moreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moreToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.moreToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_OskarRedi_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Pentacle_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Polaris_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Pyraminx_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Skewb_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Spinner_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_SquareOne_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Sudoku_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Twisty_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Void_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Wheel_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Windmill_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Witeden_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Xcube_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Axis_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Clover_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Cuboids_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Dodecaedre_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Fisher_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Floppy_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Gear_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Ghost_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Hollow_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Ivy_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_MagicPanels_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Megaminx_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Mirror_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Morphix_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_Multiples_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_11x11_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_12x12_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_13x13_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_14x14_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_15x15_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_16x16_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_17x17_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_18x18_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_19x19_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_20x20_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_21x21_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_2x2_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_3x3_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_4x4_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_5x5_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_6x6_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_7x7_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_8x8_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_9x9_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.Select_10x10_Mnu = new System.Windows.Forms.ToolStripMenuItem();
            this.UserChange_Mnu = new System.Windows.Forms.ToolStripButton();
            this.CaptureScore_Mnu = new System.Windows.Forms.ToolStripButton();
            this.ExportDataToFile_Mnu = new System.Windows.Forms.ToolStripButton();
            this.SaveRecord_Mnu = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.MarkupPic_Lbl = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.LowestScore_Lbl = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.AverageScore_Lbl = new System.Windows.Forms.Label();
            this.TimeMili_Lbl = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BestScore5_Lbl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.BestScore_Lbl = new System.Windows.Forms.Label();
            this.SelectAverts_Lbl = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CubeSelectAffich_Lbl = new System.Windows.Forms.Label();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.UsersName_Lbl = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TimO
            // 
            this.TimO.Interval = 1;
            this.TimO.Tick += new System.EventHandler(this.TimO_Tick);
            // 
            // TimeDefil_Lbl
            // 
            this.TimeDefil_Lbl.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.TimeDefil_Lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 60F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TimeDefil_Lbl.ForeColor = System.Drawing.Color.White;
            this.TimeDefil_Lbl.Location = new System.Drawing.Point(350, 178);
            this.TimeDefil_Lbl.Name = "TimeDefil_Lbl";
            this.TimeDefil_Lbl.Size = new System.Drawing.Size(378, 97);
            this.TimeDefil_Lbl.TabIndex = 1;
            this.TimeDefil_Lbl.Text = "00:00:00.00";
            this.TimeDefil_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimeDefil_Lbl.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Main,
            this.CubeSelect_Mnu,
            this.UserChange_Mnu,
            this.CaptureScore_Mnu,
            this.ExportDataToFile_Mnu,
            this.SaveRecord_Mnu});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(884, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Menu_Main
            // 
            this.Menu_Main.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Menu_Main.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Exit_Mnu});
            this.Menu_Main.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menu_Main.ForeColor = System.Drawing.Color.Black;
            this.Menu_Main.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Main.Image")));
            this.Menu_Main.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Menu_Main.Name = "Menu_Main";
            this.Menu_Main.Size = new System.Drawing.Size(55, 22);
            this.Menu_Main.Text = "Menu";
            // 
            // Exit_Mnu
            // 
            this.Exit_Mnu.Name = "Exit_Mnu";
            this.Exit_Mnu.Size = new System.Drawing.Size(98, 22);
            this.Exit_Mnu.Text = "Exit";
            this.Exit_Mnu.Click += new System.EventHandler(this.Exit_Mnu_Click);
            // 
            // CubeSelect_Mnu
            // 
            this.CubeSelect_Mnu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.CubeSelect_Mnu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.moreToolStripMenuItem,
            this.Select_2x2_Mnu,
            this.Select_3x3_Mnu,
            this.Select_4x4_Mnu,
            this.Select_5x5_Mnu,
            this.Select_6x6_Mnu,
            this.Select_7x7_Mnu,
            this.Select_8x8_Mnu,
            this.Select_9x9_Mnu,
            this.Select_10x10_Mnu});
            this.CubeSelect_Mnu.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CubeSelect_Mnu.ForeColor = System.Drawing.Color.Red;
            this.CubeSelect_Mnu.Image = ((System.Drawing.Image)(resources.GetObject("CubeSelect_Mnu.Image")));
            this.CubeSelect_Mnu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CubeSelect_Mnu.Name = "CubeSelect_Mnu";
            this.CubeSelect_Mnu.Size = new System.Drawing.Size(90, 22);
            this.CubeSelect_Mnu.Text = "Cube Type";
            this.CubeSelect_Mnu.Click += new System.EventHandler(this.CubeSelect_Mnu_Click);
            // 
            // moreToolStripMenuItem
            // 
            this.moreToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.moreToolStripMenuItem1,
            this.Select_11x11_Mnu,
            this.Select_12x12_Mnu,
            this.Select_13x13_Mnu,
            this.Select_14x14_Mnu,
            this.Select_15x15_Mnu,
            this.Select_16x16_Mnu,
            this.Select_17x17_Mnu,
            this.Select_18x18_Mnu,
            this.Select_19x19_Mnu,
            this.Select_20x20_Mnu,
            this.Select_21x21_Mnu});
            this.moreToolStripMenuItem.Name = "moreToolStripMenuItem";
            this.moreToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.moreToolStripMenuItem.Text = "More";
            // 
            // moreToolStripMenuItem1
            // 
            this.moreToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.moreToolStripMenuItem2,
            this.Select_Axis_Mnu,
            this.Select_Clover_Mnu,
            this.Select_Cuboids_Mnu,
            this.Select_Dodecaedre_Mnu,
            this.Select_Fisher_Mnu,
            this.Select_Floppy_Mnu,
            this.Select_Gear_Mnu,
            this.Select_Ghost_Mnu,
            this.Select_Hollow_Mnu,
            this.Select_Ivy_Mnu,
            this.Select_MagicPanels_Mnu,
            this.Select_Megaminx_Mnu,
            this.Select_Mirror_Mnu,
            this.Select_Morphix_Mnu,
            this.Select_Multiples_Mnu});
            this.moreToolStripMenuItem1.Name = "moreToolStripMenuItem1";
            this.moreToolStripMenuItem1.Size = new System.Drawing.Size(125, 22);
            this.moreToolStripMenuItem1.Text = "More";
            // 
            // moreToolStripMenuItem2
            // 
            this.moreToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Select_OskarRedi_Mnu,
            this.Select_Pentacle_Mnu,
            this.Select_Polaris_Mnu,
            this.Select_Pyraminx_Mnu,
            this.Select_Skewb_Mnu,
            this.Select_Spinner_Mnu,
            this.Select_SquareOne_Mnu,
            this.Select_Sudoku_Mnu,
            this.Select_Twisty_Mnu,
            this.Select_Void_Mnu,
            this.Select_Wheel_Mnu,
            this.Select_Windmill_Mnu,
            this.Select_Witeden_Mnu,
            this.Select_Xcube_Mnu});
            this.moreToolStripMenuItem2.Name = "moreToolStripMenuItem2";
            this.moreToolStripMenuItem2.Size = new System.Drawing.Size(154, 22);
            this.moreToolStripMenuItem2.Text = "More";
            // 
            // Select_OskarRedi_Mnu
            // 
            this.Select_OskarRedi_Mnu.Name = "Select_OskarRedi_Mnu";
            this.Select_OskarRedi_Mnu.Size = new System.Drawing.Size(146, 22);
            this.Select_OskarRedi_Mnu.Text = "OskarRedi";
            this.Select_OskarRedi_Mnu.Click += new System.EventHandler(this.Select_OskarRedi_Mnu_Click);
            // 
            // Select_Pentacle_Mnu
            // 
            this.Select_Pentacle_Mnu.Name = "Select_Pentacle_Mnu";
            this.Select_Pentacle_Mnu.Size = new System.Drawing.Size(146, 22);
            this.Select_Pentacle_Mnu.Text = "Pentacle";
            this.Select_Pentacle_Mnu.Click += new System.EventHandler(this.Select_Pentacle_Mnu_Click);
            // 
            // Select_Polaris_Mnu
            // 
            this.Select_Polaris_Mnu.Name = "Select_Polaris_Mnu";
            this.Select_Polaris_Mnu.Size = new System.Drawing.Size(146, 22);
            this.Select_Polaris_Mnu.Text = "Polaris";
            this.Select_Polaris_Mnu.Click += new System.EventHandler(this.Select_Polaris_Mnu_Click);
            // 
            // Select_Pyraminx_Mnu
            // 
            this.Select_Pyraminx_Mnu.Name = "Select_Pyraminx_Mnu";
            this.Select_Pyraminx_Mnu.Size = new System.Drawing.Size(146, 22);
            this.Select_Pyraminx_Mnu.Text = "Pyraminx";
            this.Select_Pyraminx_Mnu.Click += new System.EventHandler(this.Select_Pyraminx_Mnu_Click);
            // 
            // Select_Skewb_Mnu
            // 
            this.Select_Skewb_Mnu.Name = "Select_Skewb_Mnu";
            this.Select_Skewb_Mnu.Size = new System.Drawing.Size(146, 22);
            this.Select_Skewb_Mnu.Text = "Skewb";
            this.Select_Skewb_Mnu.Click += new System.EventHandler(this.Select_Skewb_Mnu_Click);
            // 
            // Select_Spinner_Mnu
            // 
            this.Select_Spinner_Mnu.Name = "Select_Spinner_Mnu";
            this.Select_Spinner_Mnu.Size = new System.Drawing.Size(146, 22);
            this.Select_Spinner_Mnu.Text = "Spinner";
            this.Select_Spinner_Mnu.Click += new System.EventHandler(this.Select_Spinner_Mnu_Click);
            // 
            // Select_SquareOne_Mnu
            // 
            this.Select_SquareOne_Mnu.Name = "Select_SquareOne_Mnu";
            this.Select_SquareOne_Mnu.Size = new System.Drawing.Size(146, 22);
            this.Select_SquareOne_Mnu.Text = "SquareOne";
            this.Select_SquareOne_Mnu.Click += new System.EventHandler(this.Select_SquareOne_Mnu_Click);
            // 
            // Select_Sudoku_Mnu
            // 
            this.Select_Sudoku_Mnu.Name = "Select_Sudoku_Mnu";
            this.Select_Sudoku_Mnu.Size = new System.Drawing.Size(146, 22);
            this.Select_Sudoku_Mnu.Text = "Sudoku";
            this.Select_Sudoku_Mnu.Click += new System.EventHandler(this.Select_Sudoku_Mnu_Click);
            // 
            // Select_Twisty_Mnu
            // 
            this.Select_Twisty_Mnu.Name = "Select_Twisty_Mnu";
            this.Select_Twisty_Mnu.Size = new System.Drawing.Size(146, 22);
            this.Select_Twisty_Mnu.Text = "Twisty";
            this.Select_Twisty_Mnu.Click += new System.EventHandler(this.Select_Twisty_Mnu_Click);
            // 
            // Select_Void_Mnu
            // 
            this.Select_Void_Mnu.Name = "Select_Void_Mnu";
            this.Select_Void_Mnu.Size = new System.Drawing.Size(146, 22);
            this.Select_Void_Mnu.Text = "Void";
            this.Select_Void_Mnu.Click += new System.EventHandler(this.Select_Void_Mnu_Click);
            // 
            // Select_Wheel_Mnu
            // 
            this.Select_Wheel_Mnu.Name = "Select_Wheel_Mnu";
            this.Select_Wheel_Mnu.Size = new System.Drawing.Size(146, 22);
            this.Select_Wheel_Mnu.Text = "Wheel";
            this.Select_Wheel_Mnu.Click += new System.EventHandler(this.Select_Wheel_Mnu_Click);
            // 
            // Select_Windmill_Mnu
            // 
            this.Select_Windmill_Mnu.Name = "Select_Windmill_Mnu";
            this.Select_Windmill_Mnu.Size = new System.Drawing.Size(146, 22);
            this.Select_Windmill_Mnu.Text = "Windmill";
            this.Select_Windmill_Mnu.Click += new System.EventHandler(this.Select_Windmill_Mnu_Click);
            // 
            // Select_Witeden_Mnu
            // 
            this.Select_Witeden_Mnu.Name = "Select_Witeden_Mnu";
            this.Select_Witeden_Mnu.Size = new System.Drawing.Size(146, 22);
            this.Select_Witeden_Mnu.Text = "Witeden";
            this.Select_Witeden_Mnu.Click += new System.EventHandler(this.Select_Witeden_Mnu_Click);
            // 
            // Select_Xcube_Mnu
            // 
            this.Select_Xcube_Mnu.Name = "Select_Xcube_Mnu";
            this.Select_Xcube_Mnu.Size = new System.Drawing.Size(146, 22);
            this.Select_Xcube_Mnu.Text = "XCube";
            this.Select_Xcube_Mnu.Click += new System.EventHandler(this.Select_Xcube_Mnu_Click);
            // 
            // Select_Axis_Mnu
            // 
            this.Select_Axis_Mnu.Name = "Select_Axis_Mnu";
            this.Select_Axis_Mnu.Size = new System.Drawing.Size(154, 22);
            this.Select_Axis_Mnu.Text = "Axis";
            this.Select_Axis_Mnu.Click += new System.EventHandler(this.Select_Axis_Mnu_Click);
            // 
            // Select_Clover_Mnu
            // 
            this.Select_Clover_Mnu.Name = "Select_Clover_Mnu";
            this.Select_Clover_Mnu.Size = new System.Drawing.Size(154, 22);
            this.Select_Clover_Mnu.Text = "Clover";
            this.Select_Clover_Mnu.Click += new System.EventHandler(this.Select_Clover_Mnu_Click);
            // 
            // Select_Cuboids_Mnu
            // 
            this.Select_Cuboids_Mnu.Name = "Select_Cuboids_Mnu";
            this.Select_Cuboids_Mnu.Size = new System.Drawing.Size(154, 22);
            this.Select_Cuboids_Mnu.Text = "Cuboids";
            this.Select_Cuboids_Mnu.Click += new System.EventHandler(this.Select_Cuboids_Mnu_Click);
            // 
            // Select_Dodecaedre_Mnu
            // 
            this.Select_Dodecaedre_Mnu.Name = "Select_Dodecaedre_Mnu";
            this.Select_Dodecaedre_Mnu.Size = new System.Drawing.Size(154, 22);
            this.Select_Dodecaedre_Mnu.Text = "Dodecaedre";
            this.Select_Dodecaedre_Mnu.Click += new System.EventHandler(this.Select_Dodecaedre_Mnu_Click);
            // 
            // Select_Fisher_Mnu
            // 
            this.Select_Fisher_Mnu.Name = "Select_Fisher_Mnu";
            this.Select_Fisher_Mnu.Size = new System.Drawing.Size(154, 22);
            this.Select_Fisher_Mnu.Text = "Fisher";
            this.Select_Fisher_Mnu.Click += new System.EventHandler(this.Select_Fisher_Mnu_Click);
            // 
            // Select_Floppy_Mnu
            // 
            this.Select_Floppy_Mnu.Name = "Select_Floppy_Mnu";
            this.Select_Floppy_Mnu.Size = new System.Drawing.Size(154, 22);
            this.Select_Floppy_Mnu.Text = "Floppy";
            this.Select_Floppy_Mnu.Click += new System.EventHandler(this.Select_Floppy_Mnu_Click);
            // 
            // Select_Gear_Mnu
            // 
            this.Select_Gear_Mnu.Name = "Select_Gear_Mnu";
            this.Select_Gear_Mnu.Size = new System.Drawing.Size(154, 22);
            this.Select_Gear_Mnu.Text = "Gear";
            this.Select_Gear_Mnu.Click += new System.EventHandler(this.Select_Gear_Mnu_Click);
            // 
            // Select_Ghost_Mnu
            // 
            this.Select_Ghost_Mnu.Name = "Select_Ghost_Mnu";
            this.Select_Ghost_Mnu.Size = new System.Drawing.Size(154, 22);
            this.Select_Ghost_Mnu.Text = "Ghost";
            this.Select_Ghost_Mnu.Click += new System.EventHandler(this.Select_Ghost_Mnu_Click);
            // 
            // Select_Hollow_Mnu
            // 
            this.Select_Hollow_Mnu.Name = "Select_Hollow_Mnu";
            this.Select_Hollow_Mnu.Size = new System.Drawing.Size(154, 22);
            this.Select_Hollow_Mnu.Text = "Hollow";
            this.Select_Hollow_Mnu.Click += new System.EventHandler(this.Select_Hollow_Mnu_Click);
            // 
            // Select_Ivy_Mnu
            // 
            this.Select_Ivy_Mnu.Name = "Select_Ivy_Mnu";
            this.Select_Ivy_Mnu.Size = new System.Drawing.Size(154, 22);
            this.Select_Ivy_Mnu.Text = "Ivy";
            this.Select_Ivy_Mnu.Click += new System.EventHandler(this.Select_Ivy_Mnu_Click);
            // 
            // Select_MagicPanels_Mnu
            // 
            this.Select_MagicPanels_Mnu.Name = "Select_MagicPanels_Mnu";
            this.Select_MagicPanels_Mnu.Size = new System.Drawing.Size(154, 22);
            this.Select_MagicPanels_Mnu.Text = "MagicPanels";
            this.Select_MagicPanels_Mnu.Click += new System.EventHandler(this.Select_MagicPanels_Mnu_Click);
            // 
            // Select_Megaminx_Mnu
            // 
            this.Select_Megaminx_Mnu.Name = "Select_Megaminx_Mnu";
            this.Select_Megaminx_Mnu.Size = new System.Drawing.Size(154, 22);
            this.Select_Megaminx_Mnu.Text = "Megaminx";
            this.Select_Megaminx_Mnu.Click += new System.EventHandler(this.Select_Megaminx_Mnu_Click);
            // 
            // Select_Mirror_Mnu
            // 
            this.Select_Mirror_Mnu.Name = "Select_Mirror_Mnu";
            this.Select_Mirror_Mnu.Size = new System.Drawing.Size(154, 22);
            this.Select_Mirror_Mnu.Text = "Mirror";
            this.Select_Mirror_Mnu.Click += new System.EventHandler(this.Select_Mirror_Mnu_Click);
            // 
            // Select_Morphix_Mnu
            // 
            this.Select_Morphix_Mnu.Name = "Select_Morphix_Mnu";
            this.Select_Morphix_Mnu.Size = new System.Drawing.Size(154, 22);
            this.Select_Morphix_Mnu.Text = "Morphix";
            this.Select_Morphix_Mnu.Click += new System.EventHandler(this.Select_Morphix_Mnu_Click);
            // 
            // Select_Multiples_Mnu
            // 
            this.Select_Multiples_Mnu.Name = "Select_Multiples_Mnu";
            this.Select_Multiples_Mnu.Size = new System.Drawing.Size(154, 22);
            this.Select_Multiples_Mnu.Text = "Multiples";
            this.Select_Multiples_Mnu.Click += new System.EventHandler(this.Select_Multiples_Mnu_Click);
            // 
            // Select_11x11_Mnu
            // 
            this.Select_11x11_Mnu.Name = "Select_11x11_Mnu";
            this.Select_11x11_Mnu.Size = new System.Drawing.Size(125, 22);
            this.Select_11x11_Mnu.Text = "11 X 11";
            this.Select_11x11_Mnu.Click += new System.EventHandler(this.Select_11x11_Mnu_Click);
            // 
            // Select_12x12_Mnu
            // 
            this.Select_12x12_Mnu.Name = "Select_12x12_Mnu";
            this.Select_12x12_Mnu.Size = new System.Drawing.Size(125, 22);
            this.Select_12x12_Mnu.Text = "12 X 12";
            this.Select_12x12_Mnu.Click += new System.EventHandler(this.Select_12x12_Mnu_Click);
            // 
            // Select_13x13_Mnu
            // 
            this.Select_13x13_Mnu.Name = "Select_13x13_Mnu";
            this.Select_13x13_Mnu.Size = new System.Drawing.Size(125, 22);
            this.Select_13x13_Mnu.Text = "13 X 13";
            this.Select_13x13_Mnu.Click += new System.EventHandler(this.Select_13x13_Mnu_Click);
            // 
            // Select_14x14_Mnu
            // 
            this.Select_14x14_Mnu.Name = "Select_14x14_Mnu";
            this.Select_14x14_Mnu.Size = new System.Drawing.Size(125, 22);
            this.Select_14x14_Mnu.Text = "14 X 14";
            this.Select_14x14_Mnu.Click += new System.EventHandler(this.Select_14x14_Mnu_Click);
            // 
            // Select_15x15_Mnu
            // 
            this.Select_15x15_Mnu.Name = "Select_15x15_Mnu";
            this.Select_15x15_Mnu.Size = new System.Drawing.Size(125, 22);
            this.Select_15x15_Mnu.Text = "15 X 15";
            this.Select_15x15_Mnu.Click += new System.EventHandler(this.Select_15x15_Mnu_Click);
            // 
            // Select_16x16_Mnu
            // 
            this.Select_16x16_Mnu.Name = "Select_16x16_Mnu";
            this.Select_16x16_Mnu.Size = new System.Drawing.Size(125, 22);
            this.Select_16x16_Mnu.Text = "16 X 16";
            this.Select_16x16_Mnu.Click += new System.EventHandler(this.Select_16x16_Mnu_Click);
            // 
            // Select_17x17_Mnu
            // 
            this.Select_17x17_Mnu.Name = "Select_17x17_Mnu";
            this.Select_17x17_Mnu.Size = new System.Drawing.Size(125, 22);
            this.Select_17x17_Mnu.Text = "17 X 17";
            this.Select_17x17_Mnu.Click += new System.EventHandler(this.Select_17x17_Mnu_Click);
            // 
            // Select_18x18_Mnu
            // 
            this.Select_18x18_Mnu.Name = "Select_18x18_Mnu";
            this.Select_18x18_Mnu.Size = new System.Drawing.Size(125, 22);
            this.Select_18x18_Mnu.Text = "18 X 18";
            this.Select_18x18_Mnu.Click += new System.EventHandler(this.Select_18x18_Mnu_Click);
            // 
            // Select_19x19_Mnu
            // 
            this.Select_19x19_Mnu.Name = "Select_19x19_Mnu";
            this.Select_19x19_Mnu.Size = new System.Drawing.Size(125, 22);
            this.Select_19x19_Mnu.Text = "19 X19";
            this.Select_19x19_Mnu.Click += new System.EventHandler(this.Select_19x19_Mnu_Click);
            // 
            // Select_20x20_Mnu
            // 
            this.Select_20x20_Mnu.Name = "Select_20x20_Mnu";
            this.Select_20x20_Mnu.Size = new System.Drawing.Size(125, 22);
            this.Select_20x20_Mnu.Text = "20 X 20";
            this.Select_20x20_Mnu.Click += new System.EventHandler(this.Select_20x20_Mnu_Click);
            // 
            // Select_21x21_Mnu
            // 
            this.Select_21x21_Mnu.Name = "Select_21x21_Mnu";
            this.Select_21x21_Mnu.Size = new System.Drawing.Size(125, 22);
            this.Select_21x21_Mnu.Text = "21 X 21";
            this.Select_21x21_Mnu.Click += new System.EventHandler(this.Select_21x21_Mnu_Click);
            // 
            // Select_2x2_Mnu
            // 
            this.Select_2x2_Mnu.Name = "Select_2x2_Mnu";
            this.Select_2x2_Mnu.Size = new System.Drawing.Size(180, 22);
            this.Select_2x2_Mnu.Text = "2 X 2";
            this.Select_2x2_Mnu.Click += new System.EventHandler(this.Select_2x2_Mnu_Click);
            // 
            // Select_3x3_Mnu
            // 
            this.Select_3x3_Mnu.Name = "Select_3x3_Mnu";
            this.Select_3x3_Mnu.Size = new System.Drawing.Size(180, 22);
            this.Select_3x3_Mnu.Text = "3 X 3";
            this.Select_3x3_Mnu.Click += new System.EventHandler(this.Select_3x3_Mnu_Click);
            // 
            // Select_4x4_Mnu
            // 
            this.Select_4x4_Mnu.Name = "Select_4x4_Mnu";
            this.Select_4x4_Mnu.Size = new System.Drawing.Size(180, 22);
            this.Select_4x4_Mnu.Text = "4 X 4";
            this.Select_4x4_Mnu.Click += new System.EventHandler(this.Select_4x4_Mnu_Click);
            // 
            // Select_5x5_Mnu
            // 
            this.Select_5x5_Mnu.Name = "Select_5x5_Mnu";
            this.Select_5x5_Mnu.Size = new System.Drawing.Size(180, 22);
            this.Select_5x5_Mnu.Text = "5 X 5";
            this.Select_5x5_Mnu.Click += new System.EventHandler(this.Select_5x5_Mnu_Click);
            // 
            // Select_6x6_Mnu
            // 
            this.Select_6x6_Mnu.Name = "Select_6x6_Mnu";
            this.Select_6x6_Mnu.Size = new System.Drawing.Size(180, 22);
            this.Select_6x6_Mnu.Text = "6 X 6";
            this.Select_6x6_Mnu.Click += new System.EventHandler(this.Select_6x6_Mnu_Click);
            // 
            // Select_7x7_Mnu
            // 
            this.Select_7x7_Mnu.Name = "Select_7x7_Mnu";
            this.Select_7x7_Mnu.Size = new System.Drawing.Size(180, 22);
            this.Select_7x7_Mnu.Text = "7 X 7";
            this.Select_7x7_Mnu.Click += new System.EventHandler(this.Select_7x7_Mnu_Click);
            // 
            // Select_8x8_Mnu
            // 
            this.Select_8x8_Mnu.Name = "Select_8x8_Mnu";
            this.Select_8x8_Mnu.Size = new System.Drawing.Size(180, 22);
            this.Select_8x8_Mnu.Text = "8 X 8";
            this.Select_8x8_Mnu.Click += new System.EventHandler(this.Select_8x8_Mnu_Click);
            // 
            // Select_9x9_Mnu
            // 
            this.Select_9x9_Mnu.Name = "Select_9x9_Mnu";
            this.Select_9x9_Mnu.Size = new System.Drawing.Size(180, 22);
            this.Select_9x9_Mnu.Text = "9 X 9";
            this.Select_9x9_Mnu.Click += new System.EventHandler(this.Select_9x9_Mnu_Click);
            // 
            // Select_10x10_Mnu
            // 
            this.Select_10x10_Mnu.Name = "Select_10x10_Mnu";
            this.Select_10x10_Mnu.Size = new System.Drawing.Size(180, 22);
            this.Select_10x10_Mnu.Text = "10 X 10";
            this.Select_10x10_Mnu.Click += new System.EventHandler(this.Select_10x10_Mnu_Click);
            // 
            // UserChange_Mnu
            // 
            this.UserChange_Mnu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.UserChange_Mnu.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UserChange_Mnu.ForeColor = System.Drawing.Color.Black;
            this.UserChange_Mnu.Image = ((System.Drawing.Image)(resources.GetObject("UserChange_Mnu.Image")));
            this.UserChange_Mnu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UserChange_Mnu.Name = "UserChange_Mnu";
            this.UserChange_Mnu.Size = new System.Drawing.Size(94, 22);
            this.UserChange_Mnu.Text = "Change User";
            this.UserChange_Mnu.Click += new System.EventHandler(this.UserChange_Mnu_Click);
            // 
            // CaptureScore_Mnu
            // 
            this.CaptureScore_Mnu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.CaptureScore_Mnu.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CaptureScore_Mnu.ForeColor = System.Drawing.Color.Black;
            this.CaptureScore_Mnu.Image = ((System.Drawing.Image)(resources.GetObject("CaptureScore_Mnu.Image")));
            this.CaptureScore_Mnu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CaptureScore_Mnu.Name = "CaptureScore_Mnu";
            this.CaptureScore_Mnu.Size = new System.Drawing.Size(143, 22);
            this.CaptureScore_Mnu.Text = "Capture Score (jpg)";
            this.CaptureScore_Mnu.Click += new System.EventHandler(this.CaptureScore_Mnu_Click);
            // 
            // ExportDataToFile_Mnu
            // 
            this.ExportDataToFile_Mnu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ExportDataToFile_Mnu.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExportDataToFile_Mnu.Image = ((System.Drawing.Image)(resources.GetObject("ExportDataToFile_Mnu.Image")));
            this.ExportDataToFile_Mnu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExportDataToFile_Mnu.Name = "ExportDataToFile_Mnu";
            this.ExportDataToFile_Mnu.Size = new System.Drawing.Size(131, 22);
            this.ExportDataToFile_Mnu.Text = "Export data to file";
            this.ExportDataToFile_Mnu.Click += new System.EventHandler(this.ExportDataToFile_Mnu_Click);
            // 
            // SaveRecord_Mnu
            // 
            this.SaveRecord_Mnu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SaveRecord_Mnu.Enabled = false;
            this.SaveRecord_Mnu.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveRecord_Mnu.ForeColor = System.Drawing.Color.Black;
            this.SaveRecord_Mnu.Image = ((System.Drawing.Image)(resources.GetObject("SaveRecord_Mnu.Image")));
            this.SaveRecord_Mnu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveRecord_Mnu.Name = "SaveRecord_Mnu";
            this.SaveRecord_Mnu.Size = new System.Drawing.Size(87, 22);
            this.SaveRecord_Mnu.Text = "Save Score";
            this.SaveRecord_Mnu.Click += new System.EventHandler(this.SaveRecord_Mnu_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.Controls.Add(this.MarkupPic_Lbl);
            this.panel1.Controls.Add(this.Label6);
            this.panel1.Controls.Add(this.LowestScore_Lbl);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.AverageScore_Lbl);
            this.panel1.Controls.Add(this.TimeMili_Lbl);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.BestScore5_Lbl);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.BestScore_Lbl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 437);
            this.panel1.TabIndex = 3;
            // 
            // MarkupPic_Lbl
            // 
            this.MarkupPic_Lbl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MarkupPic_Lbl.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MarkupPic_Lbl.ForeColor = System.Drawing.Color.Silver;
            this.MarkupPic_Lbl.Location = new System.Drawing.Point(0, 422);
            this.MarkupPic_Lbl.Name = "MarkupPic_Lbl";
            this.MarkupPic_Lbl.Size = new System.Drawing.Size(200, 15);
            this.MarkupPic_Lbl.TabIndex = 10;
            this.MarkupPic_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MarkupPic_Lbl.Visible = false;
            // 
            // Label6
            // 
            this.Label6.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.ForeColor = System.Drawing.Color.White;
            this.Label6.Location = new System.Drawing.Point(12, 350);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(175, 23);
            this.Label6.TabIndex = 9;
            this.Label6.Text = "Lowest score";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LowestScore_Lbl
            // 
            this.LowestScore_Lbl.BackColor = System.Drawing.Color.White;
            this.LowestScore_Lbl.Font = new System.Drawing.Font("Arial Unicode MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LowestScore_Lbl.ForeColor = System.Drawing.Color.Black;
            this.LowestScore_Lbl.Location = new System.Drawing.Point(13, 378);
            this.LowestScore_Lbl.Name = "LowestScore_Lbl";
            this.LowestScore_Lbl.Size = new System.Drawing.Size(174, 37);
            this.LowestScore_Lbl.TabIndex = 8;
            this.LowestScore_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(13, 265);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(175, 23);
            this.label4.TabIndex = 7;
            this.label4.Text = "Average";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AverageScore_Lbl
            // 
            this.AverageScore_Lbl.BackColor = System.Drawing.Color.White;
            this.AverageScore_Lbl.Font = new System.Drawing.Font("Arial Unicode MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AverageScore_Lbl.ForeColor = System.Drawing.Color.Black;
            this.AverageScore_Lbl.Location = new System.Drawing.Point(14, 293);
            this.AverageScore_Lbl.Name = "AverageScore_Lbl";
            this.AverageScore_Lbl.Size = new System.Drawing.Size(174, 37);
            this.AverageScore_Lbl.TabIndex = 6;
            this.AverageScore_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TimeMili_Lbl
            // 
            this.TimeMili_Lbl.AutoSize = true;
            this.TimeMili_Lbl.Location = new System.Drawing.Point(3, 337);
            this.TimeMili_Lbl.Name = "TimeMili_Lbl";
            this.TimeMili_Lbl.Size = new System.Drawing.Size(13, 13);
            this.TimeMili_Lbl.TabIndex = 5;
            this.TimeMili_Lbl.Text = "0";
            this.TimeMili_Lbl.Visible = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(13, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(175, 23);
            this.label2.TabIndex = 4;
            this.label2.Text = "5 best Time";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BestScore5_Lbl
            // 
            this.BestScore5_Lbl.BackColor = System.Drawing.Color.White;
            this.BestScore5_Lbl.Font = new System.Drawing.Font("Arial Unicode MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BestScore5_Lbl.ForeColor = System.Drawing.Color.Black;
            this.BestScore5_Lbl.Location = new System.Drawing.Point(14, 129);
            this.BestScore5_Lbl.Name = "BestScore5_Lbl";
            this.BestScore5_Lbl.Size = new System.Drawing.Size(174, 119);
            this.BestScore5_Lbl.TabIndex = 3;
            this.BestScore5_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(175, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "Best Score";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BestScore_Lbl
            // 
            this.BestScore_Lbl.BackColor = System.Drawing.Color.White;
            this.BestScore_Lbl.Font = new System.Drawing.Font("Arial Unicode MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BestScore_Lbl.ForeColor = System.Drawing.Color.Black;
            this.BestScore_Lbl.Location = new System.Drawing.Point(13, 42);
            this.BestScore_Lbl.Name = "BestScore_Lbl";
            this.BestScore_Lbl.Size = new System.Drawing.Size(174, 37);
            this.BestScore_Lbl.TabIndex = 1;
            this.BestScore_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectAverts_Lbl
            // 
            this.SelectAverts_Lbl.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.SelectAverts_Lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectAverts_Lbl.Font = new System.Drawing.Font("Verdana", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectAverts_Lbl.ForeColor = System.Drawing.Color.White;
            this.SelectAverts_Lbl.Location = new System.Drawing.Point(200, 25);
            this.SelectAverts_Lbl.Name = "SelectAverts_Lbl";
            this.SelectAverts_Lbl.Size = new System.Drawing.Size(684, 437);
            this.SelectAverts_Lbl.TabIndex = 4;
            this.SelectAverts_Lbl.Text = "Select Cube type first";
            this.SelectAverts_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(200, 434);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(684, 28);
            this.label3.TabIndex = 5;
            this.label3.Text = "Press the spacebar and release when ready";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Visible = false;
            // 
            // CubeSelectAffich_Lbl
            // 
            this.CubeSelectAffich_Lbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.CubeSelectAffich_Lbl.Font = new System.Drawing.Font("Arial Unicode MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CubeSelectAffich_Lbl.ForeColor = System.Drawing.Color.FloralWhite;
            this.CubeSelectAffich_Lbl.Location = new System.Drawing.Point(200, 25);
            this.CubeSelectAffich_Lbl.Name = "CubeSelectAffich_Lbl";
            this.CubeSelectAffich_Lbl.Size = new System.Drawing.Size(684, 79);
            this.CubeSelectAffich_Lbl.TabIndex = 6;
            this.CubeSelectAffich_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.White;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Location = new System.Drawing.Point(0, 462);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(884, 25);
            this.toolStrip2.TabIndex = 7;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // UsersName_Lbl
            // 
            this.UsersName_Lbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.UsersName_Lbl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UsersName_Lbl.ForeColor = System.Drawing.Color.DimGray;
            this.UsersName_Lbl.Location = new System.Drawing.Point(200, 104);
            this.UsersName_Lbl.Name = "UsersName_Lbl";
            this.UsersName_Lbl.Size = new System.Drawing.Size(684, 23);
            this.UsersName_Lbl.TabIndex = 8;
            this.UsersName_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Crimson;
            this.label5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Yellow;
            this.label5.Location = new System.Drawing.Point(200, 337);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(684, 23);
            this.label5.TabIndex = 9;
            this.label5.Text = "To save your Score click on the Menu button";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.Visible = false;
            // 
            // Main_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.ClientSize = new System.Drawing.Size(884, 487);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.UsersName_Lbl);
            this.Controls.Add(this.CubeSelectAffich_Lbl);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.SelectAverts_Lbl);
            this.Controls.Add(this.TimeDefil_Lbl);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.toolStrip2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Main_Frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rubik\'s TimeR";
            this.Load += new System.EventHandler(this.Main_Frm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Timer TimO;
        private Label TimeDefil_Lbl;
        private ToolStrip toolStrip1;
        private Panel panel1;
        private ToolStripDropDownButton Menu_Main;
        private ToolStripMenuItem Exit_Mnu;
        private ToolStripDropDownButton CubeSelect_Mnu;
        private ToolStripMenuItem Select_3x3_Mnu;
        private Label SelectAverts_Lbl;
        private Label BestScore_Lbl;
        private Label label1;
        private ToolStripMenuItem Select_2x2_Mnu;
        private Label label2;
        private Label BestScore5_Lbl;
        private ToolStripMenuItem Select_4x4_Mnu;
        private ToolStripMenuItem Select_5x5_Mnu;
        private ToolStripMenuItem Select_6x6_Mnu;
        private ToolStripMenuItem Select_7x7_Mnu;
        private ToolStripMenuItem Select_8x8_Mnu;
        private ToolStripMenuItem Select_9x9_Mnu;
        private ToolStripMenuItem Select_10x10_Mnu;
        private ToolStripMenuItem moreToolStripMenuItem;
        private ToolStripMenuItem Select_13x13_Mnu;
        private ToolStripMenuItem Select_14x14_Mnu;
        private ToolStripMenuItem Select_15x15_Mnu;
        private ToolStripMenuItem Select_16x16_Mnu;
        private ToolStripMenuItem Select_17x17_Mnu;
        private ToolStripMenuItem Select_18x18_Mnu;
        private ToolStripMenuItem Select_19x19_Mnu;
        private ToolStripMenuItem Select_20x20_Mnu;
        private ToolStripMenuItem Select_21x21_Mnu;
        private ToolStripMenuItem Select_12x12_Mnu;
        private ToolStripMenuItem Select_11x11_Mnu;
        private Label label3;
        private Label TimeMili_Lbl;
        private Label label4;
        private Label AverageScore_Lbl;
        private Label Label6;
        private Label LowestScore_Lbl;
        private Label CubeSelectAffich_Lbl;
        private ToolStrip toolStrip2;
        private Label UsersName_Lbl;
        private ToolStripButton UserChange_Mnu;
        private ToolStripMenuItem moreToolStripMenuItem1;
        private ToolStripMenuItem moreToolStripMenuItem2;
        private ToolStripMenuItem Select_Pyraminx_Mnu;
        private ToolStripMenuItem Select_Skewb_Mnu;
        private ToolStripMenuItem Select_SquareOne_Mnu;
        private ToolStripMenuItem Select_Axis_Mnu;
        private ToolStripMenuItem Select_Clover_Mnu;
        private ToolStripMenuItem Select_Cuboids_Mnu;
        private ToolStripMenuItem Select_Dodecaedre_Mnu;
        private ToolStripMenuItem Select_Fisher_Mnu;
        private ToolStripMenuItem Select_Floppy_Mnu;
        private ToolStripMenuItem Select_Gear_Mnu;
        private ToolStripMenuItem Select_Ghost_Mnu;
        private ToolStripButton SaveRecord_Mnu;
        private Label label5;
        private ToolStripButton CaptureScore_Mnu;
        private Label MarkupPic_Lbl;
        private ToolStripMenuItem Select_Hollow_Mnu;
        private ToolStripMenuItem Select_Ivy_Mnu;
        private ToolStripMenuItem Select_MagicPanels_Mnu;
        private ToolStripMenuItem Select_Megaminx_Mnu;
        private ToolStripMenuItem Select_Mirror_Mnu;
        private ToolStripMenuItem Select_Morphix_Mnu;
        private ToolStripMenuItem Select_OskarRedi_Mnu;
        private ToolStripMenuItem Select_Pentacle_Mnu;
        private ToolStripMenuItem Select_Multiples_Mnu;
        private ToolStripMenuItem Select_Polaris_Mnu;
        private ToolStripMenuItem Select_Spinner_Mnu;
        private ToolStripMenuItem Select_Sudoku_Mnu;
        private ToolStripMenuItem Select_Twisty_Mnu;
        private ToolStripMenuItem Select_Void_Mnu;
        private ToolStripMenuItem Select_Wheel_Mnu;
        private ToolStripMenuItem Select_Windmill_Mnu;
        private ToolStripMenuItem Select_Witeden_Mnu;
        private ToolStripMenuItem Select_Xcube_Mnu;
        private ToolStripButton ExportDataToFile_Mnu;

    }
}

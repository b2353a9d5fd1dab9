using System.Drawing.Imaging;
using System.ComponentModel;

namespace Rubik_s_TimeR
{
    partial class Scramble4x4_Frm
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region globalVar
        private System.Windows.Forms.Panel Botom_Pnl;
        private System.Windows.Forms.Button SaveScore_Btn;
        private System.Windows.Forms.Button Capture_Btn;
        private System.Windows.Forms.Button Scrbl_Btn;
        private System.Windows.Forms.Panel Main_Pnl;
        private System.Windows.Forms.Button CloseFrm_Btn;
        private System.Windows.Forms.Label Scrbl_Lbl;
        private System.Windows.Forms.ListBox Verify_Lst;
        private System.Windows.Forms.PictureBox scrbl20_Pic;
        private System.Windows.Forms.PictureBox scrbl21_Pic;
        private System.Windows.Forms.PictureBox scrbl39_Pic;
        private System.Windows.Forms.PictureBox scrbl22_Pic;
        private System.Windows.Forms.PictureBox scrbl38_Pic;
        private System.Windows.Forms.PictureBox scrbl23_Pic;
        private System.Windows.Forms.PictureBox scrbl37_Pic;
        private System.Windows.Forms.PictureBox scrbl24_Pic;
        private System.Windows.Forms.PictureBox scrbl36_Pic;
        private System.Windows.Forms.PictureBox scrbl25_Pic;
        private System.Windows.Forms.PictureBox scrbl35_Pic;
        private System.Windows.Forms.PictureBox scrbl26_Pic;
        private System.Windows.Forms.PictureBox scrbl34_Pic;
        private System.Windows.Forms.PictureBox scrbl27_Pic;
        private System.Windows.Forms.PictureBox scrbl33_Pic;
        private System.Windows.Forms.PictureBox scrbl28_Pic;
        private System.Windows.Forms.PictureBox scrbl32_Pic;
        private System.Windows.Forms.PictureBox scrbl29_Pic;
        private System.Windows.Forms.PictureBox scrbl31_Pic;
        private System.Windows.Forms.PictureBox scrbl30_Pic;
        private System.Windows.Forms.PictureBox scrbl00_Pic;
        private System.Windows.Forms.PictureBox scrbl01_Pic;
        private System.Windows.Forms.PictureBox scrbl19_Pic;
        private System.Windows.Forms.PictureBox scrbl02_Pic;
        private System.Windows.Forms.PictureBox scrbl18_Pic;
        private System.Windows.Forms.PictureBox scrbl03_Pic;
        private System.Windows.Forms.PictureBox scrbl17_Pic;
        private System.Windows.Forms.PictureBox scrbl04_Pic;
        private System.Windows.Forms.PictureBox scrbl16_Pic;
        private System.Windows.Forms.PictureBox scrbl05_Pic;
        private System.Windows.Forms.PictureBox scrbl15_Pic;
        private System.Windows.Forms.PictureBox scrbl06_Pic;
        private System.Windows.Forms.PictureBox scrbl14_Pic;
        private System.Windows.Forms.PictureBox scrbl07_Pic;
        private System.Windows.Forms.PictureBox scrbl13_Pic;
        private System.Windows.Forms.PictureBox scrbl08_Pic;
        private System.Windows.Forms.PictureBox scrbl12_Pic;
        private System.Windows.Forms.PictureBox scrbl09_Pic;
        private System.Windows.Forms.PictureBox scrbl11_Pic;
        private System.Windows.Forms.PictureBox scrbl10_Pic;
        private System.Windows.Forms.PictureBox scrbl43_Pic;
        private System.Windows.Forms.PictureBox scrbl42_Pic;
        private System.Windows.Forms.PictureBox scrbl41_Pic;
        private System.Windows.Forms.PictureBox scrbl40_Pic;
        private System.Windows.Forms.Panel Spanel_Pnl;
        #endregion
        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Scramble4x4_Frm));
            this.Botom_Pnl = new System.Windows.Forms.Panel();
            this.SaveScore_Btn = new System.Windows.Forms.Button();
            this.Capture_Btn = new System.Windows.Forms.Button();
            this.Scrbl_Btn = new System.Windows.Forms.Button();
            this.Main_Pnl = new System.Windows.Forms.Panel();
            this.scrbl43_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl42_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl41_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl40_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl20_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl21_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl39_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl22_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl38_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl23_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl37_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl24_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl36_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl25_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl35_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl26_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl34_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl27_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl33_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl28_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl32_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl29_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl31_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl30_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl00_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl01_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl19_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl02_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl18_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl03_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl17_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl04_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl16_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl05_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl15_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl06_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl14_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl07_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl13_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl08_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl12_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl09_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl11_Pic = new System.Windows.Forms.PictureBox();
            this.scrbl10_Pic = new System.Windows.Forms.PictureBox();
            this.Verify_Lst = new System.Windows.Forms.ListBox();
            this.CloseFrm_Btn = new System.Windows.Forms.Button();
            this.Scrbl_Lbl = new System.Windows.Forms.Label();
            this.Spanel_Pnl = new System.Windows.Forms.Panel();
            this.Botom_Pnl.SuspendLayout();
            this.Main_Pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl43_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl42_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl41_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl40_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl20_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl21_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl39_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl22_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl38_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl23_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl37_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl24_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl36_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl25_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl35_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl26_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl34_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl27_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl33_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl28_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl32_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl29_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl31_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl30_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl00_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl01_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl19_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl02_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl18_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl03_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl17_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl04_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl16_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl05_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl15_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl06_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl14_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl07_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl13_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl08_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl12_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl09_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl11_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl10_Pic)).BeginInit();
            this.Spanel_Pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // Botom_Pnl
            // 
            this.Botom_Pnl.BackColor = System.Drawing.Color.DodgerBlue;
            this.Botom_Pnl.Controls.Add(this.SaveScore_Btn);
            this.Botom_Pnl.Controls.Add(this.Capture_Btn);
            this.Botom_Pnl.Controls.Add(this.Scrbl_Btn);
            this.Botom_Pnl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Botom_Pnl.Location = new System.Drawing.Point(0, 462);
            this.Botom_Pnl.Name = "Botom_Pnl";
            this.Botom_Pnl.Size = new System.Drawing.Size(965, 52);
            this.Botom_Pnl.TabIndex = 28;
            // 
            // SaveScore_Btn
            // 
            this.SaveScore_Btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SaveScore_Btn.FlatAppearance.BorderSize = 0;
            this.SaveScore_Btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.SaveScore_Btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.SaveScore_Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveScore_Btn.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveScore_Btn.ForeColor = System.Drawing.Color.White;
            this.SaveScore_Btn.Location = new System.Drawing.Point(700, 7);
            this.SaveScore_Btn.Name = "SaveScore_Btn";
            this.SaveScore_Btn.Size = new System.Drawing.Size(252, 37);
            this.SaveScore_Btn.TabIndex = 25;
            this.SaveScore_Btn.Text = "SAVE SCORE AND SCRAMBLE";
            this.SaveScore_Btn.UseVisualStyleBackColor = true;
            this.SaveScore_Btn.Click += new System.EventHandler(this.SaveScore_Btn_Click);
            // 
            // Capture_Btn
            // 
            this.Capture_Btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Capture_Btn.FlatAppearance.BorderSize = 0;
            this.Capture_Btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.OrangeRed;
            this.Capture_Btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Orange;
            this.Capture_Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Capture_Btn.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Capture_Btn.ForeColor = System.Drawing.Color.White;
            this.Capture_Btn.Location = new System.Drawing.Point(12, 7);
            this.Capture_Btn.Name = "Capture_Btn";
            this.Capture_Btn.Size = new System.Drawing.Size(252, 37);
            this.Capture_Btn.TabIndex = 24;
            this.Capture_Btn.Text = "CAPTURE SCRAMBLE";
            this.Capture_Btn.UseVisualStyleBackColor = true;
            this.Capture_Btn.Click += new System.EventHandler(this.Capture_Btn_Click);
            // 
            // Scrbl_Btn
            // 
            this.Scrbl_Btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Scrbl_Btn.FlatAppearance.BorderSize = 0;
            this.Scrbl_Btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.Scrbl_Btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lime;
            this.Scrbl_Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Scrbl_Btn.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Scrbl_Btn.ForeColor = System.Drawing.Color.White;
            this.Scrbl_Btn.Location = new System.Drawing.Point(270, 7);
            this.Scrbl_Btn.Name = "Scrbl_Btn";
            this.Scrbl_Btn.Size = new System.Drawing.Size(424, 37);
            this.Scrbl_Btn.TabIndex = 0;
            this.Scrbl_Btn.Text = "SCRAMBLE";
            this.Scrbl_Btn.UseVisualStyleBackColor = true;
            this.Scrbl_Btn.Click += new System.EventHandler(this.Scrbl_Btn_Click);
            // 
            // Main_Pnl
            // 
            this.Main_Pnl.BackColor = System.Drawing.Color.White;
            this.Main_Pnl.Controls.Add(this.scrbl43_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl42_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl41_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl40_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl20_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl21_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl39_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl22_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl38_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl23_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl37_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl24_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl36_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl25_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl35_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl26_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl34_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl27_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl33_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl28_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl32_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl29_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl31_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl30_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl00_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl01_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl19_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl02_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl18_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl03_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl17_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl04_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl16_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl05_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl15_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl06_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl14_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl07_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl13_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl08_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl12_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl09_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl11_Pic);
            this.Main_Pnl.Controls.Add(this.scrbl10_Pic);
            this.Main_Pnl.Controls.Add(this.Verify_Lst);
            this.Main_Pnl.Controls.Add(this.CloseFrm_Btn);
            this.Main_Pnl.Controls.Add(this.Spanel_Pnl);
            this.Main_Pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_Pnl.Location = new System.Drawing.Point(0, 0);
            this.Main_Pnl.Name = "Main_Pnl";
            this.Main_Pnl.Size = new System.Drawing.Size(965, 514);
            this.Main_Pnl.TabIndex = 27;
            // 
            // scrbl43_Pic
            // 
            this.scrbl43_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl43_Pic.Image")));
            this.scrbl43_Pic.Location = new System.Drawing.Point(872, 373);
            this.scrbl43_Pic.Name = "scrbl43_Pic";
            this.scrbl43_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl43_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl43_Pic.TabIndex = 89;
            this.scrbl43_Pic.TabStop = false;
            // 
            // scrbl42_Pic
            // 
            this.scrbl42_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl42_Pic.Image")));
            this.scrbl42_Pic.Location = new System.Drawing.Point(786, 373);
            this.scrbl42_Pic.Name = "scrbl42_Pic";
            this.scrbl42_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl42_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl42_Pic.TabIndex = 88;
            this.scrbl42_Pic.TabStop = false;
            // 
            // scrbl41_Pic
            // 
            this.scrbl41_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl41_Pic.Image")));
            this.scrbl41_Pic.Location = new System.Drawing.Point(700, 373);
            this.scrbl41_Pic.Name = "scrbl41_Pic";
            this.scrbl41_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl41_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl41_Pic.TabIndex = 87;
            this.scrbl41_Pic.TabStop = false;
            // 
            // scrbl40_Pic
            // 
            this.scrbl40_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl40_Pic.Image")));
            this.scrbl40_Pic.Location = new System.Drawing.Point(614, 373);
            this.scrbl40_Pic.Name = "scrbl40_Pic";
            this.scrbl40_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl40_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl40_Pic.TabIndex = 86;
            this.scrbl40_Pic.TabStop = false;
            // 
            // scrbl20_Pic
            // 
            this.scrbl20_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl20_Pic.Image")));
            this.scrbl20_Pic.Location = new System.Drawing.Point(786, 201);
            this.scrbl20_Pic.Name = "scrbl20_Pic";
            this.scrbl20_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl20_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl20_Pic.TabIndex = 85;
            this.scrbl20_Pic.TabStop = false;
            // 
            // scrbl21_Pic
            // 
            this.scrbl21_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl21_Pic.Image")));
            this.scrbl21_Pic.Location = new System.Drawing.Point(872, 201);
            this.scrbl21_Pic.Name = "scrbl21_Pic";
            this.scrbl21_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl21_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl21_Pic.TabIndex = 66;
            this.scrbl21_Pic.TabStop = false;
            // 
            // scrbl39_Pic
            // 
            this.scrbl39_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl39_Pic.Image")));
            this.scrbl39_Pic.Location = new System.Drawing.Point(528, 373);
            this.scrbl39_Pic.Name = "scrbl39_Pic";
            this.scrbl39_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl39_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl39_Pic.TabIndex = 84;
            this.scrbl39_Pic.TabStop = false;
            // 
            // scrbl22_Pic
            // 
            this.scrbl22_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl22_Pic.Image")));
            this.scrbl22_Pic.Location = new System.Drawing.Point(12, 287);
            this.scrbl22_Pic.Name = "scrbl22_Pic";
            this.scrbl22_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl22_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl22_Pic.TabIndex = 67;
            this.scrbl22_Pic.TabStop = false;
            // 
            // scrbl38_Pic
            // 
            this.scrbl38_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl38_Pic.Image")));
            this.scrbl38_Pic.Location = new System.Drawing.Point(442, 373);
            this.scrbl38_Pic.Name = "scrbl38_Pic";
            this.scrbl38_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl38_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl38_Pic.TabIndex = 83;
            this.scrbl38_Pic.TabStop = false;
            // 
            // scrbl23_Pic
            // 
            this.scrbl23_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl23_Pic.Image")));
            this.scrbl23_Pic.Location = new System.Drawing.Point(98, 287);
            this.scrbl23_Pic.Name = "scrbl23_Pic";
            this.scrbl23_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl23_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl23_Pic.TabIndex = 68;
            this.scrbl23_Pic.TabStop = false;
            // 
            // scrbl37_Pic
            // 
            this.scrbl37_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl37_Pic.Image")));
            this.scrbl37_Pic.Location = new System.Drawing.Point(356, 373);
            this.scrbl37_Pic.Name = "scrbl37_Pic";
            this.scrbl37_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl37_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl37_Pic.TabIndex = 82;
            this.scrbl37_Pic.TabStop = false;
            // 
            // scrbl24_Pic
            // 
            this.scrbl24_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl24_Pic.Image")));
            this.scrbl24_Pic.Location = new System.Drawing.Point(184, 287);
            this.scrbl24_Pic.Name = "scrbl24_Pic";
            this.scrbl24_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl24_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl24_Pic.TabIndex = 69;
            this.scrbl24_Pic.TabStop = false;
            // 
            // scrbl36_Pic
            // 
            this.scrbl36_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl36_Pic.Image")));
            this.scrbl36_Pic.Location = new System.Drawing.Point(270, 373);
            this.scrbl36_Pic.Name = "scrbl36_Pic";
            this.scrbl36_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl36_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl36_Pic.TabIndex = 81;
            this.scrbl36_Pic.TabStop = false;
            // 
            // scrbl25_Pic
            // 
            this.scrbl25_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl25_Pic.Image")));
            this.scrbl25_Pic.Location = new System.Drawing.Point(270, 287);
            this.scrbl25_Pic.Name = "scrbl25_Pic";
            this.scrbl25_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl25_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl25_Pic.TabIndex = 70;
            this.scrbl25_Pic.TabStop = false;
            // 
            // scrbl35_Pic
            // 
            this.scrbl35_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl35_Pic.Image")));
            this.scrbl35_Pic.Location = new System.Drawing.Point(184, 373);
            this.scrbl35_Pic.Name = "scrbl35_Pic";
            this.scrbl35_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl35_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl35_Pic.TabIndex = 80;
            this.scrbl35_Pic.TabStop = false;
            // 
            // scrbl26_Pic
            // 
            this.scrbl26_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl26_Pic.Image")));
            this.scrbl26_Pic.Location = new System.Drawing.Point(356, 287);
            this.scrbl26_Pic.Name = "scrbl26_Pic";
            this.scrbl26_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl26_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl26_Pic.TabIndex = 71;
            this.scrbl26_Pic.TabStop = false;
            // 
            // scrbl34_Pic
            // 
            this.scrbl34_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl34_Pic.Image")));
            this.scrbl34_Pic.Location = new System.Drawing.Point(98, 373);
            this.scrbl34_Pic.Name = "scrbl34_Pic";
            this.scrbl34_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl34_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl34_Pic.TabIndex = 79;
            this.scrbl34_Pic.TabStop = false;
            // 
            // scrbl27_Pic
            // 
            this.scrbl27_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl27_Pic.Image")));
            this.scrbl27_Pic.Location = new System.Drawing.Point(442, 287);
            this.scrbl27_Pic.Name = "scrbl27_Pic";
            this.scrbl27_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl27_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl27_Pic.TabIndex = 72;
            this.scrbl27_Pic.TabStop = false;
            // 
            // scrbl33_Pic
            // 
            this.scrbl33_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl33_Pic.Image")));
            this.scrbl33_Pic.Location = new System.Drawing.Point(12, 373);
            this.scrbl33_Pic.Name = "scrbl33_Pic";
            this.scrbl33_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl33_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl33_Pic.TabIndex = 78;
            this.scrbl33_Pic.TabStop = false;
            // 
            // scrbl28_Pic
            // 
            this.scrbl28_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl28_Pic.Image")));
            this.scrbl28_Pic.Location = new System.Drawing.Point(528, 287);
            this.scrbl28_Pic.Name = "scrbl28_Pic";
            this.scrbl28_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl28_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl28_Pic.TabIndex = 73;
            this.scrbl28_Pic.TabStop = false;
            // 
            // scrbl32_Pic
            // 
            this.scrbl32_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl32_Pic.Image")));
            this.scrbl32_Pic.Location = new System.Drawing.Point(873, 287);
            this.scrbl32_Pic.Name = "scrbl32_Pic";
            this.scrbl32_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl32_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl32_Pic.TabIndex = 77;
            this.scrbl32_Pic.TabStop = false;
            // 
            // scrbl29_Pic
            // 
            this.scrbl29_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl29_Pic.Image")));
            this.scrbl29_Pic.Location = new System.Drawing.Point(614, 287);
            this.scrbl29_Pic.Name = "scrbl29_Pic";
            this.scrbl29_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl29_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl29_Pic.TabIndex = 74;
            this.scrbl29_Pic.TabStop = false;
            // 
            // scrbl31_Pic
            // 
            this.scrbl31_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl31_Pic.Image")));
            this.scrbl31_Pic.Location = new System.Drawing.Point(786, 287);
            this.scrbl31_Pic.Name = "scrbl31_Pic";
            this.scrbl31_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl31_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl31_Pic.TabIndex = 76;
            this.scrbl31_Pic.TabStop = false;
            // 
            // scrbl30_Pic
            // 
            this.scrbl30_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl30_Pic.Image")));
            this.scrbl30_Pic.Location = new System.Drawing.Point(700, 287);
            this.scrbl30_Pic.Name = "scrbl30_Pic";
            this.scrbl30_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl30_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl30_Pic.TabIndex = 75;
            this.scrbl30_Pic.TabStop = false;
            // 
            // scrbl00_Pic
            // 
            this.scrbl00_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl00_Pic.Image")));
            this.scrbl00_Pic.Location = new System.Drawing.Point(12, 115);
            this.scrbl00_Pic.Name = "scrbl00_Pic";
            this.scrbl00_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl00_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl00_Pic.TabIndex = 65;
            this.scrbl00_Pic.TabStop = false;
            // 
            // scrbl01_Pic
            // 
            this.scrbl01_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl01_Pic.Image")));
            this.scrbl01_Pic.Location = new System.Drawing.Point(98, 115);
            this.scrbl01_Pic.Name = "scrbl01_Pic";
            this.scrbl01_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl01_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl01_Pic.TabIndex = 46;
            this.scrbl01_Pic.TabStop = false;
            // 
            // scrbl19_Pic
            // 
            this.scrbl19_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl19_Pic.Image")));
            this.scrbl19_Pic.Location = new System.Drawing.Point(700, 201);
            this.scrbl19_Pic.Name = "scrbl19_Pic";
            this.scrbl19_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl19_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl19_Pic.TabIndex = 64;
            this.scrbl19_Pic.TabStop = false;
            // 
            // scrbl02_Pic
            // 
            this.scrbl02_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl02_Pic.Image")));
            this.scrbl02_Pic.Location = new System.Drawing.Point(184, 115);
            this.scrbl02_Pic.Name = "scrbl02_Pic";
            this.scrbl02_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl02_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl02_Pic.TabIndex = 47;
            this.scrbl02_Pic.TabStop = false;
            // 
            // scrbl18_Pic
            // 
            this.scrbl18_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl18_Pic.Image")));
            this.scrbl18_Pic.Location = new System.Drawing.Point(614, 201);
            this.scrbl18_Pic.Name = "scrbl18_Pic";
            this.scrbl18_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl18_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl18_Pic.TabIndex = 63;
            this.scrbl18_Pic.TabStop = false;
            // 
            // scrbl03_Pic
            // 
            this.scrbl03_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl03_Pic.Image")));
            this.scrbl03_Pic.Location = new System.Drawing.Point(270, 115);
            this.scrbl03_Pic.Name = "scrbl03_Pic";
            this.scrbl03_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl03_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl03_Pic.TabIndex = 48;
            this.scrbl03_Pic.TabStop = false;
            // 
            // scrbl17_Pic
            // 
            this.scrbl17_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl17_Pic.Image")));
            this.scrbl17_Pic.Location = new System.Drawing.Point(528, 201);
            this.scrbl17_Pic.Name = "scrbl17_Pic";
            this.scrbl17_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl17_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl17_Pic.TabIndex = 62;
            this.scrbl17_Pic.TabStop = false;
            // 
            // scrbl04_Pic
            // 
            this.scrbl04_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl04_Pic.Image")));
            this.scrbl04_Pic.Location = new System.Drawing.Point(356, 115);
            this.scrbl04_Pic.Name = "scrbl04_Pic";
            this.scrbl04_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl04_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl04_Pic.TabIndex = 49;
            this.scrbl04_Pic.TabStop = false;
            // 
            // scrbl16_Pic
            // 
            this.scrbl16_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl16_Pic.Image")));
            this.scrbl16_Pic.Location = new System.Drawing.Point(442, 201);
            this.scrbl16_Pic.Name = "scrbl16_Pic";
            this.scrbl16_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl16_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl16_Pic.TabIndex = 61;
            this.scrbl16_Pic.TabStop = false;
            // 
            // scrbl05_Pic
            // 
            this.scrbl05_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl05_Pic.Image")));
            this.scrbl05_Pic.Location = new System.Drawing.Point(442, 115);
            this.scrbl05_Pic.Name = "scrbl05_Pic";
            this.scrbl05_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl05_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl05_Pic.TabIndex = 50;
            this.scrbl05_Pic.TabStop = false;
            // 
            // scrbl15_Pic
            // 
            this.scrbl15_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl15_Pic.Image")));
            this.scrbl15_Pic.Location = new System.Drawing.Point(356, 201);
            this.scrbl15_Pic.Name = "scrbl15_Pic";
            this.scrbl15_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl15_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl15_Pic.TabIndex = 60;
            this.scrbl15_Pic.TabStop = false;
            // 
            // scrbl06_Pic
            // 
            this.scrbl06_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl06_Pic.Image")));
            this.scrbl06_Pic.Location = new System.Drawing.Point(528, 115);
            this.scrbl06_Pic.Name = "scrbl06_Pic";
            this.scrbl06_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl06_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl06_Pic.TabIndex = 51;
            this.scrbl06_Pic.TabStop = false;
            // 
            // scrbl14_Pic
            // 
            this.scrbl14_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl14_Pic.Image")));
            this.scrbl14_Pic.Location = new System.Drawing.Point(270, 201);
            this.scrbl14_Pic.Name = "scrbl14_Pic";
            this.scrbl14_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl14_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl14_Pic.TabIndex = 59;
            this.scrbl14_Pic.TabStop = false;
            // 
            // scrbl07_Pic
            // 
            this.scrbl07_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl07_Pic.Image")));
            this.scrbl07_Pic.Location = new System.Drawing.Point(614, 115);
            this.scrbl07_Pic.Name = "scrbl07_Pic";
            this.scrbl07_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl07_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl07_Pic.TabIndex = 52;
            this.scrbl07_Pic.TabStop = false;
            // 
            // scrbl13_Pic
            // 
            this.scrbl13_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl13_Pic.Image")));
            this.scrbl13_Pic.Location = new System.Drawing.Point(184, 201);
            this.scrbl13_Pic.Name = "scrbl13_Pic";
            this.scrbl13_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl13_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl13_Pic.TabIndex = 58;
            this.scrbl13_Pic.TabStop = false;
            // 
            // scrbl08_Pic
            // 
            this.scrbl08_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl08_Pic.Image")));
            this.scrbl08_Pic.Location = new System.Drawing.Point(700, 115);
            this.scrbl08_Pic.Name = "scrbl08_Pic";
            this.scrbl08_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl08_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl08_Pic.TabIndex = 53;
            this.scrbl08_Pic.TabStop = false;
            // 
            // scrbl12_Pic
            // 
            this.scrbl12_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl12_Pic.Image")));
            this.scrbl12_Pic.Location = new System.Drawing.Point(98, 201);
            this.scrbl12_Pic.Name = "scrbl12_Pic";
            this.scrbl12_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl12_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl12_Pic.TabIndex = 57;
            this.scrbl12_Pic.TabStop = false;
            // 
            // scrbl09_Pic
            // 
            this.scrbl09_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl09_Pic.Image")));
            this.scrbl09_Pic.Location = new System.Drawing.Point(786, 115);
            this.scrbl09_Pic.Name = "scrbl09_Pic";
            this.scrbl09_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl09_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl09_Pic.TabIndex = 54;
            this.scrbl09_Pic.TabStop = false;
            // 
            // scrbl11_Pic
            // 
            this.scrbl11_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl11_Pic.Image")));
            this.scrbl11_Pic.Location = new System.Drawing.Point(12, 201);
            this.scrbl11_Pic.Name = "scrbl11_Pic";
            this.scrbl11_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl11_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl11_Pic.TabIndex = 56;
            this.scrbl11_Pic.TabStop = false;
            // 
            // scrbl10_Pic
            // 
            this.scrbl10_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl10_Pic.Image")));
            this.scrbl10_Pic.Location = new System.Drawing.Point(872, 115);
            this.scrbl10_Pic.Name = "scrbl10_Pic";
            this.scrbl10_Pic.Size = new System.Drawing.Size(80, 80);
            this.scrbl10_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl10_Pic.TabIndex = 55;
            this.scrbl10_Pic.TabStop = false;
            // 
            // Verify_Lst
            // 
            this.Verify_Lst.FormattingEnabled = true;
            this.Verify_Lst.Location = new System.Drawing.Point(837, 478);
            this.Verify_Lst.Name = "Verify_Lst";
            this.Verify_Lst.Size = new System.Drawing.Size(41, 17);
            this.Verify_Lst.TabIndex = 45;
            this.Verify_Lst.Visible = false;
            // 
            // CloseFrm_Btn
            // 
            this.CloseFrm_Btn.BackColor = System.Drawing.Color.Black;
            this.CloseFrm_Btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CloseFrm_Btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.CloseFrm_Btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.CloseFrm_Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloseFrm_Btn.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CloseFrm_Btn.ForeColor = System.Drawing.Color.White;
            this.CloseFrm_Btn.Location = new System.Drawing.Point(949, 1);
            this.CloseFrm_Btn.Name = "CloseFrm_Btn";
            this.CloseFrm_Btn.Size = new System.Drawing.Size(15, 15);
            this.CloseFrm_Btn.TabIndex = 24;
            this.CloseFrm_Btn.UseVisualStyleBackColor = false;
            this.CloseFrm_Btn.Click += new System.EventHandler(this.CloseFrm_Btn_Click);
            // 
            // Scrbl_Lbl 
            // 
            this.Scrbl_Lbl.BackColor = System.Drawing.Color.White;
            this.Scrbl_Lbl.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Scrbl_Lbl.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Scrbl_Lbl.Location = new System.Drawing.Point(12, 10);
            this.Scrbl_Lbl.Name = "Scrbl_Lbl";
            this.Scrbl_Lbl.Size = new System.Drawing.Size(940, 85);
            this.Scrbl_Lbl.TabIndex = 2;
            this.Scrbl_Lbl.Text = "Place your cube as shown in the image below. Orange facing you.";
            this.Scrbl_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Spanel_Pnl
            // 
            this.Spanel_Pnl.Controls.Add(this.Scrbl_Lbl);
            this.Spanel_Pnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Spanel_Pnl.Location = new System.Drawing.Point(0, 0);
            this.Spanel_Pnl.Name = "Spanel_Pnl";
            this.Spanel_Pnl.Size = new System.Drawing.Size(965, 107);
            this.Spanel_Pnl.TabIndex = 90;
            // 
            // Scramble4x4_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(965, 514);
            this.Controls.Add(this.Botom_Pnl);
            this.Controls.Add(this.Main_Pnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Scramble4x4_Frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rubik\'s TimeR Scramble 4x4";
            this.Load += new System.EventHandler(this.Scramble4x4_Frm_Load);
            this.Botom_Pnl.ResumeLayout(false);
            this.Main_Pnl.ResumeLayout(false);
            this.Main_Pnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl43_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl42_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl41_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl40_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl20_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl21_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl39_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl22_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl38_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl23_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl37_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl24_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl36_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl25_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl35_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl26_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl34_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl27_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl33_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl28_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl32_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl29_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl31_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl30_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl00_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl01_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl19_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl02_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl18_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl03_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl17_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl04_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl16_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl05_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl15_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl06_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl14_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl07_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl13_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl08_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl12_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl09_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl11_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrbl10_Pic)).EndInit();
            this.Spanel_Pnl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        // MOVES
        private static readonly string[] moves4x4 =
        {
                "R","U","F","L","D","B",
                "R'","U'","F'","L'","D'","B'",
                "R2","U2","F2","L2","D2","B2",
                "Rw","Uw","Fw","Lw","Dw","Bw",
                "Rw'","Uw'","Fw'","Lw'","Dw'","Bw'",
                "Rw2","Uw2","Fw2","Lw2","Dw2","Bw2"
        };
    }
}

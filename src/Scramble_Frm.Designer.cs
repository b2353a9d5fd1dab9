namespace Rubik_s_TimeR
{
    partial class Scramble_Frm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Scramble_Frm));
            this.Scrbl_Btn = new System.Windows.Forms.Button();
            this.Scrbl_Lbl = new System.Windows.Forms.Label();
            this.Verify_Lst = new System.Windows.Forms.ListBox();
            this.Capture_Btn = new System.Windows.Forms.Button();
            this.Main_Pnl = new System.Windows.Forms.Panel();
            this.CloseFrm_Btn = new System.Windows.Forms.Button();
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
            this.SaveScore_Btn = new System.Windows.Forms.Button();
            this.Botom_Pnl = new System.Windows.Forms.Panel();
            this.M1_Chk = new System.Windows.Forms.CheckBox();
            this.Main_Pnl.SuspendLayout();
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
            this.Botom_Pnl.SuspendLayout();
            this.SuspendLayout();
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
            this.Scrbl_Btn.Size = new System.Drawing.Size(338, 37);
            this.Scrbl_Btn.TabIndex = 0;
            this.Scrbl_Btn.Text = "SCRAMBLE";
            this.Scrbl_Btn.UseVisualStyleBackColor = true;
            this.Scrbl_Btn.Click += new System.EventHandler(this.Scrbl_Btn_Click);
            // 
            // Scrbl_Lbl
            // 
            this.Scrbl_Lbl.BackColor = System.Drawing.Color.White;
            this.Scrbl_Lbl.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Scrbl_Lbl.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Scrbl_Lbl.Location = new System.Drawing.Point(12, 12);
            this.Scrbl_Lbl.Name = "Scrbl_Lbl";
            this.Scrbl_Lbl.Size = new System.Drawing.Size(850, 27);
            this.Scrbl_Lbl.TabIndex = 2;
            this.Scrbl_Lbl.Text = "Place your cube as shown in the image below. Orange facing you.";
            this.Scrbl_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Verify_Lst
            // 
            this.Verify_Lst.FormattingEnabled = true;
            this.Verify_Lst.Location = new System.Drawing.Point(835, 245);
            this.Verify_Lst.Name = "Verify_Lst";
            this.Verify_Lst.Size = new System.Drawing.Size(31, 17);
            this.Verify_Lst.TabIndex = 3;
            this.Verify_Lst.Visible = false;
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
            // Main_Pnl
            // 
            this.Main_Pnl.BackColor = System.Drawing.Color.White;
            this.Main_Pnl.Controls.Add(this.M1_Chk);
            this.Main_Pnl.Controls.Add(this.CloseFrm_Btn);
            this.Main_Pnl.Controls.Add(this.Scrbl_Lbl);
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
            this.Main_Pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_Pnl.Location = new System.Drawing.Point(0, 0);
            this.Main_Pnl.Name = "Main_Pnl";
            this.Main_Pnl.Size = new System.Drawing.Size(878, 274);
            this.Main_Pnl.TabIndex = 25;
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
            this.CloseFrm_Btn.Location = new System.Drawing.Point(861, 1);
            this.CloseFrm_Btn.Name = "CloseFrm_Btn";
            this.CloseFrm_Btn.Size = new System.Drawing.Size(15, 15);
            this.CloseFrm_Btn.TabIndex = 24;
            this.CloseFrm_Btn.UseVisualStyleBackColor = false;
            this.CloseFrm_Btn.Click += new System.EventHandler(this.CloseFrm_Btn_Click);
            // 
            // scrbl00_Pic
            // 
            this.scrbl00_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl00_Pic.Image")));
            this.scrbl00_Pic.Location = new System.Drawing.Point(12, 54);
            this.scrbl00_Pic.Name = "scrbl00_Pic";
            this.scrbl00_Pic.Size = new System.Drawing.Size(80, 67);
            this.scrbl00_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl00_Pic.TabIndex = 23;
            this.scrbl00_Pic.TabStop = false;
            // 
            // scrbl01_Pic
            // 
            this.scrbl01_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl01_Pic.Image")));
            this.scrbl01_Pic.Location = new System.Drawing.Point(98, 54);
            this.scrbl01_Pic.Name = "scrbl01_Pic";
            this.scrbl01_Pic.Size = new System.Drawing.Size(80, 67);
            this.scrbl01_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl01_Pic.TabIndex = 4;
            this.scrbl01_Pic.TabStop = false;
            // 
            // scrbl19_Pic
            // 
            this.scrbl19_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl19_Pic.Image")));
            this.scrbl19_Pic.Location = new System.Drawing.Point(786, 127);
            this.scrbl19_Pic.Name = "scrbl19_Pic";
            this.scrbl19_Pic.Size = new System.Drawing.Size(80, 67);
            this.scrbl19_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl19_Pic.TabIndex = 22;
            this.scrbl19_Pic.TabStop = false;
            // 
            // scrbl02_Pic
            // 
            this.scrbl02_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl02_Pic.Image")));
            this.scrbl02_Pic.Location = new System.Drawing.Point(184, 54);
            this.scrbl02_Pic.Name = "scrbl02_Pic";
            this.scrbl02_Pic.Size = new System.Drawing.Size(80, 67);
            this.scrbl02_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl02_Pic.TabIndex = 5;
            this.scrbl02_Pic.TabStop = false;
            // 
            // scrbl18_Pic
            // 
            this.scrbl18_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl18_Pic.Image")));
            this.scrbl18_Pic.Location = new System.Drawing.Point(700, 127);
            this.scrbl18_Pic.Name = "scrbl18_Pic";
            this.scrbl18_Pic.Size = new System.Drawing.Size(80, 67);
            this.scrbl18_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl18_Pic.TabIndex = 21;
            this.scrbl18_Pic.TabStop = false;
            // 
            // scrbl03_Pic
            // 
            this.scrbl03_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl03_Pic.Image")));
            this.scrbl03_Pic.Location = new System.Drawing.Point(270, 54);
            this.scrbl03_Pic.Name = "scrbl03_Pic";
            this.scrbl03_Pic.Size = new System.Drawing.Size(80, 67);
            this.scrbl03_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl03_Pic.TabIndex = 6;
            this.scrbl03_Pic.TabStop = false;
            // 
            // scrbl17_Pic
            // 
            this.scrbl17_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl17_Pic.Image")));
            this.scrbl17_Pic.Location = new System.Drawing.Point(614, 127);
            this.scrbl17_Pic.Name = "scrbl17_Pic";
            this.scrbl17_Pic.Size = new System.Drawing.Size(80, 67);
            this.scrbl17_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl17_Pic.TabIndex = 20;
            this.scrbl17_Pic.TabStop = false;
            // 
            // scrbl04_Pic
            // 
            this.scrbl04_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl04_Pic.Image")));
            this.scrbl04_Pic.Location = new System.Drawing.Point(356, 54);
            this.scrbl04_Pic.Name = "scrbl04_Pic";
            this.scrbl04_Pic.Size = new System.Drawing.Size(80, 67);
            this.scrbl04_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl04_Pic.TabIndex = 7;
            this.scrbl04_Pic.TabStop = false;
            // 
            // scrbl16_Pic
            // 
            this.scrbl16_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl16_Pic.Image")));
            this.scrbl16_Pic.Location = new System.Drawing.Point(528, 127);
            this.scrbl16_Pic.Name = "scrbl16_Pic";
            this.scrbl16_Pic.Size = new System.Drawing.Size(80, 67);
            this.scrbl16_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl16_Pic.TabIndex = 19;
            this.scrbl16_Pic.TabStop = false;
            // 
            // scrbl05_Pic
            // 
            this.scrbl05_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl05_Pic.Image")));
            this.scrbl05_Pic.Location = new System.Drawing.Point(442, 54);
            this.scrbl05_Pic.Name = "scrbl05_Pic";
            this.scrbl05_Pic.Size = new System.Drawing.Size(80, 67);
            this.scrbl05_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl05_Pic.TabIndex = 8;
            this.scrbl05_Pic.TabStop = false;
            // 
            // scrbl15_Pic
            // 
            this.scrbl15_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl15_Pic.Image")));
            this.scrbl15_Pic.Location = new System.Drawing.Point(442, 127);
            this.scrbl15_Pic.Name = "scrbl15_Pic";
            this.scrbl15_Pic.Size = new System.Drawing.Size(80, 67);
            this.scrbl15_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl15_Pic.TabIndex = 18;
            this.scrbl15_Pic.TabStop = false;
            // 
            // scrbl06_Pic
            // 
            this.scrbl06_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl06_Pic.Image")));
            this.scrbl06_Pic.Location = new System.Drawing.Point(528, 54);
            this.scrbl06_Pic.Name = "scrbl06_Pic";
            this.scrbl06_Pic.Size = new System.Drawing.Size(80, 67);
            this.scrbl06_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl06_Pic.TabIndex = 9;
            this.scrbl06_Pic.TabStop = false;
            // 
            // scrbl14_Pic
            // 
            this.scrbl14_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl14_Pic.Image")));
            this.scrbl14_Pic.Location = new System.Drawing.Point(356, 127);
            this.scrbl14_Pic.Name = "scrbl14_Pic";
            this.scrbl14_Pic.Size = new System.Drawing.Size(80, 67);
            this.scrbl14_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl14_Pic.TabIndex = 17;
            this.scrbl14_Pic.TabStop = false;
            // 
            // scrbl07_Pic
            // 
            this.scrbl07_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl07_Pic.Image")));
            this.scrbl07_Pic.Location = new System.Drawing.Point(614, 54);
            this.scrbl07_Pic.Name = "scrbl07_Pic";
            this.scrbl07_Pic.Size = new System.Drawing.Size(80, 67);
            this.scrbl07_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl07_Pic.TabIndex = 10;
            this.scrbl07_Pic.TabStop = false;
            // 
            // scrbl13_Pic
            // 
            this.scrbl13_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl13_Pic.Image")));
            this.scrbl13_Pic.Location = new System.Drawing.Point(270, 127);
            this.scrbl13_Pic.Name = "scrbl13_Pic";
            this.scrbl13_Pic.Size = new System.Drawing.Size(80, 67);
            this.scrbl13_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl13_Pic.TabIndex = 16;
            this.scrbl13_Pic.TabStop = false;
            // 
            // scrbl08_Pic
            // 
            this.scrbl08_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl08_Pic.Image")));
            this.scrbl08_Pic.Location = new System.Drawing.Point(700, 54);
            this.scrbl08_Pic.Name = "scrbl08_Pic";
            this.scrbl08_Pic.Size = new System.Drawing.Size(80, 67);
            this.scrbl08_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl08_Pic.TabIndex = 11;
            this.scrbl08_Pic.TabStop = false;
            // 
            // scrbl12_Pic
            // 
            this.scrbl12_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl12_Pic.Image")));
            this.scrbl12_Pic.Location = new System.Drawing.Point(184, 127);
            this.scrbl12_Pic.Name = "scrbl12_Pic";
            this.scrbl12_Pic.Size = new System.Drawing.Size(80, 67);
            this.scrbl12_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl12_Pic.TabIndex = 15;
            this.scrbl12_Pic.TabStop = false;
            // 
            // scrbl09_Pic
            // 
            this.scrbl09_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl09_Pic.Image")));
            this.scrbl09_Pic.Location = new System.Drawing.Point(786, 54);
            this.scrbl09_Pic.Name = "scrbl09_Pic";
            this.scrbl09_Pic.Size = new System.Drawing.Size(80, 67);
            this.scrbl09_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl09_Pic.TabIndex = 12;
            this.scrbl09_Pic.TabStop = false;
            // 
            // scrbl11_Pic
            // 
            this.scrbl11_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl11_Pic.Image")));
            this.scrbl11_Pic.Location = new System.Drawing.Point(98, 127);
            this.scrbl11_Pic.Name = "scrbl11_Pic";
            this.scrbl11_Pic.Size = new System.Drawing.Size(80, 67);
            this.scrbl11_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl11_Pic.TabIndex = 14;
            this.scrbl11_Pic.TabStop = false;
            // 
            // scrbl10_Pic
            // 
            this.scrbl10_Pic.Image = ((System.Drawing.Image)(resources.GetObject("scrbl10_Pic.Image")));
            this.scrbl10_Pic.Location = new System.Drawing.Point(12, 127);
            this.scrbl10_Pic.Name = "scrbl10_Pic";
            this.scrbl10_Pic.Size = new System.Drawing.Size(80, 67);
            this.scrbl10_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrbl10_Pic.TabIndex = 13;
            this.scrbl10_Pic.TabStop = false;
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
            this.SaveScore_Btn.Location = new System.Drawing.Point(614, 7);
            this.SaveScore_Btn.Name = "SaveScore_Btn";
            this.SaveScore_Btn.Size = new System.Drawing.Size(252, 37);
            this.SaveScore_Btn.TabIndex = 25;
            this.SaveScore_Btn.Text = "SAVE SCORE AND SCRAMBLE";
            this.SaveScore_Btn.UseVisualStyleBackColor = true;
            this.SaveScore_Btn.Click += new System.EventHandler(this.SaveScore_Btn_Click);
            // 
            // Botom_Pnl
            // 
            this.Botom_Pnl.BackColor = System.Drawing.Color.DodgerBlue;
            this.Botom_Pnl.Controls.Add(this.SaveScore_Btn);
            this.Botom_Pnl.Controls.Add(this.Capture_Btn);
            this.Botom_Pnl.Controls.Add(this.Scrbl_Btn);
            this.Botom_Pnl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Botom_Pnl.Location = new System.Drawing.Point(0, 222);
            this.Botom_Pnl.Name = "Botom_Pnl";
            this.Botom_Pnl.Size = new System.Drawing.Size(878, 52);
            this.Botom_Pnl.TabIndex = 26;
            // 
            // M1_Chk
            // 
            this.M1_Chk.AutoSize = true;
            this.M1_Chk.BackColor = System.Drawing.Color.Transparent;
            this.M1_Chk.Checked = true;
            this.M1_Chk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.M1_Chk.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M1_Chk.Location = new System.Drawing.Point(12, 198);
            this.M1_Chk.Name = "M1_Chk";
            this.M1_Chk.Size = new System.Drawing.Size(45, 20);
            this.M1_Chk.TabIndex = 25;
            this.M1_Chk.Text = "M1";
            this.M1_Chk.UseVisualStyleBackColor = false;
            // 
            // Scramble_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(878, 274);
            this.Controls.Add(this.Botom_Pnl);
            this.Controls.Add(this.Main_Pnl);
            this.Controls.Add(this.Verify_Lst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Scramble_Frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rubik's TimeR Scramble 3x3";
            this.Load += new System.EventHandler(this.Scramble_Frm_Load);
            this.Main_Pnl.ResumeLayout(false);
            this.Main_Pnl.PerformLayout();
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
            this.Botom_Pnl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Button Scrbl_Btn;
        private System.Windows.Forms.Label Scrbl_Lbl;
        private System.Windows.Forms.ListBox Verify_Lst;
        private System.Windows.Forms.PictureBox scrbl01_Pic;
        private System.Windows.Forms.PictureBox scrbl02_Pic;
        private System.Windows.Forms.PictureBox scrbl03_Pic;
        private System.Windows.Forms.PictureBox scrbl04_Pic;
        private System.Windows.Forms.PictureBox scrbl05_Pic;
        private System.Windows.Forms.PictureBox scrbl06_Pic;
        private System.Windows.Forms.PictureBox scrbl07_Pic;
        private System.Windows.Forms.PictureBox scrbl08_Pic;
        private System.Windows.Forms.PictureBox scrbl09_Pic;
        private System.Windows.Forms.PictureBox scrbl10_Pic;
        private System.Windows.Forms.PictureBox scrbl11_Pic;
        private System.Windows.Forms.PictureBox scrbl12_Pic;
        private System.Windows.Forms.PictureBox scrbl13_Pic;
        private System.Windows.Forms.PictureBox scrbl14_Pic;
        private System.Windows.Forms.PictureBox scrbl15_Pic;
        private System.Windows.Forms.PictureBox scrbl16_Pic;
        private System.Windows.Forms.PictureBox scrbl17_Pic;
        private System.Windows.Forms.PictureBox scrbl18_Pic;
        private System.Windows.Forms.PictureBox scrbl19_Pic;
        private System.Windows.Forms.PictureBox scrbl00_Pic;
        private System.Windows.Forms.Button Capture_Btn;
        private System.Windows.Forms.Panel Main_Pnl;
        private System.Windows.Forms.Button SaveScore_Btn;
        private System.Windows.Forms.Panel Botom_Pnl;
        private System.Windows.Forms.Button CloseFrm_Btn;
        private System.Windows.Forms.CheckBox M1_Chk;
    }
}

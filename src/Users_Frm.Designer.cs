using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Rubik_s_TimeR
{
    public partial class Users_Frm
    {
        private IContainer components;

        private Label label1;

        private TextBox UsersAdd_Txt;

        private Button AddUsers_Btn;

        private ListBox Users_Lst;

        private Button DeleteUsers_Btn;

        private Button SelectUsers_Btn;

        private Button ResetData_Btn;

        private Button ExportData_Btn;

        private Button ImportData_Btn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Users_Frm));
            label1 = new Label();
            UsersAdd_Txt = new TextBox();
            AddUsers_Btn = new Button();
            Users_Lst = new ListBox();
            DeleteUsers_Btn = new Button();
            SelectUsers_Btn = new Button();
            ResetData_Btn = new Button();
            ExportData_Btn = new Button();
            ImportData_Btn = new Button();
            SuspendLayout();
            label1.BackColor = Color.White;
            label1.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(7, 38);
            label1.Name = "label1";
            label1.Size = new Size(344, 42);
            label1.TabIndex = 0;
            label1.Text = "Select the user and click the Start button or create it";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            UsersAdd_Txt.BackColor = Color.White;
            UsersAdd_Txt.BorderStyle = BorderStyle.FixedSingle;
            UsersAdd_Txt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            UsersAdd_Txt.ForeColor = Color.Gray;
            UsersAdd_Txt.Location = new Point(7, 82);
            UsersAdd_Txt.Name = "UsersAdd_Txt";
            UsersAdd_Txt.Size = new Size(344, 23);
            UsersAdd_Txt.TabIndex = 1;
            UsersAdd_Txt.Text = "Create a new user here";
            AddUsers_Btn.BackColor = Color.DodgerBlue;
            AddUsers_Btn.Cursor = Cursors.Hand;
            AddUsers_Btn.FlatAppearance.BorderSize = 0;
            AddUsers_Btn.FlatAppearance.MouseOverBackColor = Color.DeepSkyBlue;
            AddUsers_Btn.FlatStyle = FlatStyle.Flat;
            AddUsers_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            AddUsers_Btn.ForeColor = Color.White;
            AddUsers_Btn.Location = new Point(7, 105);
            AddUsers_Btn.Name = "AddUsers_Btn";
            AddUsers_Btn.Size = new Size(344, 41);
            AddUsers_Btn.TabIndex = 2;
            AddUsers_Btn.Text = "Add new User";
            AddUsers_Btn.UseVisualStyleBackColor = false;
            AddUsers_Btn.Click += AddUsers_Btn_Click;
            Users_Lst.BackColor = Color.White;
            Users_Lst.BorderStyle = BorderStyle.None;
            Users_Lst.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Users_Lst.FormattingEnabled = true;
            Users_Lst.ItemHeight = 16;
            Users_Lst.Location = new Point(7, 150);
            Users_Lst.Name = "Users_Lst";
            Users_Lst.Size = new Size(344, 224);
            Users_Lst.TabIndex = 3;
            Users_Lst.SelectedIndexChanged += Users_Lst_SelectedIndexChanged;
            DeleteUsers_Btn.BackColor = Color.FromArgb(192, 0, 0);
            DeleteUsers_Btn.Cursor = Cursors.Hand;
            DeleteUsers_Btn.Enabled = false;
            DeleteUsers_Btn.FlatAppearance.BorderSize = 0;
            DeleteUsers_Btn.FlatAppearance.MouseOverBackColor = Color.Red;
            DeleteUsers_Btn.FlatStyle = FlatStyle.Flat;
            DeleteUsers_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            DeleteUsers_Btn.ForeColor = Color.White;
            DeleteUsers_Btn.Location = new Point(7, 377);
            DeleteUsers_Btn.Name = "DeleteUsers_Btn";
            DeleteUsers_Btn.Size = new Size(153, 42);
            DeleteUsers_Btn.TabIndex = 4;
            DeleteUsers_Btn.Text = "Delete User";
            DeleteUsers_Btn.UseVisualStyleBackColor = false;
            DeleteUsers_Btn.Click += DeleteUsers_Btn_Click;
            SelectUsers_Btn.BackColor = Color.DodgerBlue;
            SelectUsers_Btn.Cursor = Cursors.Hand;
            SelectUsers_Btn.Enabled = false;
            SelectUsers_Btn.FlatAppearance.BorderSize = 0;
            SelectUsers_Btn.FlatAppearance.MouseOverBackColor = Color.DeepSkyBlue;
            SelectUsers_Btn.FlatStyle = FlatStyle.Flat;
            SelectUsers_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            SelectUsers_Btn.Location = new Point(161, 377);
            SelectUsers_Btn.Name = "SelectUsers_Btn";
            SelectUsers_Btn.Size = new Size(190, 42);
            SelectUsers_Btn.TabIndex = 5;
            SelectUsers_Btn.Text = "Start";
            SelectUsers_Btn.UseVisualStyleBackColor = false;
            SelectUsers_Btn.Click += SelectUsers_Btn_Click;
            ResetData_Btn.BackColor = Color.Red;
            ResetData_Btn.Cursor = Cursors.Hand;
            ResetData_Btn.FlatAppearance.BorderSize = 0;
            ResetData_Btn.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 0, 0);
            ResetData_Btn.FlatStyle = FlatStyle.Flat;
            ResetData_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ResetData_Btn.ForeColor = Color.White;
            ResetData_Btn.Location = new Point(7, 10);
            ResetData_Btn.Name = "ResetData_Btn";
            ResetData_Btn.Size = new Size(117, 25);
            ResetData_Btn.TabIndex = 6;
            ResetData_Btn.Text = "Reset data";
            ResetData_Btn.UseVisualStyleBackColor = false;
            ResetData_Btn.Click += ResetData_Btn_Click;
            ExportData_Btn.BackColor = Color.Green;
            ExportData_Btn.Cursor = Cursors.Hand;
            ExportData_Btn.FlatAppearance.BorderSize = 0;
            ExportData_Btn.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 192, 0);
            ExportData_Btn.FlatStyle = FlatStyle.Flat;
            ExportData_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ExportData_Btn.ForeColor = Color.White;
            ExportData_Btn.Location = new Point(228, 10);
            ExportData_Btn.Name = "ExportData_Btn";
            ExportData_Btn.Size = new Size(125, 25);
            ExportData_Btn.TabIndex = 7;
            ExportData_Btn.Text = "Export data";
            ExportData_Btn.UseVisualStyleBackColor = false;
            ExportData_Btn.Click += ExportAllData_Btn_Click;
            ImportData_Btn.BackColor = Color.Gold;
            ImportData_Btn.Cursor = Cursors.Hand;
            ImportData_Btn.FlatAppearance.BorderSize = 0;
            ImportData_Btn.FlatAppearance.MouseOverBackColor = Color.Khaki;
            ImportData_Btn.FlatStyle = FlatStyle.Flat;
            ImportData_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ImportData_Btn.ForeColor = Color.Black;
            ImportData_Btn.Location = new Point(125, 10);
            ImportData_Btn.Name = "ImportData_Btn";
            ImportData_Btn.Size = new Size(102, 25);
            ImportData_Btn.TabIndex = 8;
            ImportData_Btn.Text = "Import data";
            ImportData_Btn.UseVisualStyleBackColor = false;
            ImportData_Btn.Click += ImportData_Btn_Click;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(360, 427);
            Controls.Add(ImportData_Btn);
            Controls.Add(ExportData_Btn);
            Controls.Add(AddUsers_Btn);
            Controls.Add(SelectUsers_Btn);
            Controls.Add(DeleteUsers_Btn);
            Controls.Add(label1);
            Controls.Add(Users_Lst);
            Controls.Add(UsersAdd_Txt);
            Controls.Add(ResetData_Btn);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "Users_Frm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Select User";
            TopMost = true;
            Load += Users_Frm_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}

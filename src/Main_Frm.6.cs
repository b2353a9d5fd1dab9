/*
 * Runs the main window of a puzzle solve timer driven from the keyboard. Pressing and releasing
 * the spacebar arms and starts a Stopwatch, the next press stops it, and the one after that clears
 * it; while the timer runs, P pauses and resumes it. Each finished time can be saved as a row in a
 * SQLite table for the current user and puzzle, and the best, five best, average and slowest times
 * are then read back into the side panel. The user name comes from a separate users window through
 * Class_Var.UserSelect, and every puzzle menu item needs that name before it creates the puzzle's
 * table and loads its figures. Other toolbar actions save the side panel as a JPEG, or write the
 * statistics to a text file on a worker thread. Errors are appended to Error.log and also shown in
 * a message box.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net.Http;
using System.Threading;
using System.Media;

namespace Rubik_s_TimeR
{
    public partial class Main_Frm : Form
    {
        /// <summary>
        /// The only source of measured time. The big label and the hidden millisecond label are
        /// copies written on each timer tick, and the Stopwatch is reset only by the third space
        /// press, so pauses do not lose the time already counted.
        /// </summary>
        readonly Stopwatch TimeDefil = new Stopwatch();
        /// <summary>
        /// Holds the digital-style font loaded in the constructor. Because it is a field, the
        /// family given to TimeDefil_Lbl stays backed by this collection for as long as the form
        /// lives.
        /// </summary>
        readonly PrivateFontCollection pfc = new PrivateFontCollection();
        /// <summary>
        /// The folder Main_Frm_Load creates at startup. DatabaseFile below builds the same path
        /// again, so the two must change together.
        /// </summary>
        readonly string DataDir = Application.StartupPath + "\\data";
        /// <summary>
        /// Sound file played when a stopped time beats the stored millisecond record.
        /// </summary>
        readonly string Sound = Application.StartupPath + "\\applause.wav";
        /// <summary>
        /// Set to "on" and "off" by the P key while a solve is being timed. It is forced back to
        /// "off" when the solve is stopped, so the next solve never starts paused.
        /// </summary>
        string PauseTimer = "off";
        /// <summary>
        /// Set to "on" from the space release that starts timing until the press that stops it.
        /// Ptouch_KeyUp ignores P unless this reads "on".
        /// </summary>
        string TimerStart = "off";
        /// <summary>
        /// Holds the most recent export thread. Each export click replaces it with a new thread.
        /// </summary>
        Thread ExportFileDATA;
        /// <summary>
        /// Location of a text resource. VerifyUPDT compares its whole downloaded body with
        /// versionNow.
        /// </summary>
        private readonly string updtOnlineFile = "https://galravan.example/2x24/sft/updt/updt_rubikstimer.html";
        /// <summary>
        /// Page opened by AnnonceUpdate when the user accepts the update.
        /// </summary>
        private readonly string WebPageUpdate = "https://galravan.example/?page_id=281";
        /// <summary>
        /// VerifyUPDT compares this as an exact string, so any other response body, including extra
        /// whitespace, counts as an update.
        /// </summary>
        private readonly string versionNow = "0";
        /// <summary>
        /// The space-bar state: 0 idle, 1 armed (space held), 2 timing, 3 stopped and waiting for
        /// save or clear. Only Space_KeyPress and Space_KeyUp change it. For example, press gives
        /// 1, release gives 2, press gives 3, press gives 0.
        /// </summary>
        public int VerifyCycle;
        /// <summary>
        /// A single database file holds every user's times. Each user and puzzle pair has its own
        /// table, named by TableName.
        /// </summary>
        public string DatabaseFile = Application.StartupPath + "\\data" + @"\rubikstimer.db";
        /// <summary>
        /// The puzzle code appended to the user name to form the table name. Its initial value is
        /// the same code the 2 X 2 menu handler sets.
        /// </summary>
        public string CubeSelect = "DeuxX";
        /// <summary>
        /// Replaced by a new window on every OpenUsers call.
        /// </summary>
        public Users_Frm UsersForm;
        /// <summary>
        /// The smallest stored millisecond count as text, filled by step 4 of SqliteRead_Cmd. It is
        /// the empty string when the table has no rows, and Space_KeyPress compares the new time
        /// with it.
        /// </summary>
        private string RecordCompare;

        public Main_Frm()
        {
            InitializeComponent();
            // The press side of space (arm, stop, clear) runs on KeyPress and the release side
            // (start) runs on KeyUp. That is why the clock starts only when the key is let go.
            this.KeyPress += Space_KeyPress;
            this.KeyUp += Space_KeyUp;
            // Both KeyUp handlers run on every key release, Space_KeyUp first. They react to
            // different keys, so their order does not change the result.
            this.KeyUp += Ptouch_KeyUp;
            // The font file must sit in the startup folder. Families[0] is the family just added,
            // because the collection holds only this one file.
            pfc.AddFontFile(Application.StartupPath + @"\DIGITALDREAMNARROW.ttf");
            // Replaces the font set in the designer for the large time display, keeping the same
            // 60-point size.
            TimeDefil_Lbl.Font = new Font(pfc.Families[0], 60f, FontStyle.Regular);
        }

        private void Main_Frm_Load(object sender, EventArgs e)
        {
            // The data folder must exist before VerifyDBexist creates the database file in it.
            // DatabaseFile repeats this path, so both must change together.
            if (!Directory.Exists(DataDir))
            {
                Directory.CreateDirectory(DataDir);
            }

            // VerifyUPDT is async void, so it returns at its first await and Load finishes while
            // the check is still pending. The 0 suppresses the "No update available" message, and
            // the users window opens once the check ends, unless the user accepts an update.
            VerifyUPDT("Rubik's TimeR", 0);
        }

        /// <summary>
        /// Handles every key press, but only space moves VerifyCycle. State 0 arms the timer, state
        /// 2 stops it, and state 3 clears it. State 1 has no case, so auto-repeat presses while
        /// space is held after arming change nothing.
        /// </summary>
        private void Space_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // While the "Select Cube type first" cover is visible, any key just turns its text
                // red as a prompt and the timer state is left alone.
                if (SelectAverts_Lbl.Visible)
                {
                    SelectAverts_Lbl.ForeColor = Color.Red;
                    return;
                }

                if (e.KeyChar == ' ')
                {
                    switch (VerifyCycle)
                    {
                        // Arming only: the display shows "0" in lime and the Stopwatch does not
                        // run yet. Space_KeyUp starts it when this same press is released.
                        case 0:
                            TimeDefil_Lbl.Text = "0";
                            VerifyCycle += 1;
                            TimeDefil_Lbl.ForeColor = Color.Lime;
                            break;
                        // Stopping on the press side, not the release, ends the measured time the
                        // moment the key goes down.
                        case 2:
                            // Disabling the tick timer together with the Stopwatch freezes both
                            // labels at the values written by the last tick.
                            TimO.Enabled = false;
                            TimeDefil.Stop();
                            TimerStart = "off";
                            // Resetting PauseTimer here means a solve that was paused and then
                            // stopped does not leave the pause toggle reversed for the next solve.
                            PauseTimer = "off";
                            // SqliteRead_Cmd writes "No Data" when the table is empty, and
                            // RecordCompare is then "", which Convert.ToInt32 cannot parse.
                            // Skipping the comparison in that case avoids the error. Example: a
                            // stored minimum of 12340 and a new 11980 plays the sound.
                            if (BestScore_Lbl.Text != "No Data")
                            {
                                var RecordCompareI = Convert.ToInt32(RecordCompare);
                                // TimeMili_Lbl holds the Stopwatch's ElapsedMilliseconds as
                                // written by the most recent tick.
                                if (Convert.ToInt32(TimeMili_Lbl.Text) < RecordCompareI) PlaySimpleSound();
                            }

                            // Moving to 3 enables Save Score, shown in red, and the hint label.
                            // The KeyUp of this same press then finds VerifyCycle at 3 and does
                            // nothing.
                            VerifyCycle += 1;
                            TimeDefil_Lbl.ForeColor = Color.OrangeRed;
                            SaveRecord_Mnu.Enabled = true;
                            SaveRecord_Mnu.ForeColor = Color.Red;
                            label5.Visible = true;
                            break;
                        // The third press clears the display and the elapsed time and returns to
                        // idle, and takes Save Score back, so the cleared time cannot be saved.
                        // The next press arms again.
                        case 3:
                            TimeDefil_Lbl.Text = "0";
                            VerifyCycle = 0;
                            SaveRecord_Mnu.Enabled = false;
                            SaveRecord_Mnu.ForeColor = Color.Black;
                            label5.Visible = false;
                            TimeDefil.Reset();
                            break;
                    }
                }
            }
            catch (Exception error)
            {
                // Any exception here, such as a failed parse or sound load, is logged and shown
                // instead of leaving the handler.
                ErrorLog("Error! Space_KeyPress: ", error.Message);
            }
        }

        /// <summary>
        /// Performs only the 1 to 2 transition, when space is released after arming. Releases in
        /// any other state are ignored.
        /// </summary>
        private void Space_KeyUp(object sender, KeyEventArgs e)
        {
            if (SelectAverts_Lbl.Visible) return;
            if (e.KeyCode == Keys.Space && VerifyCycle == 1)
            {
                // A new solve withdraws Save Score and the hint, so a time left unsaved from the
                // previous solve can no longer be stored.
                SaveRecord_Mnu.Enabled = false;
                SaveRecord_Mnu.ForeColor = Color.Black;
                label5.Visible = false;
                // The tick timer only refreshes the labels, while the Stopwatch does the
                // measuring. Both must start together for the display to follow the clock.
                TimO.Enabled = true;
                TimeDefil.Start();
                // From here until the stop press, P can pause the solve.
                TimerStart = "on";
                VerifyCycle += 1;
                TimeDefil_Lbl.ForeColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Toggles a pause on each P release. Stopwatch.Stop and Start keep the elapsed time
        /// already counted, so a pause is left out: 10 s running, 5 s paused and 3 s more shows 13
        /// s.
        /// </summary>
        private void Ptouch_KeyUp(object sender, KeyEventArgs e)
        {
            // TimerStart is "on" only between start and stop, so P outside a solve does nothing.
            // The key is matched by key code, so letter case does not matter.
            if (e.KeyCode == Keys.P && TimerStart == "on")
            {
                if (PauseTimer == "off")
                {
                    TimeDefil.Stop();
                    TimO.Enabled = false;
                    PauseTimer = "on";
                }
                else
                {
                    TimeDefil.Start();
                    TimO.Enabled = true;
                    PauseTimer = "off";
                }
            }
        }

        /// <summary>
        /// Runs on each tick of TimO, whose interval the designer sets to 1. It only copies the
        /// Stopwatch into the two labels and never changes the state.
        /// </summary>
        private void TimO_Tick(object sender, EventArgs e)
        {
            var ts = TimeDefil.Elapsed;
            // Builds fixed-width text with the hours component, minutes, seconds and hundredths
            // (milliseconds divided by 10). For example, 83,456 ms shows as 00:01:23.45. This
            // exact text is stored in cube_time, and the text sorting in the queries depends on
            // it.
            var elapsedTime = $@"{ts.Hours:00}:{ts.Minutes:00}:{ts.Seconds:00}.{ts.Milliseconds / 10:00}";
            TimeDefil_Lbl.Text = elapsedTime;
            // The full millisecond count, kept in a hidden label. It feeds the record check and
            // the cube_mili column on save.
            TimeMili_Lbl.Text = Convert.ToString(TimeDefil.ElapsedMilliseconds);
        }

        /// <summary>
        /// Fires when the Cube Type button is clicked, before a puzzle is chosen. It copies the
        /// name picked in the users window into UsersName_Lbl, which every Select handler checks,
        /// and sets Class_Var.VerifDataModify to "off".
        /// </summary>
        private void CubeSelect_Mnu_Click(object sender, EventArgs e)
        {
            UsersName_Lbl.Text = Class_Var.UserSelect;
            Class_Var.VerifDataModify = "off";
        }

        /// <summary>
        /// Clears the shown user, the statistics and the puzzle caption, shows the cover that
        /// blocks the timer keys, capture and export, then opens the users window. The new name
        /// appears only after the Cube Type button is clicked again.
        /// </summary>
        private void UserChange_Mnu_Click(object sender, EventArgs e)
        {
            UsersName_Lbl.Text = "";
            Class_Var.UserSelect = "";
            SelectAverts_Lbl.Visible = true;
            TimeDefil_Lbl.Visible = false;
            label3.Visible = false;
            BestScore_Lbl.Text = "";
            BestScore5_Lbl.Text = "";
            AverageScore_Lbl.Text = "";
            LowestScore_Lbl.Text = "";
            CubeSelectAffich_Lbl.Text = "";
            SaveRecord_Mnu.Enabled = false;
            SaveRecord_Mnu.ForeColor = Color.Black;
            label5.Visible = false;
            OpnUsers();
        }

        /// <summary>
        /// Reachable only in state 3, the only state in which Save Score is enabled.
        /// </summary>
        private void SaveRecord_Mnu_Click(object sender, EventArgs e)
        {
            // Values are bound as parameters, and the table name comes from TableName. The date
            // uses the current culture's short pattern and the time uses a 24-hour clock. The
            // millisecond text is stored in an INT column, where SQLite's column affinity turns
            // numeric text into an integer.
            Sqlite_Cmd("insert into " + TableName() +
                       " (cube_date, cube_heure, cube_time, cube_mili) values (@date, @heure, @time, @mili)",
                new SQLiteParameter("@date", DateTime.Now.ToString("d")),
                new SQLiteParameter("@heure", DateTime.Now.ToString("HH:mm:ss")),
                new SQLiteParameter("@time", TimeDefil_Lbl.Text),
                new SQLiteParameter("@mili", TimeMili_Lbl.Text));
            // Reloading also disables Save Score again, so one stopped time cannot be saved twice.
            // VerifyCycle stays at 3 until the next space press clears the display.
            OpnCubeData();
        }

        private void CaptureScore_Mnu_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectAverts_Lbl.Visible)
                {
                    SelectAverts_Lbl.ForeColor = Color.Red;
                    return;
                }

                using var Dirdir = new FolderBrowserDialog
                    { RootFolder = Environment.SpecialFolder.Desktop, Description = "Select directory" };
                // The dialog result is not checked. Cancelling leaves SelectedPath empty, and the
                // next line ends the method.
                Dirdir.ShowDialog();
                if (string.IsNullOrEmpty(Dirdir.SelectedPath)) return;
                var dirDirectory = Dirdir.SelectedPath;
                Dirdir.Dispose();
                // The marker label is shown only while the panel is drawn, so the image carries
                // the user and puzzle caption at its bottom edge.
                MarkupPic_Lbl.Visible = true;
                // The name comes from the current culture's date and a 24-hour time. '/' and ':'
                // are replaced because Windows file names cannot contain them, and any other
                // separator a culture uses is kept as is.
                var fileName = DateTime.Now.ToString("d") + "_" + DateTime.Now.ToString("HH:mm:ss");
                fileName = fileName.Replace("/", "_");
                fileName = fileName.Replace(":", "_");
                fileName = fileName + "_capt.jpg";
                // ControlBmpToFile returns false after logging a failure, so the confirmation
                // appears only when the file was written.
                var saved = ControlBmpToFile(panel1, dirDirectory + "\\" + fileName);
                MarkupPic_Lbl.Visible = false;
                if (saved) MessageBox.Show("Picture Score save.", "Save picture");
            }
            catch (Exception error)
            {
                ErrorLog("Error! CaptureScore_Mnu_Click: ", error.Message);
            }
        }

        private void ExportDataToFile_Mnu_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectAverts_Lbl.Visible)
                {
                    SelectAverts_Lbl.ForeColor = Color.Red;
                    return;
                }

                using var Dirdir = new FolderBrowserDialog
                    { RootFolder = Environment.SpecialFolder.Desktop, Description = "Select directory" };
                Dirdir.ShowDialog();
                if (string.IsNullOrEmpty(Dirdir.SelectedPath)) return;
                var dirDirectory = Dirdir.SelectedPath;
                Dirdir.Dispose();
                var fileName = DateTime.Now.ToString("d") + "_" + DateTime.Now.ToString("HH:mm:ss");
                fileName = fileName.Replace("/", "_");
                fileName = fileName.Replace(":", "_");
                // The puzzle caption, for example "3 X 3", becomes part of the file name with its
                // spaces.
                fileName = fileName + "_" + CubeSelectAffich_Lbl.Text + ".txt";
                // Runs the queries and file writes on a separate thread so the form keeps
                // responding. The lambda captures the folder and file name, while TableName and
                // the caption are read when the thread runs.
                ExportFileDATA = new Thread(() => { ExportFile(dirDirectory, fileName); });
                ExportFileDATA.Start();
            }
            catch (Exception error)
            {
                ErrorLog("Error! ExportDataToFile_Mnu_Click: ", error.Message);
            }
        }

        private void Exit_Mnu_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Every puzzle handler follows this same sequence and differs only in the code and the
        /// caption source. The table is created before it is read, because OpnCubeData's queries
        /// fail on a missing table.
        /// </summary>
        private void Select_2x2_Mnu_Click(object sender, EventArgs e)
        {
            // UsersName_Lbl is filled only by CubeSelect_Mnu_Click, so an empty label means no
            // user has been picked. The handler then stops after opening the users window.
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            // The code becomes the end of the table name. Changing a code string makes the handler
            // open a new, empty table, and the times stored under the old name are no longer
            // shown.
            CubeSelect = "DeuxX";
            // The menu text becomes the caption, which is also used in the capture marker, the
            // export file name and the export header.
            CubeSelectAffich_Lbl.Text = Select_2x2_Mnu.Text;
            VisibleYN();
            // Creates the database file and this user and puzzle table if needed, before
            // OpnCubeData reads from it.
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_3x3_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            // Same steps as the 2 X 2 handler. Only the code, and with it the table, differs.
            CubeSelect = "TroisX";
            CubeSelectAffich_Lbl.Text = Select_3x3_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_4x4_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "QuatreX";
            CubeSelectAffich_Lbl.Text = Select_4x4_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_5x5_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "CinqX";
            CubeSelectAffich_Lbl.Text = Select_5x5_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_6x6_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "SixX";
            CubeSelectAffich_Lbl.Text = Select_6x6_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_7x7_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "SeptX";
            CubeSelectAffich_Lbl.Text = Select_7x7_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_8x8_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "HuitX";
            CubeSelectAffich_Lbl.Text = Select_8x8_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_9x9_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "NeufX";
            CubeSelectAffich_Lbl.Text = Select_9x9_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_10x10_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "DixX";
            CubeSelectAffich_Lbl.Text = Select_10x10_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_11x11_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            // Handlers for the sizes under the first "More" submenu follow the same steps, with
            // French number names as codes.
            CubeSelect = "OnzeX";
            CubeSelectAffich_Lbl.Text = Select_11x11_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_12x12_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "DouzeX";
            CubeSelectAffich_Lbl.Text = Select_12x12_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_13x13_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "TreizeX";
            CubeSelectAffich_Lbl.Text = Select_13x13_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_14x14_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "QuatorzeX";
            CubeSelectAffich_Lbl.Text = Select_14x14_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_15x15_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "QuinzeX";
            CubeSelectAffich_Lbl.Text = Select_15x15_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_16x16_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "SeizeX";
            CubeSelectAffich_Lbl.Text = Select_16x16_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_17x17_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "DixSeptX";
            CubeSelectAffich_Lbl.Text = Select_17x17_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_18x18_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "DixHuitX";
            CubeSelectAffich_Lbl.Text = Select_18x18_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_19x19_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "DixNeufX";
            CubeSelectAffich_Lbl.Text = Select_19x19_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_20x20_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "VingtX";
            CubeSelectAffich_Lbl.Text = Select_20x20_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_21x21_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "VingtUnX";
            CubeSelectAffich_Lbl.Text = Select_21x21_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Axis_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            // Named puzzles under the deeper "More" submenus use the puzzle name itself as the
            // table-name suffix.
            CubeSelect = "Axis";
            CubeSelectAffich_Lbl.Text = Select_Axis_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Clover_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Clover";
            CubeSelectAffich_Lbl.Text = Select_Clover_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Cuboids_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Cuboids";
            CubeSelectAffich_Lbl.Text = Select_Cuboids_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Dodecaedre_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Dodecaedre";
            CubeSelectAffich_Lbl.Text = Select_Dodecaedre_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Fisher_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Fisher";
            CubeSelectAffich_Lbl.Text = Select_Fisher_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Floppy_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Floppy";
            CubeSelectAffich_Lbl.Text = Select_Floppy_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Gear_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Gear";
            CubeSelectAffich_Lbl.Text = Select_Gear_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Ghost_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Ghost";
            CubeSelectAffich_Lbl.Text = Select_Ghost_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Hollow_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Hollow";
            CubeSelectAffich_Lbl.Text = Select_Hollow_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Ivy_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Ivy";
            CubeSelectAffich_Lbl.Text = Select_Ivy_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_MagicPanels_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "MagicPanels";
            CubeSelectAffich_Lbl.Text = Select_MagicPanels_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Megaminx_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Megaminx";
            CubeSelectAffich_Lbl.Text = Select_Megaminx_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Mirror_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Mirror";
            CubeSelectAffich_Lbl.Text = Select_Mirror_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Morphix_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Morphix";
            CubeSelectAffich_Lbl.Text = Select_Morphix_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Multiples_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Multiples";
            CubeSelectAffich_Lbl.Text = Select_Multiples_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_OskarRedi_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "OskarRedi";
            CubeSelectAffich_Lbl.Text = Select_OskarRedi_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Pentacle_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Pentacle";
            CubeSelectAffich_Lbl.Text = Select_Pentacle_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Polaris_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Polaris";
            CubeSelectAffich_Lbl.Text = Select_Polaris_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Pyraminx_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Pyraminx";
            CubeSelectAffich_Lbl.Text = Select_Pyraminx_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Skewb_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Skewb";
            CubeSelectAffich_Lbl.Text = Select_Skewb_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Spinner_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Spinner";
            CubeSelectAffich_Lbl.Text = Select_Spinner_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_SquareOne_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "SquareOne";
            CubeSelectAffich_Lbl.Text = Select_SquareOne_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Sudoku_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Sudoku";
            CubeSelectAffich_Lbl.Text = Select_Sudoku_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Twisty_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Twisty";
            CubeSelectAffich_Lbl.Text = Select_Twisty_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Void_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Void";
            CubeSelectAffich_Lbl.Text = Select_Void_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Wheel_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Wheel";
            CubeSelectAffich_Lbl.Text = Select_Wheel_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Windmill_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Windmill";
            CubeSelectAffich_Lbl.Text = Select_Windmill_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Witeden_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Witeden";
            CubeSelectAffich_Lbl.Text = Select_Witeden_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        private void Select_Xcube_Mnu_Click(object sender, EventArgs e)
        {
            if (UsersName_Lbl.Text == "")
            {
                MessageBox.Show("Create or Select user name First!");
                OpnUsers();
                return;
            }

            TimeDefil_Lbl.Text = @"00:00:00.00";
            CubeSelect = "Xcube";
            CubeSelectAffich_Lbl.Text = Select_Xcube_Mnu.Text;
            VisibleYN();
            VerifyDBexist();
            OpnCubeData();
        }

        /// <summary>
        /// Joins the user name and puzzle code into one SQLite identifier. Inner double quotes are
        /// doubled and the whole is wrapped in quotes, so user ab"c with TroisX gives
        /// "ab""cTroisX".
        /// </summary>
        private string TableName()
        {
            return "\"" + (Class_Var.UserSelect + CubeSelect).Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Clears the four statistic labels and disables Save Score, then runs five reads whose
        /// steps fill the panel and RecordCompare. The clearing must come first because the steps
        /// append with +=.
        /// </summary>
        private void OpnCubeData()
        {
            BestScore_Lbl.Text = "";
            BestScore5_Lbl.Text = "";
            AverageScore_Lbl.Text = "";
            LowestScore_Lbl.Text = "";
            SaveRecord_Mnu.Enabled = false;
            SaveRecord_Mnu.ForeColor = Color.Black;
            label5.Visible = false;
            TimeDefil_Lbl.ForeColor = Color.White;

            var FirstUser = Class_Var.UserSelect;
            var FirstUseC = "";
            // The capture marker keeps only the first seven characters of the user name:
            // abcdefghij becomes abcdefg, and shorter names are kept whole.
            if (FirstUser.Length > 7)
                FirstUseC += FirstUser.Substring(0, 7);
            else
                FirstUseC = FirstUser;
            MarkupPic_Lbl.Text = "Rubik's TimeR " + FirstUseC + " " + CubeSelectAffich_Lbl.Text;
            // Step 0 runs first because on an empty table it writes "No Data" into all four
            // labels. The later steps find only NULLs or no rows and leave that text in place.
            SqliteRead_Cmd("SELECT MIN(cube_time) FROM " + TableName(), "MIN(cube_time)", 0);
            // Sorting cube_time as text gives time order because the text is zero-padded to a
            // fixed width: "00:00:59.90" sorts before "00:01:02.00".
            SqliteRead_Cmd(
                "SELECT * FROM " + TableName() + " ORDER BY cube_time ASC LIMIT 5", "cube_time",
                1);
            // Averages the integer milliseconds, not the text, and step 2 turns the result back
            // into the display format.
            SqliteRead_Cmd("SELECT AVG(cube_mili) FROM " + TableName(), "AVG(cube_mili)", 2);
            // The largest stored time, the slowest solve, is what the "Lowest score" label shows.
            SqliteRead_Cmd("SELECT MAX(cube_time) FROM " + TableName(), "MAX(cube_time)", 3);
            // Step 4 puts the smallest millisecond count into RecordCompare for the applause check
            // in Space_KeyPress.
            SqliteRead_Cmd("SELECT MIN(cube_mili) FROM " + TableName(), "MIN(cube_mili)", 4);
        }

        /// <summary>
        /// Swaps the cover label for the timer display and the spacebar hint. Once the cover is
        /// hidden, Space_KeyPress and Space_KeyUp start reacting.
        /// </summary>
        private void VisibleYN()
        {
            SelectAverts_Lbl.Visible = false;
            TimeDefil_Lbl.Visible = true;
            label3.Visible = true;
        }

        /// <summary>
        /// Show does not block, so this returns at once. The chosen name comes back later through
        /// Class_Var.UserSelect.
        /// </summary>
        private void OpnUsers()
        {
            UsersForm = new Users_Frm();
            UsersForm.Show();
        }

        /// <summary>
        /// Runs on the export thread. Seven queries each append their section to the same file in
        /// this fixed order, and the confirmation is shown after the last query, even if one of
        /// them logged an error.
        /// </summary>
        private void ExportFile(string dirDirectory, string fileName)
        {
            // Step 0 also writes the title banner, so this query must stay first. SUM returns one
            // row even on an empty table, so the banner is written whenever the query runs.
            SqliteExport_Cmd("SELECT SUM(cube_mili) FROM " + TableName(), "SUM(cube_mili)", 0,
                dirDirectory + "\\" + fileName);
            SqliteExport_Cmd("SELECT COUNT(cube_time) FROM " + TableName(), "COUNT(cube_time)", 1,
                dirDirectory + "\\" + fileName);
            // The smallest cube_time text is the best time, through the same fixed-width text
            // ordering used for the panel.
            SqliteExport_Cmd("SELECT MIN(cube_time) FROM " + TableName(), "MIN(cube_time)", 2,
                dirDirectory + "\\" + fileName);
            SqliteExport_Cmd(
                "SELECT * FROM " + TableName() + " ORDER BY cube_time ASC LIMIT 5", "cube_time",
                3, dirDirectory + "\\" + fileName);
            SqliteExport_Cmd("SELECT AVG(cube_mili) FROM " + TableName(), "AVG(cube_mili)", 4,
                dirDirectory + "\\" + fileName);
            // The largest time is written under the "Lowest Score" heading, matching the panel
            // label.
            SqliteExport_Cmd("SELECT MAX(cube_time) FROM " + TableName(), "MAX(cube_time)", 5,
                dirDirectory + "\\" + fileName);
            // Every stored time, fastest first, written as the last section.
            SqliteExport_Cmd("SELECT * FROM " + TableName() + " ORDER BY cube_time ASC",
                "cube_time", 6, dirDirectory + "\\" + fileName);
            MessageBox.Show("File saved.", "Save File");
        }

        /// <summary>
        /// Needs the data folder Main_Frm_Load creates. Failures are logged, and the caller still
        /// goes on to OpnCubeData.
        /// </summary>
        private void VerifyDBexist()
        {
            try
            {
                if (!File.Exists(DatabaseFile))
                {
                    // CreateFile makes an empty database file. The table is added by the next
                    // statement.
                    SQLiteConnection.CreateFile(DatabaseFile);
                }

                // IF NOT EXISTS lets every puzzle selection run this again without error. Each
                // table has four columns: date, time of day, display time and milliseconds.
                Sqlite_Cmd("create table IF NOT EXISTS " + TableName() +
                           " (cube_date TEXT, cube_heure TEXT, cube_time TEXT, cube_mili INT)");
            }
            catch (Exception error)
            {
                ErrorLog("Error! VerifyDBexist: ", error.Message);
            }
        }

        /// <summary>
        /// Opens a new connection for each statement and disposes it on leaving, even after an
        /// exception. Errors are logged rather than thrown, so SaveRecord_Mnu_Click still reloads
        /// the statistics after a failed insert.
        /// </summary>
        private void Sqlite_Cmd(string execSql, params SQLiteParameter[] parameters)
        {
            try
            {
                using var connection = new SQLiteConnection("Data Source=" + DatabaseFile + ";Version=3;");
                connection.Open();
                using var command = new SQLiteCommand(execSql, connection);
                // The params array is empty for the create-table call, which adds no parameters.
                command.Parameters.AddRange(parameters);
                command.ExecuteNonQuery();
                connection.Close();
            }
            catch (Exception error)
            {
                ErrorLog("Error! Sqlite_Cmd: ", error.Message);
            }
        }

        /// <summary>
        /// Step chooses the label that each row fills: 0 best, 1 five best, 2 average, 3 slowest, 4
        /// RecordCompare. Labels are appended to, so the caller must clear them first.
        /// </summary>
        private void SqliteRead_Cmd(string execSql, string valueTable, int Step)
        {
            try
            {
                using var connection = new SQLiteConnection("Data Source=" + DatabaseFile + ";Version=3;");
                connection.Open();
                using var command = new SQLiteCommand(execSql, connection);
                using var reader = command.ExecuteReader();
                var iStep = 0;
                // The aggregate queries always return one row, holding NULL on an empty table.
                // Convert.ToString turns that DBNull into "", and each step tests for that.
                while (reader.Read())
                    switch (Step)
                    {
                        case 0:
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                BestScore_Lbl.Text += reader[valueTable];
                            }
                            else
                            {
                                // An empty table shows "No Data" in all four labels at once.
                                // Space_KeyPress also reads this text to skip the record check.
                                BestScore_Lbl.Text = "No Data";
                                BestScore5_Lbl.Text = "No Data";
                                AverageScore_Lbl.Text = "No Data";
                                LowestScore_Lbl.Text = "No Data";
                            }

                            break;
                        case 1:
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                // The first four rows get a line break and the fifth does not.
                                // With times A to E the label reads A, B, C and D on separate
                                // lines followed by E, and the query's LIMIT 5 keeps it at five.
                                if (iStep < 4)
                                {
                                    iStep += 1;
                                    BestScore5_Lbl.Text += reader[valueTable] + "\n";
                                }
                                else
                                {
                                    BestScore5_Lbl.Text += reader[valueTable];
                                }
                            }

                            break;
                        case 2:
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                // Converts the average back to the display format: 12,345.6 ms
                                // shows as 00:00:12.34.
                                var RetrievedTime = TimeSpan.FromMilliseconds(Convert.ToDouble(reader[valueTable]));
                                var convertTime =
                                    $@"{RetrievedTime.Hours:00}:{RetrievedTime.Minutes:00}:{RetrievedTime.Seconds:00}.{RetrievedTime.Milliseconds / 10:00}";
                                AverageScore_Lbl.Text = convertTime;
                            }

                            break;
                        case 3:
                            if (Convert.ToString(reader[valueTable]) != "")
                                LowestScore_Lbl.Text += reader[valueTable];
                            break;
                        case 4:
                            // Cleared before each read, so a NULL minimum leaves RecordCompare
                            // empty rather than holding an old value.
                            RecordCompare = "";
                            if (Convert.ToString(reader[valueTable]) != "")
                                RecordCompare += reader[valueTable];
                            break;
                    }

                connection.Close();
            }
            catch (Exception error)
            {
                ErrorLog("Error! SqliteRead_Cmd: ", error.Message);
            }
        }

        /// <summary>
        /// Each Step writes one labelled section to the text file. File.AppendText creates the file
        /// if it is missing and otherwise appends, so each call adds to what earlier calls wrote.
        /// </summary>
        private void SqliteExport_Cmd(string execSql, string valueTable, int Step, string DirSaveFile)
        {
            try
            {
                using var connection = new SQLiteConnection("Data Source=" + DatabaseFile + ";Version=3;");
                connection.Open();
                using var command = new SQLiteCommand(execSql, connection);
                using var reader = command.ExecuteReader();
                // NOK and iStep are header flags local to this call, so the "5 Best Time" and "All
                // Time" headings are written once, before their first row.
                var NOK = 0;
                var iStep = 0;
                while (reader.Read())
                    switch (Step)
                    {
                        case 0:
                            // The banner and the player header are written only by step 0, which
                            // is why ExportFile runs the SUM query first.
                            using (var sw = File.AppendText(DirSaveFile))
                            {
                                sw.WriteLine(" _____       _     _ _    _       _______ _                _____  ");
                                sw.WriteLine("|  __ \\     | |   (_) |  ( )     |__   __(_)              |  __ \\ ");
                                sw.WriteLine("| |__) |   _| |__  _| | _|/ ___     | |   _ _ __ ___   ___| |__) |");
                                sw.WriteLine("|  _  / | | | '_ \\| | |/ / / __|    | |  | | '_ ` _ \\ / _ \\  _  / ");
                                sw.WriteLine("| | \\ \\ |_| | |_) | |   <  \\__ \\    | |  | | | | | | |  __/ | \\ \\ ");
                                sw.WriteLine("|_|  \\_\\__,_|_.__/|_|_|\\_\\ |___/    |_|  |_|_| |_| |_|\\___|_|  \\_\\\n");
                            }

                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                // The total of all milliseconds uses the same format as the
                                // display. Only the hours component is printed, so 90,061,000 ms
                                // (one day plus 1 h 1 min 1 s) prints as 01:01:01.00.
                                var RetrievedTime = TimeSpan.FromMilliseconds(Convert.ToDouble(reader[valueTable]));
                                var convertTime =
                                    $@"{RetrievedTime.Hours:00}:{RetrievedTime.Minutes:00}:{RetrievedTime.Seconds:00}.{RetrievedTime.Milliseconds / 10:00}";
                                using (var sw = File.AppendText(DirSaveFile))
                                {
                                    sw.WriteLine("CUBE " + CubeSelectAffich_Lbl.Text + " Player " +
                                                 Class_Var.UserSelect + "\n");
                                    sw.WriteLine("--------------------------");
                                    sw.WriteLine("Play Times");
                                    sw.WriteLine("--------------------------");
                                    sw.WriteLine(convertTime + "\n");
                                    sw.Close();
                                }
                            }

                            break;
                        case 1:
                            if (Convert.ToString(reader[valueTable]) != "")
                                using (var sw = File.AppendText(DirSaveFile))
                                {
                                    sw.WriteLine("--------------------------");
                                    sw.WriteLine("Record count");
                                    sw.WriteLine("--------------------------");
                                    sw.WriteLine(reader[valueTable] + "\n");
                                    sw.Close();
                                }

                            break;
                        case 2:
                            if (Convert.ToString(reader[valueTable]) != "")
                                using (var sw = File.AppendText(DirSaveFile))
                                {
                                    sw.WriteLine("--------------------------");
                                    sw.WriteLine("Best Score");
                                    sw.WriteLine("--------------------------");
                                    sw.WriteLine(reader[valueTable] + "\n");
                                    sw.Close();
                                }

                            break;
                        case 3:
                            if (Convert.ToString(reader[valueTable]) != "")
                                using (var sw = File.AppendText(DirSaveFile))
                                {
                                    // The heading goes before the first of up to five rows, and
                                    // later rows are appended under it.
                                    if (NOK == 0)
                                    {
                                        NOK += 1;
                                        sw.WriteLine("--------------------------");
                                        sw.WriteLine("5 Best Time");
                                        sw.WriteLine("--------------------------");
                                    }

                                    sw.WriteLine(reader[valueTable]);
                                    sw.Close();
                                }

                            break;
                        case 4:
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                var RetrievedTime = TimeSpan.FromMilliseconds(Convert.ToDouble(reader[valueTable]));
                                var convertTime =
                                    $@"{RetrievedTime.Hours:00}:{RetrievedTime.Minutes:00}:{RetrievedTime.Seconds:00}.{RetrievedTime.Milliseconds / 10:00}";
                                using (var sw = File.AppendText(DirSaveFile))
                                {
                                    sw.WriteLine();
                                    sw.WriteLine("--------------------------");
                                    sw.WriteLine("Average");
                                    sw.WriteLine("--------------------------");
                                    sw.WriteLine(convertTime + "\n");
                                    sw.Close();
                                }
                            }

                            break;
                        case 5:
                            if (Convert.ToString(reader[valueTable]) != "")
                                using (var sw = File.AppendText(DirSaveFile))
                                {
                                    sw.WriteLine("--------------------------");
                                    sw.WriteLine("Lowest Score");
                                    sw.WriteLine("--------------------------");
                                    sw.WriteLine(reader[valueTable] + "\n");
                                    sw.Close();
                                }

                            break;
                        case 6:
                            using (var sw = File.AppendText(DirSaveFile))
                            {
                                // Unlike the steps above, this writes rows without testing for
                                // empty values, because a table row always holds some cube_time
                                // entry.
                                if (iStep == 0)
                                {
                                    iStep += 1;
                                    sw.WriteLine("--------------------------");
                                    sw.WriteLine("All Time");
                                    sw.WriteLine("--------------------------");
                                }

                                sw.WriteLine(reader[valueTable]);
                                sw.Close();
                            }

                            break;
                    }

                connection.Close();
            }
            catch (Exception error)
            {
                ErrorLog("Error! SqliteExport_Cmd: ", error.Message);
            }
        }

        /// <summary>
        /// Draws the control and its children into a bitmap of the control's size and saves it as
        /// JPEG. It returns false after logging, instead of throwing, so the caller can decide
        /// whether to confirm.
        /// </summary>
        private bool ControlBmpToFile(Control control, string file)
        {
            try
            {
                using var bitmap = new Bitmap(control.Width, control.Height);
                // For the stats panel the display rectangle is its client area starting at 0,0, so
                // the whole panel fills the bitmap.
                control.DrawToBitmap(bitmap, control.DisplayRectangle);
                bitmap.Save(file, ImageFormat.Jpeg);
                return true;
            }
            catch (Exception error)
            {
                ErrorLog("Error! ControlBmpToFile: ", error.Message);
                return false;
            }
        }

        /// <summary>
        /// SoundPlayer.Play returns without waiting for the sound to finish, so stopping the timer
        /// is not held up by the applause.
        /// </summary>
        private void PlaySimpleSound()
        {
            var simpleSound = new SoundPlayer(Sound);
            simpleSound.Play();
        }

        /// <summary>
        /// This is async void, so the form load does not wait for the network. Failures end in the
        /// catch with no message, which opens the users window as a check with no update does.
        /// </summary>
        private async void VerifyUPDT(string softName, int annonce)
        {
            try
            {
                using var client = new HttpClient();
                // Awaits the download and then the body text. Both awaits resume on the UI thread,
                // so the message boxes and the users window below open on the form's thread.
                var response = await (await client.GetAsync(updtOnlineFile)).Content.ReadAsStringAsync();
                if (versionNow != response)
                {
                    // AnnonceUpdate opens the users window itself when the update is declined, so
                    // this path returns without opening it again.
                    AnnonceUpdate(softName);
                    return;
                }

                // With annonce set to 1 the user also sees that no update exists. Load passes 0,
                // so at startup this path is silent.
                if (annonce == 1) MessageBox.Show("No update available.", softName);
                OpnUsers();
            }
            catch
            {
                OpnUsers();
            }
        }

        /// <summary>
        /// Yes opens the update page and ends the process at once, so the users window never opens.
        /// No opens the users window, as a check with no update does.
        /// </summary>
        private void AnnonceUpdate(string softName)
        {
            var dialog = MessageBox.Show("Update For " + softName + " available, download now ?", "Update Available",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            try
            {
                if (dialog == DialogResult.Yes)
                {
                    Process.Start(WebPageUpdate);
                    // Environment.Exit ends the process without closing the form normally, so no
                    // further form code runs after the page is opened.
                    Environment.Exit(0);
                }
                else
                {
                    OpnUsers();
                }
            }
            catch (Exception error)
            {
                ErrorLog("Error! AnnonceUpdate: ", error.Message);
            }
        }

        /// <summary>
        /// Appends a timestamped block to Error.log in the startup folder, using the culture's full
        /// date and time and 39-character dashed rules around the caller's tag and message. It then
        /// shows the message, so every logged error is also seen by the user.
        /// </summary>
        private void ErrorLog(string Data, string Message)
        {
            using (var sw = File.AppendText(Application.StartupPath + "\\Error.log"))
            {
                sw.WriteLine(DateTime.Now.ToString("F"));
                sw.WriteLine("".PadRight(39, '-'));
                sw.WriteLine("-               Main_Frm              -");
                sw.WriteLine("".PadRight(39, '-'));
                sw.WriteLine(Data);
                sw.WriteLine(Message);
                sw.WriteLine("".PadRight(39, '-'));
            }

            MessageBox.Show(Message, "Error!");
        }
    }
}

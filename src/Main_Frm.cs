/*
 * Runs the main window of a speed-cube timer. Space-bar events move the VerifyCycle field through
 * four states: idle, armed, running and stopped. A Stopwatch measures the solve, and the TimO
 * timer copies its reading to the display labels on each tick. Pressing P while the clock runs
 * pauses and resumes that same Stopwatch, so paused time is not counted. Each puzzle menu handler
 * loads the selected user and stops if none is set; otherwise it stores a puzzle code in
 * CubeSelect and reloads averages and stored data. Startup loads two font files from the program
 * folder, creates the data folders, applies the saved colour scheme and restores window settings,
 * and closing the window saves those settings again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace Rubik_s_TimeR
{
    public partial class Main_Frm : Form
    {

        System.Threading.Thread ExportFileDATA;
        System.Threading.Thread ExportAllFileDATA;

        /// <summary>
        /// Binds to the Windows Beep function in kernel32, which takes a frequency in hertz and a
        /// duration in milliseconds.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "Beep")]
        public static extern bool Beep(int freq, int duration);

        /// <summary>
        /// Measures the current solve. Stop on pause keeps the elapsed value, and only the reset
        /// step of the space cycle (state 3 back to 0) clears it, so time after a resume adds to
        /// the time measured before the pause.
        /// </summary>
        private readonly Stopwatch TimeDefil = new Stopwatch();

        private readonly ToolTip tTp = new ToolTip();

        /// <summary>
        /// Digital display font loaded in the constructor. The clock, user name, puzzle name and
        /// pause labels all use its first family, including every resize in Main_Frm_SizeChange.
        /// </summary>
        private readonly PrivateFontCollection pfc = new PrivateFontCollection();

        /// <summary>
        /// Monospaced score font for the statistics labels, so digits of different times line up.
        /// </summary>
        private readonly PrivateFontCollection pfc2 = new PrivateFontCollection();

        /// <summary>
        /// Program folder with a trailing backslash; the constructor appends the font file names to
        /// it.
        /// </summary>
        private readonly string AppStart = Application.StartupPath + @"\";

        /// <summary>
        /// Every path below is rooted at the program's startup folder, not at a per-user location.
        /// </summary>
        private readonly string DatabaseFile = Application.StartupPath + @"\data\rubikstimer.db";

        private readonly string CustomFile = Application.StartupPath + @"\custom.ini";

        /// <summary>
        /// Main_Frm_Load creates this folder when it is missing, before the rest of startup runs.
        /// </summary>
        private readonly string DataDir = Application.StartupPath + @"\data";

        private readonly string Sound = Application.StartupPath + @"\applause.wav";

        private readonly string LoaderJS = Application.StartupPath + @"\conf\loader.js";

        private readonly string RecordsScrbl = Application.StartupPath + @"\scramble\";

        /// <summary>
        /// The trailing backslash lets file names be appended directly; this folder is also created
        /// on load when missing.
        /// </summary>
        private readonly string AoDir = Application.StartupPath + @"\ao\";

        /// <summary>
        /// Puzzle code of the current selection. The default "DeuxX" is the same code the 2x2 menu
        /// handler assigns.
        /// </summary>
        public string CubeSelect = "DeuxX";

        /// <summary>
        /// Set to "on" while a running solve is paused with P. While it is "on", a space press in
        /// the running state is ignored, so a paused clock cannot be stopped without resuming it
        /// first.
        /// </summary>
        private string PauseTimer = "off";

        /// <summary>
        /// Set to "on" by the space release that starts the clock and back to "off" by the press
        /// that stops it. Ptouch_KeyUp acts only while it is "on".
        /// </summary>
        private string TimerStart = "off";

        /// <summary>
        /// Readonly but assigned in the constructor to the assembly name and version, which also
        /// become the window title.
        /// </summary>
        private readonly string SoftVersion = "";

        private string ChartData = "True";



        /// <summary>
        /// Space-bar state: 0 idle, 1 armed while space is held, 2 running, 3 stopped with the
        /// result shown. KeyPress moves 0 to 1, 2 to 3 and 3 to 0; KeyUp moves 1 to 2. Example:
        /// press (0 to 1), release (1 to 2, clock starts), press (2 to 3, clock stops), press (3 to
        /// 0, display cleared).
        /// </summary>
        public int VerifyCycle;

        public Users_Frm UsersForm;

        public Scramble_Frm ScrambleForm;

        public Scramble4x4_Frm ScrambleForm4x4;

        /// <summary>
        /// Previous and current text for each statistic label. In Space_KeyUp the v1 copy becomes a
        /// "Previous time" tooltip when a rolling window restarts.
        /// </summary>
        string v1_BestScore = "";
        string v2_BestScore = "";

        string v1_AverageScore = "";
        string v2_AverageScore = "";

        string v1_Average5Score = "";
        string v2_Average5Score = "";

        string v1_LowestScore = "";
        string v2_LowestScore = "";

        string v1_LastScore = "";
        string v2_LastScore = "";

        string v1_Average3Last = "";
        string v2_Average3Last = "";

        string v1_Average5Last = "";
        string v2_Average5Last = "";

        string v1_Average12Last = "";
        string v2_Average12Last = "";

        string v1_Average15Last = "";
        string v2_Average15Last = "";

        private readonly List<string> lstao = new List<string>();

        private readonly string updtOnlineFile = Properties.Settings.Default.cnf_updtOnlineFile;

        private readonly string WebPageUpdate = "https://updates.example/product/rubiks-timer/";

        private readonly string versionNow = "11";

        /// <summary>
        /// Best time in milliseconds, as text. When BestScore_Lbl holds data, a stop below this
        /// value plays the applause sound.
        /// </summary>
        string RecordCompare;
        int Verif5BestTime;
        int VerifAllTime;
        string CountTable;
        int ColorLI;
        string CubeNameUse;
        string ResultTableExist;
        string RecordExist;
        string CubeNameExport;
        string PlayTimesExport;
        string RecordCountExport;
        string BestExport;

        string WorstExport;

        string AverageExport;
        int PlayMiliExport;


        int TotalTimePlay;

        int TotalRecordCount;

        int CompareValue;

        /// <summary>
        /// Solve counters for the 3-, 5-, 12- and 15-solve windows. Space_KeyUp resets each one to
        /// 0 once it reaches one more than its window size (4, 6, 13, 16).
        /// </summary>
        int P3cycle;
        int P5cycle;
        int P12cycle;
        int P15cycle;


        private IContainer components = null;
        private Timer TimO;
        private Label TimeDefil_Lbl;
        private ToolStrip Main_Tls;
        private Panel Stat_Pnl;
        private ToolStripDropDownButton Menu_Main;
        private ToolStripMenuItem Exit_Mnu;
        private ToolStripDropDownButton CubeSelect_Mnu;
        private ToolStripMenuItem Select_3x3_Mnu;
        private Label SelectAverts_Lbl;
        private Label BestScore_Lbl;
        private Label Label1_Lbl;
        private ToolStripMenuItem Select_2x2_Mnu;
        private Label Label2_Lbl;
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
        private Label TimeMili_Lbl;
        private Label Label3_Lbl;
        private Label AverageScore_Lbl;
        private Label Label4_Lbl;
        private Label LowestScore_Lbl;
        private Label CubeSelectAffich_Lbl;
        private ToolStrip Tts_Tts;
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
        private Label Label5_Lbl;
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
        private ToolStripDropDownButton Custom_Main;
        private ToolStripMenuItem Blue_Cust;
        private ToolStripMenuItem Black_Cust;
        private ToolStripButton Fleche_Mnu;
        private ToolStripButton About_Mnu;
        private Label Label7_Lbl;
        private Label LastScore_Lbl;
        private ToolStripLabel LastPlay_Sts;
        private Label Pause_Lbl;
        private ToolStripDropDownButton Export_Main;
        private ToolStripMenuItem ExportDataToFile_Mnu;
        private ToolStripMenuItem ExportAllDataToFile_Mnu;
        private ListBox CubeList_Lst;
        private ToolStripButton PlotView;
        private System.Windows.Forms.DataVisualization.Charting.Chart Data_Chart;
        private ListBox Timeline_Lst;
        private ToolStripDropDownButton Scramble_Main;
        private ToolStripMenuItem OpnGenerator_Mnu;
        private ToolStripMenuItem ScrblRecords_Mnu;
        private Label Average5Score_Lbl;
        private ListBox Avr5best_Lst;
        private Label Label8_Lbl;
        private ListBox Avr3last_Lst;
        private Label Label9_Lbl;
        private Label Average3Last_Lbl;
        private Panel StatRight_Pnl;
        private Label Label10_Lbl;
        private Label Average5Last_Lbl;
        private Label Label11_Lbl;
        private Label Average12Last_Lbl;
        private ListBox Avr5last_Lst;
        private ListBox Avr12last_Lst;
        private Label Label12_Lbl;
        private Label Average15Last_Lbl;
        private ListBox Avr15last_Lst;
        private ToolStripMenuItem OpnGenerator4x4_Mnu;
        private PictureBox P3_Pic;
        private PictureBox P5_Pic;
        private PictureBox P15_Pic;
        private PictureBox P12_Pic;
        private Label P3_Lbl;
        private Label P15_Lbl;
        private Label P12_Lbl;
        private Label P5_Lbl;
        private Label Date5Best_Lbl;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem FixAoCycle_Mnu;




        /// <summary>
        /// Wires the key and window events, applies the two private fonts to the clock and score
        /// labels, and puts the assembly name and version in the title bar.
        /// </summary>
        public Main_Frm()
        {


            InitializeComponent();

            // The space KeyPress and KeyUp handlers split the cycle: pressing arms, stops or
            // resets, and releasing starts. Auto-repeat KeyPress events while the bar is held in
            // state 1 match no case, so holding space does nothing until release. Ptouch_KeyUp is
            // a second KeyUp handler that handles pausing.
            KeyPress += Space_KeyPress;
            KeyUp += Space_KeyUp;
            KeyUp += Ptouch_KeyUp;


            // Families[0] below needs the font file to have loaded at least one family. The same
            // family is reused at other sizes in Main_Frm_SizeChange.
            pfc.AddFontFile(AppStart + "DIGITALDREAMNARROW.ttf");
            TimeDefil_Lbl.Font = new Font(pfc.Families[0], 100F, FontStyle.Regular);
            UsersName_Lbl.Font = new Font(pfc.Families[0], 30F, FontStyle.Bold);
            CubeSelectAffich_Lbl.Font = new Font(pfc.Families[0], 20F, FontStyle.Bold);
            Pause_Lbl.Font = new Font(pfc.Families[0], 160F, FontStyle.Bold);

            // additional score font
            pfc2.AddFontFile(AppStart + "RobotoMono.ttf");
            BestScore_Lbl.Font = new Font(pfc2.Families[0], 14F, FontStyle.Regular);
            BestScore5_Lbl.Font = new Font(pfc2.Families[0], 12F, FontStyle.Regular);
            Average3Last_Lbl.Font = new Font(pfc2.Families[0], 12F, FontStyle.Regular);
            AverageScore_Lbl.Font = new Font(pfc2.Families[0], 12F, FontStyle.Regular);
            Average5Score_Lbl.Font = new Font(pfc2.Families[0], 12F, FontStyle.Regular);
            LowestScore_Lbl.Font = new Font(pfc2.Families[0], 12F, FontStyle.Regular);
            LastScore_Lbl.Font = new Font(pfc2.Families[0], 12F, FontStyle.Regular);
            Average5Last_Lbl.Font = new Font(pfc2.Families[0], 12F, FontStyle.Regular);
            Average12Last_Lbl.Font = new Font(pfc2.Families[0], 12F, FontStyle.Regular);
            Average15Last_Lbl.Font = new Font(pfc2.Families[0], 12F, FontStyle.Regular);

            // Event when form size changes
            SizeChanged += Main_Frm_SizeChange;

            // form closing
            FormClosing += Main_Frm_FormClosing;

            // Typed on Program so the version comes from that assembly whichever assembly calls
            // this.
            AssemblyName assemblyName = typeof(Program).Assembly.GetName();
            SoftVersion = string.Format("{0} {1}", assemblyName.Name, assemblyName.Version);
            Text = SoftVersion;
        }


        /// <summary>
        /// Startup order: restore window settings, make sure the data and ao folders exist, run the
        /// update check, then apply the colour scheme. It finishes by setting Class_Var.SaveRecord
        /// and Class_Var.GeneratorIsload to "false" and configuring the shared tooltip.
        /// </summary>
        private void Main_Frm_Load(object sender, EventArgs e)
        {

            ConfFormSizeAxesOpen();


            if (!Directory.Exists(DataDir))
            {

                Directory.CreateDirectory(DataDir);

            }

            if (!Directory.Exists(AoDir))
            {

                Directory.CreateDirectory(AoDir);

            }

            VerifyUPDT("Rubik's TimeR", 0);

            // The whole text of custom.ini, including any line break, is passed to SelectColorCust
            // as the scheme name. Without the file, "Blue" is used.
            if (File.Exists(CustomFile))
            {

                using (StreamReader Sreader = new StreamReader(CustomFile))
                {

                    string linesCustom = Sreader.ReadToEnd();
                    SelectColorCust(linesCustom);

                }

            }
            else
            {

                SelectColorCust("Blue");

            }

            Class_Var.SaveRecord = "false";
            Class_Var.GeneratorIsload = "false";

            SetToolTip();

        }


        /// <summary>
        /// Width tiers: above 1900 px the clock uses 250 pt, above 1300 px 150 pt, otherwise 100
        /// pt. The pause label follows at 310, 210 and 160. Example: Width 1600 fails the first
        /// test, passes the second, gets 150/210 and returns. The early returns stop a larger tier
        /// from being overwritten by a smaller one.
        /// </summary>
        private void Main_Frm_SizeChange(object sender, EventArgs e)
        {
            if (Width > 1900)
            {
                TimeDefil_Lbl.Font = new Font(pfc.Families[0], 250F, FontStyle.Regular);
                Pause_Lbl.Font = new Font(pfc.Families[0], 310F, FontStyle.Bold);
                return;
            }
            if (Width > 1300)
            {
                TimeDefil_Lbl.Font = new Font(pfc.Families[0], 150F, FontStyle.Regular);
                Pause_Lbl.Font = new Font(pfc.Families[0], 210F, FontStyle.Bold);
                return;
            }
            TimeDefil_Lbl.Font = new Font(pfc.Families[0], 100F, FontStyle.Regular);
            Pause_Lbl.Font = new Font(pfc.Families[0], 160F, FontStyle.Bold);
        }


        /// <summary>
        /// Counterpart of the ConfFormSizeAxesOpen call in Main_Frm_Load; it saves window settings
        /// on every close.
        /// </summary>
        private void Main_Frm_FormClosing(object sender, EventArgs e)
        {

            ConfFormSizeAxesSave();

        }



        /// <summary>
        /// Configures the shared tooltip: balloon style, shown after 100 ms, hidden after 5 s,
        /// reshown after 500 ms, and shown even when the form is not active.
        /// </summary>
        private void SetToolTip()
        {

            tTp.AutoPopDelay = 5000;
            tTp.InitialDelay = 100;
            tTp.IsBalloon = true;
            tTp.ReshowDelay = 500;
            tTp.ShowAlways = true;

        }


        /// <summary>
        /// While SelectAverts_Lbl is visible the timer is blocked, and any key only turns that
        /// warning red. Otherwise only the space character advances VerifyCycle. Conversion errors
        /// from RecordCompare or TimeMili_Lbl are caught and sent to ErrorLog, not thrown.
        /// </summary>
        private void Space_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {

                if (SelectAverts_Lbl.Visible == true)
                {
                    SelectAverts_Lbl.ForeColor = Color.Red;
                }
                else
                {

                    if (e.KeyChar == ' ')
                    {

                        switch (VerifyCycle)
                        {

                            case 0:

                                {

                                    // Armed state: a lime "0" shows that releasing space will
                                    // start the clock. Save is disabled so the previous result
                                    // cannot be saved once a new attempt begins.
                                    TimeDefil_Lbl.Text = "0";
                                    VerifyCycle++;
                                    TimeDefil_Lbl.ForeColor = Color.Lime;
                                    SaveRecord_Mnu.Enabled = false;
                                    SaveRecord_Mnu.ForeColor = Color.Black;
                                    Fleche_Mnu.Visible = false;
                                    break;

                                }

                            case 2:

                                {

                                    // While paused, the stop press leaves the state at 2 and the
                                    // clock untouched.
                                    if (PauseTimer == "on") { break; }

                                    // TimO is disabled together with the Stopwatch so no later
                                    // tick rewrites the labels. TimeMili_Lbl keeps the
                                    // milliseconds written by the last tick.
                                    TimO.Enabled = false;
                                    TimeDefil.Stop();
                                    TimerStart = "off";

                                    // The record check runs only when a best exists. Example:
                                    // RecordCompare "12500" and a stop at 11980 ms gives 11980 <
                                    // 12500, so the applause plays.
                                    if (BestScore_Lbl.Text != "No Data")
                                    {

                                        int compar = Convert.ToInt32(RecordCompare);

                                        if (Convert.ToInt32(TimeMili_Lbl.Text) < compar)
                                        {

                                            PlaySimpleSound();

                                        }

                                    }

                                    // Stopped state: the result turns orange-red, save is enabled
                                    // and highlighted red, and Fleche_Mnu and Label5_Lbl appear
                                    // next to it.
                                    VerifyCycle++;
                                    TimeDefil_Lbl.ForeColor = Color.OrangeRed;
                                    SaveRecord_Mnu.Enabled = true;
                                    SaveRecord_Mnu.ForeColor = Color.Red;
                                    Fleche_Mnu.Visible = true;
                                    Label5_Lbl.Visible = true;
                                    break;



                                }

                            // Reset press: clears Class_Var.SaveRecord, hides the save hints, and
                            // Reset zeroes the Stopwatch so the next solve starts from 0.
                            case 3:
                                TimeDefil_Lbl.Text = "0";
                                VerifyCycle = 0;
                                SaveRecord_Mnu.Enabled = false;
                                Class_Var.SaveRecord = "false";
                                SaveRecord_Mnu.ForeColor = Color.Black;
                                Fleche_Mnu.Visible = false;
                                Label5_Lbl.Visible = false;
                                TimeDefil.Reset();
                                break;

                        }

                    }

                }

            }
            catch (Exception ex)
            {
                ErrorLog("Error! Space_KeyPress: ", ex.Message);
            }

        }


        /// <summary>
        /// Releasing space in the armed state starts the solve. Other states and other keys are
        /// ignored, as is everything while the SelectAverts_Lbl warning is shown.
        /// </summary>
        private void Space_KeyUp(object sender, KeyEventArgs e)
        {

            if (SelectAverts_Lbl.Visible == true)
            {

                return;

            }

            if (e.KeyCode == Keys.Space && VerifyCycle == 1)
            {

                SaveRecord_Mnu.Enabled = false;
                SaveRecord_Mnu.ForeColor = Color.Black;
                Fleche_Mnu.Visible = false;
                Label5_Lbl.Visible = false;

                // TimO and the Stopwatch start together. TimerStart "on" lets Ptouch_KeyUp pause
                // them.
                TimO.Enabled = true;

                TimeDefil.Start();
                TimerStart = "on";

                VerifyCycle++;
                TimeDefil_Lbl.ForeColor = Color.Yellow;


                // When a window counter has reached its limit, the current average text is kept as
                // a "Previous time" tooltip, the marker picture is hidden, and the counter and its
                // label go back to 0. The new window then begins with this solve.
                if (P3cycle == 4)
                {

                    v1_Average3Last = Average3Last_Lbl.Text;
                    tTp.SetToolTip(Average3Last_Lbl, "Previous time \n  " + v1_Average3Last);
                    v2_Average3Last = Average3Last_Lbl.Text;
                    P3_Pic.Visible = false;
                    P3cycle = 0;
                    P3_Lbl.Text = "0";

                }

                // Same restart for the 5-solve window at a count of 6.
                if (P5cycle == 6)
                {

                    v1_Average5Last = Average5Last_Lbl.Text;
                    tTp.SetToolTip(Average5Last_Lbl, "Previous time \n  " + v1_Average5Last);

                    v2_Average5Last = Average5Last_Lbl.Text;

                    P5_Pic.Visible = false;

                    P5cycle = 0;

                    P5_Lbl.Text = "0";

                }

                // Same restart for the 12-solve window at a count of 13.
                if (P12cycle == 13)
                {

                    v1_Average12Last = Average12Last_Lbl.Text;
                    tTp.SetToolTip(Average12Last_Lbl, "Previous time \n  " + v1_Average12Last);

                    v2_Average12Last = Average12Last_Lbl.Text;

                    P12_Pic.Visible = false;

                    P12cycle = 0;

                    P12_Lbl.Text = "0";

                }

                // Same restart for the 15-solve window at a count of 16.
                if (P15cycle == 16)
                {

                    v1_Average15Last = Average15Last_Lbl.Text;
                    tTp.SetToolTip(Average15Last_Lbl, "Previous time \n  " + v1_Average15Last);

                    v2_Average15Last = Average15Last_Lbl.Text;

                    P15_Pic.Visible = false;

                    P15cycle = 0;

                    P15_Lbl.Text = "0";

                }



            }

        }


        /// <summary>
        /// P toggles a pause only while the clock runs. Stop and Start are used without Reset, so
        /// the elapsed time is kept. TimO is disabled too, so the clock label stays frozen behind
        /// Pause_Lbl until the resume.
        /// </summary>
        private void Ptouch_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.P && TimerStart == "on")
            {

                if (PauseTimer == "off")
                {

                    TimeDefil.Stop();
                    TimO.Enabled = false;
                    PauseTimer = "on";

                    TimeDefil_Lbl.Visible = false;
                    Pause_Lbl.Visible = true;

                }
                else
                {

                    Pause_Lbl.Visible = false;
                    TimeDefil_Lbl.Visible = true;

                    TimeDefil.Start();
                    TimO.Enabled = true;
                    PauseTimer = "off";
                }

            }

        }


        /// <summary>
        /// Example: Elapsed 1 min 23.456 s gives Milliseconds 456, and 456 / 10 = 45 by integer
        /// division, so the label shows "00:01:23.45". ts.Hours excludes whole days. TimeMili_Lbl
        /// gets the full count, "83456", which the stop step compares with RecordCompare.
        /// </summary>
        private void TimO_Tick(object sender, EventArgs e)
        {

            TimeSpan ts = TimeDefil.Elapsed;

            string tim = string.Format("{0:00}:{1:00}:{2:00}.{3:00}",
            ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);

            TimeDefil_Lbl.Text = tim;
            TimeMili_Lbl.Text = Convert.ToString(TimeDefil.ElapsedMilliseconds);

        }


        /// <summary>
        /// Pattern shared by every puzzle handler: LoadSelectUser runs first, and a blank user
        /// label shows MessageSelUser and changes nothing. Otherwise the clock text is reset,
        /// CubeSelect gets the puzzle code, the menu item's text is shown, then VisibleYN, LoadAo
        /// and OpnCubeData run. Those calls come after CubeSelect is set, so any read of it inside
        /// them sees the new puzzle.
        /// </summary>
        private void Select_2x2_Mnu_Click(object sender, EventArgs e)
        {

            LoadSelectUser();

            if (UsersName_Lbl.Text == "")
            {

                MessageSelUser(); 
                return;

            }

            TimeDefil_Lbl.Text = "00:00:00.00";

            CubeSelect = "DeuxX";

            CubeSelectAffich_Lbl.Text = Select_2x2_Mnu.Text;

            VisibleYN();


            LoadAo();

            OpnCubeData();




        }



        /// <summary>
        /// Same sequence as the 2x2 handler, with the code "TroisX".
        /// </summary>
        private void Select_3x3_Mnu_Click(object sender, EventArgs e)
        {

            LoadSelectUser();

            if (UsersName_Lbl.Text == "")
            {

                MessageSelUser();
                return;

            }

            TimeDefil_Lbl.Text = "00:00:00.00";

            CubeSelect = "TroisX";

            CubeSelectAffich_Lbl.Text = Select_3x3_Mnu.Text;

            VisibleYN();


            LoadAo();

            OpnCubeData();




        }


        /// <summary>
        /// Same sequence, with the code "QuatreX".
        /// </summary>
        private void Select_4x4_Mnu_Click(object sender, EventArgs e)
        {

            LoadSelectUser();

            if (UsersName_Lbl.Text == "")
            {

                MessageSelUser();
                return;

            }

            TimeDefil_Lbl.Text = "00:00:00.00";

            CubeSelect = "QuatreX";

            CubeSelectAffich_Lbl.Text = Select_4x4_Mnu.Text;

            VisibleYN();

            LoadAo();

            OpnCubeData();

        }

        /// <summary>
        /// Same sequence, with the code "CinqX".
        /// </summary>
        private void Select_5x5_Mnu_Click(object sender, EventArgs e)
        {

            LoadSelectUser();

            if (UsersName_Lbl.Text == "")
            {

                MessageSelUser();
                return;

            }

            TimeDefil_Lbl.Text = "00:00:00.00";

            CubeSelect = "CinqX";

            CubeSelectAffich_Lbl.Text = Select_5x5_Mnu.Text;

            VisibleYN();

            LoadAo();

            OpnCubeData();

        }

        private void Select_6x6_Mnu_Click(object sender, EventArgs e)
        {

            LoadSelectUser();

            if (UsersName_Lbl.Text == "")
            {

                MessageSelUser();
                return;

            }

            TimeDefil_Lbl.Text = "00:00:00.00";

            CubeSelect = "SixX";

            CubeSelectAffich_Lbl.Text = Select_6x6_Mnu.Text;

            VisibleYN();

            LoadAo();

            OpnCubeData();

        }

        private void Select_7x7_Mnu_Click(object sender, EventArgs e)
        {

            LoadSelectUser();

            if (UsersName_Lbl.Text == "")
            {

                MessageSelUser();
                return;

            }

            TimeDefil_Lbl.Text = "00:00:00.00";

            CubeSelect = "SeptX";

            CubeSelectAffich_Lbl.Text = Select_7x7_Mnu.Text;

            VisibleYN();

            LoadAo();

            OpnCubeData();

        }

        private void Select_8x8_Mnu_Click(object sender, EventArgs e)
        {

            LoadSelectUser();

            if (UsersName_Lbl.Text == "")
            {

                MessageSelUser();
                return;

            }

            TimeDefil_Lbl.Text = "00:00:00.00";

            CubeSelect = "HuitX";

            CubeSelectAffich_Lbl.Text = Select_8x8_Mnu.Text;

            VisibleYN();

            LoadAo();

            OpnCubeData();

        }

        private void Select_9x9_Mnu_Click(object sender, EventArgs e)
        {

            LoadSelectUser();

            if (UsersName_Lbl.Text == "")
            {

                MessageSelUser();
                return;

            }

            TimeDefil_Lbl.Text = "00:00:00.00";

            CubeSelect = "NeufX";

            CubeSelectAffich_Lbl.Text = Select_9x9_Mnu.Text;

            VisibleYN();

            LoadAo();

            OpnCubeData();

        }

        /// <summary>
        /// Same sequence, with the code "DixX".
        /// </summary>
        private void Select_10x10_Mnu_Click(object sender, EventArgs e)
        {

            LoadSelectUser();

            if (UsersName_Lbl.Text == "")
            {

                MessageSelUser();
                return;

            }

            TimeDefil_Lbl.Text = "00:00:00.00";

            CubeSelect = "DixX";

            CubeSelectAffich_Lbl.Text = Select_10x10_Mnu.Text;

            VisibleYN();

            LoadAo();

            OpnCubeData();

        }



        /// <summary>
        /// Handlers from here to the end repeat the 2x2 pattern and differ only in the code written
        /// to CubeSelect and the menu item whose text is shown.
        /// </summary>
        private void Select_11x11_Mnu_Click(object sender, EventArgs e)
        {

            LoadSelectUser();

            if (UsersName_Lbl.Text == "")
            {

                MessageSelUser();
                return;

            }

            TimeDefil_Lbl.Text = "00:00:00.00";

            CubeSelect = "OnzeX";

            CubeSelectAffich_Lbl.Text = Select_11x11_Mnu.Text;

            VisibleYN();

            LoadAo();

            OpnCubeData();

        }

        private void Select_12x12_Mnu_Click(object sender, EventArgs e)
        {

            LoadSelectUser();

            if (UsersName_Lbl.Text == "")
            {

                MessageSelUser();
                return;

            }

            TimeDefil_Lbl.Text = "00:00:00.00";

            CubeSelect = "DouzeX";

            CubeSelectAffich_Lbl.Text = Select_12x12_Mnu.Text;

            VisibleYN();

            LoadAo();

            OpnCubeData();

        }

        private void Select_13x13_Mnu_Click(object sender, EventArgs e)
        {

            LoadSelectUser();

            if (UsersName_Lbl.Text == "")
            {

                MessageSelUser();
                return;

            }

            TimeDefil_Lbl.Text = "00:00:00.00";

            CubeSelect = "TreizeX";

            CubeSelectAffich_Lbl.Text = Select_13x13_Mnu.Text;

            VisibleYN();

            LoadAo();

            OpnCubeData();

        }

        private void Select_14x14_Mnu_Click(object sender, EventArgs e)
        {

            LoadSelectUser();

            if (UsersName_Lbl.Text == "")
            {

                MessageSelUser();
                return;

            }

            TimeDefil_Lbl.Text = "00:00:00.00";

            CubeSelect = "QuatorzeX";

            CubeSelectAffich_Lbl.Text = Select_14x14_Mnu.Text;

            VisibleYN();

            LoadAo();

            OpnCubeData();

        }

        private void Select_15x15_Mnu_Click(object sender, EventArgs e)
        {

            LoadSelectUser();

            if (UsersName_Lbl.Text == "")
            {

                MessageSelUser();
                return;

            }

            TimeDefil_Lbl.Text = "00:00:00.00";

            CubeSelect = "QuinzeX";

            CubeSelectAffich_Lbl.Text = Select_15x15_Mnu.Text;

            VisibleYN();

            LoadAo();

            OpnCubeData();

        }

        private void Select_16x16_Mnu_Click(object sender, EventArgs e)
        {

            LoadSelectUser();

            if (UsersName_Lbl.Text == "")
            {

                MessageSelUser();
                return;

            }

            TimeDefil_Lbl.Text = "00:00:00.00";

            CubeSelect = "SeizeX";

            CubeSelectAffich_Lbl.Text = Select_16x16_Mnu.Text;

            VisibleYN();

            LoadAo();

            OpnCubeData();

        }

        private void Select_17x17_Mnu_Click(object sender, EventArgs e)
        {

            LoadSelectUser();

            if (UsersName_Lbl.Text == "")
            {

                MessageSelUser();
                return;

            }

            TimeDefil_Lbl.Text = "00:00:00.00";

            CubeSelect = "DixSeptX";

            CubeSelectAffich_Lbl.Text = Select_17x17_Mnu.Text;

            VisibleYN();

            LoadAo();

            OpnCubeData();

        }

        private void Select_18x18_Mnu_Click(object sender, EventArgs e)
        {

            LoadSelectUser();

            if (UsersName_Lbl.Text == "")
            {

                MessageSelUser();
                return;

            }

            TimeDefil_Lbl.Text = "00:00:00.00";

            CubeSelect = "DixHuitX";

            CubeSelectAffich_Lbl.Text = Select_18x18_Mnu.Text;

            VisibleYN();

            LoadAo();

            OpnCubeData();

        }

        private void Select_19x19_Mnu_Click(object sender, EventArgs e)
        {

            LoadSelectUser();

            if (UsersName_Lbl.Text == "")
            {

                MessageSelUser();
                return;

            }

            TimeDefil_Lbl.Text = "00:00:00.00";

            CubeSelect = "DixNeufX";

            CubeSelectAffich_Lbl.Text = Select_19x19_Mnu.Text;

            VisibleYN();

            LoadAo();

            OpnCubeData();

        }

        /// <summary>
        /// Same sequence, with the code "VingtX"; the label text comes from Select_20x20_Mnu.
        /// </summary>
        private void Select_20x20_Mnu_Click(object sender, EventArgs e)
        {

            LoadSelectUser();

            if (UsersName_Lbl.Text == "")
            {

                MessageSelUser();
                return;

            }

            TimeDefil_Lbl.Text = "00:00:00.00";

            CubeSelect = "VingtX";

            CubeSelectAffich_Lbl.Text = Select_20x20_Mnu.Text;

            VisibleYN();

            LoadAo();

            OpnCubeData();

        }

    }
}

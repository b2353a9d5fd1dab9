/*
 * Shows a borderless window that generates a 20-move cube scramble, draws each move as an image in
 * two rows of ten picture boxes, and writes a JPEG of that panel either to a folder the user picks
 * or, together with the current time record, into a per-user HTML log. Scrbl_Btn_Click draws moves
 * at random from moves3x3. It uses the hidden Verify_Lst as a buffer of one or two letters, so
 * that consecutive moves never share a letter and the slice and face pairs listed in its rules are
 * drawn again. ScramblePic and the tooltips then display the result. Both save paths hide the
 * close button and the M1 box before ControlBmpToFile renders Main_Pnl, and that method shows them
 * again however it ends. On load the window position comes from application settings and the
 * colour scheme from custom.ini; the position is written back as the form closes, string flags in
 * Class_Var carry state shared with the rest of the program, and failures in the save paths go to
 * Error.log and a message box through ErrorLog.
 */
using System;
using System.IO;
using System.Media;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Rubik_s_TimeR
{
    public partial class Scramble_Frm : Form
    {
        #region Variable Public
        /// <summary>
        /// Used only by Scramble_Frm_MouseDown, together with HT_CAPTION. Sending a non-client
        /// left-button press with the caption hit-test code makes Windows treat a press on the form
        /// body as a press on a title bar. That is how this form, whose designer border style is
        /// None and which therefore has no title bar, can still be dragged around the screen.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        // Beep
        [DllImport("kernel32.dll")]
        public static extern bool Beep(int freq, int duration);
        // Truck Form
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// ReleaseCapture runs just before SendMessage in the drag handler, so the control that
        /// received the press no longer holds mouse capture when Windows begins the caption drag
        /// that SendMessage starts.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool ReleaseCapture();
        #endregion

        #region Variable
        /// <summary>
        /// Twenty-seven entries: each of the nine letters B, D, E, F, L, M, R, S and U appears
        /// plain, with a prime and with a 2. Every draw is random.Next(0, moves3x3.Length), so the
        /// index runs from 0 to 26, the upper bound being excluded. The first character of each
        /// entry is its letter, which is all Verify_Lst stores. ScramblePic turns each entry into a
        /// resource name, so a new entry also needs an image resource under the converted name, or
        /// its picture box stays empty.
        /// </summary>
        private static readonly String[] moves3x3 = { "B", "B'", "B2", "D", "D'", "D2", "E", "E'", "E2", "F", "F'", "F2", "L", "L'", "L2", "M", "M'", "M2", "R", "R'", "R2", "S", "S'", "S2", "U", "U'", "U2" };
        /// <summary>
        /// A single ToolTip serves all twenty picture boxes. SetToolTip tunes its timing once on
        /// load, and each scramble calls tTp.SetToolTip again for the same boxes, which replaces
        /// the text each box showed before rather than adding a second tip.
        /// </summary>
        ToolTip tTp = new ToolTip();
        /// <summary>
        /// The folder paths here end in a backslash, so callers append file names directly, for
        /// example DirSave plus the user name plus "_3x3_scramble.html". AppStart is used only to
        /// reach conf\header-scrbl.txt when a new HTML log is started.
        /// </summary>
        readonly String AppStart = Application.StartupPath + "\\";
        /// <summary>
        /// Holds the per-user HTML logs; SaveScore_Btn_Click creates it on the first save if it is
        /// missing.
        /// </summary>
        readonly String DirSave = Application.StartupPath + "\\scramble\\";
        /// <summary>
        /// Sits inside DirSave, so the HTML written beside it can point at each picture with the
        /// relative path img\ followed by the file name.
        /// </summary>
        readonly String DirSavePic = Application.StartupPath + "\\scramble\\img\\";
        /// <summary>
        /// Its whole text, exactly as read by Scramble_Frm_Load, is passed to SelectColorCust and
        /// must equal Blue or Black to change any colour.
        /// </summary>
        readonly String CustomFile = Application.StartupPath + "\\custom.ini";
        /// <summary>
        /// The wave file PlaySimpleSound plays at the start of every scramble, read from the
        /// executable folder.
        /// </summary>
        readonly String Sound = Application.StartupPath + "\\cubem.wav";
        #endregion

        #region Structure
        public Scramble_Frm()
        {
            // This call has to come first: Main_Pnl, Scrbl_Lbl and the other designer fields are
            // null until it creates them, so the subscriptions below would fail if they were moved
            // above it.
            InitializeComponent();
            // The form, Main_Pnl and Scrbl_Lbl share one drag handler, so a left press on the
            // window background, the white panel or the text label moves the window. The picture
            // boxes, the buttons and the bottom panel are not subscribed, so presses on them do
            // not start a drag.
            MouseDown += new MouseEventHandler(Scramble_Frm_MouseDown);
            Main_Pnl.MouseDown += new MouseEventHandler(Scramble_Frm_MouseDown);
            Scrbl_Lbl.MouseDown += new MouseEventHandler(Scramble_Frm_MouseDown);
            // This runs every time the form starts closing and saves the window position.
            FormClosing += new FormClosingEventHandler(Scramble_Frm_FormClosing);
        }
        #endregion

        #region Main Event
        // Load
        private void Scramble_Frm_Load(object sender, EventArgs e)
        {
            // A string flag kept in Class_Var. This form sets it to "true" here and back to
            // "false" in Scramble_Frm_FormClosing, so it reads "true" from load until the form
            // starts closing.
            Class_Var.GeneratorIsload = "true";
            // The saved position is applied while loading, before the form is first shown, so the
            // window is placed at the stored coordinates instead of the centred start position the
            // designer sets.
            ConfFormSizeAxesOpen();
            // With no custom.ini the Blue scheme is applied explicitly. When the file exists its
            // content alone decides the scheme, and this method never creates the file.
            if (File.Exists(CustomFile))
            {
                using (StreamReader sr = new StreamReader(CustomFile))
                {
                    // ReadToEnd returns the text with any line break it contains. A file holding
                    // Blue followed by a newline therefore matches neither case in
                    // SelectColorCust, and the colours stay as the designer set them. For the
                    // panels and the label those already equal the Blue scheme, so only Black
                    // needs the file to be exact.
                    String color = sr.ReadToEnd();
                    SelectColorCust(color);
                }
            }
            else
            {
                // Same effect as a custom.ini containing exactly Blue.
                SelectColorCust("Blue");
            }
            // Only the timing is set here. Tooltip texts are attached to the picture boxes after
            // the first scramble, so before that no picture shows a tip.
            SetToolTip();
        }

        // Move Form
        private void Scramble_Frm_MouseDown(Object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag; right and middle presses on the form, panel or
            // label are ignored.
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                // SendMessage targets this form's own handle, so the whole window moves even when
                // the press landed on Main_Pnl or Scrbl_Lbl rather than on the form itself.
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        // Scramble Form is Closing
        private void Scramble_Frm_FormClosing(object sender, EventArgs e)
        {
            // The flag is reset before the position is saved, so it already reads "false" even if
            // writing the settings throws.
            Class_Var.GeneratorIsload = "false";
            // Only the top-left corner is stored; the size is fixed by the designer.
            // ConfFormSizeAxesOpen reads the same two values back on the next load. Because
            // FormClosing is subscribed in the constructor, this runs for the close button and for
            // any other way the form closes.
            ConfFormSizeAxesSave();
        }

        // ToolTip
        private void SetToolTip()
        {
            // Delays are in milliseconds: a tip appears 100 ms after the pointer rests on a
            // picture, stays 5000 ms unless the pointer leaves, and moving straight to another
            // picture shows that picture's tip after 500 ms.
            tTp.AutoPopDelay = 5000;
            tTp.InitialDelay = 100;
            // IsBalloon draws the tips as balloons. ShowAlways, set next, lets them appear even
            // when this form is not the active window.
            tTp.IsBalloon = true;
            tTp.ReshowDelay = 500;
            tTp.ShowAlways = true;
        }

        // Scramble
        private void Scrbl_Btn_Click(object sender, EventArgs e)
        {
            // SoundPlayer.Play returns at once and plays on another thread, so the move generation
            // below runs while the sound is still playing.
            PlaySimpleSound();
            // Verify_Lst keeps its last two letters between clicks. Clearing it makes it hold only
            // this run's letters; a leftover letter would otherwise block every move2 candidate
            // that starts with it.
            Verify_Lst.Items.Clear();
            // One generator for the whole click; all twenty moves and every draw that replaces a
            // rejected candidate come from this instance.
            Random random = new Random();
            // Counts letters added to Verify_Lst since the last trim, including letters that a
            // rejected pair later takes out again. Only whether it has reached countmax matters,
            // and each trim sets it back to 0.
            int count = 0;
            // The trim threshold. At 1, any pass that added a letter is enough, and every accepted
            // candidate was added in its own pass, so the trim runs before each move from move3
            // on.
            int countmax = 1;
            // 1
            string move1 = moves3x3[random.Next(0, moves3x3.Length)];
            // Substring(0, 1) keeps only the letter, so "R'", "R2" and "R" all become "R". That
            // letter is what the list stores and what the letter test compares.
            string moveseg1 = move1.Substring(0, 1);
            // move1 has no predecessor, so it is taken as drawn without any check; its letter
            // seeds the list that screens move2.
            Verify_Lst.Items.Add(moveseg1);
            // First candidate for move2; the loop keeps replacing it until a candidate passes both
            // the letter test and the pair rules.
            string move2 = moves3x3[random.Next(0, moves3x3.Length)];
            // Each pass tests the current candidate once. The only exits are the break statements
            // reached when no rule matches, so the loop always ends with move2 accepted and its
            // letter left in the list.
            while (true)
            {
                moveseg1 = move2.Substring(0, 1);
                // FindStringExact returns -1 when no item equals the letter, ignoring case. Here
                // the list holds move1's letter, so a candidate such as "U2" after move1 "U" finds
                // a match and goes to the else branch.
                if (Verify_Lst.FindStringExact(moveseg1) == -1)
                {
                    // The count goes up before the rules below run, so a candidate they reject
                    // still raises it; after this loop count is at least 1.
                    count++;
                    // The letter is recorded before the pair rules run. If a rule then rejects
                    // this candidate, the last line of the loop takes its letter out again, so
                    // the list keeps only the accepted move's letter.
                    Verify_Lst.Items.Add(moveseg1);
                }
                else
                {
                    // The candidate shares its letter with the previous move, so it is drawn again
                    // without touching the list or count.
                    move2 = moves3x3[random.Next(0, moves3x3.Length)];
                    // Skips the pair rules and the removal at the bottom of the loop. No letter
                    // was added for this candidate, so that removal would otherwise delete the
                    // previous move's letter, which has the same text.
                    continue;
                }
                if (moveseg1 == move1.Substring(0, 1))
                {
                    move2 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move1 == "E" && move2 == "D") || (move1 == "D" && move2 == "E"))
                {
                    // The rules from here to the end of the chain each test one pair of moves in
                    // both orders and compare full strings, mark included. A match draws a new
                    // candidate and falls through to the removal at the end of the loop, so the
                    // next pass starts with the list as it was before this candidate.
                    move2 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move1 == "E'" && move2 == "D'") || (move1 == "D'" && move2 == "E'"))
                {
                    move2 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move1 == "E'" && move2 == "U") || (move1 == "U" && move2 == "E'"))
                {
                    // This rule and the next pair E with U in opposite marks, E' with U and E with
                    // U', whereas the two rules above pair E with D in matching marks. Pairs
                    // involving a 2, such as E2 with U2, are handled only by the M1 rules further
                    // down.
                    move2 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move1 == "E" && move2 == "U'") || (move1 == "U'" && move2 == "E"))
                {
                    move2 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move1 == "M" && move2 == "L") || (move1 == "L" && move2 == "M"))
                {
                    // M is paired with L in matching marks, here and in the next rule, and with R
                    // in opposite marks in the two after. So M then L is drawn again, while M then
                    // L' passes.
                    move2 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move1 == "M'" && move2 == "L'") || (move1 == "L'" && move2 == "M'"))
                {
                    move2 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move1 == "M" && move2 == "R'") || (move1 == "R'" && move2 == "M"))
                {
                    move2 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move1 == "M'" && move2 == "R") || (move1 == "R" && move2 == "M'"))
                {
                    move2 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move1 == "S'" && move2 == "B") || (move1 == "B" && move2 == "S'"))
                {
                    // S is paired with B in opposite marks and with F in matching marks: S' with
                    // B, S with B', S' with F' and S with F are the four combinations drawn again,
                    // in either order.
                    move2 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move1 == "S" && move2 == "B'") || (move1 == "B'" && move2 == "S"))
                {
                    move2 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move1 == "S'" && move2 == "F'") || (move1 == "F'" && move2 == "S'"))
                {
                    move2 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move1 == "S" && move2 == "F") || (move1 == "F" && move2 == "S"))
                {
                    // Last rule of the main chain. No rule pairs two outer letters, so a sequence
                    // such as R then L, or U then D', is accepted once the letters differ.
                    move2 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else
                {
                    // M1_Chk starts checked in the designer. While it is checked, the half-turn
                    // pairs below are also drawn again; while it is unchecked, a pair such as R2
                    // then M2 is accepted.
                    if (M1_Chk.Checked)
                    {
                        if ((move1 == "R2" && move2 == "M2") || (move1 == "M2" && move2 == "R2"))
                        {
                            // Example: move1 "R2", candidate "M2". The letter M is added, no
                            // earlier rule matches, and M1_Chk is checked, so a new candidate is
                            // drawn and M is removed again. With the box unchecked, the same pair
                            // would reach the outer break and be accepted.
                            move2 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move1 == "L2" && move2 == "M2") || (move1 == "M2" && move2 == "L2"))
                        {
                            move2 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move1 == "S2" && move2 == "F2") || (move1 == "F2" && move2 == "S2"))
                        {
                            move2 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move1 == "S2" && move2 == "B2") || (move1 == "B2" && move2 == "S2"))
                        {
                            move2 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move1 == "E2" && move2 == "D2") || (move1 == "D2" && move2 == "E2"))
                        {
                            move2 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move1 == "E2" && move2 == "U2") || (move1 == "U2" && move2 == "E2"))
                        {
                            move2 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move1 == "M2" && move2 == "L2") || (move1 == "L2" && move2 == "M2"))
                        {
                            move2 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move1 == "M2" && move2 == "R2") || (move1 == "R2" && move2 == "M2"))
                        {
                            move2 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else
                        {
                            // No rule matched, so move2 is accepted. The loop is left before the
                            // removal, so move2's letter stays after move1's and the list holds
                            // two letters.
                            break;
                        }
                    }
                    else
                    {
                        // With M1 unchecked, passing the main rule chain is enough to accept the
                        // candidate.
                        break;
                    }
                }
                // Items.Remove deletes the first item equal to the letter. Letters in the list are
                // always distinct because duplicates never get added, so this takes out exactly
                // the letter added for the rejected candidate.
                Verify_Lst.Items.Remove(moveseg1);
            }
            // 2
            string move3 = moves3x3[random.Next(0, moves3x3.Length)];
            // count ≥ 1 means a letter was added since the last removal, so the list holds the
            // letters of the last two moves here. Removing the oldest leaves move2's alone.
            if (count >= countmax)
            {
                // Reset so that the next trim depends only on what the move3 loop adds.
                count = 0;
                // SetSelected(0, true) needs at least one item; here there are two, and index 0 is
                // the older letter because Add appends to the end. SelectedItem is then that older
                // letter, and the next line removes it.
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            // Same loop as for move2, now testing move3 against move2, with the list screening
            // move3's letter against move2's letter alone.
            while (true)
            {
                moveseg1 = move3.Substring(0, 1);
                if (Verify_Lst.FindStringExact(moveseg1) == -1)
                {
                    count++;
                    Verify_Lst.Items.Add(moveseg1);
                }
                else
                {
                    move3 = moves3x3[random.Next(0, moves3x3.Length)];
                    continue;
                }
                if (moveseg1 == move2.Substring(0, 1))
                {
                    move3 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move2 == "E" && move3 == "D") || (move2 == "D" && move3 == "E"))
                {
                    // Example: move2 "D", candidate "E". E is not in the list [D], so it is added,
                    // making [D, E]. This rule then matches, a new candidate is drawn, and the
                    // removal at the bottom of the loop takes E out, leaving [D] for the next
                    // pass.
                    move3 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move2 == "E'" && move3 == "D'") || (move2 == "D'" && move3 == "E'"))
                {
                    move3 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move2 == "E'" && move3 == "U") || (move2 == "U" && move3 == "E'"))
                {
                    move3 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move2 == "E" && move3 == "U'") || (move2 == "U'" && move3 == "E"))
                {
                    move3 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move2 == "M" && move3 == "L") || (move2 == "L" && move3 == "M"))
                {
                    move3 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move2 == "M'" && move3 == "L'") || (move2 == "L'" && move3 == "M'"))
                {
                    move3 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move2 == "M" && move3 == "R'") || (move2 == "R'" && move3 == "M"))
                {
                    move3 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move2 == "M'" && move3 == "R") || (move2 == "R" && move3 == "M'"))
                {
                    move3 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move2 == "S'" && move3 == "B") || (move2 == "B" && move3 == "S'"))
                {
                    move3 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move2 == "S" && move3 == "B'") || (move2 == "B'" && move3 == "S"))
                {
                    move3 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move2 == "S'" && move3 == "F'") || (move2 == "F'" && move3 == "S'"))
                {
                    move3 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move2 == "S" && move3 == "F") || (move2 == "F" && move3 == "S"))
                {
                    move3 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else
                {
                    // The checkbox is read each time a candidate gets this far, so its state at
                    // the moment of the click decides the half-turn rules for the whole scramble.
                    if (M1_Chk.Checked)
                    {
                        if ((move2 == "R2" && move3 == "M2") || (move2 == "M2" && move3 == "R2"))
                        {
                            move3 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move2 == "L2" && move3 == "M2") || (move2 == "M2" && move3 == "L2"))
                        {
                            move3 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move2 == "S2" && move3 == "F2") || (move2 == "F2" && move3 == "S2"))
                        {
                            move3 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move2 == "S2" && move3 == "B2") || (move2 == "B2" && move3 == "S2"))
                        {
                            move3 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move2 == "E2" && move3 == "D2") || (move2 == "D2" && move3 == "E2"))
                        {
                            move3 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move2 == "E2" && move3 == "U2") || (move2 == "U2" && move3 == "E2"))
                        {
                            move3 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move2 == "M2" && move3 == "L2") || (move2 == "L2" && move3 == "M2"))
                        {
                            move3 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move2 == "M2" && move3 == "R2") || (move2 == "R2" && move3 == "M2"))
                        {
                            move3 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                // After a rejection the list is back to the letter of move2 alone, while count
                // stays raised; that is why the trim before move4 still runs even when several
                // candidates were rejected.
                Verify_Lst.Items.Remove(moveseg1);
            }
            // 3
            string move4 = moves3x3[random.Next(0, moves3x3.Length)];
            // Trimming before each draw leaves only the immediately preceding letter in the list,
            // so a letter may recur two moves apart. With move2 "R" and move3 "U", a move4 of "R'"
            // is accepted, because R was trimmed away before move4 was tested.
            if (count >= countmax)
            {
                count = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                moveseg1 = move4.Substring(0, 1);
                if (Verify_Lst.FindStringExact(moveseg1) == -1)
                {
                    count++;
                    Verify_Lst.Items.Add(moveseg1);
                }
                else
                {
                    move4 = moves3x3[random.Next(0, moves3x3.Length)];
                    continue;
                }
                if (moveseg1 == move3.Substring(0, 1))
                {
                    move4 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move3 == "E" && move4 == "D") || (move3 == "D" && move4 == "E"))
                {
                    move4 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move3 == "E'" && move4 == "D'") || (move3 == "D'" && move4 == "E'"))
                {
                    move4 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move3 == "E'" && move4 == "U") || (move3 == "U" && move4 == "E'"))
                {
                    move4 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move3 == "E" && move4 == "U'") || (move3 == "U'" && move4 == "E"))
                {
                    move4 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move3 == "M" && move4 == "L") || (move3 == "L" && move4 == "M"))
                {
                    move4 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move3 == "M'" && move4 == "L'") || (move3 == "L'" && move4 == "M'"))
                {
                    move4 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move3 == "M" && move4 == "R'") || (move3 == "R'" && move4 == "M"))
                {
                    move4 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move3 == "M'" && move4 == "R") || (move3 == "R" && move4 == "M'"))
                {
                    move4 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move3 == "S'" && move4 == "B") || (move3 == "B" && move4 == "S'"))
                {
                    // Trace: move3 "S'", candidate "B". The list [S] becomes [S, B]; this rule
                    // matches, so the candidate is drawn again and B is removed. If the next
                    // candidate is "B2", it is added, matches nothing and breaks out, leaving [S,
                    // B].
                    move4 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move3 == "S" && move4 == "B'") || (move3 == "B'" && move4 == "S"))
                {
                    move4 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move3 == "S'" && move4 == "F'") || (move3 == "F'" && move4 == "S'"))
                {
                    move4 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move3 == "S" && move4 == "F") || (move3 == "F" && move4 == "S"))
                {
                    move4 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else
                {
                    if (M1_Chk.Checked)
                    {
                        if ((move3 == "R2" && move4 == "M2") || (move3 == "M2" && move4 == "R2"))
                        {
                            move4 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move3 == "L2" && move4 == "M2") || (move3 == "M2" && move4 == "L2"))
                        {
                            move4 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move3 == "S2" && move4 == "F2") || (move3 == "F2" && move4 == "S2"))
                        {
                            move4 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move3 == "S2" && move4 == "B2") || (move3 == "B2" && move4 == "S2"))
                        {
                            move4 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move3 == "E2" && move4 == "D2") || (move3 == "D2" && move4 == "E2"))
                        {
                            move4 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move3 == "E2" && move4 == "U2") || (move3 == "U2" && move4 == "E2"))
                        {
                            move4 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move3 == "M2" && move4 == "L2") || (move3 == "L2" && move4 == "M2"))
                        {
                            move4 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move3 == "M2" && move4 == "R2") || (move3 == "R2" && move4 == "M2"))
                        {
                            move4 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                Verify_Lst.Items.Remove(moveseg1);
            }
            // 4
            string move5 = moves3x3[random.Next(0, moves3x3.Length)];
            // Here count equals one plus the number of candidates the pair rules rejected in the
            // move4 loop; two such rejections followed by an acceptance give 3. Any value of 1 or
            // more triggers the same single trim.
            if (count >= countmax)
            {
                count = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                moveseg1 = move5.Substring(0, 1);
                // Three of the 27 entries share the previous move's letter, so about one candidate
                // in nine is drawn again at this test, before any pair rule is looked at.
                if (Verify_Lst.FindStringExact(moveseg1) == -1)
                {
                    count++;
                    Verify_Lst.Items.Add(moveseg1);
                }
                else
                {
                    move5 = moves3x3[random.Next(0, moves3x3.Length)];
                    continue;
                }
                if (moveseg1 == move4.Substring(0, 1))
                {
                    move5 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move4 == "E" && move5 == "D") || (move4 == "D" && move5 == "E"))
                {
                    move5 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move4 == "E'" && move5 == "D'") || (move4 == "D'" && move5 == "E'"))
                {
                    move5 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move4 == "E'" && move5 == "U") || (move4 == "U" && move5 == "E'"))
                {
                    move5 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move4 == "E" && move5 == "U'") || (move4 == "U'" && move5 == "E"))
                {
                    move5 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move4 == "M" && move5 == "L") || (move4 == "L" && move5 == "M"))
                {
                    move5 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move4 == "M'" && move5 == "L'") || (move4 == "L'" && move5 == "M'"))
                {
                    move5 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move4 == "M" && move5 == "R'") || (move4 == "R'" && move5 == "M"))
                {
                    move5 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move4 == "M'" && move5 == "R") || (move4 == "R" && move5 == "M'"))
                {
                    move5 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move4 == "S'" && move5 == "B") || (move4 == "B" && move5 == "S'"))
                {
                    move5 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move4 == "S" && move5 == "B'") || (move4 == "B'" && move5 == "S"))
                {
                    move5 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move4 == "S'" && move5 == "F'") || (move4 == "F'" && move5 == "S'"))
                {
                    // Example: after move4 "F'", a candidate "S'" is drawn again by this rule,
                    // while "S" or "S2" passes, because S with F needs matching plain marks and S2
                    // with F2 needs both to be half turns.
                    move5 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move4 == "S" && move5 == "F") || (move4 == "F" && move5 == "S"))
                {
                    move5 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else
                {
                    if (M1_Chk.Checked)
                    {
                        if ((move4 == "R2" && move5 == "M2") || (move4 == "M2" && move5 == "R2"))
                        {
                            move5 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move4 == "L2" && move5 == "M2") || (move4 == "M2" && move5 == "L2"))
                        {
                            move5 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move4 == "S2" && move5 == "F2") || (move4 == "F2" && move5 == "S2"))
                        {
                            move5 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move4 == "S2" && move5 == "B2") || (move4 == "B2" && move5 == "S2"))
                        {
                            move5 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move4 == "E2" && move5 == "D2") || (move4 == "D2" && move5 == "E2"))
                        {
                            move5 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move4 == "E2" && move5 == "U2") || (move4 == "U2" && move5 == "E2"))
                        {
                            move5 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move4 == "M2" && move5 == "L2") || (move4 == "L2" && move5 == "M2"))
                        {
                            move5 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move4 == "M2" && move5 == "R2") || (move4 == "R2" && move5 == "M2"))
                        {
                            move5 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                Verify_Lst.Items.Remove(moveseg1);
            }
            // 5
            string move6 = moves3x3[random.Next(0, moves3x3.Length)];
            // The trim never meets an empty list. Every loop exit follows an Add in the same pass,
            // so count is at least 1 and the list holds two letters whenever this check runs.
            if (count >= countmax)
            {
                count = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                moveseg1 = move6.Substring(0, 1);
                // At this point the list holds only move5's letter, so this test is the
                // same-letter check. A duplicate costs a new draw, but no add, no count and no
                // removal.
                if (Verify_Lst.FindStringExact(moveseg1) == -1)
                {
                    count++;
                    Verify_Lst.Items.Add(moveseg1);
                }
                else
                {
                    move6 = moves3x3[random.Next(0, moves3x3.Length)];
                    continue;
                }
                if (moveseg1 == move5.Substring(0, 1))
                {
                    move6 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move5 == "E" && move6 == "D") || (move5 == "D" && move6 == "E"))
                {
                    move6 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move5 == "E'" && move6 == "D'") || (move5 == "D'" && move6 == "E'"))
                {
                    move6 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move5 == "E'" && move6 == "U") || (move5 == "U" && move6 == "E'"))
                {
                    move6 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move5 == "E" && move6 == "U'") || (move5 == "U'" && move6 == "E"))
                {
                    move6 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move5 == "M" && move6 == "L") || (move5 == "L" && move6 == "M"))
                {
                    move6 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move5 == "M'" && move6 == "L'") || (move5 == "L'" && move6 == "M'"))
                {
                    move6 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move5 == "M" && move6 == "R'") || (move5 == "R'" && move6 == "M"))
                {
                    move6 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move5 == "M'" && move6 == "R") || (move5 == "R" && move6 == "M'"))
                {
                    // Example: after move5 "R", a candidate "M'" is drawn again, while "M" passes,
                    // since the M and R rules need opposite marks.
                    move6 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move5 == "S'" && move6 == "B") || (move5 == "B" && move6 == "S'"))
                {
                    move6 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move5 == "S" && move6 == "B'") || (move5 == "B'" && move6 == "S"))
                {
                    move6 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move5 == "S'" && move6 == "F'") || (move5 == "F'" && move6 == "S'"))
                {
                    move6 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move5 == "S" && move6 == "F") || (move5 == "F" && move6 == "S"))
                {
                    move6 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else
                {
                    if (M1_Chk.Checked)
                    {
                        if ((move5 == "R2" && move6 == "M2") || (move5 == "M2" && move6 == "R2"))
                        {
                            move6 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move5 == "L2" && move6 == "M2") || (move5 == "M2" && move6 == "L2"))
                        {
                            move6 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move5 == "S2" && move6 == "F2") || (move5 == "F2" && move6 == "S2"))
                        {
                            move6 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move5 == "S2" && move6 == "B2") || (move5 == "B2" && move6 == "S2"))
                        {
                            move6 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move5 == "E2" && move6 == "D2") || (move5 == "D2" && move6 == "E2"))
                        {
                            move6 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move5 == "E2" && move6 == "U2") || (move5 == "U2" && move6 == "E2"))
                        {
                            move6 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move5 == "M2" && move6 == "L2") || (move5 == "L2" && move6 == "M2"))
                        {
                            move6 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move5 == "M2" && move6 == "R2") || (move5 == "R2" && move6 == "M2"))
                        {
                            move6 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                Verify_Lst.Items.Remove(moveseg1);
            }
            // 6
            string move7 = moves3x3[random.Next(0, moves3x3.Length)];
            // Taken together with the single add per pass, this trim keeps the list at two letters
            // at most.
            if (count >= countmax)
            {
                count = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                moveseg1 = move7.Substring(0, 1);
                // After move6 "E", 22 of the 27 entries can be accepted: E, E' and E2 fail this
                // test, and D and U' fail the pair rules below. M1 adds nothing here, because its
                // E rules need E2.
                if (Verify_Lst.FindStringExact(moveseg1) == -1)
                {
                    count++;
                    Verify_Lst.Items.Add(moveseg1);
                }
                else
                {
                    move7 = moves3x3[random.Next(0, moves3x3.Length)];
                    continue;
                }
                if (moveseg1 == move6.Substring(0, 1))
                {
                    move7 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move6 == "E" && move7 == "D") || (move6 == "D" && move7 == "E"))
                {
                    move7 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move6 == "E'" && move7 == "D'") || (move6 == "D'" && move7 == "E'"))
                {
                    move7 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move6 == "E'" && move7 == "U") || (move6 == "U" && move7 == "E'"))
                {
                    move7 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move6 == "E" && move7 == "U'") || (move6 == "U'" && move7 == "E"))
                {
                    move7 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move6 == "M" && move7 == "L") || (move6 == "L" && move7 == "M"))
                {
                    move7 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move6 == "M'" && move7 == "L'") || (move6 == "L'" && move7 == "M'"))
                {
                    move7 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move6 == "M" && move7 == "R'") || (move6 == "R'" && move7 == "M"))
                {
                    move7 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move6 == "M'" && move7 == "R") || (move6 == "R" && move7 == "M'"))
                {
                    // After move6 "R", 23 of 27 entries pass: R, R' and R2 fail the letter test
                    // and M' fails this rule. The M1 rule with R needs R2, so it does not apply.
                    move7 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move6 == "S'" && move7 == "B") || (move6 == "B" && move7 == "S'"))
                {
                    move7 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move6 == "S" && move7 == "B'") || (move6 == "B'" && move7 == "S"))
                {
                    move7 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move6 == "S'" && move7 == "F'") || (move6 == "F'" && move7 == "S'"))
                {
                    move7 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move6 == "S" && move7 == "F") || (move6 == "F" && move7 == "S"))
                {
                    move7 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else
                {
                    if (M1_Chk.Checked)
                    {
                        if ((move6 == "R2" && move7 == "M2") || (move6 == "M2" && move7 == "R2"))
                        {
                            move7 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move6 == "L2" && move7 == "M2") || (move6 == "M2" && move7 == "L2"))
                        {
                            move7 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move6 == "S2" && move7 == "F2") || (move6 == "F2" && move7 == "S2"))
                        {
                            move7 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move6 == "S2" && move7 == "B2") || (move6 == "B2" && move7 == "S2"))
                        {
                            move7 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move6 == "E2" && move7 == "D2") || (move6 == "D2" && move7 == "E2"))
                        {
                            move7 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move6 == "E2" && move7 == "U2") || (move6 == "U2" && move7 == "E2"))
                        {
                            // Example: move6 "E2", candidate "U2". No rule in the main chain
                            // matches, so with M1 checked this rule draws again; with M1
                            // unchecked, the pair E2 U2 stays in the scramble.
                            move7 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move6 == "M2" && move7 == "L2") || (move6 == "L2" && move7 == "M2"))
                        {
                            move7 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move6 == "M2" && move7 == "R2") || (move6 == "R2" && move7 == "M2"))
                        {
                            move7 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                Verify_Lst.Items.Remove(moveseg1);
            }
            // 7
            string move8 = moves3x3[random.Next(0, moves3x3.Length)];
            if (count >= countmax)
            {
                count = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                moveseg1 = move8.Substring(0, 1);
                if (Verify_Lst.FindStringExact(moveseg1) == -1)
                {
                    count++;
                    Verify_Lst.Items.Add(moveseg1);
                }
                else
                {
                    move8 = moves3x3[random.Next(0, moves3x3.Length)];
                    continue;
                }
                if (moveseg1 == move7.Substring(0, 1))
                {
                    move8 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move7 == "E" && move8 == "D") || (move7 == "D" && move8 == "E"))
                {
                    move8 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move7 == "E'" && move8 == "D'") || (move7 == "D'" && move8 == "E'"))
                {
                    move8 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move7 == "E'" && move8 == "U") || (move7 == "U" && move8 == "E'"))
                {
                    move8 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move7 == "E" && move8 == "U'") || (move7 == "U'" && move8 == "E"))
                {
                    move8 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move7 == "M" && move8 == "L") || (move7 == "L" && move8 == "M"))
                {
                    move8 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move7 == "M'" && move8 == "L'") || (move7 == "L'" && move8 == "M'"))
                {
                    move8 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move7 == "M" && move8 == "R'") || (move7 == "R'" && move8 == "M"))
                {
                    move8 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move7 == "M'" && move8 == "R") || (move7 == "R" && move8 == "M'"))
                {
                    // Example: move7 "M'", candidate "R" is drawn again by this rule. The reverse
                    // order, move7 "R" then candidate "M'", is caught by the same rule's second
                    // half.
                    move8 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move7 == "S'" && move8 == "B") || (move7 == "B" && move8 == "S'"))
                {
                    move8 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move7 == "S" && move8 == "B'") || (move7 == "B'" && move8 == "S"))
                {
                    move8 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move7 == "S'" && move8 == "F'") || (move7 == "F'" && move8 == "S'"))
                {
                    move8 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move7 == "S" && move8 == "F") || (move7 == "F" && move8 == "S"))
                {
                    move8 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else
                {
                    if (M1_Chk.Checked)
                    {
                        if ((move7 == "R2" && move8 == "M2") || (move7 == "M2" && move8 == "R2"))
                        {
                            move8 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move7 == "L2" && move8 == "M2") || (move7 == "M2" && move8 == "L2"))
                        {
                            move8 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move7 == "S2" && move8 == "F2") || (move7 == "F2" && move8 == "S2"))
                        {
                            move8 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move7 == "S2" && move8 == "B2") || (move7 == "B2" && move8 == "S2"))
                        {
                            move8 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move7 == "E2" && move8 == "D2") || (move7 == "D2" && move8 == "E2"))
                        {
                            move8 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move7 == "E2" && move8 == "U2") || (move7 == "U2" && move8 == "E2"))
                        {
                            move8 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move7 == "M2" && move8 == "L2") || (move7 == "L2" && move8 == "M2"))
                        {
                            move8 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move7 == "M2" && move8 == "R2") || (move7 == "R2" && move8 == "M2"))
                        {
                            move8 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                Verify_Lst.Items.Remove(moveseg1);
            }
            // 8
            string move9 = moves3x3[random.Next(0, moves3x3.Length)];
            // Trace around move9: with move7 "U" and move8 "R2" the list is [U, R], the trim
            // leaves [R], a candidate "F" makes it [R, F], and accepting "F" keeps [R, F] for the
            // next trim.
            if (count >= countmax)
            {
                count = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                moveseg1 = move9.Substring(0, 1);
                if (Verify_Lst.FindStringExact(moveseg1) == -1)
                {
                    count++;
                    Verify_Lst.Items.Add(moveseg1);
                }
                else
                {
                    move9 = moves3x3[random.Next(0, moves3x3.Length)];
                    continue;
                }
                if (moveseg1 == move8.Substring(0, 1))
                {
                    move9 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move8 == "E" && move9 == "D") || (move8 == "D" && move9 == "E"))
                {
                    move9 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move8 == "E'" && move9 == "D'") || (move8 == "D'" && move9 == "E'"))
                {
                    move9 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move8 == "E'" && move9 == "U") || (move8 == "U" && move9 == "E'"))
                {
                    move9 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move8 == "E" && move9 == "U'") || (move8 == "U'" && move9 == "E"))
                {
                    // Example: move8 "U'", candidate "E" is drawn again by this rule, while "E'"
                    // after "U'" is not listed anywhere and passes.
                    move9 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move8 == "M" && move9 == "L") || (move8 == "L" && move9 == "M"))
                {
                    move9 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move8 == "M'" && move9 == "L'") || (move8 == "L'" && move9 == "M'"))
                {
                    move9 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move8 == "M" && move9 == "R'") || (move8 == "R'" && move9 == "M"))
                {
                    move9 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move8 == "M'" && move9 == "R") || (move8 == "R" && move9 == "M'"))
                {
                    move9 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move8 == "S'" && move9 == "B") || (move8 == "B" && move9 == "S'"))
                {
                    move9 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move8 == "S" && move9 == "B'") || (move8 == "B'" && move9 == "S"))
                {
                    move9 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move8 == "S'" && move9 == "F'") || (move8 == "F'" && move9 == "S'"))
                {
                    move9 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move8 == "S" && move9 == "F") || (move8 == "F" && move9 == "S"))
                {
                    move9 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else
                {
                    if (M1_Chk.Checked)
                    {
                        if ((move8 == "R2" && move9 == "M2") || (move8 == "M2" && move9 == "R2"))
                        {
                            move9 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move8 == "L2" && move9 == "M2") || (move8 == "M2" && move9 == "L2"))
                        {
                            move9 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move8 == "S2" && move9 == "F2") || (move8 == "F2" && move9 == "S2"))
                        {
                            move9 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move8 == "S2" && move9 == "B2") || (move8 == "B2" && move9 == "S2"))
                        {
                            move9 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move8 == "E2" && move9 == "D2") || (move8 == "D2" && move9 == "E2"))
                        {
                            move9 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move8 == "E2" && move9 == "U2") || (move8 == "U2" && move9 == "E2"))
                        {
                            move9 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move8 == "M2" && move9 == "L2") || (move8 == "L2" && move9 == "M2"))
                        {
                            move9 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move8 == "M2" && move9 == "R2") || (move8 == "R2" && move9 == "M2"))
                        {
                            move9 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                Verify_Lst.Items.Remove(moveseg1);
            }
            // 9
            string move10 = moves3x3[random.Next(0, moves3x3.Length)];
            if (count >= countmax)
            {
                count = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            // Identical loop for move10; only the variable names shift by one from the loop above.
            while (true)
            {
                moveseg1 = move10.Substring(0, 1);
                if (Verify_Lst.FindStringExact(moveseg1) == -1)
                {
                    count++;
                    Verify_Lst.Items.Add(moveseg1);
                }
                else
                {
                    move10 = moves3x3[random.Next(0, moves3x3.Length)];
                    continue;
                }
                if (moveseg1 == move9.Substring(0, 1))
                {
                    move10 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move9 == "E" && move10 == "D") || (move9 == "D" && move10 == "E"))
                {
                    move10 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move9 == "E'" && move10 == "D'") || (move9 == "D'" && move10 == "E'"))
                {
                    move10 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move9 == "E'" && move10 == "U") || (move9 == "U" && move10 == "E'"))
                {
                    move10 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move9 == "E" && move10 == "U'") || (move9 == "U'" && move10 == "E"))
                {
                    move10 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move9 == "M" && move10 == "L") || (move9 == "L" && move10 == "M"))
                {
                    move10 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move9 == "M'" && move10 == "L'") || (move9 == "L'" && move10 == "M'"))
                {
                    move10 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move9 == "M" && move10 == "R'") || (move9 == "R'" && move10 == "M"))
                {
                    move10 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move9 == "M'" && move10 == "R") || (move9 == "R" && move10 == "M'"))
                {
                    move10 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move9 == "S'" && move10 == "B") || (move9 == "B" && move10 == "S'"))
                {
                    move10 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move9 == "S" && move10 == "B'") || (move9 == "B'" && move10 == "S"))
                {
                    move10 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move9 == "S'" && move10 == "F'") || (move9 == "F'" && move10 == "S'"))
                {
                    move10 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move9 == "S" && move10 == "F") || (move9 == "F" && move10 == "S"))
                {
                    move10 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else
                {
                    if (M1_Chk.Checked)
                    {
                        if ((move9 == "R2" && move10 == "M2") || (move9 == "M2" && move10 == "R2"))
                        {
                            move10 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move9 == "L2" && move10 == "M2") || (move9 == "M2" && move10 == "L2"))
                        {
                            move10 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move9 == "S2" && move10 == "F2") || (move9 == "F2" && move10 == "S2"))
                        {
                            move10 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move9 == "S2" && move10 == "B2") || (move9 == "B2" && move10 == "S2"))
                        {
                            // Example: move9 "B2", candidate "S2". Only the M1 rules look at this
                            // pair, so it is drawn again only while M1_Chk is checked; S or S'
                            // after "B2" always passes.
                            move10 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move9 == "E2" && move10 == "D2") || (move9 == "D2" && move10 == "E2"))
                        {
                            move10 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move9 == "E2" && move10 == "U2") || (move9 == "U2" && move10 == "E2"))
                        {
                            move10 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move9 == "M2" && move10 == "L2") || (move9 == "L2" && move10 == "M2"))
                        {
                            move10 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move9 == "M2" && move10 == "R2") || (move9 == "R2" && move10 == "M2"))
                        {
                            move10 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                Verify_Lst.Items.Remove(moveseg1);
            }
            // 10
            string move11 = moves3x3[random.Next(0, moves3x3.Length)];
            if (count >= countmax)
            {
                count = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                moveseg1 = move11.Substring(0, 1);
                if (Verify_Lst.FindStringExact(moveseg1) == -1)
                {
                    count++;
                    Verify_Lst.Items.Add(moveseg1);
                }
                else
                {
                    move11 = moves3x3[random.Next(0, moves3x3.Length)];
                    continue;
                }
                if (moveseg1 == move10.Substring(0, 1))
                {
                    move11 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move10 == "E" && move11 == "D") || (move10 == "D" && move11 == "E"))
                {
                    move11 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move10 == "E'" && move11 == "D'") || (move10 == "D'" && move11 == "E'"))
                {
                    // Example: move10 "D'", candidate "E'" is drawn again, while "E" after "D'"
                    // passes, because the D and E rules need matching marks.
                    move11 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move10 == "E'" && move11 == "U") || (move10 == "U" && move11 == "E'"))
                {
                    move11 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move10 == "E" && move11 == "U'") || (move10 == "U'" && move11 == "E"))
                {
                    move11 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move10 == "M" && move11 == "L") || (move10 == "L" && move11 == "M"))
                {
                    move11 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move10 == "M'" && move11 == "L'") || (move10 == "L'" && move11 == "M'"))
                {
                    move11 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move10 == "M" && move11 == "R'") || (move10 == "R'" && move11 == "M"))
                {
                    move11 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move10 == "M'" && move11 == "R") || (move10 == "R" && move11 == "M'"))
                {
                    move11 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move10 == "S'" && move11 == "B") || (move10 == "B" && move11 == "S'"))
                {
                    move11 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move10 == "S" && move11 == "B'") || (move10 == "B'" && move11 == "S"))
                {
                    move11 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move10 == "S'" && move11 == "F'") || (move10 == "F'" && move11 == "S'"))
                {
                    move11 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move10 == "S" && move11 == "F") || (move10 == "F" && move11 == "S"))
                {
                    move11 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else
                {
                    if (M1_Chk.Checked)
                    {
                        if ((move10 == "R2" && move11 == "M2") || (move10 == "M2" && move11 == "R2"))
                        {
                            move11 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move10 == "L2" && move11 == "M2") || (move10 == "M2" && move11 == "L2"))
                        {
                            move11 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move10 == "S2" && move11 == "F2") || (move10 == "F2" && move11 == "S2"))
                        {
                            move11 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move10 == "S2" && move11 == "B2") || (move10 == "B2" && move11 == "S2"))
                        {
                            move11 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move10 == "E2" && move11 == "D2") || (move10 == "D2" && move11 == "E2"))
                        {
                            move11 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move10 == "E2" && move11 == "U2") || (move10 == "U2" && move11 == "E2"))
                        {
                            move11 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move10 == "M2" && move11 == "L2") || (move10 == "L2" && move11 == "M2"))
                        {
                            move11 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move10 == "M2" && move11 == "R2") || (move10 == "R2" && move11 == "M2"))
                        {
                            move11 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                Verify_Lst.Items.Remove(moveseg1);
            }
            // 11
            string move12 = moves3x3[random.Next(0, moves3x3.Length)];
            if (count >= countmax)
            {
                count = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                moveseg1 = move12.Substring(0, 1);
                if (Verify_Lst.FindStringExact(moveseg1) == -1)
                {
                    count++;
                    Verify_Lst.Items.Add(moveseg1);
                }
                else
                {
                    move12 = moves3x3[random.Next(0, moves3x3.Length)];
                    continue;
                }
                if (moveseg1 == move11.Substring(0, 1))
                {
                    move12 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move11 == "E" && move12 == "D") || (move11 == "D" && move12 == "E"))
                {
                    move12 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move11 == "E'" && move12 == "D'") || (move11 == "D'" && move12 == "E'"))
                {
                    move12 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move11 == "E'" && move12 == "U") || (move11 == "U" && move12 == "E'"))
                {
                    move12 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move11 == "E" && move12 == "U'") || (move11 == "U'" && move12 == "E"))
                {
                    move12 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move11 == "M" && move12 == "L") || (move11 == "L" && move12 == "M"))
                {
                    // Example: move11 "L", candidate "M" is drawn again. "M'" after "L" passes,
                    // and so does "M2", since the M1 rule for L and M needs L2.
                    move12 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move11 == "M'" && move12 == "L'") || (move11 == "L'" && move12 == "M'"))
                {
                    move12 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move11 == "M" && move12 == "R'") || (move11 == "R'" && move12 == "M"))
                {
                    move12 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move11 == "M'" && move12 == "R") || (move11 == "R" && move12 == "M'"))
                {
                    move12 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move11 == "S'" && move12 == "B") || (move11 == "B" && move12 == "S'"))
                {
                    move12 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move11 == "S" && move12 == "B'") || (move11 == "B'" && move12 == "S"))
                {
                    move12 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move11 == "S'" && move12 == "F'") || (move11 == "F'" && move12 == "S'"))
                {
                    move12 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move11 == "S" && move12 == "F") || (move11 == "F" && move12 == "S"))
                {
                    move12 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else
                {
                    if (M1_Chk.Checked)
                    {
                        if ((move11 == "R2" && move12 == "M2") || (move11 == "M2" && move12 == "R2"))
                        {
                            move12 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move11 == "L2" && move12 == "M2") || (move11 == "M2" && move12 == "L2"))
                        {
                            move12 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move11 == "S2" && move12 == "F2") || (move11 == "F2" && move12 == "S2"))
                        {
                            move12 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move11 == "S2" && move12 == "B2") || (move11 == "B2" && move12 == "S2"))
                        {
                            move12 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move11 == "E2" && move12 == "D2") || (move11 == "D2" && move12 == "E2"))
                        {
                            move12 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move11 == "E2" && move12 == "U2") || (move11 == "U2" && move12 == "E2"))
                        {
                            move12 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move11 == "M2" && move12 == "L2") || (move11 == "L2" && move12 == "M2"))
                        {
                            move12 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move11 == "M2" && move12 == "R2") || (move11 == "R2" && move12 == "M2"))
                        {
                            move12 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                Verify_Lst.Items.Remove(moveseg1);
            }
            // 12
            string move13 = moves3x3[random.Next(0, moves3x3.Length)];
            if (count >= countmax)
            {
                count = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                moveseg1 = move13.Substring(0, 1);
                if (Verify_Lst.FindStringExact(moveseg1) == -1)
                {
                    count++;
                    Verify_Lst.Items.Add(moveseg1);
                }
                else
                {
                    move13 = moves3x3[random.Next(0, moves3x3.Length)];
                    continue;
                }
                if (moveseg1 == move12.Substring(0, 1))
                {
                    move13 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move12 == "E" && move13 == "D") || (move12 == "D" && move13 == "E"))
                {
                    move13 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move12 == "E'" && move13 == "D'") || (move12 == "D'" && move13 == "E'"))
                {
                    move13 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move12 == "E'" && move13 == "U") || (move12 == "U" && move13 == "E'"))
                {
                    move13 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move12 == "E" && move13 == "U'") || (move12 == "U'" && move13 == "E"))
                {
                    move13 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move12 == "M" && move13 == "L") || (move12 == "L" && move13 == "M"))
                {
                    move13 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move12 == "M'" && move13 == "L'") || (move12 == "L'" && move13 == "M'"))
                {
                    move13 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move12 == "M" && move13 == "R'") || (move12 == "R'" && move13 == "M"))
                {
                    move13 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move12 == "M'" && move13 == "R") || (move12 == "R" && move13 == "M'"))
                {
                    move13 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move12 == "S'" && move13 == "B") || (move12 == "B" && move13 == "S'"))
                {
                    move13 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move12 == "S" && move13 == "B'") || (move12 == "B'" && move13 == "S"))
                {
                    move13 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move12 == "S'" && move13 == "F'") || (move12 == "F'" && move13 == "S'"))
                {
                    move13 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move12 == "S" && move13 == "F") || (move12 == "F" && move13 == "S"))
                {
                    // Example: move12 "F", candidate "S" is drawn again, while "S'" after "F"
                    // passes, as S' is paired only with F' in the main chain.
                    move13 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else
                {
                    if (M1_Chk.Checked)
                    {
                        if ((move12 == "R2" && move13 == "M2") || (move12 == "M2" && move13 == "R2"))
                        {
                            move13 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move12 == "L2" && move13 == "M2") || (move12 == "M2" && move13 == "L2"))
                        {
                            move13 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move12 == "S2" && move13 == "F2") || (move12 == "F2" && move13 == "S2"))
                        {
                            move13 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move12 == "S2" && move13 == "B2") || (move12 == "B2" && move13 == "S2"))
                        {
                            move13 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move12 == "E2" && move13 == "D2") || (move12 == "D2" && move13 == "E2"))
                        {
                            move13 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move12 == "E2" && move13 == "U2") || (move12 == "U2" && move13 == "E2"))
                        {
                            move13 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move12 == "M2" && move13 == "L2") || (move12 == "L2" && move13 == "M2"))
                        {
                            move13 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move12 == "M2" && move13 == "R2") || (move12 == "R2" && move13 == "M2"))
                        {
                            move13 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                Verify_Lst.Items.Remove(moveseg1);
            }
            // 13
            string move14 = moves3x3[random.Next(0, moves3x3.Length)];
            if (count >= countmax)
            {
                count = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                moveseg1 = move14.Substring(0, 1);
                if (Verify_Lst.FindStringExact(moveseg1) == -1)
                {
                    count++;
                    Verify_Lst.Items.Add(moveseg1);
                }
                else
                {
                    move14 = moves3x3[random.Next(0, moves3x3.Length)];
                    continue;
                }
                if (moveseg1 == move13.Substring(0, 1))
                {
                    move14 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move13 == "E" && move14 == "D") || (move13 == "D" && move14 == "E"))
                {
                    move14 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move13 == "E'" && move14 == "D'") || (move13 == "D'" && move14 == "E'"))
                {
                    move14 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move13 == "E'" && move14 == "U") || (move13 == "U" && move14 == "E'"))
                {
                    move14 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move13 == "E" && move14 == "U'") || (move13 == "U'" && move14 == "E"))
                {
                    move14 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move13 == "M" && move14 == "L") || (move13 == "L" && move14 == "M"))
                {
                    move14 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move13 == "M'" && move14 == "L'") || (move13 == "L'" && move14 == "M'"))
                {
                    move14 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move13 == "M" && move14 == "R'") || (move13 == "R'" && move14 == "M"))
                {
                    move14 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move13 == "M'" && move14 == "R") || (move13 == "R" && move14 == "M'"))
                {
                    move14 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move13 == "S'" && move14 == "B") || (move13 == "B" && move14 == "S'"))
                {
                    move14 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move13 == "S" && move14 == "B'") || (move13 == "B'" && move14 == "S"))
                {
                    move14 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move13 == "S'" && move14 == "F'") || (move13 == "F'" && move14 == "S'"))
                {
                    move14 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move13 == "S" && move14 == "F") || (move13 == "F" && move14 == "S"))
                {
                    move14 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else
                {
                    if (M1_Chk.Checked)
                    {
                        if ((move13 == "R2" && move14 == "M2") || (move13 == "M2" && move14 == "R2"))
                        {
                            move14 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move13 == "L2" && move14 == "M2") || (move13 == "M2" && move14 == "L2"))
                        {
                            // Example: move13 "L2", candidate "M2". The main chain lets it
                            // through, and this rule draws again only when M1 is checked.
                            move14 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move13 == "S2" && move14 == "F2") || (move13 == "F2" && move14 == "S2"))
                        {
                            move14 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move13 == "S2" && move14 == "B2") || (move13 == "B2" && move14 == "S2"))
                        {
                            move14 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move13 == "E2" && move14 == "D2") || (move13 == "D2" && move14 == "E2"))
                        {
                            move14 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move13 == "E2" && move14 == "U2") || (move13 == "U2" && move14 == "E2"))
                        {
                            move14 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move13 == "M2" && move14 == "L2") || (move13 == "L2" && move14 == "M2"))
                        {
                            move14 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move13 == "M2" && move14 == "R2") || (move13 == "R2" && move14 == "M2"))
                        {
                            move14 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                Verify_Lst.Items.Remove(moveseg1);
            }
            // 14
            string move15 = moves3x3[random.Next(0, moves3x3.Length)];
            if (count >= countmax)
            {
                count = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                moveseg1 = move15.Substring(0, 1);
                if (Verify_Lst.FindStringExact(moveseg1) == -1)
                {
                    count++;
                    Verify_Lst.Items.Add(moveseg1);
                }
                else
                {
                    move15 = moves3x3[random.Next(0, moves3x3.Length)];
                    continue;
                }
                if (moveseg1 == move14.Substring(0, 1))
                {
                    move15 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move14 == "E" && move15 == "D") || (move14 == "D" && move15 == "E"))
                {
                    move15 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move14 == "E'" && move15 == "D'") || (move14 == "D'" && move15 == "E'"))
                {
                    move15 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move14 == "E'" && move15 == "U") || (move14 == "U" && move15 == "E'"))
                {
                    move15 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move14 == "E" && move15 == "U'") || (move14 == "U'" && move15 == "E"))
                {
                    move15 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move14 == "M" && move15 == "L") || (move14 == "L" && move15 == "M"))
                {
                    move15 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move14 == "M'" && move15 == "L'") || (move14 == "L'" && move15 == "M'"))
                {
                    move15 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move14 == "M" && move15 == "R'") || (move14 == "R'" && move15 == "M"))
                {
                    move15 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move14 == "M'" && move15 == "R") || (move14 == "R" && move15 == "M'"))
                {
                    move15 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move14 == "S'" && move15 == "B") || (move14 == "B" && move15 == "S'"))
                {
                    move15 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move14 == "S" && move15 == "B'") || (move14 == "B'" && move15 == "S"))
                {
                    // Example: move14 "B'", candidate "S" is drawn again, while "S'" after "B'"
                    // passes, because S' is paired only with plain B.
                    move15 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move14 == "S'" && move15 == "F'") || (move14 == "F'" && move15 == "S'"))
                {
                    move15 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move14 == "S" && move15 == "F") || (move14 == "F" && move15 == "S"))
                {
                    move15 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else
                {
                    if (M1_Chk.Checked)
                    {
                        if ((move14 == "R2" && move15 == "M2") || (move14 == "M2" && move15 == "R2"))
                        {
                            move15 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move14 == "L2" && move15 == "M2") || (move14 == "M2" && move15 == "L2"))
                        {
                            move15 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move14 == "S2" && move15 == "F2") || (move14 == "F2" && move15 == "S2"))
                        {
                            move15 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move14 == "S2" && move15 == "B2") || (move14 == "B2" && move15 == "S2"))
                        {
                            move15 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move14 == "E2" && move15 == "D2") || (move14 == "D2" && move15 == "E2"))
                        {
                            move15 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move14 == "E2" && move15 == "U2") || (move14 == "U2" && move15 == "E2"))
                        {
                            move15 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move14 == "M2" && move15 == "L2") || (move14 == "L2" && move15 == "M2"))
                        {
                            move15 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move14 == "M2" && move15 == "R2") || (move14 == "R2" && move15 == "M2"))
                        {
                            move15 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                Verify_Lst.Items.Remove(moveseg1);
            }
            // 15
            string move16 = moves3x3[random.Next(0, moves3x3.Length)];
            if (count >= countmax)
            {
                count = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                moveseg1 = move16.Substring(0, 1);
                if (Verify_Lst.FindStringExact(moveseg1) == -1)
                {
                    count++;
                    Verify_Lst.Items.Add(moveseg1);
                }
                else
                {
                    move16 = moves3x3[random.Next(0, moves3x3.Length)];
                    continue;
                }
                if (moveseg1 == move15.Substring(0, 1))
                {
                    move16 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move15 == "E" && move16 == "D") || (move15 == "D" && move16 == "E"))
                {
                    move16 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move15 == "E'" && move16 == "D'") || (move15 == "D'" && move16 == "E'"))
                {
                    move16 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move15 == "E'" && move16 == "U") || (move15 == "U" && move16 == "E'"))
                {
                    // Example: move15 "U", candidate "E'" is drawn again, while "E" after "U"
                    // passes; plain E is paired only with U'.
                    move16 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move15 == "E" && move16 == "U'") || (move15 == "U'" && move16 == "E"))
                {
                    move16 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move15 == "M" && move16 == "L") || (move15 == "L" && move16 == "M"))
                {
                    move16 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move15 == "M'" && move16 == "L'") || (move15 == "L'" && move16 == "M'"))
                {
                    move16 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move15 == "M" && move16 == "R'") || (move15 == "R'" && move16 == "M"))
                {
                    move16 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move15 == "M'" && move16 == "R") || (move15 == "R" && move16 == "M'"))
                {
                    move16 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move15 == "S'" && move16 == "B") || (move15 == "B" && move16 == "S'"))
                {
                    move16 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move15 == "S" && move16 == "B'") || (move15 == "B'" && move16 == "S"))
                {
                    move16 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move15 == "S'" && move16 == "F'") || (move15 == "F'" && move16 == "S'"))
                {
                    move16 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move15 == "S" && move16 == "F") || (move15 == "F" && move16 == "S"))
                {
                    move16 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else
                {
                    if (M1_Chk.Checked)
                    {
                        if ((move15 == "R2" && move16 == "M2") || (move15 == "M2" && move16 == "R2"))
                        {
                            move16 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move15 == "L2" && move16 == "M2") || (move15 == "M2" && move16 == "L2"))
                        {
                            move16 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move15 == "S2" && move16 == "F2") || (move15 == "F2" && move16 == "S2"))
                        {
                            move16 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move15 == "S2" && move16 == "B2") || (move15 == "B2" && move16 == "S2"))
                        {
                            move16 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move15 == "E2" && move16 == "D2") || (move15 == "D2" && move16 == "E2"))
                        {
                            move16 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move15 == "E2" && move16 == "U2") || (move15 == "U2" && move16 == "E2"))
                        {
                            move16 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move15 == "M2" && move16 == "L2") || (move15 == "L2" && move16 == "M2"))
                        {
                            move16 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move15 == "M2" && move16 == "R2") || (move15 == "R2" && move16 == "M2"))
                        {
                            move16 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                Verify_Lst.Items.Remove(moveseg1);
            }
            // 16
            string move17 = moves3x3[random.Next(0, moves3x3.Length)];

            // Same trim; the list goes from the letters of move15 and move16 down to move16's
            // alone.
            if (count >= countmax)
            {
                count = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                moveseg1 = move17.Substring(0, 1);
                if (Verify_Lst.FindStringExact(moveseg1) == -1)
                {
                    count++;
                    Verify_Lst.Items.Add(moveseg1);
                }
                else
                {
                    move17 = moves3x3[random.Next(0, moves3x3.Length)];
                    continue;
                }
                if (moveseg1 == move16.Substring(0, 1))
                {
                    move17 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move16 == "E" && move17 == "D") || (move16 == "D" && move17 == "E"))
                {
                    move17 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move16 == "E'" && move17 == "D'") || (move16 == "D'" && move17 == "E'"))
                {
                    move17 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move16 == "E'" && move17 == "U") || (move16 == "U" && move17 == "E'"))
                {
                    move17 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move16 == "E" && move17 == "U'") || (move16 == "U'" && move17 == "E"))
                {
                    move17 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move16 == "M" && move17 == "L") || (move16 == "L" && move17 == "M"))
                {
                    move17 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move16 == "M'" && move17 == "L'") || (move16 == "L'" && move17 == "M'"))
                {
                    move17 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move16 == "M" && move17 == "R'") || (move16 == "R'" && move17 == "M"))
                {
                    // Example: move16 "R'", candidate "M" is drawn again, while "M'" after "R'"
                    // passes, because M' is paired only with plain R.
                    move17 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move16 == "M'" && move17 == "R") || (move16 == "R" && move17 == "M'"))
                {
                    move17 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move16 == "S'" && move17 == "B") || (move16 == "B" && move17 == "S'"))
                {
                    move17 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move16 == "S" && move17 == "B'") || (move16 == "B'" && move17 == "S"))
                {
                    move17 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move16 == "S'" && move17 == "F'") || (move16 == "F'" && move17 == "S'"))
                {
                    move17 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move16 == "S" && move17 == "F") || (move16 == "F" && move17 == "S"))
                {
                    move17 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else
                {
                    if (M1_Chk.Checked)
                    {
                        if ((move16 == "R2" && move17 == "M2") || (move16 == "M2" && move17 == "R2"))
                        {
                            move17 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move16 == "L2" && move17 == "M2") || (move16 == "M2" && move17 == "L2"))
                        {
                            move17 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move16 == "S2" && move17 == "F2") || (move16 == "F2" && move17 == "S2"))
                        {
                            move17 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move16 == "S2" && move17 == "B2") || (move16 == "B2" && move17 == "S2"))
                        {
                            move17 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move16 == "E2" && move17 == "D2") || (move16 == "D2" && move17 == "E2"))
                        {
                            move17 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move16 == "E2" && move17 == "U2") || (move16 == "U2" && move17 == "E2"))
                        {
                            move17 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move16 == "M2" && move17 == "L2") || (move16 == "L2" && move17 == "M2"))
                        {
                            move17 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move16 == "M2" && move17 == "R2") || (move16 == "R2" && move17 == "M2"))
                        {
                            move17 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                Verify_Lst.Items.Remove(moveseg1);
            }
            // 17
            string move18 = moves3x3[random.Next(0, moves3x3.Length)];
            if (count >= countmax)
            {
                count = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                moveseg1 = move18.Substring(0, 1);
                if (Verify_Lst.FindStringExact(moveseg1) == -1)
                {
                    count++;
                    Verify_Lst.Items.Add(moveseg1);
                }
                else
                {
                    move18 = moves3x3[random.Next(0, moves3x3.Length)];
                    continue;
                }
                if (moveseg1 == move17.Substring(0, 1))
                {
                    move18 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move17 == "E" && move18 == "D") || (move17 == "D" && move18 == "E"))
                {
                    move18 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move17 == "E'" && move18 == "D'") || (move17 == "D'" && move18 == "E'"))
                {
                    move18 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move17 == "E'" && move18 == "U") || (move17 == "U" && move18 == "E'"))
                {
                    move18 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move17 == "E" && move18 == "U'") || (move17 == "U'" && move18 == "E"))
                {
                    move18 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move17 == "M" && move18 == "L") || (move17 == "L" && move18 == "M"))
                {
                    move18 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move17 == "M'" && move18 == "L'") || (move17 == "L'" && move18 == "M'"))
                {
                    move18 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move17 == "M" && move18 == "R'") || (move17 == "R'" && move18 == "M"))
                {
                    move18 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move17 == "M'" && move18 == "R") || (move17 == "R" && move18 == "M'"))
                {
                    move18 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move17 == "S'" && move18 == "B") || (move17 == "B" && move18 == "S'"))
                {
                    move18 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move17 == "S" && move18 == "B'") || (move17 == "B'" && move18 == "S"))
                {
                    move18 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move17 == "S'" && move18 == "F'") || (move17 == "F'" && move18 == "S'"))
                {
                    move18 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move17 == "S" && move18 == "F") || (move17 == "F" && move18 == "S"))
                {
                    move18 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else
                {
                    if (M1_Chk.Checked)
                    {
                        if ((move17 == "R2" && move18 == "M2") || (move17 == "M2" && move18 == "R2"))
                        {
                            move18 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move17 == "L2" && move18 == "M2") || (move17 == "M2" && move18 == "L2"))
                        {
                            move18 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move17 == "S2" && move18 == "F2") || (move17 == "F2" && move18 == "S2"))
                        {
                            move18 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move17 == "S2" && move18 == "B2") || (move17 == "B2" && move18 == "S2"))
                        {
                            move18 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move17 == "E2" && move18 == "D2") || (move17 == "D2" && move18 == "E2"))
                        {
                            // Example: move17 "D2", candidate "E2" is drawn again only when M1 is
                            // checked, while "E" or "E'" after "D2" passes whatever the box says.
                            move18 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move17 == "E2" && move18 == "U2") || (move17 == "U2" && move18 == "E2"))
                        {
                            move18 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move17 == "M2" && move18 == "L2") || (move17 == "L2" && move18 == "M2"))
                        {
                            move18 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move17 == "M2" && move18 == "R2") || (move17 == "R2" && move18 == "M2"))
                        {
                            move18 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                Verify_Lst.Items.Remove(moveseg1);
            }
            // 18
            string move19 = moves3x3[random.Next(0, moves3x3.Length)];
            if (count >= countmax)
            {
                count = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                moveseg1 = move19.Substring(0, 1);
                if (Verify_Lst.FindStringExact(moveseg1) == -1)
                {
                    count++;
                    Verify_Lst.Items.Add(moveseg1);
                }
                else
                {
                    move19 = moves3x3[random.Next(0, moves3x3.Length)];
                    continue;
                }
                if (moveseg1 == move18.Substring(0, 1))
                {
                    move19 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move18 == "E" && move19 == "D") || (move18 == "D" && move19 == "E"))
                {
                    move19 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move18 == "E'" && move19 == "D'") || (move18 == "D'" && move19 == "E'"))
                {
                    move19 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move18 == "E'" && move19 == "U") || (move18 == "U" && move19 == "E'"))
                {
                    move19 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move18 == "E" && move19 == "U'") || (move18 == "U'" && move19 == "E"))
                {
                    move19 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move18 == "M" && move19 == "L") || (move18 == "L" && move19 == "M"))
                {
                    move19 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move18 == "M'" && move19 == "L'") || (move18 == "L'" && move19 == "M'"))
                {
                    move19 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move18 == "M" && move19 == "R'") || (move18 == "R'" && move19 == "M"))
                {
                    move19 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move18 == "M'" && move19 == "R") || (move18 == "R" && move19 == "M'"))
                {
                    move19 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move18 == "S'" && move19 == "B") || (move18 == "B" && move19 == "S'"))
                {
                    move19 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move18 == "S" && move19 == "B'") || (move18 == "B'" && move19 == "S"))
                {
                    move19 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move18 == "S'" && move19 == "F'") || (move18 == "F'" && move19 == "S'"))
                {
                    move19 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move18 == "S" && move19 == "F") || (move18 == "F" && move19 == "S"))
                {
                    move19 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else
                {
                    if (M1_Chk.Checked)
                    {
                        if ((move18 == "R2" && move19 == "M2") || (move18 == "M2" && move19 == "R2"))
                        {
                            move19 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move18 == "L2" && move19 == "M2") || (move18 == "M2" && move19 == "L2"))
                        {
                            // After move18 "M2" with M1 checked, 22 of 27 entries pass: the three
                            // M entries fail the letter test, and R2 and L2 fail the M1 rules.
                            // With M1 unchecked, 24 pass.
                            move19 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move18 == "S2" && move19 == "F2") || (move18 == "F2" && move19 == "S2"))
                        {
                            move19 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move18 == "S2" && move19 == "B2") || (move18 == "B2" && move19 == "S2"))
                        {
                            move19 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move18 == "E2" && move19 == "D2") || (move18 == "D2" && move19 == "E2"))
                        {
                            move19 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move18 == "E2" && move19 == "U2") || (move18 == "U2" && move19 == "E2"))
                        {
                            move19 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move18 == "M2" && move19 == "L2") || (move18 == "L2" && move19 == "M2"))
                        {
                            move19 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move18 == "M2" && move19 == "R2") || (move18 == "R2" && move19 == "M2"))
                        {
                            move19 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                Verify_Lst.Items.Remove(moveseg1);
            }
            // 19
            string move20 = moves3x3[random.Next(0, moves3x3.Length)];
            // The last trim; afterwards the list holds move19's letter alone.
            if (count >= countmax)
            {
                count = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                moveseg1 = move20.Substring(0, 1);
                if (Verify_Lst.FindStringExact(moveseg1) == -1)
                {
                    // No count is kept for the last move because no trim follows it. The list
                    // keeps two letters until the next click clears it.
                    Verify_Lst.Items.Add(moveseg1);
                }
                else
                {
                    move20 = moves3x3[random.Next(0, moves3x3.Length)];
                    continue;
                }
                if (moveseg1 == move19.Substring(0, 1))
                {
                    move20 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move19 == "E" && move20 == "D") || (move19 == "D" && move20 == "E"))
                {
                    move20 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move19 == "E'" && move20 == "D'") || (move19 == "D'" && move20 == "E'"))
                {
                    move20 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move19 == "E'" && move20 == "U") || (move19 == "U" && move20 == "E'"))
                {
                    move20 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move19 == "E" && move20 == "U'") || (move19 == "U'" && move20 == "E"))
                {
                    move20 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move19 == "M" && move20 == "L") || (move19 == "L" && move20 == "M"))
                {
                    move20 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move19 == "M'" && move20 == "L'") || (move19 == "L'" && move20 == "M'"))
                {
                    move20 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move19 == "M" && move20 == "R'") || (move19 == "R'" && move20 == "M"))
                {
                    move20 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move19 == "M'" && move20 == "R") || (move19 == "R" && move20 == "M'"))
                {
                    move20 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move19 == "S'" && move20 == "B") || (move19 == "B" && move20 == "S'"))
                {
                    move20 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move19 == "S" && move20 == "B'") || (move19 == "B'" && move20 == "S"))
                {
                    move20 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move19 == "S'" && move20 == "F'") || (move19 == "F'" && move20 == "S'"))
                {
                    move20 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else if ((move19 == "S" && move20 == "F") || (move19 == "F" && move20 == "S"))
                {
                    move20 = moves3x3[random.Next(0, moves3x3.Length)];
                }
                else
                {
                    if (M1_Chk.Checked)
                    {
                        if ((move19 == "R2" && move20 == "M2") || (move19 == "M2" && move20 == "R2"))
                        {
                            move20 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move19 == "L2" && move20 == "M2") || (move19 == "M2" && move20 == "L2"))
                        {
                            move20 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move19 == "S2" && move20 == "F2") || (move19 == "F2" && move20 == "S2"))
                        {
                            move20 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move19 == "S2" && move20 == "B2") || (move19 == "B2" && move20 == "S2"))
                        {
                            move20 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move19 == "E2" && move20 == "D2") || (move19 == "D2" && move20 == "E2"))
                        {
                            move20 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move19 == "E2" && move20 == "U2") || (move19 == "U2" && move20 == "E2"))
                        {
                            move20 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move19 == "M2" && move20 == "L2") || (move19 == "L2" && move20 == "M2"))
                        {
                            move20 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else if ((move19 == "M2" && move20 == "R2") || (move19 == "R2" && move20 == "M2"))
                        {
                            move20 = moves3x3[random.Next(0, moves3x3.Length)];
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                // Same removal as in the earlier loops; after it the list is back to move19's
                // letter and the next candidate for move20 is tested.
                Verify_Lst.Items.Remove(moveseg1);
            }
            // Joins the twenty moves with single spaces and no trailing space, for example "R U2
            // F' ..." in scramble order.
            string Scramble_Message = move1 + " " + move2
                + " " + move3 + " " + move4 + " " + move5 + " " + move6 + " " + move7 + " " + move8 + " " + move9 + " " + move10
                + " " + move11 + " " + move12 + " " + move13 + " " + move14 + " " + move15 + " " + move16 + " " + move17 + " "
                + move18 + " " + move19 + " " + move20;
            // Replaces the placement hint the designer puts in the label; the hint does not come
            // back while the form stays open.
            Scrbl_Lbl.Text = Scramble_Message;
            // Indexes 0 to 19 select scrbl00_Pic to scrbl19_Pic. The designer lays 00 to 09 left
            // to right on the upper row and 10 to 19 left to right on the lower row, so the
            // pictures read in scramble order.
            ScramblePic(move1, 0);
            ScramblePic(move2, 1);
            ScramblePic(move3, 2);
            ScramblePic(move4, 3);
            ScramblePic(move5, 4);
            ScramblePic(move6, 5);
            ScramblePic(move7, 6);
            ScramblePic(move8, 7);
            ScramblePic(move9, 8);
            ScramblePic(move10, 9);
            ScramblePic(move11, 10);
            ScramblePic(move12, 11);
            ScramblePic(move13, 12);
            ScramblePic(move14, 13);
            ScramblePic(move15, 14);
            ScramblePic(move16, 15);
            ScramblePic(move17, 16);
            ScramblePic(move18, 17);
            ScramblePic(move19, 18);
            ScramblePic(move20, 19);
            // The tooltips carry each move as written, such as "R'", while ScramblePic looks the
            // image up under a converted name.
            tTp.SetToolTip(scrbl00_Pic, move1);
            tTp.SetToolTip(scrbl01_Pic, move2);
            tTp.SetToolTip(scrbl02_Pic, move3);
            tTp.SetToolTip(scrbl03_Pic, move4);
            tTp.SetToolTip(scrbl04_Pic, move5);
            tTp.SetToolTip(scrbl05_Pic, move6);
            tTp.SetToolTip(scrbl06_Pic, move7);
            tTp.SetToolTip(scrbl07_Pic, move8);
            tTp.SetToolTip(scrbl08_Pic, move9);
            tTp.SetToolTip(scrbl09_Pic, move10);
            tTp.SetToolTip(scrbl10_Pic, move11);
            tTp.SetToolTip(scrbl11_Pic, move12);
            tTp.SetToolTip(scrbl12_Pic, move13);
            tTp.SetToolTip(scrbl13_Pic, move14);
            tTp.SetToolTip(scrbl14_Pic, move15);
            tTp.SetToolTip(scrbl15_Pic, move16);
            tTp.SetToolTip(scrbl16_Pic, move17);
            tTp.SetToolTip(scrbl17_Pic, move18);
            tTp.SetToolTip(scrbl18_Pic, move19);
            tTp.SetToolTip(scrbl19_Pic, move20);
        }

        // Captura
        private void Capture_Btn_Click(object sender, EventArgs e)
        {
            // Exceptions from the dialog or from building the file name go to ErrorLog below.
            // ControlBmpToFile handles its own failures and returns false instead of throwing.
            try
            {
                using FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                // The dialog opens at the desktop. Its result code is not read; a cancelled dialog
                // is recognised by the empty SelectedPath below.
                folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
                folderBrowserDialog.Description = "Select directory";
                folderBrowserDialog.ShowDialog();
                // A new dialog starts with an empty SelectedPath and cancelling leaves it empty,
                // so this return handles cancel before any control has been hidden.
                if (String.IsNullOrEmpty(folderBrowserDialog.SelectedPath))
                {
                    return;
                }
                String DirCapt = folderBrowserDialog.SelectedPath;
                // Releases the dialog before the capture; the using declaration disposes it again
                // when the try block ends.
                folderBrowserDialog.Dispose();
                // File
                CloseFrm_Btn.Visible = false;
                // CloseFrm_Btn and M1_Chk are hidden so they do not appear in the image.
                // ControlBmpToFile shows them again in its finally block, so this method does not
                // restore them itself.
                M1_Chk.Visible = false;
                // The name is built from the culture's short date, with any slash turned into an
                // underscore, then the time with colons replaced, so a time of 14:05:09 ends the
                // name in 14_05_09_capt.jpg. Two captures in the same second get the same name,
                // and File.Create replaces the earlier file.
                String fileName = DateTime.Now.ToString("d").Replace("/", "_") + "_" + DateTime.Now.ToString("HH:mm:ss").Replace(":", "_");
                fileName += "_capt.jpg";
                // The path joins the chosen folder and the name with a backslash. On failure
                // ControlBmpToFile has already logged and shown the error, so no further message
                // is given here.
                if (ControlBmpToFile(Main_Pnl, DirCapt + "\\" + fileName))
                {
                    // Shown only after the file was written.
                    MessageBox.Show("Picture Score save.", "Save picture");
                }
            }
            catch (Exception ex)
            {
                // Logs anything thrown outside ControlBmpToFile, such as a failure while the
                // dialog was open.
                ErrorLog("Error! CaptureScore_Mnu_Click: ", ex.Message);
            }
        }
        
        // SelcPic
        private void ScramblePic(String picsel, int scrbl)
        {
            // Each case targets one picture box and applies the same name conversion. An index
            // outside 0 to 19 matches no case, and nothing changes.
            switch (scrbl)
            {
                case 0:
                    // Converts the move into its resource name: the prime mark becomes an
                    // underscore and the 2 becomes x, so "R'" looks up R_, "U2" looks up Ux, and
                    // "F" stays F.
                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    // ResourceManager.GetObject returns null for a name it does not hold, and the
                    // cast passes null through, so an unknown move leaves the box empty instead of
                    // throwing.
                    scrbl00_Pic.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(picsel);
                    break;
                case 1:
                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl01_Pic.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(picsel);
                    break;
                case 2:
                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl02_Pic.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(picsel);
                    break;
                case 3:
                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl03_Pic.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(picsel);
                    break;
                case 4:
                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl04_Pic.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(picsel);
                    break;
                case 5:
                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl05_Pic.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(picsel);
                    break;
                case 6:
                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl06_Pic.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(picsel);
                    break;
                case 7:
                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl07_Pic.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(picsel);
                    break;
                case 8:
                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl08_Pic.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(picsel);
                    break;
                case 9:
                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl09_Pic.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(picsel);
                    break;
                case 10:
                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl10_Pic.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(picsel);
                    break;
                case 11:
                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl11_Pic.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(picsel);
                    break;
                case 12:
                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl12_Pic.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(picsel);
                    break;
                case 13:
                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl13_Pic.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(picsel);
                    break;
                case 14:
                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl14_Pic.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(picsel);
                    break;
                case 15:
                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl15_Pic.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(picsel);
                    break;
                case 16:
                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl16_Pic.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(picsel);
                    break;
                case 17:
                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl17_Pic.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(picsel);
                    break;
                case 18:
                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl18_Pic.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(picsel);
                    break;
                case 19:
                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    // Index 19 holds move20 and lands in the rightmost box of the lower row.
                    scrbl19_Pic.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(picsel);
                    break;
            }
        }

        // Save Score
        private void SaveScore_Btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Class_Var.SaveRecord is a string flag in which "false" means there is nothing to
                // save. This method sets it to "false" after a save, so further clicks return here
                // silently until its value changes.
                if (Class_Var.SaveRecord == "false")
                {
                    return;
                }
                // Read once, so the log file name and the heading written below use the same user
                // value.
                String UserSelct = Class_Var.UserSelect;
                // The time record is shown here as stored in Class_Var and is written unchanged
                // into the HTML later.
                String TxtMessage = "Do you want to save the score " + Class_Var.TimeRecord + " and the scramble?";
                String TxtMessageTitle = "Save scramble";
                // Nothing is created or written unless the user answers Yes.
                if (MessageBox.Show(TxtMessage, TxtMessageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Both folders are created on demand. DirSavePic lies inside DirSave, so the
                    // relative image path in the HTML resolves.
                    if (!Directory.Exists(DirSave))
                    {
                        Directory.CreateDirectory(DirSave);
                    }
                    // Directory picture
                    if (!Directory.Exists(DirSavePic))
                    {
                        Directory.CreateDirectory(DirSavePic);
                    }
                    // Header file 3x3
                    if (!File.Exists(DirSave + UserSelct + "_3x3_scramble.html"))
                    {
                        // Runs only when this user's log does not exist yet, so the header and the
                        // two headings are written once, at the top of a new file.
                        String HtmlHeader = "";
                        // The header text comes from conf\header-scrbl.txt beside the executable.
                        // If it cannot be read, the exception reaches the catch below before the
                        // log file is opened, so no log without a header is left behind.
                        using (StreamReader sr = new StreamReader(AppStart + "conf\\header-scrbl.txt"))
                        {
                            HtmlHeader = sr.ReadToEnd();
                        }
                        // AppendText creates the file here, since it does not exist at this point.
                        using (StreamWriter TxtFileSave = File.AppendText(DirSave + UserSelct + "_3x3_scramble.html"))
                        {
                            // WriteLine after text ending in "\n" leaves a blank line after each
                            // written block.
                            TxtFileSave.WriteLine(HtmlHeader + "\n");
                            TxtFileSave.WriteLine("<div class=\"title\"><h1>" + UserSelct + "</h1></div>\n");
                            TxtFileSave.WriteLine("<div class=\"title\"><h3>CUBE 3 X 3</h3></div>\n");
                        }
                    }
                    // Same naming as in Capture_Btn_Click, to the second. A capture and a save in
                    // the same second get the same name, but they land in different folders.
                    String fileName = DateTime.Now.ToString("d").Replace("/", "_") + "_" + DateTime.Now.ToString("HH:mm:ss").Replace(":", "_");
                    fileName += "_capt.jpg";
                    // Hidden for the same reason as in Capture_Btn_Click, and only after the
                    // header work, so a failed header read leaves them visible.
                    CloseFrm_Btn.Visible = false;
                    M1_Chk.Visible = false;
                    // The picture is written before the entry that refers to it is appended. A
                    // picture that could not be written gets no entry, and the score stays unsaved.
                    if (!ControlBmpToFile(Main_Pnl, DirSavePic + fileName))
                    {
                        // SaveRecord is not cleared on this path, so the button still responds to
                        // another attempt.
                        return;
                    }
                    // Entries are only ever appended after the header; earlier entries are never
                    // rewritten.
                    using (StreamWriter TxtFileSave = File.AppendText(DirSave + UserSelct + "_3x3_scramble.html"))
                    {
                        TxtFileSave.WriteLine("<div class=\"score\">" + Class_Var.TimeRecord + "</div>\n");
                        // The img\ path is relative to the HTML file, which sits in DirSave next
                        // to the img folder.
                        TxtFileSave.WriteLine("<div><img src=\"img\\" + fileName + "\"></div>\n");
                    }
                    // Marks the record as saved, so the button does nothing more until the flag
                    // changes.
                    Class_Var.SaveRecord = "false";
                    // A 1000 Hz tone for 200 ms confirms the save. It is played through the
                    // kernel32 Beep, separately from the SoundPlayer wave.
                    Beep(1000, 200);
                }
            }
            catch (Exception ex)
            {
                // Covers the header read, folder creation and the HTML writes; ControlBmpToFile
                // reports its own failures.
                ErrorLog("Error! SaveScore_Btn_Click: ", ex.Message);
            }
        }
        #endregion

        #region Method
        // Picture Score
        private bool ControlBmpToFile(Control control, string file)
        {
            // Returns true when the file was written and false after logging any failure, so
            // callers only branch on the result.
            try
            {
                using Bitmap bmp = new Bitmap(control.Width, control.Height);
                // DrawToBitmap paints the control and its visible children into a bitmap of the
                // control's size, so the controls the callers hid are left out of the image.
                control.DrawToBitmap(bmp, control.DisplayRectangle);
                // File.Create replaces any existing file of the same name.
                using (FileStream stream = File.Create(file))
                {
                    // Saved as JPEG with the default encoder settings.
                    bmp.Save(stream, ImageFormat.Jpeg);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The error is logged and shown first, then false tells the caller not to report
                // success or write an HTML entry.
                ErrorLog("Error! ControlBmpToFile: ", ex.Message);
                return false;
            }
            finally
            {
                // This restores the controls callers hide before capturing, whether or not the
                // save succeeded.
                CloseFrm_Btn.Visible = true;
                M1_Chk.Visible = true;
            }
        }

        // Play SimpleSound
        private void PlaySimpleSound()
        {
            // A new player on each call, reading cubem.wav from the executable folder.
            SoundPlayer player = new SoundPlayer(Sound);
            // Play loads the file if needed and plays it on another thread, returning at once.
            player.Play();
        }

        // Opzioni Size - Position Axes Form
        private void ConfFormSizeAxesOpen()
        {
            // With a manual start position, Windows uses the Location set below instead of
            // centring the form as the designer specifies.
            StartPosition = FormStartPosition.Manual;
            // The stored coordinates are used as they are, with no check against the current
            // screen bounds.
            Location = new Point(Properties.Settings.Default.cnf_scrblXposForm, Properties.Settings.Default.cnf_scrblYposForm);
        }
        /// <summary>
        /// Counterpart of ConfFormSizeAxesOpen, called from Scramble_Frm_FormClosing.
        /// </summary>
        private void ConfFormSizeAxesSave()
        {
            Properties.Settings.Default.cnf_scrblXposForm = Location.X;
            Properties.Settings.Default.cnf_scrblYposForm = Location.Y;
            // Save writes the user settings so the position survives a restart; without it the two
            // assignments would last only for this run.
            Properties.Settings.Default.Save();
        }

        // Select Color Customize
        private void SelectColorCust(String Itm)
        {
            // Any value other than the two names leaves every colour unchanged.
            switch (Itm)
            {
                // The Blue scheme repeats the designer colours, which is why a missing file and an
                // unmatched file look the same.
                case "Blue":
                    Main_Pnl.BackColor = Color.White;
                    Scrbl_Lbl.BackColor = Color.White;
                    Scrbl_Lbl.ForeColor = Color.DodgerBlue;
                    Botom_Pnl.BackColor = Color.DodgerBlue;
                    M1_Chk.ForeColor = Color.Black;
                    break;
                case "Black":
                    Main_Pnl.BackColor = Color.Black;
                    Scrbl_Lbl.BackColor = Color.Black;
                    Scrbl_Lbl.ForeColor = Color.White;
                    // The bottom panel gets a dark grey from RGB 41, 44, 51 rather than plain
                    // black, and the checkbox text turns yellow.
                    Botom_Pnl.BackColor = Color.FromArgb(41, 44, 51);
                    M1_Chk.ForeColor = Color.Yellow;
                    break;
            }
        }

        // Close Form
        private void CloseFrm_Btn_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the flag reset and the position save in
            // Scramble_Frm_FormClosing run on this path too.
            Close();
        }

        // Error Log
        private void ErrorLog(String Data, String Message)
        {
            // Appends to Error.log in the executable folder, creating it on first use; each call
            // adds one framed entry.
            using (StreamWriter TxtFileSave = File.AppendText(Application.StartupPath + "\\Error.log"))
            {
                // Each entry starts with the full date and time pattern of the current culture.
                TxtFileSave.WriteLine(DateTime.Now.ToString("F"));
                // An empty string padded with dashes to 39 characters frames the banner line above
                // and below.
                TxtFileSave.WriteLine("".PadRight(39, '-'));
                TxtFileSave.WriteLine("-               Main_Frm              -");
                TxtFileSave.WriteLine("".PadRight(39, '-'));
                // Data is the caller's label, and Message is the exception text.
                TxtFileSave.WriteLine(Data);
                TxtFileSave.WriteLine(Message);
                TxtFileSave.WriteLine("".PadRight(39, '-'));
            }
            // Shown after the file is closed, so the entry is already on disk while the message
            // box waits.
            MessageBox.Show(Message, "Error!");
        }
        #endregion
    }
}

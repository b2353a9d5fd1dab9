/*
 * Generates a 44-move scramble for a 4x4 cube in a borderless window, shows it as text and as one
 * picture per move, and can save a picture of it. Scrbl_Btn_Click draws each move from moves4x4,
 * using the hidden Verify_Lst as a window of recent face letters plus a fixed list of refused
 * neighbour pairs, then hands each move to ScramblePic and to the shared tooltip.
 * Capture_Btn_Click and SaveScore_Btn_Click both render Main_Pnl through ControlBmpToFile, which
 * shows the close button again after each caller has hidden it; the save path also appends the
 * time and the picture to a per-user HTML page. Load applies the colour scheme named in custom.ini
 * and the saved window position, and closing writes the position back and clears the shared
 * Class_Var.GeneratorIsload flag. Errors caught in the handlers go to ErrorLog, which appends to
 * Error.log and shows a message box.
 */
using Rubik_s_TimeR.Properties;

using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Media;
using System.IO;

namespace Rubik_s_TimeR
{
    public partial class Scramble4x4_Frm : Form
    {
        /// <summary>
        /// One ToolTip serves all 44 picture boxes. SetToolTip fixes its timing at Load, and each
        /// click of Scrbl_Btn replaces the text attached to every box, so a box shows the move
        /// drawn most recently for it.
        /// </summary>
        private readonly ToolTip tTp = new ToolTip();

        #region App dir

        /// <summary>
        /// Startup folder with a trailing backslash, so relative names such as
        /// conf\header-scrbl.txt can be appended with no separator; SaveScore_Btn_Click reads the
        /// HTML header from there.
        /// </summary>
        private readonly string AppStart = Application.StartupPath + @"\";
        /// <summary>
        /// Folder for the per-user HTML score pages. SaveScore_Btn_Click creates it when it is
        /// missing, so the first save needs no setup.
        /// </summary>
        private readonly string DirSave = Application.StartupPath + @"\scramble\";
        /// <summary>
        /// Picture folder inside DirSave. Its place is tied to the HTML written in
        /// SaveScore_Btn_Click, whose img tags use the relative path img\ plus the file name;
        /// moving the folder without changing that tag breaks the links in the pages.
        /// </summary>
        private readonly string DirSavePic = Application.StartupPath + @"\scramble\img\";
        /// <summary>
        /// Optional text file whose entire contents pick the colour scheme at Load; SelectColorCust
        /// lists the values it accepts.
        /// </summary>
        private readonly string CustomFile = Application.StartupPath + @"\custom.ini";
        /// <summary>
        /// Wave file handed to a new SoundPlayer at the start of each scramble.
        /// </summary>
        private readonly string Sound = Application.StartupPath + @"\cubem.wav";

        #endregion

        #region DLL Beep

        /// <summary>
        /// Win32 Beep: tone frequency in hertz and length in milliseconds. It is called once, as
        /// the audible confirmation after a score has been written.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern bool Beep(int freq, int duration);

        #endregion

        #region DLL Move form

        /// <summary>
        /// Win32 message for a left-button press in a window's non-client area. Sent with
        /// HT_CAPTION, it makes Windows treat a press on a wired control as a press on a title bar,
        /// which gives this form, built with FormBorderStyle.None, a way to be dragged.
        /// </summary>
        public const Int32 WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// Hit-test value for the caption, passed as wParam together with WM_NCLBUTTONDOWN.
        /// </summary>
        public const Int32 HT_CAPTION = 0x2;

        /// <summary>
        /// Synchronous send; used only in Scramble4x4_Frm_MouseDown, with this form's own handle.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern Int32 SendMessage(IntPtr hWnd, Int32 Msg, Int32 wParam, Int32 lParam);
        /// <summary>
        /// Drops the mouse capture that the pressed control holds, so the caption press sent right
        /// after it can start the window move.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        #endregion

        /// <summary>
        /// Wires the form up after the designer code has built it. Position loading, colours and
        /// tooltip timing wait for the Load event.
        /// </summary>
        public Scramble4x4_Frm()
        {
            // Has to come first: Main_Pnl and Scrbl_Lbl are created here, and the next lines
            // subscribe to their events.
            InitializeComponent();
            // The drag handler goes on the form, on Main_Pnl and on Scrbl_Lbl. Picture boxes,
            // buttons and Spanel_Pnl get no handler, so pressing on them does not move the window.
            MouseDown += Scramble4x4_Frm_MouseDown;
            Main_Pnl.MouseDown += Scramble4x4_Frm_MouseDown;
            Scrbl_Lbl.MouseDown += Scramble4x4_Frm_MouseDown;

            // The position is saved on FormClosing, while the form still exists. A handler taking
            // EventArgs can be attached to FormClosing, whose event arguments derive from it.
            FormClosing += Scramble4x4_Frm_FormClosing;
        }

        #region Events

        /// <summary>
        /// Runs when the form is first shown. It marks the generator as open, moves the window to
        /// its saved place, applies the colour scheme and sets the tooltip timing; none of these
        /// steps uses another's result.
        /// </summary>
        private void Scramble4x4_Frm_Load(object sender, EventArgs e)
        {
            // A shared string flag rather than a bool; it holds "true" from here until
            // Scramble4x4_Frm_FormClosing sets "false".
            Class_Var.GeneratorIsload = "true";

            // Config size axes window
            ConfFormSizeAxesOpen();

            // A missing custom.ini is not treated as an error; the else branch gives the same
            // colours as a file containing exactly Blue.
            if (File.Exists(CustomFile) == true)
            {
                // The reader is closed when the using block ends, after the colours have been
                // applied.
                using (StreamReader Reader = new StreamReader(CustomFile))
                {
                    // The text goes to SelectColorCust untrimmed. A file containing Black followed
                    // by a line break therefore matches neither case there, and the colours from
                    // InitializeComponent stay.
                    SelectColorCust(Reader.ReadToEnd());
                }
            }
            else
            {
                SelectColorCust("Blue");
            }

            // Only the timing is set here; the tip texts are attached per picture at the end of
            // Scrbl_Btn_Click.
            SetToolTip();
        }

        /// <summary>
        /// Shared by the form, Main_Pnl and Scrbl_Lbl; it turns a left-button press into a window
        /// drag.
        /// </summary>
        private void Scramble4x4_Frm_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button drags; a right or middle press does nothing here.
            if (e.Button == MouseButtons.Left)
            {
                // The control that received the press holds the mouse capture; releasing it first
                // lets the caption message take over the mouse.
                ReleaseCapture();
                // Windows then moves the form with the mouse until the button is released.
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
        private void Scramble4x4_Frm_FormClosing(object sender, EventArgs e)
        {
            // Cleared before the position is saved, so the flag reads "false" even when saving the
            // settings throws.
            Class_Var.GeneratorIsload = "false";

            // Config save position window
            ConfFormSizeAxesSave();
        }

        /// <summary>
        /// Fixes the timing of the shared tooltip; all delays are in milliseconds.
        /// </summary>
        private void SetToolTip()
        {
            // A tip stays up for 5000 ms, that is 5 s, unless the pointer leaves the picture
            // first.
            tTp.AutoPopDelay = 5000;
            // A tip appears 100 ms after the pointer comes to rest on a picture.
            tTp.InitialDelay = 100;
            // Draws the tips as balloons rather than plain rectangles.
            tTp.IsBalloon = true;
            // When the pointer moves from one picture to the next, the next tip appears after 500
            // ms.
            tTp.ReshowDelay = 500;
            // Tips show even while the form is not the active window.
            tTp.ShowAlways = true;
        }

        /// <summary>
        /// Builds a 44-move scramble and shows it. Each move is drawn from moves4x4 and redrawn
        /// until its face letter is absent from Verify_Lst and it forms none of the nine listed
        /// opposite-face wide pairs with the move before it. Verify_Lst is trimmed before each draw
        /// so that it bars only the previous move's face. The moves are then joined into Scrbl_Lbl,
        /// and move n goes to picture index n-1 and its tooltip.
        /// </summary>
        private void Scrbl_Btn_Click(object sender, EventArgs e)
        {
            // SoundPlayer.Play returns at once and the sound plays in the background while the
            // moves are drawn.
            PlaySimpleSound();
            // Empties the face window left by the previous click, which still holds the letters of
            // its items 43 and 44.
            Verify_Lst.Items.Clear();

            // A new generator per click. moves4x4.Length is 36, and rand.Next(0, 36) returns 0 to
            // 35, so every entry has the same chance on each draw.
            Random rand = new Random();

            // Counts letters added to Verify_Lst since the last trim. Once it reaches Verify, the
            // next item's block drops the oldest letter before drawing.
            int Element = 0;
            // Trim threshold. With 1, one letter is dropped before each draw from item 3 on, which
            // leaves the previous move's face as the only barred one.
            int Verify = 1;

            // Item 1
            string Move_item_1 = moves4x4[rand.Next(0, moves4x4.Length)];
            // The face is the first character of each entry, e.g. "Rw2" gives "R" and "B'" gives
            // "B"; the suffixes w, ' and 2 play no part in the window test.
            string Only_move_1 = Move_item_1.Substring(0, 1);
            // Item 1 is taken without tests. Its letter seeds the window, which is what keeps item
            // 2 off item 1's face.
            Verify_Lst.Items.Add(Only_move_1);

            // Item 2
            string Move_item_2 = moves4x4[rand.Next(0, moves4x4.Length)];
            // Repeats until item 2 passes both tests against item 1. A draw that fails the window
            // test loops again without touching the list; one that fails a pair test is first
            // added and then taken back.
            while (true)
            {
                // Taken again on every pass, since Move_item_2 changes with each redraw.
                string Only_move_2 = Move_item_2.Substring(0, 1);

                // FindStringExact returns -1 when no item matches. Its comparison ignores case,
                // which changes nothing here because every face letter is upper case.
                if (Verify_Lst.FindStringExact(Only_move_2) == -1)
                {
                    // Counted on every add, including adds later undone by a pair test, so Element
                    // can go above 1. The trims only test >= Verify, so the extra count has no
                    // further effect.
                    Element++;
                    // The letter is added before the pair tests below. If a pair test then rejects
                    // this draw, the last line of the loop takes the letter out of the window
                    // again, so only the accepted move's face stays barred.
                    Verify_Lst.Items.Add(Only_move_2);
                }
                else
                {
                    // A barred face is redrawn at once. With one face of six barred, 30 of the 36
                    // entries can pass this test.
                    Move_item_2 = moves4x4[rand.Next(0, moves4x4.Length)];
                    // Back to the top, so the new draw meets the window test before any pair test.
                    continue;
                }

                // Checks the new letter against item 1's face letter; a match is discarded and
                // drawn again.
                if (Only_move_2 == Move_item_1.Substring(0, 1))
                {
                    Move_item_2 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_1 == "Lw" && Move_item_2 == "Rw'" || Move_item_1 == "Rw'" && Move_item_2 == "Lw")
                {
                    // Example: item 1 is "Lw" and the draw is "Rw'". R is not in the window, so it
                    // was added, but this pair is listed, so a new move is drawn and the Remove at
                    // the loop end takes R out.
                    Move_item_2 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_1 == "Bw" && Move_item_2 == "Fw'" || Move_item_1 == "Fw'" && Move_item_2 == "Bw")
                {
                    Move_item_2 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_1 == "Dw" && Move_item_2 == "Uw" || Move_item_1 == "Uw" && Move_item_2 == "Dw")
                {
                    // Dw next to Uw is refused in either order. Dw followed by Uw' is not on the
                    // list and is accepted.
                    Move_item_2 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_1 == "Uw2" && Move_item_2 == "Dw2" || Move_item_1 == "Dw2" && Move_item_2 == "Uw2")
                {
                    Move_item_2 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_1 == "Rw2" && Move_item_2 == "Lw2" || Move_item_1 == "Lw2" && Move_item_2 == "Rw2")
                {
                    Move_item_2 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_1 == "Bw2" && Move_item_2 == "Fw2" || Move_item_1 == "Fw2" && Move_item_2 == "Bw2")
                {
                    Move_item_2 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_1 == "Dw'" && Move_item_2 == "Uw'" || Move_item_1 == "Uw'" && Move_item_2 == "Dw'")
                {
                    Move_item_2 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_1 == "Bw'" && Move_item_2 == "Fw" || Move_item_1 == "Fw" && Move_item_2 == "Bw'")
                {
                    Move_item_2 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_1 == "Lw'" && Move_item_2 == "Rw" || Move_item_1 == "Rw" && Move_item_2 == "Lw'")
                {
                    Move_item_2 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Accepted: the letter stays in Verify_Lst, so the window holds item 1's and
                    // item 2's faces until the trim before item 3.
                    break;
                }
                Verify_Lst.Items.Remove(Only_move_2);
            }

            // Item 3
            string Move_item_3 = moves4x4[rand.Next(0, moves4x4.Length)];
            // From item 3 on, each block starts with a trim. After item 2 the window holds item
            // 1's and item 2's letters and Element is at least 1, so item 1's letter is dropped
            // and only item 2's face stays barred.
            if (Element >= Verify)
            {
                // Resetting means the next trim waits for at least one more add. Items 3 to 19
                // reset here; later items do not.
                Element = 0;
                // Index 0 is the oldest letter, because Items.Add appends at the end.
                Verify_Lst.SetSelected(0, true);
                // Removes the selected first entry, leaving one letter in the window.
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            // Same two tests as for item 2, now measured against item 2.
            while (true)
            {
                string Only_move_3 = Move_item_3.Substring(0, 1);

                // Example: the window is [L] after the trim; a draw of "L2" or "Lw'" fails here
                // and is replaced.
                if (Verify_Lst.FindStringExact(Only_move_3) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_3);
                }
                else
                {
                    Move_item_3 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_3 == Move_item_2.Substring(0, 1))
                {
                    Move_item_3 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_2 == "Lw" && Move_item_3 == "Rw'" || Move_item_2 == "Rw'" && Move_item_3 == "Lw")
                {
                    // Example: item 2 is "Lw" and item 3 is drawn as "Rw'". R is not in [L], so it
                    // is added, giving [L, R]; this branch fires, the Remove below restores [L],
                    // and a next draw such as "U" is accepted as [L, U].
                    Move_item_3 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_2 == "Bw" && Move_item_3 == "Fw'" || Move_item_2 == "Fw'" && Move_item_3 == "Bw")
                {
                    Move_item_3 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_2 == "Dw" && Move_item_3 == "Uw" || Move_item_2 == "Uw" && Move_item_3 == "Dw")
                {
                    Move_item_3 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_2 == "Uw2" && Move_item_3 == "Dw2" || Move_item_2 == "Dw2" && Move_item_3 == "Uw2")
                {
                    Move_item_3 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_2 == "Rw2" && Move_item_3 == "Lw2" || Move_item_2 == "Lw2" && Move_item_3 == "Rw2")
                {
                    Move_item_3 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_2 == "Bw2" && Move_item_3 == "Fw2" || Move_item_2 == "Fw2" && Move_item_3 == "Bw2")
                {
                    Move_item_3 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_2 == "Dw'" && Move_item_3 == "Uw'" || Move_item_2 == "Uw'" && Move_item_3 == "Dw'")
                {
                    Move_item_3 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_2 == "Bw'" && Move_item_3 == "Fw" || Move_item_2 == "Fw" && Move_item_3 == "Bw'")
                {
                    Move_item_3 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_2 == "Lw'" && Move_item_3 == "Rw" || Move_item_2 == "Rw" && Move_item_3 == "Lw'")
                {
                    Move_item_3 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Accepted; item 3's letter waits at the end of the window for the trim before
                    // item 4.
                    break;
                }
                // Takes back the letter of a draw refused by a pair test. Element keeps its
                // increment: in the example above, one refusal and one acceptance leave it at 2,
                // which the next trim still resets to 0.
                Verify_Lst.Items.Remove(Only_move_3);
            }

            // Item 4
            string Move_item_4 = moves4x4[rand.Next(0, moves4x4.Length)];
            // Before this trim the window holds item 2's and item 3's letters, e.g. [L, U];
            // dropping index 0 leaves [U], so only U is barred for item 4.
            if (Element >= Verify)
            {
                Element = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_4 = Move_item_4.Substring(0, 1);

                // With [U] in the window, any of the six U entries, from "U" to "Uw2", fails here.
                if (Verify_Lst.FindStringExact(Only_move_4) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_4);
                }
                else
                {
                    Move_item_4 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_4 == Move_item_3.Substring(0, 1))
                {
                    Move_item_4 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_3 == "Lw" && Move_item_4 == "Rw'" || Move_item_3 == "Rw'" && Move_item_4 == "Lw")
                {
                    Move_item_4 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_3 == "Bw" && Move_item_4 == "Fw'" || Move_item_3 == "Fw'" && Move_item_4 == "Bw")
                {
                    // Bw then Fw', or Fw' then Bw, is refused although the letters differ; Bw then
                    // Fw is not listed and passes.
                    Move_item_4 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_3 == "Dw" && Move_item_4 == "Uw" || Move_item_3 == "Uw" && Move_item_4 == "Dw")
                {
                    Move_item_4 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_3 == "Uw2" && Move_item_4 == "Dw2" || Move_item_3 == "Dw2" && Move_item_4 == "Uw2")
                {
                    Move_item_4 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_3 == "Rw2" && Move_item_4 == "Lw2" || Move_item_3 == "Lw2" && Move_item_4 == "Rw2")
                {
                    Move_item_4 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_3 == "Bw2" && Move_item_4 == "Fw2" || Move_item_3 == "Fw2" && Move_item_4 == "Bw2")
                {
                    Move_item_4 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_3 == "Dw'" && Move_item_4 == "Uw'" || Move_item_3 == "Uw'" && Move_item_4 == "Dw'")
                {
                    Move_item_4 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_3 == "Bw'" && Move_item_4 == "Fw" || Move_item_3 == "Fw" && Move_item_4 == "Bw'")
                {
                    Move_item_4 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_3 == "Lw'" && Move_item_4 == "Rw" || Move_item_3 == "Rw" && Move_item_4 == "Lw'")
                {
                    Move_item_4 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Item 4 is final; its letter stays for the trim before item 5.
                    break;
                }
                Verify_Lst.Items.Remove(Only_move_4);
            }

            // Item 5
            string Move_item_5 = moves4x4[rand.Next(0, moves4x4.Length)];
            // The letter dropped here is item 3's, since item 4's was appended after it.
            if (Element >= Verify)
            {
                Element = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_5 = Move_item_5.Substring(0, 1);

                // Only item 4's face is barred. Item 3's face is allowed again, so a sequence such
                // as U, F, U over items 3 to 5 passes the window tests.
                if (Verify_Lst.FindStringExact(Only_move_5) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_5);
                }
                else
                {
                    Move_item_5 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_5 == Move_item_4.Substring(0, 1))
                {
                    Move_item_5 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_4 == "Lw" && Move_item_5 == "Rw'" || Move_item_4 == "Rw'" && Move_item_5 == "Lw")
                {
                    Move_item_5 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_4 == "Bw" && Move_item_5 == "Fw'" || Move_item_4 == "Fw'" && Move_item_5 == "Bw")
                {
                    Move_item_5 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_4 == "Dw" && Move_item_5 == "Uw" || Move_item_4 == "Uw" && Move_item_5 == "Dw")
                {
                    Move_item_5 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_4 == "Uw2" && Move_item_5 == "Dw2" || Move_item_4 == "Dw2" && Move_item_5 == "Uw2")
                {
                    // Uw2 next to Dw2 is refused in either order; Uw2 next to Dw or Dw' passes the
                    // pair tests.
                    Move_item_5 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_4 == "Rw2" && Move_item_5 == "Lw2" || Move_item_4 == "Lw2" && Move_item_5 == "Rw2")
                {
                    Move_item_5 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_4 == "Bw2" && Move_item_5 == "Fw2" || Move_item_4 == "Fw2" && Move_item_5 == "Bw2")
                {
                    Move_item_5 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_4 == "Dw'" && Move_item_5 == "Uw'" || Move_item_4 == "Uw'" && Move_item_5 == "Dw'")
                {
                    Move_item_5 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_4 == "Bw'" && Move_item_5 == "Fw" || Move_item_4 == "Fw" && Move_item_5 == "Bw'")
                {
                    Move_item_5 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_4 == "Lw'" && Move_item_5 == "Rw" || Move_item_4 == "Rw" && Move_item_5 == "Lw'")
                {
                    Move_item_5 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    break;
                }
                // Item 5 refused by a pair test: its letter leaves the window, which again holds
                // item 4's face alone.
                Verify_Lst.Items.Remove(Only_move_5);
            }

            // Item 6
            string Move_item_6 = moves4x4[rand.Next(0, moves4x4.Length)];
            if (Element >= Verify)
            {
                // Element restarts at 0, so from here it counts only the adds made while drawing
                // item 6.
                Element = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_6 = Move_item_6.Substring(0, 1);

                // Each face has six entries in moves4x4, so a random draw hits the barred face
                // with a chance of 6 in 36, one in six.
                if (Verify_Lst.FindStringExact(Only_move_6) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_6);
                }
                else
                {
                    Move_item_6 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_6 == Move_item_5.Substring(0, 1))
                {
                    Move_item_6 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_5 == "Lw" && Move_item_6 == "Rw'" || Move_item_5 == "Rw'" && Move_item_6 == "Lw")
                {
                    Move_item_6 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_5 == "Bw" && Move_item_6 == "Fw'" || Move_item_5 == "Fw'" && Move_item_6 == "Bw")
                {
                    Move_item_6 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_5 == "Dw" && Move_item_6 == "Uw" || Move_item_5 == "Uw" && Move_item_6 == "Dw")
                {
                    Move_item_6 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_5 == "Uw2" && Move_item_6 == "Dw2" || Move_item_5 == "Dw2" && Move_item_6 == "Uw2")
                {
                    Move_item_6 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_5 == "Rw2" && Move_item_6 == "Lw2" || Move_item_5 == "Lw2" && Move_item_6 == "Rw2")
                {
                    // Rw2 next to Lw2 is refused in either order; Rw2 next to Lw or Lw' passes.
                    Move_item_6 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_5 == "Bw2" && Move_item_6 == "Fw2" || Move_item_5 == "Fw2" && Move_item_6 == "Bw2")
                {
                    Move_item_6 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_5 == "Dw'" && Move_item_6 == "Uw'" || Move_item_5 == "Uw'" && Move_item_6 == "Dw'")
                {
                    Move_item_6 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_5 == "Bw'" && Move_item_6 == "Fw" || Move_item_5 == "Fw" && Move_item_6 == "Bw'")
                {
                    Move_item_6 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_5 == "Lw'" && Move_item_6 == "Rw" || Move_item_5 == "Rw" && Move_item_6 == "Lw'")
                {
                    Move_item_6 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Accepted; item 6 is final and becomes the reference for item 7's tests.
                    break;
                }
                Verify_Lst.Items.Remove(Only_move_6);
            }

            // Item 7
            string Move_item_7 = moves4x4[rand.Next(0, moves4x4.Length)];
            if (Element >= Verify)
            {
                Element = 0;
                // Selection works although the list is hidden; the designer sets
                // Verify_Lst.Visible to false, so the selection is not shown.
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                // Face letter of the current draw of item 7, taken again after each redraw.
                string Only_move_7 = Move_item_7.Substring(0, 1);

                if (Verify_Lst.FindStringExact(Only_move_7) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_7);
                }
                else
                {
                    Move_item_7 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_7 == Move_item_6.Substring(0, 1))
                {
                    Move_item_7 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_6 == "Lw" && Move_item_7 == "Rw'" || Move_item_6 == "Rw'" && Move_item_7 == "Lw")
                {
                    Move_item_7 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_6 == "Bw" && Move_item_7 == "Fw'" || Move_item_6 == "Fw'" && Move_item_7 == "Bw")
                {
                    Move_item_7 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_6 == "Dw" && Move_item_7 == "Uw" || Move_item_6 == "Uw" && Move_item_7 == "Dw")
                {
                    Move_item_7 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_6 == "Uw2" && Move_item_7 == "Dw2" || Move_item_6 == "Dw2" && Move_item_7 == "Uw2")
                {
                    Move_item_7 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_6 == "Rw2" && Move_item_7 == "Lw2" || Move_item_6 == "Lw2" && Move_item_7 == "Rw2")
                {
                    Move_item_7 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_6 == "Bw2" && Move_item_7 == "Fw2" || Move_item_6 == "Fw2" && Move_item_7 == "Bw2")
                {
                    // Bw2 next to Fw2 is refused in either order; it is the only listed pair that
                    // contains Bw2.
                    Move_item_7 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_6 == "Dw'" && Move_item_7 == "Uw'" || Move_item_6 == "Uw'" && Move_item_7 == "Dw'")
                {
                    Move_item_7 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_6 == "Bw'" && Move_item_7 == "Fw" || Move_item_6 == "Fw" && Move_item_7 == "Bw'")
                {
                    Move_item_7 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_6 == "Lw'" && Move_item_7 == "Rw" || Move_item_6 == "Rw" && Move_item_7 == "Lw'")
                {
                    Move_item_7 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    break;
                }
                // Undoes the add of a refused draw, so the window holds only item 6's letter for
                // the next attempt.
                Verify_Lst.Items.Remove(Only_move_7);
            }

            // Item 8
            string Move_item_8 = moves4x4[rand.Next(0, moves4x4.Length)];
            // Before this trim the window holds item 6's and item 7's letters; the trim keeps item
            // 7's.
            if (Element >= Verify)
            {
                Element = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            // Each pass replaces Move_item_8 at most once, through the window test or one pair
            // test, or ends the loop.
            while (true)
            {
                string Only_move_8 = Move_item_8.Substring(0, 1);

                if (Verify_Lst.FindStringExact(Only_move_8) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_8);
                }
                else
                {
                    // Barred face; a new draw is taken without adding anything to the window.
                    Move_item_8 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_8 == Move_item_7.Substring(0, 1))
                {
                    Move_item_8 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_7 == "Lw" && Move_item_8 == "Rw'" || Move_item_7 == "Rw'" && Move_item_8 == "Lw")
                {
                    Move_item_8 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_7 == "Bw" && Move_item_8 == "Fw'" || Move_item_7 == "Fw'" && Move_item_8 == "Bw")
                {
                    Move_item_8 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_7 == "Dw" && Move_item_8 == "Uw" || Move_item_7 == "Uw" && Move_item_8 == "Dw")
                {
                    Move_item_8 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_7 == "Uw2" && Move_item_8 == "Dw2" || Move_item_7 == "Dw2" && Move_item_8 == "Uw2")
                {
                    Move_item_8 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_7 == "Rw2" && Move_item_8 == "Lw2" || Move_item_7 == "Lw2" && Move_item_8 == "Rw2")
                {
                    Move_item_8 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_7 == "Bw2" && Move_item_8 == "Fw2" || Move_item_7 == "Fw2" && Move_item_8 == "Bw2")
                {
                    Move_item_8 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_7 == "Dw'" && Move_item_8 == "Uw'" || Move_item_7 == "Uw'" && Move_item_8 == "Dw'")
                {
                    // The primed pair Dw', Uw' is refused in either order, as is the plain pair
                    // Dw, Uw three branches up. Mixed pairs such as Dw' then Uw pass.
                    Move_item_8 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_7 == "Bw'" && Move_item_8 == "Fw" || Move_item_7 == "Fw" && Move_item_8 == "Bw'")
                {
                    Move_item_8 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_7 == "Lw'" && Move_item_8 == "Rw" || Move_item_7 == "Rw" && Move_item_8 == "Lw'")
                {
                    Move_item_8 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Item 8 accepted; its letter becomes the only barred face for item 9.
                    break;
                }
                Verify_Lst.Items.Remove(Only_move_8);
            }

            // Item 9
            string Move_item_9 = moves4x4[rand.Next(0, moves4x4.Length)];
            // The trim keeps item 8's letter only.
            if (Element >= Verify)
            {
                Element = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_9 = Move_item_9.Substring(0, 1);

                // Example: item 8 was "Bw2", so the window is [B]; a draw of "B" fails here, while
                // "F'" goes on to the pair tests.
                if (Verify_Lst.FindStringExact(Only_move_9) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_9);
                }
                else
                {
                    Move_item_9 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_9 == Move_item_8.Substring(0, 1))
                {
                    Move_item_9 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_8 == "Lw" && Move_item_9 == "Rw'" || Move_item_8 == "Rw'" && Move_item_9 == "Lw")
                {
                    Move_item_9 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_8 == "Bw" && Move_item_9 == "Fw'" || Move_item_8 == "Fw'" && Move_item_9 == "Bw")
                {
                    Move_item_9 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_8 == "Dw" && Move_item_9 == "Uw" || Move_item_8 == "Uw" && Move_item_9 == "Dw")
                {
                    Move_item_9 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_8 == "Uw2" && Move_item_9 == "Dw2" || Move_item_8 == "Dw2" && Move_item_9 == "Uw2")
                {
                    Move_item_9 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_8 == "Rw2" && Move_item_9 == "Lw2" || Move_item_8 == "Lw2" && Move_item_9 == "Rw2")
                {
                    Move_item_9 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_8 == "Bw2" && Move_item_9 == "Fw2" || Move_item_8 == "Fw2" && Move_item_9 == "Bw2")
                {
                    Move_item_9 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_8 == "Dw'" && Move_item_9 == "Uw'" || Move_item_8 == "Uw'" && Move_item_9 == "Dw'")
                {
                    Move_item_9 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_8 == "Bw'" && Move_item_9 == "Fw" || Move_item_8 == "Fw" && Move_item_9 == "Bw'")
                {
                    // Bw' with Fw, in either order, is refused. Together with Bw, Fw' above, both
                    // mixed-prime pairs of the B and F wide layers are covered, while Bw with Fw
                    // passes.
                    Move_item_9 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_8 == "Lw'" && Move_item_9 == "Rw" || Move_item_8 == "Rw" && Move_item_9 == "Lw'")
                {
                    Move_item_9 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    break;
                }
                // The refused draw's letter is taken out of the window.
                Verify_Lst.Items.Remove(Only_move_9);
            }

            // Item 10
            string Move_item_10 = moves4x4[rand.Next(0, moves4x4.Length)];
            if (Element >= Verify)
            {
                // Counter reset for item 10.
                Element = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                // Face letter of the current draw of item 10.
                string Only_move_10 = Move_item_10.Substring(0, 1);

                if (Verify_Lst.FindStringExact(Only_move_10) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_10);
                }
                else
                {
                    Move_item_10 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_10 == Move_item_9.Substring(0, 1))
                {
                    Move_item_10 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_9 == "Lw" && Move_item_10 == "Rw'" || Move_item_9 == "Rw'" && Move_item_10 == "Lw")
                {
                    Move_item_10 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_9 == "Bw" && Move_item_10 == "Fw'" || Move_item_9 == "Fw'" && Move_item_10 == "Bw")
                {
                    Move_item_10 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_9 == "Dw" && Move_item_10 == "Uw" || Move_item_9 == "Uw" && Move_item_10 == "Dw")
                {
                    Move_item_10 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_9 == "Uw2" && Move_item_10 == "Dw2" || Move_item_9 == "Dw2" && Move_item_10 == "Uw2")
                {
                    Move_item_10 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_9 == "Rw2" && Move_item_10 == "Lw2" || Move_item_9 == "Lw2" && Move_item_10 == "Rw2")
                {
                    Move_item_10 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_9 == "Bw2" && Move_item_10 == "Fw2" || Move_item_9 == "Fw2" && Move_item_10 == "Bw2")
                {
                    Move_item_10 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_9 == "Dw'" && Move_item_10 == "Uw'" || Move_item_9 == "Uw'" && Move_item_10 == "Dw'")
                {
                    Move_item_10 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_9 == "Bw'" && Move_item_10 == "Fw" || Move_item_9 == "Fw" && Move_item_10 == "Bw'")
                {
                    Move_item_10 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_9 == "Lw'" && Move_item_10 == "Rw" || Move_item_9 == "Rw" && Move_item_10 == "Lw'")
                {
                    // Last listed pair: Lw' with Rw in either order. With Lw, Rw' at the top of
                    // the chain, both mixed-prime L and R wide pairs are refused; Lw with Rw
                    // passes.
                    Move_item_10 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Item 10 accepted.
                    break;
                }
                Verify_Lst.Items.Remove(Only_move_10);
            }

            // Item 11
            string Move_item_11 = moves4x4[rand.Next(0, moves4x4.Length)];
            // Item 11 closes the first text block and the top picture row; it is shown in
            // scrbl10_Pic at (872, 115).
            if (Element >= Verify)
            {
                Element = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_11 = Move_item_11.Substring(0, 1);

                // Window test against item 10's face.
                if (Verify_Lst.FindStringExact(Only_move_11) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_11);
                }
                else
                {
                    Move_item_11 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_11 == Move_item_10.Substring(0, 1))
                {
                    // A draw on item 10's face is discarded and redrawn.
                    Move_item_11 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_10 == "Lw" && Move_item_11 == "Rw'" || Move_item_10 == "Rw'" && Move_item_11 == "Lw")
                {
                    Move_item_11 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_10 == "Bw" && Move_item_11 == "Fw'" || Move_item_10 == "Fw'" && Move_item_11 == "Bw")
                {
                    Move_item_11 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_10 == "Dw" && Move_item_11 == "Uw" || Move_item_10 == "Uw" && Move_item_11 == "Dw")
                {
                    Move_item_11 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_10 == "Uw2" && Move_item_11 == "Dw2" || Move_item_10 == "Dw2" && Move_item_11 == "Uw2")
                {
                    Move_item_11 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_10 == "Rw2" && Move_item_11 == "Lw2" || Move_item_10 == "Lw2" && Move_item_11 == "Rw2")
                {
                    Move_item_11 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_10 == "Bw2" && Move_item_11 == "Fw2" || Move_item_10 == "Fw2" && Move_item_11 == "Bw2")
                {
                    Move_item_11 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_10 == "Dw'" && Move_item_11 == "Uw'" || Move_item_10 == "Uw'" && Move_item_11 == "Dw'")
                {
                    Move_item_11 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_10 == "Bw'" && Move_item_11 == "Fw" || Move_item_10 == "Fw" && Move_item_11 == "Bw'")
                {
                    Move_item_11 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_10 == "Lw'" && Move_item_11 == "Rw" || Move_item_10 == "Rw" && Move_item_11 == "Lw'")
                {
                    Move_item_11 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    break;
                }
                // Refused draw removed; the window holds item 10's letter again.
                Verify_Lst.Items.Remove(Only_move_11);
            }

            // Item 12
            string Move_item_12 = moves4x4[rand.Next(0, moves4x4.Length)];
            // This trim sits outside the do loop below, so a repeat of items 12 to 14 starts
            // without a fresh trim.
            if (Element >= Verify)
            {
                Element = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            // Declared before the loop so that they are definitely assigned after it, where the
            // text, pictures and tooltips use them.
            string Move_item_13;
            string Move_item_14;
            bool Redo_item_12;
            // Runs items 12 to 14 once, and again for as long as item 14's same-face branch sets
            // Redo_item_12.
            do
            {
                // Cleared at the top of each pass, so a pass in which item 14 ends through any
                // other branch leaves the loop.
                Redo_item_12 = false;

                while (true)
                {
                    string Only_move_12 = Move_item_12.Substring(0, 1);

                    // Window test for item 12; on a repeated pass the window still holds whatever
                    // the previous pass left in it.
                    if (Verify_Lst.FindStringExact(Only_move_12) == -1)
                    {
                        Element++;
                        Verify_Lst.Items.Add(Only_move_12);
                    }
                    else
                    {
                        Move_item_12 = moves4x4[rand.Next(0, moves4x4.Length)];
                        continue;
                    }

                    if (Only_move_12 == Move_item_11.Substring(0, 1))
                    {
                        Move_item_12 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_11 == "Lw" && Move_item_12 == "Rw'" || Move_item_11 == "Rw'" && Move_item_12 == "Lw")
                    {
                        Move_item_12 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_11 == "Bw" && Move_item_12 == "Fw'" || Move_item_11 == "Fw'" && Move_item_12 == "Bw")
                    {
                        Move_item_12 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_11 == "Dw" && Move_item_12 == "Uw" || Move_item_11 == "Uw" && Move_item_12 == "Dw")
                    {
                        Move_item_12 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_11 == "Uw2" && Move_item_12 == "Dw2" || Move_item_11 == "Dw2" && Move_item_12 == "Uw2")
                    {
                        Move_item_12 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_11 == "Rw2" && Move_item_12 == "Lw2" || Move_item_11 == "Lw2" && Move_item_12 == "Rw2")
                    {
                        // Rw2 beside Lw2 is refused in either order, as for every other item.
                        Move_item_12 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_11 == "Bw2" && Move_item_12 == "Fw2" || Move_item_11 == "Fw2" && Move_item_12 == "Bw2")
                    {
                        Move_item_12 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_11 == "Dw'" && Move_item_12 == "Uw'" || Move_item_11 == "Uw'" && Move_item_12 == "Dw'")
                    {
                        Move_item_12 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_11 == "Bw'" && Move_item_12 == "Fw" || Move_item_11 == "Fw" && Move_item_12 == "Bw'")
                    {
                        Move_item_12 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_11 == "Lw'" && Move_item_12 == "Rw" || Move_item_11 == "Rw" && Move_item_12 == "Lw'")
                    {
                        Move_item_12 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else
                    {
                        // Item 12 accepted for this pass.
                        break;
                    }
                    Verify_Lst.Items.Remove(Only_move_12);
                }

                // Item 13
                Move_item_13 = moves4x4[rand.Next(0, moves4x4.Length)];
                // Unlike item 12's trim, this one is inside the do loop and runs on every pass.
                if (Element >= Verify)
                {
                    Element = 0;
                    Verify_Lst.SetSelected(0, true);
                    Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
                }
                while (true)
                {
                    string Only_move_13 = Move_item_13.Substring(0, 1);

                    // Window test for item 13 against item 12's face.
                    if (Verify_Lst.FindStringExact(Only_move_13) == -1)
                    {
                        Element++;
                        Verify_Lst.Items.Add(Only_move_13);
                    }
                    else
                    {
                        Move_item_13 = moves4x4[rand.Next(0, moves4x4.Length)];
                        continue;
                    }

                    if (Only_move_13 == Move_item_12.Substring(0, 1))
                    {
                        Move_item_13 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_12 == "Lw" && Move_item_13 == "Rw'" || Move_item_12 == "Rw'" && Move_item_13 == "Lw")
                    {
                        Move_item_13 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_12 == "Bw" && Move_item_13 == "Fw'" || Move_item_12 == "Fw'" && Move_item_13 == "Bw")
                    {
                        // Bw beside Fw' is refused in either order.
                        Move_item_13 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_12 == "Dw" && Move_item_13 == "Uw" || Move_item_12 == "Uw" && Move_item_13 == "Dw")
                    {
                        Move_item_13 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_12 == "Uw2" && Move_item_13 == "Dw2" || Move_item_12 == "Dw2" && Move_item_13 == "Uw2")
                    {
                        Move_item_13 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_12 == "Rw2" && Move_item_13 == "Lw2" || Move_item_12 == "Lw2" && Move_item_13 == "Rw2")
                    {
                        Move_item_13 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_12 == "Bw2" && Move_item_13 == "Fw2" || Move_item_12 == "Fw2" && Move_item_13 == "Bw2")
                    {
                        Move_item_13 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_12 == "Dw'" && Move_item_13 == "Uw'" || Move_item_12 == "Uw'" && Move_item_13 == "Dw'")
                    {
                        Move_item_13 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_12 == "Bw'" && Move_item_13 == "Fw" || Move_item_12 == "Fw" && Move_item_13 == "Bw'")
                    {
                        Move_item_13 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_12 == "Lw'" && Move_item_13 == "Rw" || Move_item_12 == "Rw" && Move_item_13 == "Lw'")
                    {
                        Move_item_13 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else
                    {
                        // Item 13 accepted for this pass.
                        break;
                    }
                    Verify_Lst.Items.Remove(Only_move_13);
                }

                // Item 14
                Move_item_14 = moves4x4[rand.Next(0, moves4x4.Length)];
                // Trim before item 14; it leaves item 13's letter.
                if (Element >= Verify)
                {
                    Element = 0;
                    Verify_Lst.SetSelected(0, true);
                    Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
                }
                while (true)
                {
                    string Only_move_14 = Move_item_14.Substring(0, 1);

                    // Window test against item 13's face.
                    if (Verify_Lst.FindStringExact(Only_move_14) == -1)
                    {
                        Element++;
                        Verify_Lst.Items.Add(Only_move_14);
                    }
                    else
                    {
                        Move_item_14 = moves4x4[rand.Next(0, moves4x4.Length)];
                        continue;
                    }

                    // Here the same-face branch ends the inner loop instead of redrawing item 14
                    // alone; every other branch behaves as for the other items.
                    if (Only_move_14 == Move_item_13.Substring(0, 1))
                    {
                        // Same face as item 13: draw item 12 again and redo items 12 to 14
                        Move_item_12 = moves4x4[rand.Next(0, moves4x4.Length)];
                        // Makes the do loop repeat from item 12, which then starts from the new
                        // Move_item_12 drawn just above.
                        Redo_item_12 = true;
                        // Leaves the inner loop without reaching the Remove below, so item 14's
                        // letter stays in Verify_Lst when the pass restarts.
                        break;
                    }
                    else if (Move_item_13 == "Lw" && Move_item_14 == "Rw'" || Move_item_13 == "Rw'" && Move_item_14 == "Lw")
                    {
                        Move_item_14 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_13 == "Bw" && Move_item_14 == "Fw'" || Move_item_13 == "Fw'" && Move_item_14 == "Bw")
                    {
                        Move_item_14 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_13 == "Dw" && Move_item_14 == "Uw" || Move_item_13 == "Uw" && Move_item_14 == "Dw")
                    {
                        Move_item_14 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_13 == "Uw2" && Move_item_14 == "Dw2" || Move_item_13 == "Dw2" && Move_item_14 == "Uw2")
                    {
                        Move_item_14 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_13 == "Rw2" && Move_item_14 == "Lw2" || Move_item_13 == "Lw2" && Move_item_14 == "Rw2")
                    {
                        // Rw2 beside Lw2 is refused in either order.
                        Move_item_14 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_13 == "Bw2" && Move_item_14 == "Fw2" || Move_item_13 == "Fw2" && Move_item_14 == "Bw2")
                    {
                        Move_item_14 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_13 == "Dw'" && Move_item_14 == "Uw'" || Move_item_13 == "Uw'" && Move_item_14 == "Dw'")
                    {
                        Move_item_14 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_13 == "Bw'" && Move_item_14 == "Fw" || Move_item_13 == "Fw" && Move_item_14 == "Bw'")
                    {
                        Move_item_14 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else if (Move_item_13 == "Lw'" && Move_item_14 == "Rw" || Move_item_13 == "Rw" && Move_item_14 == "Lw'")
                    {
                        Move_item_14 = moves4x4[rand.Next(0, moves4x4.Length)];
                    }
                    else
                    {
                        // Item 14 accepted; Redo_item_12 is still false, so the do loop ends.
                        break;
                    }
                    // A refused pair takes the letter out again, and item 14 is drawn anew within
                    // the same pass.
                    Verify_Lst.Items.Remove(Only_move_14);
                }
            }
            while (Redo_item_12);

            // Item 15
            string Move_item_15 = moves4x4[rand.Next(0, moves4x4.Length)];
            // First item after the do loop; its tests use Move_item_14 as finally accepted.
            if (Element >= Verify)
            {
                Element = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_15 = Move_item_15.Substring(0, 1);

                // Window test against item 14's face.
                if (Verify_Lst.FindStringExact(Only_move_15) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_15);
                }
                else
                {
                    Move_item_15 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_15 == Move_item_14.Substring(0, 1))
                {
                    Move_item_15 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_14 == "Lw" && Move_item_15 == "Rw'" || Move_item_14 == "Rw'" && Move_item_15 == "Lw")
                {
                    Move_item_15 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_14 == "Bw" && Move_item_15 == "Fw'" || Move_item_14 == "Fw'" && Move_item_15 == "Bw")
                {
                    Move_item_15 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_14 == "Dw" && Move_item_15 == "Uw" || Move_item_14 == "Uw" && Move_item_15 == "Dw")
                {
                    Move_item_15 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_14 == "Uw2" && Move_item_15 == "Dw2" || Move_item_14 == "Dw2" && Move_item_15 == "Uw2")
                {
                    // Uw2 beside Dw2 is refused in either order.
                    Move_item_15 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_14 == "Rw2" && Move_item_15 == "Lw2" || Move_item_14 == "Lw2" && Move_item_15 == "Rw2")
                {
                    Move_item_15 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_14 == "Bw2" && Move_item_15 == "Fw2" || Move_item_14 == "Fw2" && Move_item_15 == "Bw2")
                {
                    Move_item_15 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_14 == "Dw'" && Move_item_15 == "Uw'" || Move_item_14 == "Uw'" && Move_item_15 == "Dw'")
                {
                    Move_item_15 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_14 == "Bw'" && Move_item_15 == "Fw" || Move_item_14 == "Fw" && Move_item_15 == "Bw'")
                {
                    Move_item_15 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_14 == "Lw'" && Move_item_15 == "Rw" || Move_item_14 == "Rw" && Move_item_15 == "Lw'")
                {
                    Move_item_15 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    break;
                }
                // Refused draw removed from the window.
                Verify_Lst.Items.Remove(Only_move_15);
            }

            // Item 16
            string Move_item_16 = moves4x4[rand.Next(0, moves4x4.Length)];
            if (Element >= Verify)
            {
                // Counter reset for item 16.
                Element = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_16 = Move_item_16.Substring(0, 1);

                // Window test against item 15's face; five faces of six remain open.
                if (Verify_Lst.FindStringExact(Only_move_16) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_16);
                }
                else
                {
                    Move_item_16 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_16 == Move_item_15.Substring(0, 1))
                {
                    Move_item_16 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_15 == "Lw" && Move_item_16 == "Rw'" || Move_item_15 == "Rw'" && Move_item_16 == "Lw")
                {
                    Move_item_16 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_15 == "Bw" && Move_item_16 == "Fw'" || Move_item_15 == "Fw'" && Move_item_16 == "Bw")
                {
                    Move_item_16 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_15 == "Dw" && Move_item_16 == "Uw" || Move_item_15 == "Uw" && Move_item_16 == "Dw")
                {
                    Move_item_16 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_15 == "Uw2" && Move_item_16 == "Dw2" || Move_item_15 == "Dw2" && Move_item_16 == "Uw2")
                {
                    Move_item_16 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_15 == "Rw2" && Move_item_16 == "Lw2" || Move_item_15 == "Lw2" && Move_item_16 == "Rw2")
                {
                    // Rw2 beside Lw2 is refused in either order.
                    Move_item_16 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_15 == "Bw2" && Move_item_16 == "Fw2" || Move_item_15 == "Fw2" && Move_item_16 == "Bw2")
                {
                    Move_item_16 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_15 == "Dw'" && Move_item_16 == "Uw'" || Move_item_15 == "Uw'" && Move_item_16 == "Dw'")
                {
                    Move_item_16 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_15 == "Bw'" && Move_item_16 == "Fw" || Move_item_15 == "Fw" && Move_item_16 == "Bw'")
                {
                    Move_item_16 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_15 == "Lw'" && Move_item_16 == "Rw" || Move_item_15 == "Rw" && Move_item_16 == "Lw'")
                {
                    Move_item_16 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Item 16 accepted.
                    break;
                }
                Verify_Lst.Items.Remove(Only_move_16);
            }

            // Item 17
            string Move_item_17 = moves4x4[rand.Next(0, moves4x4.Length)];
            // The trim leaves item 16's letter.
            if (Element >= Verify)
            {
                Element = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_17 = Move_item_17.Substring(0, 1);

                // Window test against item 16's face.
                if (Verify_Lst.FindStringExact(Only_move_17) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_17);
                }
                else
                {
                    Move_item_17 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_17 == Move_item_16.Substring(0, 1))
                {
                    Move_item_17 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_16 == "Lw" && Move_item_17 == "Rw'" || Move_item_16 == "Rw'" && Move_item_17 == "Lw")
                {
                    Move_item_17 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_16 == "Bw" && Move_item_17 == "Fw'" || Move_item_16 == "Fw'" && Move_item_17 == "Bw")
                {
                    Move_item_17 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_16 == "Dw" && Move_item_17 == "Uw" || Move_item_16 == "Uw" && Move_item_17 == "Dw")
                {
                    Move_item_17 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_16 == "Uw2" && Move_item_17 == "Dw2" || Move_item_16 == "Dw2" && Move_item_17 == "Uw2")
                {
                    Move_item_17 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_16 == "Rw2" && Move_item_17 == "Lw2" || Move_item_16 == "Lw2" && Move_item_17 == "Rw2")
                {
                    Move_item_17 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_16 == "Bw2" && Move_item_17 == "Fw2" || Move_item_16 == "Fw2" && Move_item_17 == "Bw2")
                {
                    // Bw2 beside Fw2 is refused in either order.
                    Move_item_17 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_16 == "Dw'" && Move_item_17 == "Uw'" || Move_item_16 == "Uw'" && Move_item_17 == "Dw'")
                {
                    Move_item_17 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_16 == "Bw'" && Move_item_17 == "Fw" || Move_item_16 == "Fw" && Move_item_17 == "Bw'")
                {
                    Move_item_17 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_16 == "Lw'" && Move_item_17 == "Rw" || Move_item_16 == "Rw" && Move_item_17 == "Lw'")
                {
                    Move_item_17 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    break;
                }
                // Refused draw removed.
                Verify_Lst.Items.Remove(Only_move_17);
            }

            // Item 18
            string Move_item_18 = moves4x4[rand.Next(0, moves4x4.Length)];
            if (Element >= Verify)
            {
                Element = 0;
                // Selects the oldest letter, item 16's, for removal.
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_18 = Move_item_18.Substring(0, 1);

                // Window test against item 17's face.
                if (Verify_Lst.FindStringExact(Only_move_18) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_18);
                }
                else
                {
                    Move_item_18 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_18 == Move_item_17.Substring(0, 1))
                {
                    Move_item_18 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_17 == "Lw" && Move_item_18 == "Rw'" || Move_item_17 == "Rw'" && Move_item_18 == "Lw")
                {
                    Move_item_18 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_17 == "Bw" && Move_item_18 == "Fw'" || Move_item_17 == "Fw'" && Move_item_18 == "Bw")
                {
                    Move_item_18 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_17 == "Dw" && Move_item_18 == "Uw" || Move_item_17 == "Uw" && Move_item_18 == "Dw")
                {
                    Move_item_18 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_17 == "Uw2" && Move_item_18 == "Dw2" || Move_item_17 == "Dw2" && Move_item_18 == "Uw2")
                {
                    Move_item_18 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_17 == "Rw2" && Move_item_18 == "Lw2" || Move_item_17 == "Lw2" && Move_item_18 == "Rw2")
                {
                    Move_item_18 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_17 == "Bw2" && Move_item_18 == "Fw2" || Move_item_17 == "Fw2" && Move_item_18 == "Bw2")
                {
                    Move_item_18 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_17 == "Dw'" && Move_item_18 == "Uw'" || Move_item_17 == "Uw'" && Move_item_18 == "Dw'")
                {
                    // Dw' beside Uw' is refused in either order.
                    Move_item_18 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_17 == "Bw'" && Move_item_18 == "Fw" || Move_item_17 == "Fw" && Move_item_18 == "Bw'")
                {
                    Move_item_18 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_17 == "Lw'" && Move_item_18 == "Rw" || Move_item_17 == "Rw" && Move_item_18 == "Lw'")
                {
                    Move_item_18 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Item 18 accepted.
                    break;
                }
                Verify_Lst.Items.Remove(Only_move_18);
            }

            // Item 19
            string Move_item_19 = moves4x4[rand.Next(0, moves4x4.Length)];
            if (Element >= Verify)
            {
                // Last reset of Element. After item 19 is accepted it is at least 1, and items 20
                // to 44 do not set it back.
                Element = 0;
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_19 = Move_item_19.Substring(0, 1);

                // Window test against item 18's face.
                if (Verify_Lst.FindStringExact(Only_move_19) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_19);
                }
                else
                {
                    Move_item_19 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_19 == Move_item_18.Substring(0, 1))
                {
                    Move_item_19 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_18 == "Lw" && Move_item_19 == "Rw'" || Move_item_18 == "Rw'" && Move_item_19 == "Lw")
                {
                    Move_item_19 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_18 == "Bw" && Move_item_19 == "Fw'" || Move_item_18 == "Fw'" && Move_item_19 == "Bw")
                {
                    Move_item_19 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_18 == "Dw" && Move_item_19 == "Uw" || Move_item_18 == "Uw" && Move_item_19 == "Dw")
                {
                    Move_item_19 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_18 == "Uw2" && Move_item_19 == "Dw2" || Move_item_18 == "Dw2" && Move_item_19 == "Uw2")
                {
                    Move_item_19 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_18 == "Rw2" && Move_item_19 == "Lw2" || Move_item_18 == "Lw2" && Move_item_19 == "Rw2")
                {
                    Move_item_19 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_18 == "Bw2" && Move_item_19 == "Fw2" || Move_item_18 == "Fw2" && Move_item_19 == "Bw2")
                {
                    Move_item_19 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_18 == "Dw'" && Move_item_19 == "Uw'" || Move_item_18 == "Uw'" && Move_item_19 == "Dw'")
                {
                    Move_item_19 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_18 == "Bw'" && Move_item_19 == "Fw" || Move_item_18 == "Fw" && Move_item_19 == "Bw'")
                {
                    // Bw' beside Fw is refused in either order.
                    Move_item_19 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_18 == "Lw'" && Move_item_19 == "Rw" || Move_item_18 == "Rw" && Move_item_19 == "Lw'")
                {
                    Move_item_19 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    break;
                }
                // Refused draw removed.
                Verify_Lst.Items.Remove(Only_move_19);
            }

            // Item 20
            string Move_item_20 = moves4x4[rand.Next(0, moves4x4.Length)];
            // No reset from here on. Element is at least 1 and grows with every add, so this test
            // holds for each remaining item and the trim still runs before every draw; before item
            // 44 it is at least 25.
            if (Element >= Verify)
            {
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_20 = Move_item_20.Substring(0, 1);

                // Window test against item 19's face.
                if (Verify_Lst.FindStringExact(Only_move_20) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_20);
                }
                else
                {
                    Move_item_20 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_20 == Move_item_19.Substring(0, 1))
                {
                    Move_item_20 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_19 == "Lw" && Move_item_20 == "Rw'" || Move_item_19 == "Rw'" && Move_item_20 == "Lw")
                {
                    Move_item_20 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_19 == "Bw" && Move_item_20 == "Fw'" || Move_item_19 == "Fw'" && Move_item_20 == "Bw")
                {
                    Move_item_20 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_19 == "Dw" && Move_item_20 == "Uw" || Move_item_19 == "Uw" && Move_item_20 == "Dw")
                {
                    Move_item_20 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_19 == "Uw2" && Move_item_20 == "Dw2" || Move_item_19 == "Dw2" && Move_item_20 == "Uw2")
                {
                    Move_item_20 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_19 == "Rw2" && Move_item_20 == "Lw2" || Move_item_19 == "Lw2" && Move_item_20 == "Rw2")
                {
                    Move_item_20 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_19 == "Bw2" && Move_item_20 == "Fw2" || Move_item_19 == "Fw2" && Move_item_20 == "Bw2")
                {
                    Move_item_20 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_19 == "Dw'" && Move_item_20 == "Uw'" || Move_item_19 == "Uw'" && Move_item_20 == "Dw'")
                {
                    Move_item_20 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_19 == "Bw'" && Move_item_20 == "Fw" || Move_item_19 == "Fw" && Move_item_20 == "Bw'")
                {
                    Move_item_20 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_19 == "Lw'" && Move_item_20 == "Rw" || Move_item_19 == "Rw" && Move_item_20 == "Lw'")
                {
                    // Lw' beside Rw is refused in either order.
                    Move_item_20 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Item 20 accepted; its picture is scrbl19_Pic in the second row, at (700,
                    // 201).
                    break;
                }
                Verify_Lst.Items.Remove(Only_move_20);
            }

            // Item 21
            string Move_item_21 = moves4x4[rand.Next(0, moves4x4.Length)];
            if (Element >= Verify)
            {
                // Trim with no reset; it leaves item 20's letter.
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_21 = Move_item_21.Substring(0, 1);

                // Window test against item 20's face.
                if (Verify_Lst.FindStringExact(Only_move_21) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_21);
                }
                else
                {
                    Move_item_21 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_21 == Move_item_20.Substring(0, 1))
                {
                    Move_item_21 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_20 == "Lw" && Move_item_21 == "Rw'" || Move_item_20 == "Rw'" && Move_item_21 == "Lw")
                {
                    // Lw beside Rw' is refused in either order.
                    Move_item_21 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_20 == "Bw" && Move_item_21 == "Fw'" || Move_item_20 == "Fw'" && Move_item_21 == "Bw")
                {
                    Move_item_21 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_20 == "Dw" && Move_item_21 == "Uw" || Move_item_20 == "Uw" && Move_item_21 == "Dw")
                {
                    Move_item_21 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_20 == "Uw2" && Move_item_21 == "Dw2" || Move_item_20 == "Dw2" && Move_item_21 == "Uw2")
                {
                    Move_item_21 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_20 == "Rw2" && Move_item_21 == "Lw2" || Move_item_20 == "Lw2" && Move_item_21 == "Rw2")
                {
                    Move_item_21 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_20 == "Bw2" && Move_item_21 == "Fw2" || Move_item_20 == "Fw2" && Move_item_21 == "Bw2")
                {
                    Move_item_21 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_20 == "Dw'" && Move_item_21 == "Uw'" || Move_item_20 == "Uw'" && Move_item_21 == "Dw'")
                {
                    Move_item_21 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_20 == "Bw'" && Move_item_21 == "Fw" || Move_item_20 == "Fw" && Move_item_21 == "Bw'")
                {
                    Move_item_21 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_20 == "Lw'" && Move_item_21 == "Rw" || Move_item_20 == "Rw" && Move_item_21 == "Lw'")
                {
                    Move_item_21 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    break;
                }
                // Refused draw removed.
                Verify_Lst.Items.Remove(Only_move_21);
            }

            // Item 22

            string Move_item_22 = moves4x4[rand.Next(0, moves4x4.Length)];
            // Item 22 ends the second picture row, shown in scrbl21_Pic at (872, 201).
            if (Element >= Verify)
            {
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_22 = Move_item_22.Substring(0, 1);

                // Window test against item 21's face.
                if (Verify_Lst.FindStringExact(Only_move_22) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_22);
                }
                else
                {
                    Move_item_22 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_22 == Move_item_21.Substring(0, 1))
                {
                    Move_item_22 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_21 == "Lw" && Move_item_22 == "Rw'" || Move_item_21 == "Rw'" && Move_item_22 == "Lw")
                {
                    Move_item_22 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_21 == "Bw" && Move_item_22 == "Fw'" || Move_item_21 == "Fw'" && Move_item_22 == "Bw")
                {
                    // Bw beside Fw' is refused in either order.
                    Move_item_22 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_21 == "Dw" && Move_item_22 == "Uw" || Move_item_21 == "Uw" && Move_item_22 == "Dw")
                {
                    Move_item_22 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_21 == "Uw2" && Move_item_22 == "Dw2" || Move_item_21 == "Dw2" && Move_item_22 == "Uw2")
                {
                    Move_item_22 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_21 == "Rw2" && Move_item_22 == "Lw2" || Move_item_21 == "Lw2" && Move_item_22 == "Rw2")
                {
                    Move_item_22 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_21 == "Bw2" && Move_item_22 == "Fw2" || Move_item_21 == "Fw2" && Move_item_22 == "Bw2")
                {
                    Move_item_22 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_21 == "Dw'" && Move_item_22 == "Uw'" || Move_item_21 == "Uw'" && Move_item_22 == "Dw'")
                {
                    Move_item_22 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_21 == "Bw'" && Move_item_22 == "Fw" || Move_item_21 == "Fw" && Move_item_22 == "Bw'")
                {
                    Move_item_22 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_21 == "Lw'" && Move_item_22 == "Rw" || Move_item_21 == "Rw" && Move_item_22 == "Lw'")
                {
                    Move_item_22 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Item 22 accepted.
                    break;
                }
                Verify_Lst.Items.Remove(Only_move_22);
            }

            // Item 23
            string Move_item_23 = moves4x4[rand.Next(0, moves4x4.Length)];
            if (Element >= Verify)
            {
                // Drops item 21's letter, keeping item 22's.
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_23 = Move_item_23.Substring(0, 1);

                // Window test against item 22's face.
                if (Verify_Lst.FindStringExact(Only_move_23) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_23);
                }
                else
                {
                    Move_item_23 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_23 == Move_item_22.Substring(0, 1))
                {
                    Move_item_23 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_22 == "Lw" && Move_item_23 == "Rw'" || Move_item_22 == "Rw'" && Move_item_23 == "Lw")
                {
                    Move_item_23 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_22 == "Bw" && Move_item_23 == "Fw'" || Move_item_22 == "Fw'" && Move_item_23 == "Bw")
                {
                    Move_item_23 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_22 == "Dw" && Move_item_23 == "Uw" || Move_item_22 == "Uw" && Move_item_23 == "Dw")
                {
                    // Dw beside Uw is refused in either order; Dw beside Uw2 passes.
                    Move_item_23 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_22 == "Uw2" && Move_item_23 == "Dw2" || Move_item_22 == "Dw2" && Move_item_23 == "Uw2")
                {
                    Move_item_23 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_22 == "Rw2" && Move_item_23 == "Lw2" || Move_item_22 == "Lw2" && Move_item_23 == "Rw2")
                {
                    Move_item_23 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_22 == "Bw2" && Move_item_23 == "Fw2" || Move_item_22 == "Fw2" && Move_item_23 == "Bw2")
                {
                    Move_item_23 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_22 == "Dw'" && Move_item_23 == "Uw'" || Move_item_22 == "Uw'" && Move_item_23 == "Dw'")
                {
                    Move_item_23 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_22 == "Bw'" && Move_item_23 == "Fw" || Move_item_22 == "Fw" && Move_item_23 == "Bw'")
                {
                    Move_item_23 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_22 == "Lw'" && Move_item_23 == "Rw" || Move_item_22 == "Rw" && Move_item_23 == "Lw'")
                {
                    Move_item_23 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    break;
                }
                // Refused draw removed.
                Verify_Lst.Items.Remove(Only_move_23);
            }

            // Item 24
            string Move_item_24 = moves4x4[rand.Next(0, moves4x4.Length)];
            // Item 24 appears in scrbl23_Pic, the second box of the third row, at (98, 287).
            if (Element >= Verify)
            {
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_24 = Move_item_24.Substring(0, 1);

                // Window test against item 23's face.
                if (Verify_Lst.FindStringExact(Only_move_24) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_24);
                }
                else
                {
                    Move_item_24 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_24 == Move_item_23.Substring(0, 1))
                {
                    Move_item_24 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_23 == "Lw" && Move_item_24 == "Rw'" || Move_item_23 == "Rw'" && Move_item_24 == "Lw")
                {
                    Move_item_24 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_23 == "Bw" && Move_item_24 == "Fw'" || Move_item_23 == "Fw'" && Move_item_24 == "Bw")
                {
                    Move_item_24 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_23 == "Dw" && Move_item_24 == "Uw" || Move_item_23 == "Uw" && Move_item_24 == "Dw")
                {
                    Move_item_24 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_23 == "Uw2" && Move_item_24 == "Dw2" || Move_item_23 == "Dw2" && Move_item_24 == "Uw2")
                {
                    // Uw2 beside Dw2 is refused in either order.
                    Move_item_24 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_23 == "Rw2" && Move_item_24 == "Lw2" || Move_item_23 == "Lw2" && Move_item_24 == "Rw2")
                {
                    Move_item_24 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_23 == "Bw2" && Move_item_24 == "Fw2" || Move_item_23 == "Fw2" && Move_item_24 == "Bw2")
                {
                    Move_item_24 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_23 == "Dw'" && Move_item_24 == "Uw'" || Move_item_23 == "Uw'" && Move_item_24 == "Dw'")
                {
                    Move_item_24 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_23 == "Bw'" && Move_item_24 == "Fw" || Move_item_23 == "Fw" && Move_item_24 == "Bw'")
                {
                    Move_item_24 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_23 == "Lw'" && Move_item_24 == "Rw" || Move_item_23 == "Rw" && Move_item_24 == "Lw'")
                {
                    Move_item_24 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Item 24 accepted.
                    break;
                }
                Verify_Lst.Items.Remove(Only_move_24);
            }

            // Item 25
            string Move_item_25 = moves4x4[rand.Next(0, moves4x4.Length)];
            // Item 25 is the last move of the second text block, which spans items 12 to 25.
            if (Element >= Verify)
            {
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_25 = Move_item_25.Substring(0, 1);

                // Window test against item 24's face.
                if (Verify_Lst.FindStringExact(Only_move_25) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_25);
                }
                else
                {
                    Move_item_25 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_25 == Move_item_24.Substring(0, 1))
                {
                    Move_item_25 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_24 == "Lw" && Move_item_25 == "Rw'" || Move_item_24 == "Rw'" && Move_item_25 == "Lw")
                {
                    Move_item_25 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_24 == "Bw" && Move_item_25 == "Fw'" || Move_item_24 == "Fw'" && Move_item_25 == "Bw")
                {
                    Move_item_25 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_24 == "Dw" && Move_item_25 == "Uw" || Move_item_24 == "Uw" && Move_item_25 == "Dw")
                {
                    Move_item_25 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_24 == "Uw2" && Move_item_25 == "Dw2" || Move_item_24 == "Dw2" && Move_item_25 == "Uw2")
                {
                    Move_item_25 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_24 == "Rw2" && Move_item_25 == "Lw2" || Move_item_24 == "Lw2" && Move_item_25 == "Rw2")
                {
                    // Rw2 beside Lw2 is refused in either order.
                    Move_item_25 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_24 == "Bw2" && Move_item_25 == "Fw2" || Move_item_24 == "Fw2" && Move_item_25 == "Bw2")
                {
                    Move_item_25 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_24 == "Dw'" && Move_item_25 == "Uw'" || Move_item_24 == "Uw'" && Move_item_25 == "Dw'")
                {
                    Move_item_25 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_24 == "Bw'" && Move_item_25 == "Fw" || Move_item_24 == "Fw" && Move_item_25 == "Bw'")
                {
                    Move_item_25 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_24 == "Lw'" && Move_item_25 == "Rw" || Move_item_24 == "Rw" && Move_item_25 == "Lw'")
                {
                    Move_item_25 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    break;
                }
                // Refused draw removed.
                Verify_Lst.Items.Remove(Only_move_25);
            }

            // Item 26
            string Move_item_26 = moves4x4[rand.Next(0, moves4x4.Length)];
            // Item 26 opens the third text block.
            if (Element >= Verify)
            {
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_26 = Move_item_26.Substring(0, 1);

                // Window test against item 25's face.
                if (Verify_Lst.FindStringExact(Only_move_26) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_26);
                }
                else
                {
                    Move_item_26 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_26 == Move_item_25.Substring(0, 1))
                {
                    Move_item_26 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_25 == "Lw" && Move_item_26 == "Rw'" || Move_item_25 == "Rw'" && Move_item_26 == "Lw")
                {
                    Move_item_26 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_25 == "Bw" && Move_item_26 == "Fw'" || Move_item_25 == "Fw'" && Move_item_26 == "Bw")
                {
                    Move_item_26 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_25 == "Dw" && Move_item_26 == "Uw" || Move_item_25 == "Uw" && Move_item_26 == "Dw")
                {
                    Move_item_26 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_25 == "Uw2" && Move_item_26 == "Dw2" || Move_item_25 == "Dw2" && Move_item_26 == "Uw2")
                {
                    Move_item_26 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_25 == "Rw2" && Move_item_26 == "Lw2" || Move_item_25 == "Lw2" && Move_item_26 == "Rw2")
                {
                    Move_item_26 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_25 == "Bw2" && Move_item_26 == "Fw2" || Move_item_25 == "Fw2" && Move_item_26 == "Bw2")
                {
                    // Bw2 beside Fw2 is refused in either order.
                    Move_item_26 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_25 == "Dw'" && Move_item_26 == "Uw'" || Move_item_25 == "Uw'" && Move_item_26 == "Dw'")
                {
                    Move_item_26 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_25 == "Bw'" && Move_item_26 == "Fw" || Move_item_25 == "Fw" && Move_item_26 == "Bw'")
                {
                    Move_item_26 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_25 == "Lw'" && Move_item_26 == "Rw" || Move_item_25 == "Rw" && Move_item_26 == "Lw'")
                {
                    Move_item_26 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Item 26 accepted.
                    break;
                }
                Verify_Lst.Items.Remove(Only_move_26);
            }

            // Item 27
            string Move_item_27 = moves4x4[rand.Next(0, moves4x4.Length)];
            if (Element >= Verify)
            {
                // Drops item 25's letter, keeping item 26's.
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_27 = Move_item_27.Substring(0, 1);

                // Window test against item 26's face.
                if (Verify_Lst.FindStringExact(Only_move_27) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_27);
                }
                else
                {
                    Move_item_27 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_27 == Move_item_26.Substring(0, 1))
                {
                    Move_item_27 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_26 == "Lw" && Move_item_27 == "Rw'" || Move_item_26 == "Rw'" && Move_item_27 == "Lw")
                {
                    Move_item_27 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_26 == "Bw" && Move_item_27 == "Fw'" || Move_item_26 == "Fw'" && Move_item_27 == "Bw")
                {
                    Move_item_27 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_26 == "Dw" && Move_item_27 == "Uw" || Move_item_26 == "Uw" && Move_item_27 == "Dw")
                {
                    Move_item_27 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_26 == "Uw2" && Move_item_27 == "Dw2" || Move_item_26 == "Dw2" && Move_item_27 == "Uw2")
                {
                    Move_item_27 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_26 == "Rw2" && Move_item_27 == "Lw2" || Move_item_26 == "Lw2" && Move_item_27 == "Rw2")
                {
                    Move_item_27 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_26 == "Bw2" && Move_item_27 == "Fw2" || Move_item_26 == "Fw2" && Move_item_27 == "Bw2")
                {
                    Move_item_27 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_26 == "Dw'" && Move_item_27 == "Uw'" || Move_item_26 == "Uw'" && Move_item_27 == "Dw'")
                {
                    // Dw' beside Uw' is refused in either order.
                    Move_item_27 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_26 == "Bw'" && Move_item_27 == "Fw" || Move_item_26 == "Fw" && Move_item_27 == "Bw'")
                {
                    Move_item_27 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_26 == "Lw'" && Move_item_27 == "Rw" || Move_item_26 == "Rw" && Move_item_27 == "Lw'")
                {
                    Move_item_27 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    break;
                }
                // Refused draw removed.
                Verify_Lst.Items.Remove(Only_move_27);
            }

            // Item 28
            string Move_item_28 = moves4x4[rand.Next(0, moves4x4.Length)];
            // Item 28 appears in scrbl27_Pic at (442, 287), the middle of the third row.
            if (Element >= Verify)
            {
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_28 = Move_item_28.Substring(0, 1);

                // Window test against item 27's face.
                if (Verify_Lst.FindStringExact(Only_move_28) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_28);
                }
                else
                {
                    Move_item_28 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_28 == Move_item_27.Substring(0, 1))
                {
                    Move_item_28 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_27 == "Lw" && Move_item_28 == "Rw'" || Move_item_27 == "Rw'" && Move_item_28 == "Lw")
                {
                    Move_item_28 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_27 == "Bw" && Move_item_28 == "Fw'" || Move_item_27 == "Fw'" && Move_item_28 == "Bw")
                {
                    Move_item_28 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_27 == "Dw" && Move_item_28 == "Uw" || Move_item_27 == "Uw" && Move_item_28 == "Dw")
                {
                    Move_item_28 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_27 == "Uw2" && Move_item_28 == "Dw2" || Move_item_27 == "Dw2" && Move_item_28 == "Uw2")
                {
                    Move_item_28 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_27 == "Rw2" && Move_item_28 == "Lw2" || Move_item_27 == "Lw2" && Move_item_28 == "Rw2")
                {
                    Move_item_28 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_27 == "Bw2" && Move_item_28 == "Fw2" || Move_item_27 == "Fw2" && Move_item_28 == "Bw2")
                {
                    Move_item_28 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_27 == "Dw'" && Move_item_28 == "Uw'" || Move_item_27 == "Uw'" && Move_item_28 == "Dw'")
                {
                    Move_item_28 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_27 == "Bw'" && Move_item_28 == "Fw" || Move_item_27 == "Fw" && Move_item_28 == "Bw'")
                {
                    // Bw' beside Fw is refused in either order.
                    Move_item_28 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_27 == "Lw'" && Move_item_28 == "Rw" || Move_item_27 == "Rw" && Move_item_28 == "Lw'")
                {
                    Move_item_28 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Item 28 accepted.
                    break;
                }
                Verify_Lst.Items.Remove(Only_move_28);
            }

            // Item 29
            string Move_item_29 = moves4x4[rand.Next(0, moves4x4.Length)];
            // Trim before item 29; Element is well above Verify by now, so the trim runs as
            // before.
            if (Element >= Verify)
            {
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_29 = Move_item_29.Substring(0, 1);

                // Window test against item 28's face.
                if (Verify_Lst.FindStringExact(Only_move_29) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_29);
                }
                else
                {
                    Move_item_29 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_29 == Move_item_28.Substring(0, 1))
                {
                    Move_item_29 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_28 == "Lw" && Move_item_29 == "Rw'" || Move_item_28 == "Rw'" && Move_item_29 == "Lw")
                {
                    Move_item_29 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_28 == "Bw" && Move_item_29 == "Fw'" || Move_item_28 == "Fw'" && Move_item_29 == "Bw")
                {
                    Move_item_29 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_28 == "Dw" && Move_item_29 == "Uw" || Move_item_28 == "Uw" && Move_item_29 == "Dw")
                {
                    Move_item_29 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_28 == "Uw2" && Move_item_29 == "Dw2" || Move_item_28 == "Dw2" && Move_item_29 == "Uw2")
                {
                    Move_item_29 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_28 == "Rw2" && Move_item_29 == "Lw2" || Move_item_28 == "Lw2" && Move_item_29 == "Rw2")
                {
                    Move_item_29 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_28 == "Bw2" && Move_item_29 == "Fw2" || Move_item_28 == "Fw2" && Move_item_29 == "Bw2")
                {
                    Move_item_29 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_28 == "Dw'" && Move_item_29 == "Uw'" || Move_item_28 == "Uw'" && Move_item_29 == "Dw'")
                {
                    Move_item_29 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_28 == "Bw'" && Move_item_29 == "Fw" || Move_item_28 == "Fw" && Move_item_29 == "Bw'")
                {
                    Move_item_29 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_28 == "Lw'" && Move_item_29 == "Rw" || Move_item_28 == "Rw" && Move_item_29 == "Lw'")
                {
                    // Lw' beside Rw is refused in either order.
                    Move_item_29 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    break;
                }
                // Refused draw removed.
                Verify_Lst.Items.Remove(Only_move_29);
            }

            // Item 30
            string Move_item_30 = moves4x4[rand.Next(0, moves4x4.Length)];
            if (Element >= Verify)
            {
                // Drops item 28's letter, keeping item 29's.
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_30 = Move_item_30.Substring(0, 1);

                // Window test against item 29's face.
                if (Verify_Lst.FindStringExact(Only_move_30) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_30);
                }
                else
                {
                    Move_item_30 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_30 == Move_item_29.Substring(0, 1))
                {
                    Move_item_30 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_29 == "Lw" && Move_item_30 == "Rw'" || Move_item_29 == "Rw'" && Move_item_30 == "Lw")
                {
                    // Lw beside Rw' is refused in either order.
                    Move_item_30 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_29 == "Bw" && Move_item_30 == "Fw'" || Move_item_29 == "Fw'" && Move_item_30 == "Bw")
                {
                    Move_item_30 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_29 == "Dw" && Move_item_30 == "Uw" || Move_item_29 == "Uw" && Move_item_30 == "Dw")
                {
                    Move_item_30 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_29 == "Uw2" && Move_item_30 == "Dw2" || Move_item_29 == "Dw2" && Move_item_30 == "Uw2")
                {
                    Move_item_30 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_29 == "Rw2" && Move_item_30 == "Lw2" || Move_item_29 == "Lw2" && Move_item_30 == "Rw2")
                {
                    Move_item_30 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_29 == "Bw2" && Move_item_30 == "Fw2" || Move_item_29 == "Fw2" && Move_item_30 == "Bw2")
                {
                    Move_item_30 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_29 == "Dw'" && Move_item_30 == "Uw'" || Move_item_29 == "Uw'" && Move_item_30 == "Dw'")
                {
                    Move_item_30 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_29 == "Bw'" && Move_item_30 == "Fw" || Move_item_29 == "Fw" && Move_item_30 == "Bw'")
                {
                    Move_item_30 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_29 == "Lw'" && Move_item_30 == "Rw" || Move_item_29 == "Rw" && Move_item_30 == "Lw'")
                {
                    Move_item_30 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Item 30 accepted.
                    break;
                }
                Verify_Lst.Items.Remove(Only_move_30);
            }

            // Item 31
            string Move_item_31 = moves4x4[rand.Next(0, moves4x4.Length)];
            // Item 31 appears in scrbl30_Pic at (700, 287).
            if (Element >= Verify)
            {
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_31 = Move_item_31.Substring(0, 1);

                // Window test against item 30's face.
                if (Verify_Lst.FindStringExact(Only_move_31) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_31);
                }
                else
                {
                    Move_item_31 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_31 == Move_item_30.Substring(0, 1))
                {
                    Move_item_31 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_30 == "Lw" && Move_item_31 == "Rw'" || Move_item_30 == "Rw'" && Move_item_31 == "Lw")
                {
                    Move_item_31 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_30 == "Bw" && Move_item_31 == "Fw'" || Move_item_30 == "Fw'" && Move_item_31 == "Bw")
                {
                    // Bw beside Fw' is refused in either order.
                    Move_item_31 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_30 == "Dw" && Move_item_31 == "Uw" || Move_item_30 == "Uw" && Move_item_31 == "Dw")
                {
                    Move_item_31 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_30 == "Uw2" && Move_item_31 == "Dw2" || Move_item_30 == "Dw2" && Move_item_31 == "Uw2")
                {
                    Move_item_31 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_30 == "Rw2" && Move_item_31 == "Lw2" || Move_item_30 == "Lw2" && Move_item_31 == "Rw2")
                {
                    Move_item_31 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_30 == "Bw2" && Move_item_31 == "Fw2" || Move_item_30 == "Fw2" && Move_item_31 == "Bw2")
                {
                    Move_item_31 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_30 == "Dw'" && Move_item_31 == "Uw'" || Move_item_30 == "Uw'" && Move_item_31 == "Dw'")
                {
                    Move_item_31 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_30 == "Bw'" && Move_item_31 == "Fw" || Move_item_30 == "Fw" && Move_item_31 == "Bw'")
                {
                    Move_item_31 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_30 == "Lw'" && Move_item_31 == "Rw" || Move_item_30 == "Rw" && Move_item_31 == "Lw'")
                {
                    Move_item_31 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    break;
                }
                // Refused draw removed.
                Verify_Lst.Items.Remove(Only_move_31);
            }

            // Item 32
            string Move_item_32 = moves4x4[rand.Next(0, moves4x4.Length)];
            // Trim before item 32; it keeps item 31's letter.
            if (Element >= Verify)
            {
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_32 = Move_item_32.Substring(0, 1);

                // Window test against item 31's face.
                if (Verify_Lst.FindStringExact(Only_move_32) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_32);
                }
                else
                {
                    Move_item_32 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_32 == Move_item_31.Substring(0, 1))
                {
                    Move_item_32 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_31 == "Lw" && Move_item_32 == "Rw'" || Move_item_31 == "Rw'" && Move_item_32 == "Lw")
                {
                    Move_item_32 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_31 == "Bw" && Move_item_32 == "Fw'" || Move_item_31 == "Fw'" && Move_item_32 == "Bw")
                {
                    Move_item_32 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_31 == "Dw" && Move_item_32 == "Uw" || Move_item_31 == "Uw" && Move_item_32 == "Dw")
                {
                    // Dw beside Uw is refused in either order.
                    Move_item_32 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_31 == "Uw2" && Move_item_32 == "Dw2" || Move_item_31 == "Dw2" && Move_item_32 == "Uw2")
                {
                    Move_item_32 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_31 == "Rw2" && Move_item_32 == "Lw2" || Move_item_31 == "Lw2" && Move_item_32 == "Rw2")
                {
                    Move_item_32 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_31 == "Bw2" && Move_item_32 == "Fw2" || Move_item_31 == "Fw2" && Move_item_32 == "Bw2")
                {
                    Move_item_32 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_31 == "Dw'" && Move_item_32 == "Uw'" || Move_item_31 == "Uw'" && Move_item_32 == "Dw'")
                {
                    Move_item_32 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_31 == "Bw'" && Move_item_32 == "Fw" || Move_item_31 == "Fw" && Move_item_32 == "Bw'")
                {
                    Move_item_32 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_31 == "Lw'" && Move_item_32 == "Rw" || Move_item_31 == "Rw" && Move_item_32 == "Lw'")
                {
                    Move_item_32 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Item 32 accepted.
                    break;
                }
                Verify_Lst.Items.Remove(Only_move_32);
            }

            // Item 33
            string Move_item_33 = moves4x4[rand.Next(0, moves4x4.Length)];
            // Item 33 ends the third picture row in scrbl32_Pic, placed at (873, 287).
            if (Element >= Verify)
            {
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_33 = Move_item_33.Substring(0, 1);

                // Window test against item 32's face.
                if (Verify_Lst.FindStringExact(Only_move_33) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_33);
                }
                else
                {
                    Move_item_33 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_33 == Move_item_32.Substring(0, 1))
                {
                    Move_item_33 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_32 == "Lw" && Move_item_33 == "Rw'" || Move_item_32 == "Rw'" && Move_item_33 == "Lw")
                {
                    Move_item_33 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_32 == "Bw" && Move_item_33 == "Fw'" || Move_item_32 == "Fw'" && Move_item_33 == "Bw")
                {
                    Move_item_33 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_32 == "Dw" && Move_item_33 == "Uw" || Move_item_32 == "Uw" && Move_item_33 == "Dw")
                {
                    Move_item_33 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_32 == "Uw2" && Move_item_33 == "Dw2" || Move_item_32 == "Dw2" && Move_item_33 == "Uw2")
                {
                    // Uw2 beside Dw2 is refused in either order.
                    Move_item_33 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_32 == "Rw2" && Move_item_33 == "Lw2" || Move_item_32 == "Lw2" && Move_item_33 == "Rw2")
                {
                    Move_item_33 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_32 == "Bw2" && Move_item_33 == "Fw2" || Move_item_32 == "Fw2" && Move_item_33 == "Bw2")
                {
                    Move_item_33 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_32 == "Dw'" && Move_item_33 == "Uw'" || Move_item_32 == "Uw'" && Move_item_33 == "Dw'")
                {
                    Move_item_33 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_32 == "Bw'" && Move_item_33 == "Fw" || Move_item_32 == "Fw" && Move_item_33 == "Bw'")
                {
                    Move_item_33 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_32 == "Lw'" && Move_item_33 == "Rw" || Move_item_32 == "Rw" && Move_item_33 == "Lw'")
                {
                    Move_item_33 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    break;
                }
                // Refused draw removed.
                Verify_Lst.Items.Remove(Only_move_33);
            }

            // Item 34
            string Move_item_34 = moves4x4[rand.Next(0, moves4x4.Length)];
            if (Element >= Verify)
            {
                // Item 34 opens the bottom picture row in scrbl33_Pic at (12, 373).
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_34 = Move_item_34.Substring(0, 1);

                // Window test against item 33's face.
                if (Verify_Lst.FindStringExact(Only_move_34) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_34);
                }
                else
                {
                    Move_item_34 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_34 == Move_item_33.Substring(0, 1))
                {
                    Move_item_34 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_33 == "Lw" && Move_item_34 == "Rw'" || Move_item_33 == "Rw'" && Move_item_34 == "Lw")
                {
                    Move_item_34 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_33 == "Bw" && Move_item_34 == "Fw'" || Move_item_33 == "Fw'" && Move_item_34 == "Bw")
                {
                    Move_item_34 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_33 == "Dw" && Move_item_34 == "Uw" || Move_item_33 == "Uw" && Move_item_34 == "Dw")
                {
                    Move_item_34 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_33 == "Uw2" && Move_item_34 == "Dw2" || Move_item_33 == "Dw2" && Move_item_34 == "Uw2")
                {
                    Move_item_34 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_33 == "Rw2" && Move_item_34 == "Lw2" || Move_item_33 == "Lw2" && Move_item_34 == "Rw2")
                {
                    // Rw2 beside Lw2 is refused in either order.
                    Move_item_34 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_33 == "Bw2" && Move_item_34 == "Fw2" || Move_item_33 == "Fw2" && Move_item_34 == "Bw2")
                {
                    Move_item_34 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_33 == "Dw'" && Move_item_34 == "Uw'" || Move_item_33 == "Uw'" && Move_item_34 == "Dw'")
                {
                    Move_item_34 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_33 == "Bw'" && Move_item_34 == "Fw" || Move_item_33 == "Fw" && Move_item_34 == "Bw'")
                {
                    Move_item_34 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_33 == "Lw'" && Move_item_34 == "Rw" || Move_item_33 == "Rw" && Move_item_34 == "Lw'")
                {
                    Move_item_34 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Item 34 accepted.
                    break;
                }
                Verify_Lst.Items.Remove(Only_move_34);
            }

            // Item 35
            string Move_item_35 = moves4x4[rand.Next(0, moves4x4.Length)];
            // Trim before item 35; it keeps item 34's letter.
            if (Element >= Verify)
            {
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_35 = Move_item_35.Substring(0, 1);

                // Window test against item 34's face.
                if (Verify_Lst.FindStringExact(Only_move_35) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_35);
                }
                else
                {
                    Move_item_35 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_35 == Move_item_34.Substring(0, 1))
                {
                    Move_item_35 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_34 == "Lw" && Move_item_35 == "Rw'" || Move_item_34 == "Rw'" && Move_item_35 == "Lw")
                {
                    Move_item_35 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_34 == "Bw" && Move_item_35 == "Fw'" || Move_item_34 == "Fw'" && Move_item_35 == "Bw")
                {
                    Move_item_35 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_34 == "Dw" && Move_item_35 == "Uw" || Move_item_34 == "Uw" && Move_item_35 == "Dw")
                {
                    Move_item_35 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_34 == "Uw2" && Move_item_35 == "Dw2" || Move_item_34 == "Dw2" && Move_item_35 == "Uw2")
                {
                    Move_item_35 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_34 == "Rw2" && Move_item_35 == "Lw2" || Move_item_34 == "Lw2" && Move_item_35 == "Rw2")
                {
                    Move_item_35 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_34 == "Bw2" && Move_item_35 == "Fw2" || Move_item_34 == "Fw2" && Move_item_35 == "Bw2")
                {
                    // Bw2 beside Fw2 is refused in either order.
                    Move_item_35 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_34 == "Dw'" && Move_item_35 == "Uw'" || Move_item_34 == "Uw'" && Move_item_35 == "Dw'")
                {
                    Move_item_35 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_34 == "Bw'" && Move_item_35 == "Fw" || Move_item_34 == "Fw" && Move_item_35 == "Bw'")
                {
                    Move_item_35 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_34 == "Lw'" && Move_item_35 == "Rw" || Move_item_34 == "Rw" && Move_item_35 == "Lw'")
                {
                    Move_item_35 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    break;
                }
                // Refused draw removed.
                Verify_Lst.Items.Remove(Only_move_35);
            }

            // Item 36
            string Move_item_36 = moves4x4[rand.Next(0, moves4x4.Length)];
            if (Element >= Verify)
            {
                // Drops item 34's letter, keeping item 35's.
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_36 = Move_item_36.Substring(0, 1);

                // Window test against item 35's face.
                if (Verify_Lst.FindStringExact(Only_move_36) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_36);
                }
                else
                {
                    Move_item_36 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_36 == Move_item_35.Substring(0, 1))
                {
                    Move_item_36 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_35 == "Lw" && Move_item_36 == "Rw'" || Move_item_35 == "Rw'" && Move_item_36 == "Lw")
                {
                    Move_item_36 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_35 == "Bw" && Move_item_36 == "Fw'" || Move_item_35 == "Fw'" && Move_item_36 == "Bw")
                {
                    Move_item_36 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_35 == "Dw" && Move_item_36 == "Uw" || Move_item_35 == "Uw" && Move_item_36 == "Dw")
                {
                    Move_item_36 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_35 == "Uw2" && Move_item_36 == "Dw2" || Move_item_35 == "Dw2" && Move_item_36 == "Uw2")
                {
                    Move_item_36 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_35 == "Rw2" && Move_item_36 == "Lw2" || Move_item_35 == "Lw2" && Move_item_36 == "Rw2")
                {
                    Move_item_36 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_35 == "Bw2" && Move_item_36 == "Fw2" || Move_item_35 == "Fw2" && Move_item_36 == "Bw2")
                {
                    Move_item_36 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_35 == "Dw'" && Move_item_36 == "Uw'" || Move_item_35 == "Uw'" && Move_item_36 == "Dw'")
                {
                    // Dw' beside Uw' is refused in either order.
                    Move_item_36 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_35 == "Bw'" && Move_item_36 == "Fw" || Move_item_35 == "Fw" && Move_item_36 == "Bw'")
                {
                    Move_item_36 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_35 == "Lw'" && Move_item_36 == "Rw" || Move_item_35 == "Rw" && Move_item_36 == "Lw'")
                {
                    Move_item_36 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Item 36 accepted.
                    break;
                }
                Verify_Lst.Items.Remove(Only_move_36);
            }

            // Item 37
            string Move_item_37 = moves4x4[rand.Next(0, moves4x4.Length)];
            // Item 37 appears in scrbl36_Pic at (270, 373).
            if (Element >= Verify)
            {
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_37 = Move_item_37.Substring(0, 1);

                // Window test against item 36's face.
                if (Verify_Lst.FindStringExact(Only_move_37) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_37);
                }
                else
                {
                    Move_item_37 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_37 == Move_item_36.Substring(0, 1))
                {
                    Move_item_37 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_36 == "Lw" && Move_item_37 == "Rw'" || Move_item_36 == "Rw'" && Move_item_37 == "Lw")
                {
                    Move_item_37 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_36 == "Bw" && Move_item_37 == "Fw'" || Move_item_36 == "Fw'" && Move_item_37 == "Bw")
                {
                    Move_item_37 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_36 == "Dw" && Move_item_37 == "Uw" || Move_item_36 == "Uw" && Move_item_37 == "Dw")
                {
                    Move_item_37 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_36 == "Uw2" && Move_item_37 == "Dw2" || Move_item_36 == "Dw2" && Move_item_37 == "Uw2")
                {
                    Move_item_37 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_36 == "Rw2" && Move_item_37 == "Lw2" || Move_item_36 == "Lw2" && Move_item_37 == "Rw2")
                {
                    Move_item_37 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_36 == "Bw2" && Move_item_37 == "Fw2" || Move_item_36 == "Fw2" && Move_item_37 == "Bw2")
                {
                    Move_item_37 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_36 == "Dw'" && Move_item_37 == "Uw'" || Move_item_36 == "Uw'" && Move_item_37 == "Dw'")
                {
                    Move_item_37 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_36 == "Bw'" && Move_item_37 == "Fw" || Move_item_36 == "Fw" && Move_item_37 == "Bw'")
                {
                    // Bw' beside Fw is refused in either order.
                    Move_item_37 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_36 == "Lw'" && Move_item_37 == "Rw" || Move_item_36 == "Rw" && Move_item_37 == "Lw'")
                {
                    Move_item_37 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    break;
                }
                // Refused draw removed.
                Verify_Lst.Items.Remove(Only_move_37);
            }

            // Item 38
            string Move_item_38 = moves4x4[rand.Next(0, moves4x4.Length)];
            if (Element >= Verify)
            {
                // Drops item 36's letter, keeping item 37's.
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_38 = Move_item_38.Substring(0, 1);

                // Window test against item 37's face.
                if (Verify_Lst.FindStringExact(Only_move_38) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_38);
                }
                else
                {
                    Move_item_38 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_38 == Move_item_37.Substring(0, 1))
                {
                    Move_item_38 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_37 == "Lw" && Move_item_38 == "Rw'" || Move_item_37 == "Rw'" && Move_item_38 == "Lw")
                {
                    Move_item_38 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_37 == "Bw" && Move_item_38 == "Fw'" || Move_item_37 == "Fw'" && Move_item_38 == "Bw")
                {
                    Move_item_38 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_37 == "Dw" && Move_item_38 == "Uw" || Move_item_37 == "Uw" && Move_item_38 == "Dw")
                {
                    Move_item_38 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_37 == "Uw2" && Move_item_38 == "Dw2" || Move_item_37 == "Dw2" && Move_item_38 == "Uw2")
                {
                    Move_item_38 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_37 == "Rw2" && Move_item_38 == "Lw2" || Move_item_37 == "Lw2" && Move_item_38 == "Rw2")
                {
                    Move_item_38 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_37 == "Bw2" && Move_item_38 == "Fw2" || Move_item_37 == "Fw2" && Move_item_38 == "Bw2")
                {
                    Move_item_38 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_37 == "Dw'" && Move_item_38 == "Uw'" || Move_item_37 == "Uw'" && Move_item_38 == "Dw'")
                {
                    Move_item_38 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_37 == "Bw'" && Move_item_38 == "Fw" || Move_item_37 == "Fw" && Move_item_38 == "Bw'")
                {
                    Move_item_38 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_37 == "Lw'" && Move_item_38 == "Rw" || Move_item_37 == "Rw" && Move_item_38 == "Lw'")
                {
                    // Lw' beside Rw is refused in either order.
                    Move_item_38 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Item 38 accepted.
                    break;
                }
                Verify_Lst.Items.Remove(Only_move_38);
            }

            // Item 39
            string Move_item_39 = moves4x4[rand.Next(0, moves4x4.Length)];
            // Item 39 is the last move of the third text block, which spans items 26 to 39.
            if (Element >= Verify)
            {
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_39 = Move_item_39.Substring(0, 1);

                // Window test against item 38's face.
                if (Verify_Lst.FindStringExact(Only_move_39) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_39);
                }
                else
                {
                    Move_item_39 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_39 == Move_item_38.Substring(0, 1))
                {
                    Move_item_39 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_38 == "Lw" && Move_item_39 == "Rw'" || Move_item_38 == "Rw'" && Move_item_39 == "Lw")
                {
                    // Lw beside Rw' is refused in either order.
                    Move_item_39 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_38 == "Bw" && Move_item_39 == "Fw'" || Move_item_38 == "Fw'" && Move_item_39 == "Bw")
                {
                    Move_item_39 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_38 == "Dw" && Move_item_39 == "Uw" || Move_item_38 == "Uw" && Move_item_39 == "Dw")
                {
                    Move_item_39 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_38 == "Uw2" && Move_item_39 == "Dw2" || Move_item_38 == "Dw2" && Move_item_39 == "Uw2")
                {
                    Move_item_39 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_38 == "Rw2" && Move_item_39 == "Lw2" || Move_item_38 == "Lw2" && Move_item_39 == "Rw2")
                {
                    Move_item_39 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_38 == "Bw2" && Move_item_39 == "Fw2" || Move_item_38 == "Fw2" && Move_item_39 == "Bw2")
                {
                    Move_item_39 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_38 == "Dw'" && Move_item_39 == "Uw'" || Move_item_38 == "Uw'" && Move_item_39 == "Dw'")
                {
                    Move_item_39 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_38 == "Bw'" && Move_item_39 == "Fw" || Move_item_38 == "Fw" && Move_item_39 == "Bw'")
                {
                    Move_item_39 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_38 == "Lw'" && Move_item_39 == "Rw" || Move_item_38 == "Rw" && Move_item_39 == "Lw'")
                {
                    Move_item_39 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    break;
                }
                // Refused draw removed.
                Verify_Lst.Items.Remove(Only_move_39);
            }

            // Item 40
            string Move_item_40 = moves4x4[rand.Next(0, moves4x4.Length)];
            // Item 40 opens the last text block of five moves.
            if (Element >= Verify)
            {
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_40 = Move_item_40.Substring(0, 1);

                // Window test against item 39's face.
                if (Verify_Lst.FindStringExact(Only_move_40) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_40);
                }
                else
                {
                    Move_item_40 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_40 == Move_item_39.Substring(0, 1))
                {
                    Move_item_40 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_39 == "Lw" && Move_item_40 == "Rw'" || Move_item_39 == "Rw'" && Move_item_40 == "Lw")
                {
                    Move_item_40 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_39 == "Bw" && Move_item_40 == "Fw'" || Move_item_39 == "Fw'" && Move_item_40 == "Bw")
                {
                    // Bw beside Fw' is refused in either order.
                    Move_item_40 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_39 == "Dw" && Move_item_40 == "Uw" || Move_item_39 == "Uw" && Move_item_40 == "Dw")
                {
                    Move_item_40 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_39 == "Uw2" && Move_item_40 == "Dw2" || Move_item_39 == "Dw2" && Move_item_40 == "Uw2")
                {
                    Move_item_40 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_39 == "Rw2" && Move_item_40 == "Lw2" || Move_item_39 == "Lw2" && Move_item_40 == "Rw2")
                {
                    Move_item_40 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_39 == "Bw2" && Move_item_40 == "Fw2" || Move_item_39 == "Fw2" && Move_item_40 == "Bw2")
                {
                    Move_item_40 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_39 == "Dw'" && Move_item_40 == "Uw'" || Move_item_39 == "Uw'" && Move_item_40 == "Dw'")
                {
                    Move_item_40 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_39 == "Bw'" && Move_item_40 == "Fw" || Move_item_39 == "Fw" && Move_item_40 == "Bw'")
                {
                    Move_item_40 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_39 == "Lw'" && Move_item_40 == "Rw" || Move_item_39 == "Rw" && Move_item_40 == "Lw'")
                {
                    Move_item_40 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Item 40 accepted.
                    break;
                }
                Verify_Lst.Items.Remove(Only_move_40);
            }

            // Item 41
            string Move_item_41 = moves4x4[rand.Next(0, moves4x4.Length)];
            if (Element >= Verify)
            {
                // Drops item 39's letter, keeping item 40's.
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_41 = Move_item_41.Substring(0, 1);

                // Window test against item 40's face.
                if (Verify_Lst.FindStringExact(Only_move_41) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_41);
                }
                else
                {
                    Move_item_41 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_41 == Move_item_40.Substring(0, 1))
                {
                    Move_item_41 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_40 == "Lw" && Move_item_41 == "Rw'" || Move_item_40 == "Rw'" && Move_item_41 == "Lw")
                {
                    Move_item_41 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_40 == "Bw" && Move_item_41 == "Fw'" || Move_item_40 == "Fw'" && Move_item_41 == "Bw")
                {
                    Move_item_41 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_40 == "Dw" && Move_item_41 == "Uw" || Move_item_40 == "Uw" && Move_item_41 == "Dw")
                {
                    // Dw beside Uw is refused in either order.
                    Move_item_41 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_40 == "Uw2" && Move_item_41 == "Dw2" || Move_item_40 == "Dw2" && Move_item_41 == "Uw2")
                {
                    Move_item_41 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_40 == "Rw2" && Move_item_41 == "Lw2" || Move_item_40 == "Lw2" && Move_item_41 == "Rw2")
                {
                    Move_item_41 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_40 == "Bw2" && Move_item_41 == "Fw2" || Move_item_40 == "Fw2" && Move_item_41 == "Bw2")
                {
                    Move_item_41 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_40 == "Dw'" && Move_item_41 == "Uw'" || Move_item_40 == "Uw'" && Move_item_41 == "Dw'")
                {
                    Move_item_41 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_40 == "Bw'" && Move_item_41 == "Fw" || Move_item_40 == "Fw" && Move_item_41 == "Bw'")
                {
                    Move_item_41 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_40 == "Lw'" && Move_item_41 == "Rw" || Move_item_40 == "Rw" && Move_item_41 == "Lw'")
                {
                    Move_item_41 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    break;
                }
                // Refused draw removed.
                Verify_Lst.Items.Remove(Only_move_41);
            }

            // Item 42
            string Move_item_42 = moves4x4[rand.Next(0, moves4x4.Length)];
            // Item 42 appears in scrbl41_Pic at (700, 373).
            if (Element >= Verify)
            {
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_42 = Move_item_42.Substring(0, 1);

                // Window test against item 41's face.
                if (Verify_Lst.FindStringExact(Only_move_42) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_42);
                }
                else
                {
                    Move_item_42 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_42 == Move_item_41.Substring(0, 1))
                {
                    Move_item_42 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_41 == "Lw" && Move_item_42 == "Rw'" || Move_item_41 == "Rw'" && Move_item_42 == "Lw")
                {
                    Move_item_42 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_41 == "Bw" && Move_item_42 == "Fw'" || Move_item_41 == "Fw'" && Move_item_42 == "Bw")
                {
                    Move_item_42 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_41 == "Dw" && Move_item_42 == "Uw" || Move_item_41 == "Uw" && Move_item_42 == "Dw")
                {
                    Move_item_42 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_41 == "Uw2" && Move_item_42 == "Dw2" || Move_item_41 == "Dw2" && Move_item_42 == "Uw2")
                {
                    // Uw2 beside Dw2 is refused in either order.
                    Move_item_42 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_41 == "Rw2" && Move_item_42 == "Lw2" || Move_item_41 == "Lw2" && Move_item_42 == "Rw2")
                {
                    Move_item_42 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_41 == "Bw2" && Move_item_42 == "Fw2" || Move_item_41 == "Fw2" && Move_item_42 == "Bw2")
                {
                    Move_item_42 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_41 == "Dw'" && Move_item_42 == "Uw'" || Move_item_41 == "Uw'" && Move_item_42 == "Dw'")
                {
                    Move_item_42 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_41 == "Bw'" && Move_item_42 == "Fw" || Move_item_41 == "Fw" && Move_item_42 == "Bw'")
                {
                    Move_item_42 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_41 == "Lw'" && Move_item_42 == "Rw" || Move_item_41 == "Rw" && Move_item_42 == "Lw'")
                {
                    Move_item_42 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Item 42 accepted.
                    break;
                }
                Verify_Lst.Items.Remove(Only_move_42);
            }

            // Item 43
            string Move_item_43 = moves4x4[rand.Next(0, moves4x4.Length)];
            // Trim before item 43; it keeps item 42's letter.
            if (Element >= Verify)
            {
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_43 = Move_item_43.Substring(0, 1);

                // Window test against item 42's face.
                if (Verify_Lst.FindStringExact(Only_move_43) == -1)
                {
                    Element++;
                    Verify_Lst.Items.Add(Only_move_43);
                }
                else
                {
                    Move_item_43 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_43 == Move_item_42.Substring(0, 1))
                {
                    Move_item_43 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_42 == "Lw" && Move_item_43 == "Rw'" || Move_item_42 == "Rw'" && Move_item_43 == "Lw")
                {
                    Move_item_43 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_42 == "Bw" && Move_item_43 == "Fw'" || Move_item_42 == "Fw'" && Move_item_43 == "Bw")
                {
                    Move_item_43 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_42 == "Dw" && Move_item_43 == "Uw" || Move_item_42 == "Uw" && Move_item_43 == "Dw")
                {
                    Move_item_43 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_42 == "Uw2" && Move_item_43 == "Dw2" || Move_item_42 == "Dw2" && Move_item_43 == "Uw2")
                {
                    Move_item_43 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_42 == "Rw2" && Move_item_43 == "Lw2" || Move_item_42 == "Lw2" && Move_item_43 == "Rw2")
                {
                    // Rw2 beside Lw2 is refused in either order.
                    Move_item_43 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_42 == "Bw2" && Move_item_43 == "Fw2" || Move_item_42 == "Fw2" && Move_item_43 == "Bw2")
                {
                    Move_item_43 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_42 == "Dw'" && Move_item_43 == "Uw'" || Move_item_42 == "Uw'" && Move_item_43 == "Dw'")
                {
                    Move_item_43 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_42 == "Bw'" && Move_item_43 == "Fw" || Move_item_42 == "Fw" && Move_item_43 == "Bw'")
                {
                    Move_item_43 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_42 == "Lw'" && Move_item_43 == "Rw" || Move_item_42 == "Rw" && Move_item_43 == "Lw'")
                {
                    Move_item_43 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Item 43 accepted.
                    break;
                }
                Verify_Lst.Items.Remove(Only_move_43);
            }

            // Item 44
            string Move_item_44 = moves4x4[rand.Next(0, moves4x4.Length)];
            // Last trim; the window afterwards holds item 43's letter only.
            if (Element >= Verify)
            {
                Verify_Lst.SetSelected(0, true);
                Verify_Lst.Items.Remove(Verify_Lst.SelectedItem);
            }
            while (true)
            {
                string Only_move_44 = Move_item_44.Substring(0, 1);

                // Window test against item 43's face.
                if (Verify_Lst.FindStringExact(Only_move_44) == -1)
                {
                    // No Element increment for the last move; no trim follows, so the count would
                    // not be read again.
                    Verify_Lst.Items.Add(Only_move_44);
                }
                else
                {
                    Move_item_44 = moves4x4[rand.Next(0, moves4x4.Length)];
                    continue;
                }

                if (Only_move_44 == Move_item_43.Substring(0, 1))
                {
                    Move_item_44 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_43 == "Lw" && Move_item_44 == "Rw'" || Move_item_43 == "Rw'" && Move_item_44 == "Lw")
                {
                    Move_item_44 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_43 == "Bw" && Move_item_44 == "Fw'" || Move_item_43 == "Fw'" && Move_item_44 == "Bw")
                {
                    Move_item_44 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_43 == "Dw" && Move_item_44 == "Uw" || Move_item_43 == "Uw" && Move_item_44 == "Dw")
                {
                    Move_item_44 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_43 == "Uw2" && Move_item_44 == "Dw2" || Move_item_43 == "Dw2" && Move_item_44 == "Uw2")
                {
                    Move_item_44 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_43 == "Rw2" && Move_item_44 == "Lw2" || Move_item_43 == "Lw2" && Move_item_44 == "Rw2")
                {
                    Move_item_44 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_43 == "Bw2" && Move_item_44 == "Fw2" || Move_item_43 == "Fw2" && Move_item_44 == "Bw2")
                {
                    // Bw2 beside Fw2 is refused in either order.
                    Move_item_44 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_43 == "Dw'" && Move_item_44 == "Uw'" || Move_item_43 == "Uw'" && Move_item_44 == "Dw'")
                {
                    Move_item_44 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_43 == "Bw'" && Move_item_44 == "Fw" || Move_item_43 == "Fw" && Move_item_44 == "Bw'")
                {
                    Move_item_44 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else if (Move_item_43 == "Lw'" && Move_item_44 == "Rw" || Move_item_43 == "Rw" && Move_item_44 == "Lw'")
                {
                    Move_item_44 = moves4x4[rand.Next(0, moves4x4.Length)];
                }
                else
                {
                    // Item 44 accepted; Verify_Lst now holds items 43 and 44's letters until the
                    // next click clears it.
                    break;
                }
                // Refused draw removed, and item 44 is drawn again.
                Verify_Lst.Items.Remove(Only_move_44);
            }

            // Full move
            string All_13_moves = Move_item_1 + " " + Move_item_2 + " " + Move_item_3 + " " + Move_item_4 + " " + Move_item_5 + " " + Move_item_6 + " " + Move_item_7 + " " + Move_item_8 + " " + Move_item_9 + " " + Move_item_10 + " " + Move_item_11;
            // Items 12 to 25, fourteen moves; the line above holds items 1 to 11, and the next two
            // hold items 26 to 39 and 40 to 44.
            string All_26_moves = Move_item_12 + " " + Move_item_13 + " " + Move_item_14 + " " + Move_item_15 + " " + Move_item_16 + " " + Move_item_17 + " " + Move_item_18 + " " + Move_item_19 + " " + Move_item_20 + " " + Move_item_21 + " " + Move_item_22 + " " + Move_item_23 + " " + Move_item_24 + " " + Move_item_25;
            string All_39_moves = Move_item_26 + " " + Move_item_27 + " " + Move_item_28 + " " + Move_item_29 + " " + Move_item_30 + " " + Move_item_31 + " " + Move_item_32 + " " + Move_item_33 + " " + Move_item_34 + " " + Move_item_35 + " " + Move_item_36 + " " + Move_item_37 + " " + Move_item_38 + " " + Move_item_39;
            string All_44_moves = Move_item_40 + " " + Move_item_41 + " " + Move_item_42 + " " + Move_item_43 + " " + Move_item_44;
            // 11 + 14 + 14 + 5 = 44 moves, neighbours separated by one space, 43 spaces in all.
            string Scramble_move = All_13_moves + " " + All_26_moves + " " + All_39_moves + " " + All_44_moves;

            // Write moves
            Scrbl_Lbl.Text = Scramble_move;

            // The index is the move number minus one: item 1 goes to index 0, that is scrbl00_Pic
            // at the top left.
            ScramblePic(Move_item_1, 0);
            ScramblePic(Move_item_2, 1);
            ScramblePic(Move_item_3, 2);
            ScramblePic(Move_item_4, 3);
            ScramblePic(Move_item_5, 4);
            ScramblePic(Move_item_6, 5);
            ScramblePic(Move_item_7, 6);
            ScramblePic(Move_item_8, 7);
            ScramblePic(Move_item_9, 8);
            ScramblePic(Move_item_10, 9);
            ScramblePic(Move_item_11, 10);

            // These groups follow the text blocks, not the picture rows. The rows hold indexes 0
            // to 10, 11 to 21, 22 to 32 and 33 to 43, so item 12 at index 11 opens the second row.
            ScramblePic(Move_item_12, 11);
            ScramblePic(Move_item_13, 12);
            ScramblePic(Move_item_14, 13);
            ScramblePic(Move_item_15, 14);
            ScramblePic(Move_item_16, 15);
            ScramblePic(Move_item_17, 16);
            ScramblePic(Move_item_18, 17);
            ScramblePic(Move_item_19, 18);
            ScramblePic(Move_item_20, 19);
            ScramblePic(Move_item_21, 20);
            ScramblePic(Move_item_22, 21);
            ScramblePic(Move_item_23, 22);
            ScramblePic(Move_item_24, 23);
            ScramblePic(Move_item_25, 24);

            // Item 26, index 25, lands in scrbl25_Pic at (270, 287), the fourth box of the third
            // row.
            ScramblePic(Move_item_26, 25);
            ScramblePic(Move_item_27, 26);
            ScramblePic(Move_item_28, 27);
            ScramblePic(Move_item_29, 28);
            ScramblePic(Move_item_30, 29);
            ScramblePic(Move_item_31, 30);
            ScramblePic(Move_item_32, 31);
            ScramblePic(Move_item_33, 32);
            ScramblePic(Move_item_34, 33);
            ScramblePic(Move_item_35, 34);
            ScramblePic(Move_item_36, 35);
            ScramblePic(Move_item_37, 36);
            ScramblePic(Move_item_38, 37);
            ScramblePic(Move_item_39, 38);

            // Item 40, index 39, is scrbl39_Pic at (528, 373), seventh in the bottom row.
            ScramblePic(Move_item_40, 39);
            ScramblePic(Move_item_41, 40);
            ScramblePic(Move_item_42, 41);
            ScramblePic(Move_item_43, 42);
            ScramblePic(Move_item_44, 43);

            // Same pairing as the ScramblePic calls: move n is the tooltip of the box with index
            // n-1, e.g. Move_item_1 on scrbl00_Pic.
            tTp.SetToolTip(scrbl00_Pic, Move_item_1);
            tTp.SetToolTip(scrbl01_Pic, Move_item_2);
            tTp.SetToolTip(scrbl02_Pic, Move_item_3);
            tTp.SetToolTip(scrbl03_Pic, Move_item_4);
            tTp.SetToolTip(scrbl04_Pic, Move_item_5);
            tTp.SetToolTip(scrbl05_Pic, Move_item_6);
            tTp.SetToolTip(scrbl06_Pic, Move_item_7);
            tTp.SetToolTip(scrbl07_Pic, Move_item_8);
            tTp.SetToolTip(scrbl08_Pic, Move_item_9);
            tTp.SetToolTip(scrbl09_Pic, Move_item_10);
            tTp.SetToolTip(scrbl10_Pic, Move_item_11);

            // Items 12 to 25 go on scrbl11_Pic to scrbl24_Pic.
            tTp.SetToolTip(scrbl11_Pic, Move_item_12);
            tTp.SetToolTip(scrbl12_Pic, Move_item_13);
            tTp.SetToolTip(scrbl13_Pic, Move_item_14);
            tTp.SetToolTip(scrbl14_Pic, Move_item_15);
            tTp.SetToolTip(scrbl15_Pic, Move_item_16);
            tTp.SetToolTip(scrbl16_Pic, Move_item_17);
            tTp.SetToolTip(scrbl17_Pic, Move_item_18);
            tTp.SetToolTip(scrbl18_Pic, Move_item_19);
            tTp.SetToolTip(scrbl19_Pic, Move_item_20);
            tTp.SetToolTip(scrbl20_Pic, Move_item_21);
            tTp.SetToolTip(scrbl21_Pic, Move_item_22);
            tTp.SetToolTip(scrbl22_Pic, Move_item_23);
            tTp.SetToolTip(scrbl23_Pic, Move_item_24);
            tTp.SetToolTip(scrbl24_Pic, Move_item_25);

            // Items 26 to 39 go on scrbl25_Pic to scrbl38_Pic.
            tTp.SetToolTip(scrbl25_Pic, Move_item_26);
            tTp.SetToolTip(scrbl26_Pic, Move_item_27);
            tTp.SetToolTip(scrbl27_Pic, Move_item_28);
            tTp.SetToolTip(scrbl28_Pic, Move_item_29);
            tTp.SetToolTip(scrbl29_Pic, Move_item_30);
            tTp.SetToolTip(scrbl30_Pic, Move_item_31);
            tTp.SetToolTip(scrbl31_Pic, Move_item_32);
            tTp.SetToolTip(scrbl32_Pic, Move_item_33);
            tTp.SetToolTip(scrbl33_Pic, Move_item_34);
            tTp.SetToolTip(scrbl34_Pic, Move_item_35);
            tTp.SetToolTip(scrbl35_Pic, Move_item_36);
            tTp.SetToolTip(scrbl36_Pic, Move_item_37);
            tTp.SetToolTip(scrbl37_Pic, Move_item_38);
            tTp.SetToolTip(scrbl38_Pic, Move_item_39);

            // Items 40 to 44 go on scrbl39_Pic to scrbl43_Pic, the right end of the bottom row.
            tTp.SetToolTip(scrbl39_Pic, Move_item_40);
            tTp.SetToolTip(scrbl40_Pic, Move_item_41);
            tTp.SetToolTip(scrbl41_Pic, Move_item_42);
            tTp.SetToolTip(scrbl42_Pic, Move_item_43);
            tTp.SetToolTip(scrbl43_Pic, Move_item_44);
        }

        /// <summary>
        /// Saves a JPEG of Main_Pnl, including the scramble text and the pictures, into a folder
        /// the user picks; nothing is recorded anywhere else.
        /// </summary>
        private void Capture_Btn_Click(object sender, EventArgs e)
        {
            try
            {
                using FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog
                {
                    RootFolder = Environment.SpecialFolder.Desktop,
                    Description = "Select directory"
                };
                // The dialog result is not read; the test below decides on SelectedPath alone.
                folderBrowserDialog.ShowDialog();

                // An empty path ends the handler before the close button is hidden, so nothing on
                // the form changes.
                if (string.IsNullOrEmpty(folderBrowserDialog.SelectedPath))
                    return;
                else
                {
                    // Copied before the dialog is disposed on the next line.
                    string dir_scre = folderBrowserDialog.SelectedPath;
                    folderBrowserDialog.Dispose();

                    // The close button is hidden so it does not appear in the picture.
                    // ControlBmpToFile shows it again after the save, or after a failed one.
                    CloseFrm_Btn.Visible = false;
                    // Short date of the current culture with slashes turned into underscores, then
                    // the time, e.g. 14:05:09 becomes 14_05_09. Only / and : are replaced; other
                    // separators stay in the name.
                    string date = DateTime.Now.ToString("d").Replace("/", "_") + "_" + DateTime.Now.ToString("HH:mm:ss").Replace(":", "_");
                    // Two captures in the same second get the same name, and File.Create in
                    // ControlBmpToFile replaces the earlier file.
                    string name_file_scre = date + "_" + "capt.jpg";
                    // The message appears only when ControlBmpToFile returns true; on false it has
                    // already logged and shown its own error.
                    if (ControlBmpToFile(Main_Pnl, dir_scre + "\\" + name_file_scre))
                        MessageBox.Show("Picture Score save.", "Save picture");
                }
            }
            catch (Exception Erro)
            {
                // The label names CaptureScore_Mnu_Click as written; it marks errors raised in
                // this handler outside ControlBmpToFile, such as from the dialog.
                ErrorLog("Error! CaptureScore_Mnu_Click: ", Erro.Message);
            }
        }

        /// <summary>
        /// Shows one move in one picture box. The move text becomes a resource name by turning each
        /// ' into _ and each 2 into x, with _4 in front; the index picks the box with that
        /// two-digit number. An index outside 0 to 43 matches no case and changes nothing.
        /// </summary>
        private void ScramblePic(string picsel, int scrbl)
        {
            // Every case applies the same two replacements; only the target box differs.
            switch (scrbl)
            {

                // Move 1; scrbl00_Pic at (12, 115), top left. Boxes in a row are 86 pixels apart.
                case 0: // picture 0

                    // Example: "Rw'" becomes "Rw_".
                    picsel = picsel.Replace("'", "_");
                    // Example: "Rw2" becomes "Rwx". No entry holds both ' and 2, so the order of
                    // the two replacements does not matter.
                    picsel = picsel.Replace("2", "x");
                    // Looks up _4 plus the rewritten text, e.g. "_4Rw_" for "Rw'" or "_4U" for
                    // "U". ResourceManager.GetObject returns null for an unknown name, and casting
                    // null to Bitmap clears the box rather than throwing.
                    scrbl00_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 2; scrbl01_Pic at (98, 115).
                case 1:// picture 1

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");

                    scrbl01_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 3; scrbl02_Pic at (184, 115).
                case 2:// picture 2

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl02_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 4; scrbl03_Pic at (270, 115).
                case 3:// picture 3

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl03_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 5; scrbl04_Pic at (356, 115).
                case 4:// picture 4

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl04_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 6; scrbl05_Pic at (442, 115). "B2" would look up "_4Bx".
                case 5:// picture 5

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl05_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 7; scrbl06_Pic at (528, 115).
                case 6:// picture 6

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl06_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 8; scrbl07_Pic at (614, 115).
                case 7:// picture 7

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl07_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 9; scrbl08_Pic at (700, 115).
                case 8:// picture 8

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl08_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 10; scrbl09_Pic at (786, 115).
                case 9:// picture 9

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl09_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 11; scrbl10_Pic at (872, 115), end of the top row.
                case 10:// picture 10

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl10_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 12; scrbl11_Pic at (12, 201), start of the second row, 86 pixels below the
                // first.
                case 11:// picture 11

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl11_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 13; scrbl12_Pic at (98, 201).
                case 12:// picture 12

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl12_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 14; scrbl13_Pic at (184, 201). "Fw'" would look up "_4Fw_".
                case 13:// picture 13

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl13_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 15; scrbl14_Pic at (270, 201).
                case 14:// picture 14

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl14_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 16; scrbl15_Pic at (356, 201).
                case 15:// picture 15

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl15_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 17; scrbl16_Pic at (442, 201).
                case 16:// picture 16

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl16_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 18; scrbl17_Pic at (528, 201).
                case 17:// picture 17

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl17_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 19; scrbl18_Pic at (614, 201).
                case 18:// picture 18

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl18_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 20; scrbl19_Pic at (700, 201).
                case 19:// picture 19

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl19_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 21; scrbl20_Pic at (786, 201).
                case 20:// picture 20

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl20_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 22; scrbl21_Pic at (872, 201), end of the second row.
                case 21:// picture 21

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl21_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 23; scrbl22_Pic at (12, 287), start of the third row.
                case 22:// picture 22

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl22_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 24; scrbl23_Pic at (98, 287).
                case 23:// picture 23

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl23_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 25; scrbl24_Pic at (184, 287). "D'" would look up "_4D_".
                case 24:// picture 24

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl24_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 26; scrbl25_Pic at (270, 287).
                case 25:// picture 25

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl25_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 27; scrbl26_Pic at (356, 287).
                case 26:// picture 26

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl26_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 28; scrbl27_Pic at (442, 287).
                case 27:// picture 27

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl27_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 29; scrbl28_Pic at (528, 287).
                case 28:// picture 28

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl28_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 30; scrbl29_Pic at (614, 287).
                case 29:// picture 29

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl29_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 31; scrbl30_Pic at (700, 287).
                case 30:// picture 30

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl30_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 32; scrbl31_Pic at (786, 287).
                case 31:// picture 31

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl31_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 33; scrbl32_Pic at (873, 287), end of the third row.
                case 32:// picture 32

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl32_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 34; scrbl33_Pic at (12, 373), start of the bottom row.
                case 33:// picture 33

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl33_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 35; scrbl34_Pic at (98, 373).
                case 34:// picture 34

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl34_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 36; scrbl35_Pic at (184, 373).
                case 35:// picture 35

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl35_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 37; scrbl36_Pic at (270, 373). "Lw2" would look up "_4Lwx".
                case 36:// picture 36

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl36_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 38; scrbl37_Pic at (356, 373).
                case 37:// picture 37

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl37_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 39; scrbl38_Pic at (442, 373).
                case 38:// picture 38

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl38_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 40; scrbl39_Pic at (528, 373).
                case 39:// picture 39

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl39_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 41; scrbl40_Pic at (614, 373).
                case 40:// picture 40

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl40_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 42; scrbl41_Pic at (700, 373).
                case 41:// picture 41

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl41_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 43; scrbl42_Pic at (786, 373).
                case 42:// picture 42

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl42_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;

                // Move 44; scrbl43_Pic at (872, 373), the last box.
                case 43:// picture 43

                    picsel = picsel.Replace("'", "_");
                    picsel = picsel.Replace("2", "x");
                    scrbl43_Pic.Image = (Bitmap)(Resources.ResourceManager.GetObject("_4" + picsel));
                    break;
            }
        }

        /// <summary>
        /// After the user confirms, saves the current time and a picture of the scramble to the
        /// user's HTML page, starting the page with a header when it does not exist yet.
        /// </summary>
        private void SaveScore_Btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Any value other than "false", null included, lets the save go ahead. After a
                // save this method sets "false", so a second click does nothing until
                // Class_Var.SaveRecord changes again.
                if (Class_Var.SaveRecord != "false")
                {
                    // User Select
                    string user = Class_Var.UserSelect;

                    // Message
                    string msg = "Do you want to save the score " + Class_Var.TimeRecord + " and the scramble?";
                    string Title_msg = "Save scramble";

                    // Only Yes continues; No closes the box with nothing written.
                    if (MessageBox.Show(msg, Title_msg, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Create a directory if it doesn't exists
                        if (!Directory.Exists(DirSave))
                        {
                            // Created first, because DirSavePic lies inside it.
                            Directory.CreateDirectory(DirSave);
                        }
                        // Checked on its own, so it is made even when DirSave already existed.
                        if (!Directory.Exists(DirSavePic))
                        {
                            Directory.CreateDirectory(DirSavePic);
                        }

                        // Check file exits html
                        if (File.Exists(DirSave + user + "_4x4_scramble.html") == false)
                        {
                            // Filled from the header file below and written once, when the page is
                            // created.
                            string html_header = "";

                            // If conf\header-scrbl.txt is missing the reader throws before
                            // AppendText runs, the catch below logs it, and no HTML page is
                            // started.
                            using (StreamReader Reader = new StreamReader(AppStart + @"conf\header-scrbl.txt"))
                            {
                                html_header = Reader.ReadToEnd();
                            }

                            // AppendText creates the page, since the check above found none;
                            // header, user name and cube size are written once per page.
                            using (StreamWriter w_html = File.AppendText(DirSave + user + "_4x4_scramble.html"))
                            {
                                // WriteLine adds its own line break after the "\n", so each block
                                // is followed by an empty line.
                                w_html.WriteLine(html_header + "\n");
                                w_html.WriteLine("<div class=\"title\"><h1>" + user + "</h1></div>\n");
                                w_html.WriteLine("<div class=\"title\"><h3>CUBE 4 X 4</h3></div>\n");
                            }
                        }

                        // Same naming as Capture_Btn_Click, e.g. a save at 14:05:09 ends in
                        // 14_05_09_capt.jpg; two saves within one second share a name.
                        string date = DateTime.Now.ToString("d").Replace("/", "_") + "_" + DateTime.Now.ToString("HH:mm:ss").Replace(":", "_");
                        string name_file_scre = date + "_" + "capt.jpg";

                        // Hidden before rendering; ControlBmpToFile shows it again whatever the
                        // outcome.
                        CloseFrm_Btn.Visible = false;
                        // The picture goes into scramble\img\ so that the relative src written
                        // below, img\<name>, resolves from the HTML file in scramble\. A picture
                        // that could not be written gets no entry, and the time stays unsaved.
                        if (!ControlBmpToFile(Main_Pnl, DirSavePic + name_file_scre))
                            return;

                        // Opened again for the entry itself, whether or not the header was written
                        // during this call.
                        using (StreamWriter w_html = File.AppendText(DirSave + user + "_4x4_scramble.html"))
                        {
                            // The time is inserted as text, the same value named in the question
                            // above.
                            w_html.WriteLine("<div class=\"score\">" + Class_Var.TimeRecord + "</div>\n");
                            // The src uses a backslash, img\ followed by the picture name,
                            // relative to the page in DirSave.
                            w_html.WriteLine("<div><img src=\"img\\" + name_file_scre + "\"></div>\n");
                        }

                        // Marks this time as saved so the guard at the top refuses saving it
                        // twice.
                        Class_Var.SaveRecord = "false";
                        // 1000 Hz for 200 ms, after both the picture and the page entry are
                        // written.
                        Beep(1000, 200);
                    }
                }
            }
            catch (Exception Erro)
            {
                // Covers directory creation, the header read and both page writes; a picture
                // failure is handled inside ControlBmpToFile, which leads to the early return
                // instead.
                ErrorLog("Error! SaveScore_Btn_Click: ", Erro.Message);
            }
        }

        /// <summary>
        /// Applies one of two named colour schemes to the panels and the scramble label. The match
        /// is exact and case-sensitive, and any other text leaves the current colours untouched.
        /// </summary>
        private void SelectColorCust(string Itm)
        {
            switch (Itm)
            {
                // Repeats the colours set in InitializeComponent and also sets Spanel_Pnl, which
                // the designer leaves at its default.
                case "Blue":

                    Main_Pnl.BackColor = Color.White;
                    Spanel_Pnl.BackColor = Color.White;
                    Scrbl_Lbl.BackColor = Color.White;
                    Scrbl_Lbl.ForeColor = Color.DodgerBlue;

                    Botom_Pnl.BackColor = Color.DodgerBlue;
                    break;

                // Darkens the top strip and the label but keeps Main_Pnl white, so the picture
                // area looks the same in both schemes.
                case "Black":

                    Main_Pnl.BackColor = Color.White;
                    Spanel_Pnl.BackColor = Color.Black;
                    Scrbl_Lbl.BackColor = Color.Black;
                    Scrbl_Lbl.ForeColor = Color.White;

                    // The button strip gets a colour from red, green and blue parts 41, 44 and 51
                    // instead of a named colour.
                    Botom_Pnl.BackColor = Color.FromArgb(41, 44, 51);
                    break;
            }
        }

        /// <summary>
        /// Renders a control to an image file. Errors are logged here and not passed to the caller,
        /// which learns from the result whether the file was written.
        /// </summary>
        private bool ControlBmpToFile(Control control, string file)
        {
            // The try covers both rendering and writing, so a bad path or a failed write ends in
            // the catch.
            try
            {
                using Bitmap img = new Bitmap(control.Width, control.Height);
                // The second argument is the area inside the bitmap to draw into. Main_Pnl does
                // not scroll, so its DisplayRectangle starts at 0,0 and covers the bitmap.
                control.DrawToBitmap(img, control.DisplayRectangle);
                // File.Create replaces an existing file of the same name, which is how two
                // captures in one second end up as one picture.
                using (FileStream stream = File.Create(file))
                {
                    // Saved as JPEG to match the .jpg names the callers build.
                    img.Save(stream, ImageFormat.Jpeg);
                }
                // true tells the caller the file was written; both callers act on this result.
                return true;
            }
            catch (Exception err)
            {
                // The error is logged and shown here; the caller only gets false.
                ErrorLog("Error! ControlBmpToFile: ", err.Message);
                return false;
            }
            finally
            {
                // Runs after success and after failure alike, undoing the hiding both callers do
                // before the call.
                CloseFrm_Btn.Visible = true;
            }
        }

        /// <summary>
        /// A new SoundPlayer is built for each call from the Sound path.
        /// </summary>
        private void PlaySimpleSound()
        {
            System.Media.SoundPlayer _sound = new System.Media.SoundPlayer(Sound);
            // Play loads the wave file and plays it on another thread, so the click handler is not
            // held up by the sound.
            _sound.Play();
        }

        /// <summary>
        /// Places the window where it was at the last close.
        /// </summary>
        private void ConfFormSizeAxesOpen()
        {
            // Manual placement lets the saved Location take over from the CenterScreen value set
            // in InitializeComponent.
            StartPosition = FormStartPosition.Manual;
            // Both coordinates come from user settings, which ConfFormSizeAxesSave writes when the
            // form closes.
            Location = new Point(Settings.Default.cnf_scrblX4posForm,
                                        Settings.Default.cnf_scrblY4posForm);
        }

        /// <summary>
        /// Stores the window position so the next Load restores it.
        /// </summary>
        private void ConfFormSizeAxesSave()
        {
            // Written through the string indexer; the names must match the properties read in
            // ConfFormSizeAxesOpen.
            Settings.Default["cnf_scrblX4posForm"] = Location.X;
            Settings.Default["cnf_scrblY4posForm"] = Location.Y;
            // Persists the settings; without it the values last only until the process ends.
            Settings.Default.Save();
        }

        private void CloseFrm_Btn_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the flag and the position are handled in
            // Scramble4x4_Frm_FormClosing.
            Close();
        }

        /// <summary>
        /// Appends one block per error to Error.log in the startup folder, then shows the message;
        /// every catch in the form ends here.
        /// </summary>
        private void ErrorLog(string Data, string Message)
        {
            // AppendText creates Error.log on first use and adds to it afterwards.
            using (StreamWriter w = File.AppendText(Application.StartupPath + @"\" + "Error.log"))
            {
                // Full date and time pattern of the current culture, as the first line of the
                // block.
                w.WriteLine(DateTime.Now.ToString("F"));
                // A line of 39 dashes framing the banner below.
                w.WriteLine("".PadRight(39, '-'));
                w.WriteLine("-               Main_Frm              -");
                w.WriteLine("".PadRight(39, '-'));
                // Data is the caller's label, such as "Error! ControlBmpToFile: ", and Message is
                // the exception text.
                w.WriteLine(Data);
                w.WriteLine(Message);
                w.WriteLine("".PadRight(39, '-'));
            }
            // The box appears after the log is closed, so the entry is on disk even while the box
            // stays open.
            MessageBox.Show(Message, "Error!");
        }
        #endregion
    }
}

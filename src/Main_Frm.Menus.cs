/*
 * Handles the main window's menu commands: choosing a puzzle type, switching user, saving a solve,
 * capturing the statistics panel as an image, exporting statistics to HTML, toggling the chart and
 * opening scramble windows. Each puzzle handler loads the selected user and stops if none is set.
 * It then stores a key in CubeSelect and calls VisibleYN, LoadAo and OpnCubeData in that order, so
 * the key is in place before the counter file is read. The key joined to Class_Var.UserSelect
 * names both the per-user counter file under AoDir and the SQLite table that SaveRecord_Mnu_Click
 * inserts into. The four counters P3cycle to P15cycle are shared by LoadSelectUser, LoadAo,
 * UserChange_Mnu_Click and SaveRecord_Mnu_Click, and are mirrored in their labels and the .ica
 * file.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Rubik_s_TimeR
{
    public partial class Main_Frm : Form
    {
        /// <summary>
        /// Every puzzle handler below follows this same sequence and differs only in the key stored
        /// in CubeSelect and the menu item whose text is displayed. A new puzzle type needs a new
        /// handler of the same shape, with a key not used by any other handler.
        /// </summary>
        private void Select_21x21_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            // LoadSelectUser copies Class_Var.UserSelect into this label unless
            // Class_Var.VerifUserLoad is "True", in which case the label keeps its earlier text.
            // An empty label means no user is selected, so the choice is dropped before CubeSelect
            // or any display changes.
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            // Clears the running time display for the new puzzle; SaveRecord_Mnu_Click later
            // inserts whatever text this label holds.
            TimeDefil_Lbl.Text = "00:00:00.00";
            // The key string, not the menu text, is what goes into the counter file name and the
            // table name. Renaming it means the previously saved file and table for this puzzle
            // are no longer the ones addressed.
            CubeSelect = "VingtUnX";
            CubeSelectAffich_Lbl.Text = Select_21x21_Mnu.Text;
            VisibleYN();
            // LoadAo must run after CubeSelect is set, because it builds the counter file path
            // from the user name plus this key.
            LoadAo();
            OpnCubeData();
        }

        private void Select_Axis_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            // Same sequence as the first handler, with the key "Axis" used for this puzzle's file
            // and table names.
            CubeSelect = "Axis";
            CubeSelectAffich_Lbl.Text = Select_Axis_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Clover_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Clover";
            CubeSelectAffich_Lbl.Text = Select_Clover_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Cuboids_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Cuboids";
            CubeSelectAffich_Lbl.Text = Select_Cuboids_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Dodecaedre_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            // The key here differs in spelling from the menu item name; file and table names use
            // the key exactly as written.
            CubeSelect = "Dodecaedre";
            CubeSelectAffich_Lbl.Text = Select_Dodecaedre_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Fisher_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Fisher";
            CubeSelectAffich_Lbl.Text = Select_Fisher_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Floppy_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Floppy";
            CubeSelectAffich_Lbl.Text = Select_Floppy_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Gear_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Gear";
            CubeSelectAffich_Lbl.Text = Select_Gear_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Ghost_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Ghost";
            CubeSelectAffich_Lbl.Text = Select_Ghost_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Hollow_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Hollow";
            CubeSelectAffich_Lbl.Text = Select_Hollow_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Ivy_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Ivy";
            CubeSelectAffich_Lbl.Text = Select_Ivy_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_MagicPanels_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "MagicPanels";
            CubeSelectAffich_Lbl.Text = Select_MagicPanels_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        /// <summary>
        /// Same sequence as the first handler; only the stored key and the displayed menu text
        /// change.
        /// </summary>
        private void Select_Megaminx_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Megaminx";
            CubeSelectAffich_Lbl.Text = Select_Megaminx_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Mirror_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Mirror";
            CubeSelectAffich_Lbl.Text = Select_Mirror_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Morphix_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Morphix";
            CubeSelectAffich_Lbl.Text = Select_Morphix_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Multiples_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Multiples";
            CubeSelectAffich_Lbl.Text = Select_Multiples_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_OskarRedi_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            // The key is stored as written, with no separator, and is appended directly to the
            // user name when file and table names are built.
            CubeSelect = "OskarRedi";
            CubeSelectAffich_Lbl.Text = Select_OskarRedi_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Pentacle_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Pentacle";
            CubeSelectAffich_Lbl.Text = Select_Pentacle_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Polaris_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Polaris";
            CubeSelectAffich_Lbl.Text = Select_Polaris_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Pyraminx_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Pyraminx";
            CubeSelectAffich_Lbl.Text = Select_Pyraminx_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Skewb_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Skewb";
            CubeSelectAffich_Lbl.Text = Select_Skewb_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Spinner_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Spinner";
            CubeSelectAffich_Lbl.Text = Select_Spinner_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_SquareOne_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            // Same sequence as the first handler, with the key "SquareOne".
            CubeSelect = "SquareOne";
            CubeSelectAffich_Lbl.Text = Select_SquareOne_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Sudoku_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Sudoku";
            CubeSelectAffich_Lbl.Text = Select_Sudoku_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Twisty_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Twisty";
            CubeSelectAffich_Lbl.Text = Select_Twisty_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Void_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Void";
            CubeSelectAffich_Lbl.Text = Select_Void_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Wheel_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Wheel";
            CubeSelectAffich_Lbl.Text = Select_Wheel_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Windmill_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Windmill";
            CubeSelectAffich_Lbl.Text = Select_Windmill_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Witeden_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            CubeSelect = "Witeden";
            CubeSelectAffich_Lbl.Text = Select_Witeden_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        private void Select_Xcube_Mnu_Click(object sender, EventArgs e)
        {
            LoadSelectUser();
            if (UsersName_Lbl.Text == "")
            {
                MessageSelUser();
                return;
            }
            TimeDefil_Lbl.Text = "00:00:00.00";
            // Same sequence as the first handler; this is the last of the puzzle selection
            // handlers.
            CubeSelect = "Xcube";
            CubeSelectAffich_Lbl.Text = Select_Xcube_Mnu.Text;
            VisibleYN();
            LoadAo();
            OpnCubeData();
        }

        /// <summary>
        /// Prepares per-user state before a puzzle is chosen: it shows the selected user's name and
        /// sets the four average counters, their labels and their pictures back to zero or hidden.
        /// </summary>
        private void LoadSelectUser()
        {
            // When Class_Var.VerifUserLoad is "True" nothing is reset, so the counters and the
            // name label keep their current values.
            if (Class_Var.VerifUserLoad == "True")
            {
                return;
            }
            UsersName_Lbl.Text = Class_Var.UserSelect;
            Class_Var.VerifDataModify = "off";
            // The counters are zeroed here so that, if LoadAo finds no counter file for the new
            // puzzle, counting starts from zero and not from the previous puzzle's values.
            P3cycle = 0;
            P5cycle = 0;
            P12cycle = 0;
            P15cycle = 0;
            P3_Lbl.Text = "0";
            P5_Lbl.Text = "0";
            P12_Lbl.Text = "0";
            P15_Lbl.Text = "0";
            P3_Pic.Visible = false;
            P5_Pic.Visible = false;
            P12_Pic.Visible = false;
            P15_Pic.Visible = false;
            // CompareValue is also cleared, as it is in UserChange_Mnu_Click.
            CompareValue = 0;
        }

        /// <summary>
        /// Restores the four counters for the current user and puzzle from the .ica file written by
        /// SaveRecord_Mnu_Click. When no file exists, nothing changes and the counters keep
        /// whatever LoadSelectUser left.
        /// </summary>
        private void LoadAo()
        {
            if (File.Exists(AoDir + Class_Var.UserSelect + CubeSelect + ".ica"))
            {
                lstao.Clear();
                // The list is cleared first so that lines from a previously loaded puzzle cannot
                // shift the indexes read below.
                lstao.AddRange(File.ReadAllLines(AoDir + Class_Var.UserSelect + CubeSelect + ".ica"));
                // The file is expected to hold at least four lines, each an integer, in the order
                // of the 3, 5, 12 and 15 counters, which is the order SaveRecord_Mnu_Click writes
                // them.
                P3cycle = Convert.ToInt32(lstao[0]);
                P5cycle = Convert.ToInt32(lstao[1]);
                P12cycle = Convert.ToInt32(lstao[2]);
                P15cycle = Convert.ToInt32(lstao[3]);
                // The labels show the raw file text, so they show the threshold value even when
                // the matching counter is bumped past it below.
                P3_Lbl.Text = lstao[0];
                P5_Lbl.Text = lstao[1];
                P12_Lbl.Text = lstao[2];
                P15_Lbl.Text = lstao[3];
                // A counter read exactly at its threshold shows its picture and is moved one past
                // the threshold. For example, a file holding 3, 2, 12, 7 shows the 3 and 12
                // pictures and leaves P3cycle at 4 and P12cycle at 13, while the labels still read
                // 3 and 12.
                if (P3cycle == 3)
                {
                    P3_Pic.Visible = true;
                    P3cycle++;
                }
                if (P5cycle == 5)
                {
                    P5_Pic.Visible = true;
                    P5cycle++;
                }
                if (P12cycle == 12)
                {
                    P12_Pic.Visible = true;
                    P12cycle++;
                }
                if (P15cycle == 15)
                {
                    P15_Pic.Visible = true;
                    P15cycle++;
                }
            }
        }

        /// <summary>
        /// Clears the current user and every statistic on screen, then opens the user selection
        /// through OpnUsers. It does nothing while Class_Var.VerifUserLoad is "True".
        /// </summary>
        private void UserChange_Mnu_Click(object sender, EventArgs e)
        {
            if (Class_Var.VerifUserLoad == "True")
            {
                return;
            }
            UsersName_Lbl.Text = "";
            Class_Var.UserSelect = "";
            // A visible SelectAverts_Lbl is the flag that the capture, export and chart handlers
            // check before they run, so setting it here blocks them until a user is chosen again.
            SelectAverts_Lbl.Visible = true;
            TimeDefil_Lbl.Visible = false;
            SaveRecord_Mnu.Enabled = false;
            Fleche_Mnu.Visible = false;
            Label5_Lbl.Visible = false;
            Data_Chart.Visible = false;
            // With ChartData set to "False", PlotView_Click can no longer show the chart.
            ChartData = "False";
            BestScore_Lbl.Text = "";
            BestScore5_Lbl.Text = "";
            AverageScore_Lbl.Text = "";
            Average5Score_Lbl.Text = "";
            Average3Last_Lbl.Text = "";
            Average5Last_Lbl.Text = "";
            Average12Last_Lbl.Text = "";
            Average15Last_Lbl.Text = "";
            LowestScore_Lbl.Text = "";
            LastScore_Lbl.Text = "";
            CubeSelectAffich_Lbl.Text = "";
            LastPlay_Sts.Text = "";
            SaveRecord_Mnu.ForeColor = Color.Black;
            // The counters, labels and pictures are reset in the same way as in LoadSelectUser,
            // plus CompareValue.
            CompareValue = 0;
            P3cycle = 0;
            P5cycle = 0;
            P12cycle = 0;
            P15cycle = 0;
            P3_Lbl.Text = "0";
            P5_Lbl.Text = "0";
            P12_Lbl.Text = "0";
            P15_Lbl.Text = "0";
            P3_Pic.Visible = false;
            P5_Pic.Visible = false;
            P12_Pic.Visible = false;
            P15_Pic.Visible = false;
            // Tooltip texts that SaveRecord_Mnu_Click set from earlier averages are emptied so
            // they do not carry over to the next user.
            tTp.SetToolTip(BestScore_Lbl, "");
            tTp.SetToolTip(AverageScore_Lbl, "");
            tTp.SetToolTip(Average5Score_Lbl, "");
            tTp.SetToolTip(LowestScore_Lbl, "");
            tTp.SetToolTip(LastScore_Lbl, "");
            tTp.SetToolTip(Average3Last_Lbl, "");
            tTp.SetToolTip(Average5Last_Lbl, "");
            tTp.SetToolTip(Average12Last_Lbl, "");
            tTp.SetToolTip(Average15Last_Lbl, "");
            tTp.SetToolTip(BestScore5_Lbl, "");
            // OpnUsers is called last, after every field has been cleared.
            OpnUsers();
        }

        /// <summary>
        /// Saves the displayed time as a new row for the current user and puzzle, then advances the
        /// four average counters. It writes them to the .ica file, marks any counter that reached
        /// its threshold and reloads the puzzle data.
        /// </summary>
        private void SaveRecord_Mnu_Click(object sender, EventArgs e)
        {
            // CreateNotDBexist runs before the insert so the target exists for the insert
            // statement.
            CreateNotDBexist();
            // The table name is the user name followed by the puzzle key, with no separator. The
            // date uses the culture's short date format, the time uses a 24-hour clock, and both
            // time labels are stored as text.
            Sqlite_Cmd(string.Concat(new string[]
            {
                "insert into ",
                Class_Var.UserSelect,
                CubeSelect,
                " (cube_date, cube_heure, cube_time, cube_mili) values ('",
                DateTime.Now.ToString("d"),
                "', '",
                DateTime.Now.ToString("HH:mm:ss"),
                "','",
                TimeDefil_Lbl.Text,
                "', '",
                TimeMili_Lbl.Text,
                "')"
            }));
            // The recorded time and a "true" flag are left in Class_Var for use outside this
            // method.
            Class_Var.TimeRecord = TimeDefil_Lbl.Text;
            Class_Var.SaveRecord = "true";
            // Every counter advances on each save. Starting from zero, saves one to three show 1,
            // 2 and 3 on the 3 label.
            P3cycle++;
            P5cycle++;
            P12cycle++;
            P15cycle++;
            P3_Lbl.Text = Convert.ToString(P3cycle);
            P5_Lbl.Text = Convert.ToString(P5cycle);
            P12_Lbl.Text = Convert.ToString(P12cycle);
            P15_Lbl.Text = Convert.ToString(P15cycle);
            // The counters are written before the threshold checks below, so the file can hold a
            // value equal to a threshold. LoadAo then applies the same one-step bump when it reads
            // the file back.
            using (StreamWriter outputFile = new StreamWriter(AoDir + Class_Var.UserSelect + CubeSelect + ".ica"))
            {
                outputFile.WriteLine(P3cycle);
                outputFile.WriteLine(P5cycle);
                outputFile.WriteLine(P12cycle);
                outputFile.WriteLine(P15cycle);
            }
            // On the third save P3cycle becomes 3: the picture is shown and the counter is moved
            // to 4, so the fourth save writes and shows 5. The other three counters follow the
            // same pattern at 5, 12 and 15.
            if (P3cycle == 3)
            {
                // The tooltip is given the text held in v2_Average3Last, and the label's current
                // text is kept in v1_Average3Last.
                tTp.SetToolTip(Average3Last_Lbl, "Previous time \n  " + v2_Average3Last);
                v1_Average3Last = Average3Last_Lbl.Text;
                P3_Pic.Visible = true;
                P3cycle++;
            }
            if (P5cycle == 5)
            {
                tTp.SetToolTip(Average5Last_Lbl, "Previous time \n  " + v2_Average5Last);
                v1_Average5Last = Average5Last_Lbl.Text;
                P5_Pic.Visible = true;
                P5cycle++;
            }
            if (P12cycle == 12)
            {
                tTp.SetToolTip(Average12Last_Lbl, "Previous time \n  " + v2_Average12Last);
                v1_Average12Last = Average12Last_Lbl.Text;
                P12_Pic.Visible = true;
                P12cycle++;
            }
            if (P15cycle == 15)
            {
                tTp.SetToolTip(Average15Last_Lbl, "Previous time \n  " + v2_Average15Last);
                v1_Average15Last = Average15Last_Lbl.Text;
                P15_Pic.Visible = true;
                P15cycle++;
            }
            Beep(1000, 200);
            // OpnCubeData is called after the insert and the counter file write.
            OpnCubeData();
        }

        /// <summary>
        /// Saves an image of Stat_Pnl as a JPEG in a folder the user picks. Any exception is
        /// written to the error log and no message is shown.
        /// </summary>
        private void CaptureScore_Mnu_Click(object sender, EventArgs e)
        {
            try
            {
                // With no user selected, the warning label turns red and nothing is captured.
                if (SelectAverts_Lbl.Visible)
                {
                    SelectAverts_Lbl.ForeColor = Color.Red;
                    return;
                }
                using FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog
                {
                    RootFolder = Environment.SpecialFolder.Desktop,
                    Description = "Select directory"
                };
                folderBrowserDialog.ShowDialog();
                // The dialog's result is not checked; an empty SelectedPath, as after a cancel, is
                // treated as no folder chosen.
                if (string.IsNullOrEmpty(folderBrowserDialog.SelectedPath))
                {
                    return;
                }
                string dirDirectory = folderBrowserDialog.SelectedPath;
                folderBrowserDialog.Dispose();
                // MarkupPic_Lbl is visible only while ControlBmpToFile runs and is hidden again
                // right after, whether or not the save succeeded.
                MarkupPic_Lbl.Visible = true;
                // The date and time are made safe for a file name by replacing "/" and ":" with
                // "_". For example, the time 14:07:09 becomes 14_07_09; separators other than
                // these two are left unchanged.
                string fileName = DateTime.Now.ToString("d").Replace("/", "_") + "_" + DateTime.Now.ToString("HH:mm:ss").Replace(":", "_");
                fileName += "_capt.jpg";
                bool saved = ControlBmpToFile(Stat_Pnl, dirDirectory + "\\" + fileName);
                MarkupPic_Lbl.Visible = false;
                // The confirmation appears only when ControlBmpToFile returns true.
                if (saved) { MessageBox.Show("Picture Score save.", "Save picture"); }
            }
            catch (Exception ex)
            {
                ErrorLog("Error! CaptureScore_Mnu_Click: ", ex.Message);
            }
        }

        /// <summary>
        /// Exports the current puzzle's statistics to an HTML file in a Result-Rubiks-Timer folder
        /// under the directory the user picks, running ExportFile on a separate thread.
        /// </summary>
        private void ExportDataToFile_Mnu_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectAverts_Lbl.Visible)
                {
                    SelectAverts_Lbl.ForeColor = Color.Red;
                    return;
                }
                // Both files under conf in AppStart must exist before any dialog opens; otherwise
                // the export stops with a message.
                if (!File.Exists(AppStart + "conf\\header.txt") || !File.Exists(AppStart + "conf\\footer.txt"))
                {
                    MessageBox.Show("Missing configuration file. Unable to export statistics. Reinstall software!");
                    return;
                }
                using FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog
                {
                    RootFolder = Environment.SpecialFolder.Desktop,
                    Description = "Select directory"
                };
                folderBrowserDialog.ShowDialog();
                if (string.IsNullOrEmpty(folderBrowserDialog.SelectedPath))
                {
                    return;
                }
                string dirDirectory = folderBrowserDialog.SelectedPath;
                folderBrowserDialog.Dispose();
                // Verif5BestTime and VerifAllTime are set to zero on this thread before the export
                // thread starts.
                Verif5BestTime = 0;
                VerifAllTime = 0;

                // The output folder is created when missing, and an existing one is reused.
                if (!Directory.Exists(dirDirectory + "\\Result-Rubiks-Timer"))
                {
                    Directory.CreateDirectory(dirDirectory + "\\Result-Rubiks-Timer");
                }
                string fileName = DateTime.Now.ToString("d") + "_" + DateTime.Now.ToString("HH:mm:ss");
                fileName = fileName.Replace("/", "_");
                fileName = fileName.Replace(":", "_");
                // The name ends with the displayed puzzle name from CubeSelectAffich_Lbl, so two
                // exports in the same second for the same puzzle produce the same name.
                fileName = fileName + "_" + CubeSelectAffich_Lbl.Text + ".html";
                // The export runs on its own thread so the form stays responsive. dirDirectory and
                // fileName are captured fresh on each click.
                ExportFileDATA = new Thread(delegate ()
                {
                    ExportFile(dirDirectory, fileName);
                });
                ExportFileDATA.Start();
            }
            catch (Exception ex)
            {
                ErrorLog("Error! ExportDataToFile_Mnu_Click: ", ex.Message);
            }
        }

        /// <summary>
        /// Exports statistics for all puzzles into one HTML file, following the same folder and
        /// naming steps as the single export but running ExportAllFile on its own thread.
        /// </summary>
        private void ExportAllDataToFile_Mnu_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectAverts_Lbl.Visible)
                {
                    SelectAverts_Lbl.ForeColor = Color.Red;
                    return;
                }
                using FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog
                {
                    RootFolder = Environment.SpecialFolder.Desktop,
                    Description = "Select directory"
                };
                folderBrowserDialog.ShowDialog();
                if (string.IsNullOrEmpty(folderBrowserDialog.SelectedPath))
                {
                    return;
                }
                string dirDirectory = folderBrowserDialog.SelectedPath;
                folderBrowserDialog.Dispose();
                if (!Directory.Exists(dirDirectory + "\\Result-Rubiks-Timer"))
                {
                    Directory.CreateDirectory(dirDirectory + "\\Result-Rubiks-Timer");
                }
                // TotalTimePlay and TotalRecordCount are set to zero, and CubeList_Lst is emptied
                // on this thread, before the export thread starts.
                TotalTimePlay = 0;
                TotalRecordCount = 0;
                string fileName = DateTime.Now.ToString("d") + "_" + DateTime.Now.ToString("HH:mm:ss");
                fileName = fileName.Replace("/", "_");
                fileName = fileName.Replace(":", "_");
                fileName += "_All_Cube.html";
                CubeList_Lst.Items.Clear();
                // A new thread is created on every click, and the field keeps only the reference
                // to the most recent one.
                ExportAllFileDATA = new Thread(delegate ()
                {
                    ExportAllFile(dirDirectory, fileName);
                });
                ExportAllFileDATA.Start();
            }
            catch (Exception ex)
            {
                ErrorLog("Error! ExportAllDataToFile_Mnu_Click: ", ex.Message);
            }
        }

        /// <summary>
        /// Shows or hides the chart with each click, but only when ChartData is "True"; otherwise
        /// the click has no visible effect.
        /// </summary>
        private void PlotView_Click(object sender, EventArgs e)
        {
            if (SelectAverts_Lbl.Visible)
            {
                SelectAverts_Lbl.ForeColor = Color.Red;
                return;
            }
            // Focus is moved back to the form before the chart visibility changes.
            Focus();
            // Each click flips the chart between hidden and visible, returning right after showing
            // it so the hide step is skipped.
            if (ChartData == "True")
            {
                if (!Data_Chart.Visible)
                {
                    Data_Chart.Visible = true;
                    return;
                }
                Data_Chart.Visible = false;
            }
        }

        /// <summary>
        /// A new scramble window is created only while Class_Var.GeneratorIsload holds the string
        /// "false"; any other value ignores the click.
        /// </summary>
        private void OpnGenerator_Mnu_Click(object sender, EventArgs e)
        {
            if (Class_Var.GeneratorIsload == "false")
            {
                ScrambleForm = new Scramble_Frm();
                ScrambleForm.Show();
            }
        }

        /// <summary>
        /// Uses the same GeneratorIsload check as the other scramble menu, but opens the 4x4
        /// scramble window.
        /// </summary>
        private void OpnGenerator4x4_Mnu_Click(object sender, EventArgs e)
        {
            if (Class_Var.GeneratorIsload == "false")
            {
                ScrambleForm4x4 = new Scramble4x4_Frm();
                ScrambleForm4x4.Show();
            }
        }

        /// <summary>
        /// Opens the scramble records folder, or shows a message and stops when the folder does not
        /// exist.
        /// </summary>
        private void ScrblRecords_Mnu_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(RecordsScrbl))
            {
                MessageBox.Show("There's no registered record!");
                return;
            }
            // ShellOpen hands the folder to the shell, which opens it in the file manager.
            ShellOpen(RecordsScrbl);
        }
    }
}

/*
 * Loads a user's timed results for the selected cube and shows them as statistics on the main
 * form, and also holds the form's theme, menu and export handlers. OpnCubeData clears the stat
 * labels and lists, runs a fixed series of SQLite queries through SqliteRead_Cmd against a table
 * named by the user name followed by CubeSelect, then averages the items in the Avr lists. It
 * finishes by rotating the "Previous time" tooltips through CompareValue and the v1_/v2_ fields.
 * FixAoCycle_Mnu_Click and ExportFile reuse the same table naming and CountTable, while
 * Custom_Menu_Click applies a theme through SelectColorCust and writes its name to CustomFile.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Rubik_s_TimeR
{
    public partial class Main_Frm : Form
    {
        /// <summary>
        /// Rebuilds every statistic for the current Class_Var.UserSelect and CubeSelect. It has
        /// three phases: reset, query, then derive averages and tooltips. Calling it again after a
        /// new result or a user or cube change gives a fresh view, because the reset phase runs
        /// first.
        /// </summary>
        private void OpnCubeData()
        {

            // The branch below depends on ResultTableExist, so this check runs before any label or
            // list is touched.
            SqliteVerifTableExist();

            BestScore_Lbl.Text = "";
            BestScore5_Lbl.Text = "";
            AverageScore_Lbl.Text = "";
            LowestScore_Lbl.Text = "";
            LastScore_Lbl.Text = "";
            LastPlay_Sts.Text = "";
            Date5Best_Lbl.Text = "";

            SaveRecord_Mnu.Enabled = false;
            SaveRecord_Mnu.ForeColor = Color.Black;
            Fleche_Mnu.Visible = false;
            Label5_Lbl.Visible = false;
            TimeDefil_Lbl.ForeColor = Color.White;

            // The average blocks further down test exact item counts (3, 5, 12, 15). Items left
            // over from an earlier user or cube would change which branch runs, so every list is
            // emptied here.
            Timeline_Lst.Items.Clear();
            Avr5best_Lst.Items.Clear();
            Avr3last_Lst.Items.Clear();
            Avr5last_Lst.Items.Clear();
            Avr12last_Lst.Items.Clear();
            Avr15last_Lst.Items.Clear();

            // The table name is the user name with CubeSelect appended directly. The same
            // concatenation is used by FixAoCycle_Mnu_Click and ExportFile.
            string USE = Class_Var.UserSelect;
            string NAME = "";
            // A user name longer than seven characters is cut and marked with a dot, so
            // "abcdefghij" becomes "abcdefg. ". A name of seven characters or fewer, such as
            // "abc", becomes "abc ".
            if (USE.Length > 7)
            {
                NAME += USE.Substring(0, 7) + ". ";
            }
            else
            {
                NAME += USE + " ";
            }

            MarkupPic_Lbl.Text = "Rubik's TimeR " + NAME + CubeSelectAffich_Lbl.Text;


            // ResultTableExist is a string flag and is compared to the exact text "True". Any
            // other value, including "true", takes the "No Data" branch.
            if (ResultTableExist == "True")
            {
                // The last argument of each SqliteRead_Cmd call is a mode number. The same SQL and
                // column with a different mode, as in the three LIMIT queries below, are told
                // apart only by it.
                SqliteRead_Cmd("SELECT MIN(cube_time) FROM " + USE + CubeSelect          , "MIN(cube_time)", 0);
                SqliteRead_Cmd("SELECT * FROM " + USE + CubeSelect
                               + " ORDER BY cube_time ASC LIMIT 5"                       , "cube_time", 1);
                SqliteRead_Cmd("SELECT AVG(cube_mili) FROM " + USE + CubeSelect          , "AVG(cube_mili)", 2);
                SqliteRead_Cmd("SELECT MAX(cube_time) FROM " + USE + CubeSelect          , "MAX(cube_time)", 3);
                SqliteRead_Cmd("SELECT MIN(cube_mili) FROM " + USE + CubeSelect          , "MIN(cube_mili)", 4);
                SqliteRead_Cmd("SELECT COUNT(cube_time) FROM " + USE + CubeSelect        , "COUNT(cube_time)", 5);
                // CountTable is read only after the COUNT query with mode 5 has run. Every offset
                // below is built from it, so that query must stay ahead of them.
                int Lin1 = Convert.ToInt32(CountTable);
                Lin1--;
                // "LIMIT a,b" in SQLite skips a rows and returns at most b. With Lin1 = count - 1
                // this yields only the last row in storage order: for 20 rows it becomes LIMIT
                // 19,20 and returns row 20. No ORDER BY is given, so "last" means the table's own
                // row order.
                SqliteRead_Cmd("SELECT * FROM " + USE + CubeSelect + " LIMIT "
                              + Lin1.ToString() + "," + CountTable                       , "cube_time", 6);

                SqliteRead_Cmd("SELECT * FROM " + USE + CubeSelect + " LIMIT "
                              + Lin1.ToString() + "," + CountTable                       , "cube_date", 7);

                SqliteRead_Cmd("SELECT * FROM " + USE + CubeSelect + " LIMIT "
                              + Lin1.ToString() + "," + CountTable                       , "cube_heure", 8);
                // Reads cube_mili for all rows in storage order under mode 9.
                SqliteRead_Cmd("SELECT * FROM " + USE + CubeSelect
                              + " ASC"                                                   , "cube_mili", 9);

                // The five lowest cube_mili values, sorted ascending. The five-best average below
                // reads its five numbers from Avr5best_Lst.
                SqliteRead_Cmd("SELECT * FROM " + USE + CubeSelect
                               + " ORDER BY cube_mili ASC LIMIT 5"                       , "cube_mili", 10);

                // Offset count - 3 returns the last three rows, so 20 rows give LIMIT 17,20. With
                // fewer than three rows the offset is negative, and SQLite treats it as zero, so
                // every row comes back. That gives fewer than three items, and the 3-last average
                // then shows "Insufficient". LinY, LinZ and LinW follow the same pattern for 5, 12
                // and 15.
                int LinX = Convert.ToInt32(CountTable);
                LinX -= 3;
                SqliteRead_Cmd("SELECT * FROM " + USE + CubeSelect 
                               + " LIMIT " + LinX.ToString() + "," + CountTable           , "cube_mili", 11);

                int LinY = Convert.ToInt32(CountTable);
                LinY -= 5;
                SqliteRead_Cmd("SELECT * FROM " + USE + CubeSelect
                               + " LIMIT " + LinY.ToString() + "," + CountTable           , "cube_mili", 12);

                int LinZ = Convert.ToInt32(CountTable);
                LinZ -= 12;
                SqliteRead_Cmd("SELECT * FROM " + USE + CubeSelect
                               + " LIMIT " + LinZ.ToString() + "," + CountTable           , "cube_mili", 13);

                int LinW = Convert.ToInt32(CountTable);
                LinW -= 15;
                SqliteRead_Cmd("SELECT * FROM " + USE + CubeSelect 
                               + " LIMIT " + LinW.ToString() + "," + CountTable           , "cube_mili", 14);


                // Same five-best ordering by cube_time as the mode 1 query, this time reading
                // cube_date so the dates line up with those times.
                SqliteRead_Cmd("SELECT * FROM " + USE + CubeSelect
                               + " ORDER BY cube_time ASC LIMIT 5", "cube_date", 15);

                            
            }
            else
            {
                // The average blocks after this branch still run. With the lists empty they
                // replace the "No Data" text of Average5Score_Lbl and the four last-N labels with
                // "Insufficient".
                BestScore_Lbl.Text = "No Data";
                BestScore5_Lbl.Text = "No Data";
                AverageScore_Lbl.Text = "No Data";
                Average5Score_Lbl.Text = "No Data";
                Average3Last_Lbl.Text = "No Data";
                Average5Last_Lbl.Text = "No Data";
                Average12Last_Lbl.Text = "No Data";
                Average15Last_Lbl.Text = "No Data";
                LowestScore_Lbl.Text = "No Data";
                LastScore_Lbl.Text = "No Data";
                tTp.SetToolTip(BestScore5_Lbl, "No Data");
                Date5Best_Lbl.Text = "No Data";
                Data_Chart.Visible = false;
                // ChartData is a string flag like ResultTableExist, set here to the text "False".
                ChartData = "False";
            }
 
            // Compute [Average Of 5 Best]

            if (Avr5best_Lst.Items.Count == 5)
            {
                // Items are treated as whole milliseconds. Convert.ToInt32 throws FormatException
                // for an item that is not integer text.
                var intArray = new int[]
                {
                    Convert.ToInt32(Avr5best_Lst.Items[0]),
                    Convert.ToInt32(Avr5best_Lst.Items[1]),
                    Convert.ToInt32(Avr5best_Lst.Items[2]),
                    Convert.ToInt32(Avr5best_Lst.Items[3]),
                    Convert.ToInt32(Avr5best_Lst.Items[4])
                };

                // Example: 12000, 13000, 14500, 11000 and 12500 sum to 63000, so the average is
                // 12600 ms and the label shows "00:00:12.60".
                var average = intArray.Average();

                var spanAvrAsBest = TimeSpan.FromMilliseconds(average);
                // Hundredths come from Milliseconds / 10 with integer division, so 987 ms shows as
                // ".98" and is truncated, not rounded. Hours is the hour component, not the total
                // hours.
                Average5Score_Lbl.Text = string.Format("{0:00}:{1:00}:{2:00}.{3:00}",
                    spanAvrAsBest.Hours, spanAvrAsBest.Minutes, spanAvrAsBest.Seconds, spanAvrAsBest.Milliseconds / 10);
            }
            else
            {
                Average5Score_Lbl.Text = "Insufficient";
            }

            // Compute [Average Of 3 Last]

            if (Avr3last_Lst.Items.Count == 3)
            {
                // Average() returns a double, so a non-whole average is kept until
                // TimeSpan.FromMilliseconds. Example: 10001, 10002 and 10004 average to 10002.33
                // ms, which shows as "00:00:10.00".
                var intArray = new int[]
                {
                    Convert.ToInt32(Avr3last_Lst.Items[0]),
                    Convert.ToInt32(Avr3last_Lst.Items[1]),
                    Convert.ToInt32(Avr3last_Lst.Items[2])
                };

                var average = intArray.Average();

                var spanAvrLast = TimeSpan.FromMilliseconds(average);
                Average3Last_Lbl.Text = string.Format("{0:00}:{1:00}:{2:00}.{3:00}",
                    spanAvrLast.Hours, spanAvrLast.Minutes, spanAvrLast.Seconds, spanAvrLast.Milliseconds / 10);
            }
            else
            {
                Average3Last_Lbl.Text = "Insufficient";
            }

            // Compute [Average Of 5 Last]

            if (Avr5last_Lst.Items.Count == 5)
            {
                // Same formatting as above, over the five items of Avr5last_Lst.
                var intArray = new int[]
                {
                    Convert.ToInt32(Avr5last_Lst.Items[0]),
                    Convert.ToInt32(Avr5last_Lst.Items[1]),
                    Convert.ToInt32(Avr5last_Lst.Items[2]),
                    Convert.ToInt32(Avr5last_Lst.Items[3]),
                    Convert.ToInt32(Avr5last_Lst.Items[4])
                };

                var average = intArray.Average();

                var spanAvrLast = TimeSpan.FromMilliseconds(average);
                Average5Last_Lbl.Text = string.Format("{0:00}:{1:00}:{2:00}.{3:00}",
                    spanAvrLast.Hours, spanAvrLast.Minutes, spanAvrLast.Seconds, spanAvrLast.Milliseconds / 10);
            }
            else
            {
                Average5Last_Lbl.Text = "Insufficient";
            }


            // Compute [Average Of 12 Last]

            if (Avr12last_Lst.Items.Count == 12)
            {
                // The count test requires exactly twelve items. Eleven or thirteen both give
                // "Insufficient".
                var intArray = new int[]
                {
                    Convert.ToInt32(Avr12last_Lst.Items[0]),
                    Convert.ToInt32(Avr12last_Lst.Items[1]),
                    Convert.ToInt32(Avr12last_Lst.Items[2]),
                    Convert.ToInt32(Avr12last_Lst.Items[3]),
                    Convert.ToInt32(Avr12last_Lst.Items[4]),
                    Convert.ToInt32(Avr12last_Lst.Items[5]),
                    Convert.ToInt32(Avr12last_Lst.Items[6]),
                    Convert.ToInt32(Avr12last_Lst.Items[7]),
                    Convert.ToInt32(Avr12last_Lst.Items[8]),
                    Convert.ToInt32(Avr12last_Lst.Items[9]),
                    Convert.ToInt32(Avr12last_Lst.Items[10]),
                    Convert.ToInt32(Avr12last_Lst.Items[11])
                };

                var average = intArray.Average();

                var spanAvrLast = TimeSpan.FromMilliseconds(average);
                Average12Last_Lbl.Text = string.Format("{0:00}:{1:00}:{2:00}.{3:00}",
                    spanAvrLast.Hours, spanAvrLast.Minutes, spanAvrLast.Seconds, spanAvrLast.Milliseconds / 10);
            }
            else
            {
                Average12Last_Lbl.Text = "Insufficient";
            }

            // Compute [Average Of 15 Last]

            if (Avr15last_Lst.Items.Count == 15)
            {
                // Fifteen items are required. A table with fewer than fifteen rows returns all of
                // them through the negative offset, so this branch is skipped.
                var intArray = new int[]
                {
                    Convert.ToInt32(Avr15last_Lst.Items[0]),
                    Convert.ToInt32(Avr15last_Lst.Items[1]),
                    Convert.ToInt32(Avr15last_Lst.Items[2]),
                    Convert.ToInt32(Avr15last_Lst.Items[3]),
                    Convert.ToInt32(Avr15last_Lst.Items[4]),
                    Convert.ToInt32(Avr15last_Lst.Items[5]),
                    Convert.ToInt32(Avr15last_Lst.Items[6]),
                    Convert.ToInt32(Avr15last_Lst.Items[7]),
                    Convert.ToInt32(Avr15last_Lst.Items[8]),
                    Convert.ToInt32(Avr15last_Lst.Items[9]),
                    Convert.ToInt32(Avr15last_Lst.Items[10]),
                    Convert.ToInt32(Avr15last_Lst.Items[11]),
                    Convert.ToInt32(Avr15last_Lst.Items[12]),
                    Convert.ToInt32(Avr15last_Lst.Items[13]),
                    Convert.ToInt32(Avr15last_Lst.Items[14])
                };

                var average = intArray.Average();

                var spanAvrLast = TimeSpan.FromMilliseconds(average);
                Average15Last_Lbl.Text = string.Format("{0:00}:{1:00}:{2:00}.{3:00}",
                    spanAvrLast.Hours, spanAvrLast.Minutes, spanAvrLast.Seconds, spanAvrLast.Milliseconds / 10);
            }
            else
            {
                Average15Last_Lbl.Text = "Insufficient";
            }


            // CompareValue steps through 0, then 1, then 2, then back to 1, and so on. v1_ and v2_
            // take turns holding the values shown on the run before. Example with runs A, B, C, D:
            // A sets the tooltip to A itself and stores v2=A. B stores v1=B and shows v2=A. C
            // shows v1=B and stores v2=C. D stores v1=D and shows v2=C.
            switch (CompareValue)
            {
                // First run only. No earlier values exist, so each tooltip repeats the current
                // text. This is also the only case that stores the four last-N averages, so their
                // tooltips keep this first text on later runs.
                case 0:
                    tTp.SetToolTip(BestScore_Lbl, "Previous time \n  " + BestScore_Lbl.Text);
                    v2_BestScore = BestScore_Lbl.Text;
                    tTp.SetToolTip(AverageScore_Lbl, "Previous time \n  " + AverageScore_Lbl.Text);
                    v2_AverageScore = AverageScore_Lbl.Text;
                    tTp.SetToolTip(Average5Score_Lbl, "Previous time \n  " + Average5Score_Lbl.Text);
                    v2_Average5Score = Average5Score_Lbl.Text;
                    tTp.SetToolTip(LowestScore_Lbl, "Previous time \n  " + LowestScore_Lbl.Text);
                    v2_LowestScore= LowestScore_Lbl.Text;
                    tTp.SetToolTip(LastScore_Lbl, "Previous time \n  " + LastScore_Lbl.Text);
                    v2_LastScore = LastScore_Lbl.Text;
                    tTp.SetToolTip(Average3Last_Lbl, "Previous time \n  " + Average3Last_Lbl.Text);
                    v2_Average3Last = Average3Last_Lbl.Text;
                    tTp.SetToolTip(Average5Last_Lbl, "Previous time \n  " + Average5Last_Lbl.Text);
                    v2_Average5Last = Average5Last_Lbl.Text;
                    tTp.SetToolTip(Average12Last_Lbl, "Previous time \n  " + Average12Last_Lbl.Text);
                    v2_Average12Last = Average12Last_Lbl.Text;
                    tTp.SetToolTip(Average15Last_Lbl, "Previous time \n  " + Average15Last_Lbl.Text);
                    v2_Average15Last = Average15Last_Lbl.Text;
                    CompareValue++;
                    break;

                // Only five labels take part from here on: best, average, five-best average,
                // lowest and last.
                case 1:
                    v1_BestScore = BestScore_Lbl.Text;
                    tTp.SetToolTip(BestScore_Lbl, "Previous time \n  " + v2_BestScore);
                    v1_AverageScore = AverageScore_Lbl.Text;
                    tTp.SetToolTip(AverageScore_Lbl, "Previous time \n  " + v2_AverageScore);
                    v1_Average5Score = Average5Score_Lbl.Text;
                    tTp.SetToolTip(Average5Score_Lbl, "Previous time \n  " + v2_Average5Score);
                    v1_LowestScore = LowestScore_Lbl.Text;
                    tTp.SetToolTip(LowestScore_Lbl, "Previous time \n  " + v2_LowestScore);
                    v1_LastScore = LastScore_Lbl.Text;
                    tTp.SetToolTip(LastScore_Lbl, "Previous time \n  " + v2_LastScore);
                    CompareValue++;
                    break;

                case 2:
                    tTp.SetToolTip(BestScore_Lbl, "Previous time \n  " + v1_BestScore);
                    v2_BestScore = BestScore_Lbl.Text;
                    tTp.SetToolTip(AverageScore_Lbl, "Previous time \n  " + v1_AverageScore);
                    v2_AverageScore = AverageScore_Lbl.Text;
                    tTp.SetToolTip(Average5Score_Lbl, "Previous time \n  " + v1_Average5Score);
                    v2_Average5Score = Average5Score_Lbl.Text;
                    tTp.SetToolTip(LowestScore_Lbl, "Previous time \n  " + v1_LowestScore);
                    v2_LowestScore = LowestScore_Lbl.Text;
                    tTp.SetToolTip(LastScore_Lbl, "Previous time \n  " + v1_LastScore);
                    v2_LastScore = LastScore_Lbl.Text;
                    // Returns to 1 rather than 0, so the first-run case never repeats while
                    // CompareValue is kept.
                    CompareValue = 1;
                    break;
            }

        }

        // Averange
        private void FixAoCycle_Mnu_Click(object sender, EventArgs e)
        {
            // SelectAverts_Lbl is hidden by VisibleYN. While it is still visible, the click only
            // turns it red and nothing is computed or saved.
            if (SelectAverts_Lbl.Visible == true)
            {
                SelectAverts_Lbl.ForeColor = Color.Red;
            }
            else
            {
                // Uses CountTable from the latest OpnCubeData run. If rows were added since then,
                // the result reflects the older count.
                int CT = Convert.ToInt32(CountTable);

                // (CT / 3) * 3 - CT equals minus the remainder of CT divided by 3, because of
                // integer division. Math.Abs below turns it into the remainder. Example with CT =
                // 17: P3 = 2, P5 = 2, P12 = 5 and P15 = 2.
                var P3 = CT;
                P3 = P3 / 3;
                P3 = (P3 * 3) - CT;

                var P5 = CT;
                P5 = P5 / 5;
                P5 = (P5 * 5) - CT;

                var P12 = CT;
                P12 = P12 / 12;
                P12 = (P12 * 12) - CT;

                var P15 = CT;
                P15 = P15 / 15;
                P15 = (P15 * 15) - CT;


                // Sauvegarder Ao
                P3cycle = Math.Abs(P3);
                // Each cycle value ranges from 0 up to one less than its divisor, so P15cycle is
                // at most 14.
                P5cycle = Math.Abs(P5);
                P12cycle = Math.Abs(P12);
                P15cycle = Math.Abs(P15);

                P3_Lbl.Text = Convert.ToString(P3cycle);
                P5_Lbl.Text = Convert.ToString(P5cycle);
                P12_Lbl.Text = Convert.ToString(P12cycle);
                P15_Lbl.Text = Convert.ToString(P15cycle);


                // The file path is AoDir + user + CubeSelect + ".ica". This StreamWriter
                // constructor replaces any existing file. The four values go on four lines in the
                // fixed order 3, 5, 12, 15.
                using (StreamWriter FileExport = new StreamWriter(AoDir + Class_Var.UserSelect + CubeSelect + ".ica"))
                {
                    FileExport.WriteLine(P3cycle);
                    FileExport.WriteLine(P5cycle);
                    FileExport.WriteLine(P12cycle);
                    FileExport.WriteLine(P15cycle);
                }

                MessageBox.Show("Fix :=)", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Handles only the exact names "Blue" and "Black". Any other string leaves every colour
        /// unchanged, and Custom_Menu_Click still saves that name.
        /// </summary>
        private void SelectColorCust(string Itm)
        {
            if (Itm == "Blue")
            {

                // This block sets no back colour for Label1_Lbl to Label9_Lbl, so those keep
                // whatever an earlier theme such as "Black" gave them.
                Stat_Pnl.BackColor = Color.DodgerBlue;
                StatRight_Pnl.BackColor = Color.DodgerBlue;

                Label1_Lbl.ForeColor = Color.White;
                Label2_Lbl.ForeColor = Color.White;
                Label3_Lbl.ForeColor = Color.White;
                Label4_Lbl.ForeColor = Color.White;
                Label7_Lbl.ForeColor = Color.White;
                Label8_Lbl.ForeColor = Color.White;
                Label9_Lbl.ForeColor = Color.White;

                // Label5_Lbl gets the same red and yellow in both themes.
                Label5_Lbl.BackColor = Color.Red;
                Label5_Lbl.ForeColor = Color.Yellow;

                CubeSelectAffich_Lbl.BackColor = Color.DeepSkyBlue;
                SelectAverts_Lbl.BackColor = Color.DeepSkyBlue;
                SelectAverts_Lbl.ForeColor = Color.White;
                UsersName_Lbl.BackColor = Color.DeepSkyBlue;
                TimeDefil_Lbl.BackColor = Color.DeepSkyBlue;
                TimeDefil_Lbl.ForeColor = Color.White;
                this.BackColor = Color.DeepSkyBlue;

                // The ten stat value labels share one back and fore colour in this theme. The
                // "Black" theme gives each a different fore colour.
                BestScore_Lbl.BackColor = Color.White;
                BestScore5_Lbl.BackColor = Color.White;
                AverageScore_Lbl.BackColor = Color.White;
                Average5Score_Lbl.BackColor = Color.White;
                Average3Last_Lbl.BackColor = Color.White;
                Average5Last_Lbl.BackColor = Color.White;
                Average12Last_Lbl.BackColor = Color.White;
                Average15Last_Lbl.BackColor = Color.White;
                LowestScore_Lbl.BackColor = Color.White;
                LastScore_Lbl.BackColor = Color.White;

                BestScore_Lbl.ForeColor = Color.RoyalBlue;
                BestScore5_Lbl.ForeColor = Color.RoyalBlue;
                AverageScore_Lbl.ForeColor = Color.RoyalBlue;
                Average5Score_Lbl.ForeColor = Color.RoyalBlue;
                Average3Last_Lbl.ForeColor = Color.RoyalBlue;
                Average5Last_Lbl.ForeColor = Color.RoyalBlue;
                Average12Last_Lbl.ForeColor = Color.RoyalBlue;
                Average15Last_Lbl.ForeColor = Color.RoyalBlue;
                LowestScore_Lbl.ForeColor = Color.RoyalBlue;
                LastScore_Lbl.ForeColor = Color.RoyalBlue;

                MarkupPic_Lbl.BackColor = Color.Black;
                MarkupPic_Lbl.ForeColor = Color.Silver;

            }
            if (Itm == "Black")
            {
                Stat_Pnl.BackColor = Color.Black;
                StatRight_Pnl.BackColor = Color.Black;

                Label1_Lbl.ForeColor = Color.White;
                Label2_Lbl.ForeColor = Color.White;
                Label3_Lbl.ForeColor = Color.White;
                Label4_Lbl.ForeColor = Color.White;
                Label7_Lbl.ForeColor = Color.White;
                Label8_Lbl.ForeColor = Color.White;
                Label9_Lbl.ForeColor = Color.White;

                Label5_Lbl.BackColor = Color.Red;

                // The static captions share one back colour. The stat values below use a different
                // shared back colour.
                Label1_Lbl.BackColor = Color.FromArgb(41, 44, 51);
                Label2_Lbl.BackColor = Color.FromArgb(41, 44, 51);
                Label3_Lbl.BackColor = Color.FromArgb(41, 44, 51);
                Label4_Lbl.BackColor = Color.FromArgb(41, 44, 51);
                Label7_Lbl.BackColor = Color.FromArgb(41, 44, 51);
                Label8_Lbl.BackColor = Color.FromArgb(41, 44, 51);
                Label9_Lbl.BackColor = Color.FromArgb(41, 44, 51);

                Label5_Lbl.ForeColor = Color.Yellow;

                CubeSelectAffich_Lbl.BackColor = Color.Black;
                SelectAverts_Lbl.BackColor = Color.Black;
                SelectAverts_Lbl.ForeColor = Color.White;
                UsersName_Lbl.BackColor = Color.Black;
                TimeDefil_Lbl.BackColor = Color.Black;
                TimeDefil_Lbl.ForeColor = Color.White;
                this.BackColor = Color.Black;

                BestScore_Lbl.BackColor = Color.FromArgb(28, 28, 28);
                BestScore5_Lbl.BackColor = Color.FromArgb(28, 28, 28);
                AverageScore_Lbl.BackColor = Color.FromArgb(28, 28, 28);
                Average5Score_Lbl.BackColor = Color.FromArgb(28, 28, 28);
                Average3Last_Lbl.BackColor = Color.FromArgb(28, 28, 28);
                Average5Last_Lbl.BackColor = Color.FromArgb(28, 28, 28);
                Average12Last_Lbl.BackColor = Color.FromArgb(28, 28, 28);
                Average15Last_Lbl.BackColor = Color.FromArgb(28, 28, 28);
                LowestScore_Lbl.BackColor = Color.FromArgb(28, 28, 28);
                LastScore_Lbl.BackColor = Color.FromArgb(28, 28, 28);

                // Each stat value gets its own fore colour here, unlike the single colour of the
                // "Blue" theme.
                BestScore_Lbl.ForeColor = Color.Yellow;
                BestScore5_Lbl.ForeColor = Color.Lime;
                AverageScore_Lbl.ForeColor = Color.DodgerBlue;
                Average5Score_Lbl.ForeColor = Color.Orange;
                Average3Last_Lbl.ForeColor = Color.DodgerBlue;
                Average5Last_Lbl.ForeColor = Color.OrangeRed;
                Average12Last_Lbl.ForeColor = Color.Yellow;
                Average15Last_Lbl.ForeColor = Color.Lime;
                LowestScore_Lbl.ForeColor = Color.Red;
                LastScore_Lbl.ForeColor = Color.DimGray;

                MarkupPic_Lbl.BackColor = Color.Red;
                MarkupPic_Lbl.ForeColor = Color.Yellow;
            }

        }

        /// <summary>
        /// Hiding SelectAverts_Lbl is what lets FixAoCycle_Mnu_Click compute and save instead of
        /// only turning the label red.
        /// </summary>
        private void VisibleYN()
        {
            SelectAverts_Lbl.Visible = false;
            TimeDefil_Lbl.Visible = true;
            

        }

        private void MessageSelUser()
        {
            // VerifUserLoad is a string flag, and the prompt appears only for the exact text
            // "False". MessageBox.Show blocks, so the users form opens after the message is
            // dismissed.
            if (Class_Var.VerifUserLoad == "False")
            {
                MessageBox.Show("Create or Select user name First!", "");
                OpnUsers();
            }

        }

        private void Exit_Mnu_Click(object sender, EventArgs e)
        {
            // Close raises the form's closing events before it shuts down.
            this.Close();
        }

        private void About_Mnu_Click(object sender, EventArgs e)
        {
            // ShellOpen hands the URL to the default browser.
            ShellOpen("https://cubetimer.example");
        }

        /// <summary>
        /// The theme name is taken from the sender's string form.
        /// </summary>
        private void Custom_Menu_Click(object sender, EventArgs e)
        {
            string Itm = Convert.ToString(sender);
            // When the text has no ": ", IndexOf returns -1, so the whole string is kept.
            // Otherwise the result starts after the colon and its space.
            string ThemeName = Itm.Substring(Itm.IndexOf(": ") + 1).TrimStart();

            SelectColorCust(ThemeName);
            // CustomFile is overwritten with just the theme name and no newline, even when
            // SelectColorCust did not recognise it.
            using (StreamWriter FileExport = new StreamWriter(CustomFile))
            {
                FileExport.Write(ThemeName);
            }

        }

        /// <summary>
        /// Each call creates a new Users_Frm and replaces the reference in UsersForm. Show is
        /// modeless and returns at once, so code after OpnUsers runs while that form is still open.
        /// </summary>
        private void OpnUsers()
        {
            UsersForm = new Users_Frm();
            UsersForm.Show();

        }

        /// <summary>
        /// Writes to dirDirectory\Result-Rubiks-Timer\fileName through SqliteExport_Cmd using modes
        /// 0 to 6, then appends a closing tag and a footer. The mode numbers follow the order the
        /// calls run in.
        /// </summary>
        private void ExportFile(string dirDirectory, string fileName)
        {

            string USE = Class_Var.UserSelect;

            // Compute [SUM]
            SqliteExport_Cmd("SELECT SUM(cube_mili) FROM " + USE + CubeSelect
                , "SUM(cube_mili)", 0, dirDirectory + "\\Result-Rubiks-Timer\\" + fileName);

            //Compute [Number of execute]
            SqliteExport_Cmd("SELECT COUNT(cube_time) FROM " + USE + CubeSelect
                , "COUNT(cube_time)", 1, dirDirectory + "\\Result-Rubiks-Timer\\" + fileName);

            // Pull AVG [Best of 5]
            SqliteExport_Cmd("SELECT MIN(cube_time) FROM " + USE + CubeSelect
                , "MIN(cube_time)", 2, dirDirectory + "\\Result-Rubiks-Timer\\" + fileName);
            // Same five-best query as the mode 1 read in OpnCubeData, under export mode 3.
            SqliteExport_Cmd("SELECT * FROM " + USE + CubeSelect
                + " ORDER BY cube_time ASC LIMIT 5", "cube_time", 3, dirDirectory + "\\Result-Rubiks-Timer\\" + fileName);

            // Pull AVG [AverageScore_Lbl]
            SqliteExport_Cmd("SELECT AVG(cube_mili) FROM " + USE
                + CubeSelect, "AVG(cube_mili)", 4, dirDirectory + "\\Result-Rubiks-Timer\\" + fileName);

            // Pull AVG [Worst score]
            SqliteExport_Cmd("SELECT MAX(cube_time) FROM " + USE + CubeSelect
                , "MAX(cube_time)", 5, dirDirectory + "\\Result-Rubiks-Timer\\" + fileName);

            // Pull AVG [Compel data last]
            SqliteExport_Cmd("SELECT * FROM " + USE
                + CubeSelect + " ASC", "cube_time", 6, dirDirectory + "\\Result-Rubiks-Timer\\" + fileName);

            // The whole footer is read before the output file is opened. If conf\footer.txt under
            // AppStart is missing, StreamReader throws and nothing more is appended.
            string FooterData = "";
            using (StreamReader sr = new StreamReader(AppStart + "conf\\footer.txt"))
            {
                FooterData = sr.ReadToEnd();
            }

            // AppendText adds to the end of what the export calls wrote, so "</ul>" follows their
            // output. It creates the file if it is absent, but not the Result-Rubiks-Timer folder.
            using (StreamWriter FileExport = File.AppendText(dirDirectory + "\\Result-Rubiks-Timer\\" + fileName))
            {
                FileExport.WriteLine("</ul>");
                FileExport.WriteLine();
                FileExport.WriteLine(FooterData);
            }

            // Shown whenever no exception was thrown before this point. The export calls return
            // nothing that is checked here.
            MessageBox.Show("File saved.", "Save File");

        }
    }
}

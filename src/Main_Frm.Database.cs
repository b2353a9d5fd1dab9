/*
 * Builds HTML statistics reports from a SQLite database of solve times, fills the form's labels,
 * lists and chart from query results, and creates and checks the per-puzzle tables. Each table is
 * named by the selected user name followed by a puzzle suffix, and NameCubeVerif turns such a name
 * into a display label. SqliteRead_Cmd, SqliteExport_Cmd and SqliteExportAll_Cmd each run one SQL
 * statement and use a Step number to decide what to do with every returned row. The results go
 * into labels, lists or shared form fields instead of being returned. ExportAllFile drives
 * SqliteExportAll_Cmd: it first lists the tables, then runs five aggregate steps per matching
 * table, and stitches template files from the conf folder together with rows collected in two
 * temporary files. Every helper except SqliteVerifTableExist opens its own connection per call and
 * sends exceptions to ErrorLog instead of rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms.DataVisualization.Charting;

namespace Rubik_s_TimeR
{
    public partial class Main_Frm : Form
    {
        /// <summary>
        /// Writes one combined report for the selected user to
        /// dirDirectory\Result-Rubiks-Timer\fileName. Every write uses File.AppendText, so an
        /// existing file with that name is extended rather than replaced. The method has no try
        /// block, so failures in its own file reads, writes and copies reach the caller, and the
        /// confirmation box is skipped.
        /// </summary>
        void ExportAllFile(string dirDirectory, string fileName)
        {
            // The user name serves as the table-name prefix in the loop and as the heading written
            // near the end.
            string value = Class_Var.UserSelect;
            // The loop appends chart rows to tmpch.ica and table cells to tmp.ica, and both files
            // are read back whole after the loop. They are deleted first so that text left over
            // from an earlier export does not end up in this report.
            if (File.Exists(AppStart + "tmp.ica") == true)
            {
                File.Delete(AppStart + "tmp.ica");
            }

            if (File.Exists(AppStart + "tmpch.ica") == true)
            {
                File.Delete(AppStart + "tmpch.ica");
            }

            // File.Copy is called without overwrite, so this copies loader.js only when the report
            // folder lacks it. An existing copy is kept.
            if (File.Exists(dirDirectory + "\\Result-Rubiks-Timer" + "\\loader.js") == false) { File.Copy(LoaderJS, dirDirectory + "\\Result-Rubiks-Timer" + "\\loader.js");
            }

            int Verif;
            string TableName;
            string Header4All;
            string Middle4All;
            string Footer4All;

            // Step 0 appends the name of every table in the database, for all users, to
            // CubeList_Lst. The loop below then walks that list.
            SqliteExportAll_Cmd("SELECT name FROM sqlite_master WHERE type='table'", "name", 0, "");

            // The header template is read whole and becomes the first text appended to the report.
            using (StreamReader classReader = new StreamReader(AppStart + "conf\\header-all.txt"))
            {
                Header4All = classReader.ReadToEnd();
            }
            using (StreamWriter file = File.AppendText(dirDirectory + "\\Result-Rubiks-Timer" + "\\" + fileName))
            {
                file.WriteLine(Header4All + "\n");
            }

            // Verif counts the cells written into the current HTML table row.
            Verif = 0;
            for (int loopCube = 0; loopCube < CubeList_Lst.Items.Count; loopCube++)
            {

                // The item is the raw table name from sqlite_master, that is, the user name plus a
                // puzzle suffix.
                TableName = CubeList_Lst.Items[loopCube].ToString();
                // Tables are matched on the user name as a prefix, and the rest must be a puzzle
                // that NameCubeVerif knows, so the tables of a longer name starting with this one
                // (Bobby for Bob) stay out. A table name shorter than the prefix yields an empty
                // string, so it cannot match a non-empty user name.
                string TablePrefix = TableName.Length >= value.Length ? TableName.Substring(0, value.Length) : "";
                CubeNameUse = "";
                NameCubeVerif(TableName);
                if (TablePrefix == value && CubeNameUse != "")
                {
                    // The five queries must run in this order. Step 1 sets the display name and
                    // total time, step 2 sets RecordExist, and steps 3 to 5 fill best, worst and
                    // average before the check below reads them.
                    SqliteExportAll_Cmd("SELECT SUM(cube_mili) FROM " + QuoteTableName(TableName), "SUM(cube_mili)", 1, TableName);
                    // COUNT(cube_time) counts only rows whose cube_time is not NULL, so that count
                    // is what decides whether the table is exported.
                    SqliteExportAll_Cmd("SELECT COUNT(cube_time) FROM " + QuoteTableName(TableName), "COUNT(cube_time)", 2, TableName);
                    // MIN and MAX run on the TEXT column cube_time, so SQLite compares the stored
                    // strings character by character rather than as numbers.
                    SqliteExportAll_Cmd("SELECT MIN(cube_time) FROM " + QuoteTableName(TableName), "MIN(cube_time)", 3, TableName);
                    SqliteExportAll_Cmd("SELECT MAX(cube_time) FROM " + QuoteTableName(TableName), "MAX(cube_time)", 4, TableName);
                    // The average is taken over the integer column cube_mili, and step 5 formats
                    // it as a clock time.
                    SqliteExportAll_Cmd("SELECT AVG(cube_mili) FROM " + QuoteTableName(TableName), "AVG(cube_mili)", 5, TableName);
                    // The ...Export fields keep the previous table's values whenever a query returns
                    // NULL. Only RecordExist, set by step 2, stops an empty table from being written
                    // with another table's numbers.
                    if (RecordExist == "True")
                    {
                        Verif++;
                        // This row goes straight into the report, between the header and the
                        // middle-all template. It pairs the display label with the record count.
                        using (StreamWriter file = File.AppendText(dirDirectory + "\\Result-Rubiks-Timer" + "\\" + fileName))
                        {
                            file.WriteLine("['" + CubeNameExport + "',  " + RecordCountExport + "],\n");
                        }
                        // The second chart's rows pair the label with the summed milliseconds from
                        // step 1. They are collected in tmpch.ica because they must appear after
                        // the middle-all template.
                        using (StreamWriter file = File.AppendText(AppStart + "tmpch.ica"))
                        {
                            file.WriteLine("['" + CubeNameExport + "',  " + PlayMiliExport.ToString() + "],\n");
                        }
                        using (StreamWriter file = File.AppendText(AppStart + "tmp.ica"))
                        {
                            // Each exported table becomes one table cell. The cells are held in
                            // tmp.ica until the middle-all1 template has been written.
                            file.WriteLine("<td><h2 class=\"c2\">Cube " + CubeNameExport + "</h2></br><div class=\"c3\">Play Times " + PlayTimesExport + "</div></br><div class=\"c4\">Record Count " + RecordCountExport + "</div></br><div class=\"c5\">Best " + BestExport + "</div></br><div class=\"c6\">Worst " + WorstExport + "</div></br><div class=\"c7\">Average " + AverageExport + "</div></td>");
                        }
                        // With four exported tables, three cells are written, then "</tr><tr>",
                        // then the fourth cell, and Verif ends at 1.
                        if (Verif >= 3)
                        {
                            Verif = 0;
                            using (StreamWriter file = File.AppendText(AppStart + "tmp.ica"))
                            {
                                file.WriteLine("</tr><tr>");
                            }
                        }
                    }
                }
            }

            // After the loop, the report is assembled in this order: the count rows already
            // written, middle-all, the play-time rows, middle-all1, the cells, the closing tags
            // with the totals, and the footer.
            using (StreamReader classReader = new StreamReader(AppStart + "conf\\middle-all.txt"))
            {
                Middle4All = classReader.ReadToEnd();
            }
            using (StreamWriter file = File.AppendText(dirDirectory + "\\Result-Rubiks-Timer" + "\\" + fileName))
            {
                file.WriteLine();
                file.WriteLine(Middle4All);
            }

            string ChartRows;
            string Middle4All1;
            string CubeCells;

            // This reads back all chart rows collected in tmpch.ica during the loop.
            using (StreamReader classReader = new StreamReader(AppStart + "tmpch.ica"))
            {
                ChartRows = classReader.ReadToEnd();
            }
            using (StreamWriter file = File.AppendText(dirDirectory + "\\Result-Rubiks-Timer" + "\\" + fileName))
            {
                file.WriteLine();
                file.WriteLine(ChartRows);
            }
            using (StreamReader classReader = new StreamReader(AppStart + "conf\\middle-all1.txt"))
            {
                Middle4All1 = classReader.ReadToEnd();
            }
            using (StreamWriter file = File.AppendText(dirDirectory + "\\Result-Rubiks-Timer" + "\\" + fileName))
            {
                file.WriteLine();
                file.WriteLine(Middle4All1);
            }
            // This reads back all cells collected in tmp.ica during the loop.
            using (StreamReader classReader = new StreamReader(AppStart + "tmp.ica"))
            {
                CubeCells = classReader.ReadToEnd();
            }
            using (StreamWriter file = File.AppendText(dirDirectory + "\\Result-Rubiks-Timer" + "\\" + fileName))
            {
                file.WriteLine();
                file.WriteLine(CubeCells + "\n");
            }

            // TotalTimePlay and TotalRecordCount are added to by steps 1 and 2 for each exported
            // table. This method never resets them, so they keep whatever they held before the
            // call. For example, 90,061,250 ms prints as "1d 01h 01m 01s 25ms". The h, m and s
            // characters in the format are literal, and the last field is milliseconds divided by
            // 10, shown with the suffix "ms".
            TimeSpan TimesTPlay = TimeSpan.FromMilliseconds(TotalTimePlay);
            string PlayTimes = string.Format("{0:0}d {1:00h} {2:00m} {3:00s} {4:00ms}",
                   TimesTPlay.Days, TimesTPlay.Hours, TimesTPlay.Minutes, TimesTPlay.Seconds, TimesTPlay.Milliseconds / 10);

            using (StreamWriter file = File.AppendText(dirDirectory + "\\Result-Rubiks-Timer" + "\\" + fileName))
            {
                // The closing tags follow the last cell. Then come the user name and the two
                // totals.
                file.WriteLine("</tr></tbody></table>\n");
                file.WriteLine("<h2 class=\"c8\">" + value + "</h2>\n");
                file.WriteLine("<h3 class=\"c9\">Total Play Times " + PlayTimes +"</h3>\n");
                file.WriteLine("<h3 class=\"c10\">Total Record Count " + TotalRecordCount.ToString() + "</h3></br>\n");
            }

            using (StreamReader classReader = new StreamReader(AppStart + "conf\\footer-all.txt"))
            {
                Footer4All = classReader.ReadToEnd();
            }
            using (StreamWriter file = File.AppendText(dirDirectory + "\\Result-Rubiks-Timer" + "\\" + fileName))
            {
                file.WriteLine();
                file.WriteLine(Footer4All);
            }


            // The box appears only when every read and write above completed without an exception.
            MessageBox.Show("File saved.", "Save File");
        }

        /// <summary>
        /// Wraps a name as a SQLite quoted identifier and doubles any quote inside it, so a"b
        /// becomes "a""b". A null name becomes "", an empty quoted identifier. All table names
        /// built from the user name and cube go through this before being concatenated into SQL.
        /// </summary>
        private static string QuoteTableName(string name)
        {
            return "\"" + (name ?? "").Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Makes sure the database file and the current user's table for CubeSelect exist, and
        /// creates each one only if it is missing. Any failure is logged through ErrorLog and not
        /// rethrown.
        /// </summary>
        private void CreateNotDBexist()
        {
            try
            {
                if (!File.Exists(DatabaseFile))
                {
                    SQLiteConnection.CreateFile(DatabaseFile);  //connection to CreateFile
                }
                // IF NOT EXISTS makes repeated calls harmless for a table that already exists. The
                // table name joins the user name and CubeSelect exactly as SqliteVerifTableExist
                // and NameCubeVerif expect. cube_time is stored as text and cube_mili as an
                // integer, which is why the export reads sums and averages from cube_mili and min
                // and max from cube_time.
                Sqlite_Cmd("create table IF NOT EXISTS " + QuoteTableName(Class_Var.UserSelect + CubeSelect) + " (cube_date TEXT, cube_heure TEXT, cube_time TEXT, cube_mili INT)");
            }
            catch (Exception ex)
            {
                ErrorLog("Error! VerifyDBexist: ", ex.Message);
            }
        }

        /// <summary>
        /// Runs one statement that returns no rows, on a fresh connection per call. Errors are
        /// logged and swallowed, so the caller cannot tell whether the statement succeeded.
        /// </summary>
        private void Sqlite_Cmd(string execSql)
        {
            try
            {
                using SQLiteConnection connection = new SQLiteConnection("Data Source=" + DatabaseFile + ";Version=3;");
                connection.Open();
                using SQLiteCommand sqlite_cmd = new SQLiteCommand(execSql, connection);
                sqlite_cmd.ExecuteNonQuery();
                connection.Close();
            }
            catch (Exception ex)
            {
                ErrorLog("Error! Sqlite_Cmd: ", ex.Message);
            }
        }

        /// <summary>
        /// Reads every row of the query and passes the value of column valueTable to the case
        /// chosen by Step. Convert.ToString turns a DBNull, such as the result of an aggregate over
        /// an empty table, into "". That is why most cases test for "" before using the value.
        /// </summary>
        private void SqliteRead_Cmd(string execSql, string valueTable, int Step)
        {
            try
            {
                using SQLiteConnection connection = new SQLiteConnection("Data Source=" + DatabaseFile + ";Version=3;");
                connection.Open();
                using SQLiteCommand sqlite_cmd = new SQLiteCommand(execSql, connection);
                using SQLiteDataReader reader = sqlite_cmd.ExecuteReader();
                // This row counter is local to one call and is used only by cases 1 and 15. The
                // first four values get a trailing newline and later ones do not, so five rows
                // give five lines with no newline at the end.
                int Verif = 0;
                while (reader.Read())
                {
                    switch (Step)
                    {
                        // A non-empty value is appended with +=, so any text the label already
                        // holds stays in front of it. An empty value means there is no data, so
                        // every statistic label is set to "No Data", the chart is hidden and
                        // ChartData becomes "False".
                        case 0:   //////Best core
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                BestScore_Lbl.Text += reader[valueTable];
                            }
                            else
                            {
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
                                Date5Best_Lbl.Text = "No Data";
                                tTp.SetToolTip(this.BestScore5_Lbl, "No Data");
                                Data_Chart.Visible = false;
                                ChartData = "False";
                            }
                            break;
                        case 1:   //////Best core Top 5
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                if (Verif < 4)
                                {
                                    Verif++;
                                    BestScore5_Lbl.Text += reader[valueTable] + "\n";
                                }
                                else
                                {
                                    BestScore5_Lbl.Text += reader[valueTable];
                                }
                            }
                            break;
                        case 2:   //////Average
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                // The value is a millisecond average printed as
                                // hours:minutes:seconds.hundredths. For example, 83,456 ms shows
                                // as 00:01:23.45. TimeSpan.Hours runs only from 0 to 23, so whole
                                // days are not shown.
                                TimeSpan Times = TimeSpan.FromMilliseconds(Convert.ToDouble(reader[valueTable]));
                                AverageScore_Lbl.Text = string.Format("{0:00}:{1:00}:{2:00}.{3:00}",
                                               Times.Hours, Times.Minutes, Times.Seconds, Times.Milliseconds / 10);
                            }
                            break;
                        case 3:   //////Lowest core
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                LowestScore_Lbl.Text += reader[valueTable];
                            }
                            break;
                        case 4:
                            // The field is cleared for each row before being filled. After the
                            // loop it holds the last row's value, or "" when that value was NULL.
                            RecordCompare = "";
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                RecordCompare += reader[valueTable];
                            }
                            break;
                        case 5:
                            // CountTable is reset and refilled for each row, and LevelPlayer then
                            // turns it into the level text of the user label.
                            CountTable = "";
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                CountTable += reader[valueTable];
                            }
                            // LevelPlayer converts CountTable with Convert.ToInt32. An empty
                            // CountTable raises a FormatException there, which this method's catch
                            // logs.
                            LevelPlayer();
                            break;
                        case 6:   /////Lastscore
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                LastScore_Lbl.Text += reader[valueTable];
                            }
                            break;
                        case 7://///Lastplay
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                LastPlay_Sts.Text += "Last resolve on " + reader[valueTable];
                            }
                            break;
                        case 8://///Lastplay record count
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                // This appends the count held in CountTable, so the count shown is
                                // whatever an earlier Step 5 call left there.
                                LastPlay_Sts.Text += " at " + reader[valueTable] + " Records count " + CountTable;
                            }
                            break;
                        case 9://///Chart data
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                // Each row adds one value to Timeline_Lst, and then the whole
                                // series is rebuilt from every item in the list. With n rows the
                                // chart is redrawn n times, and items from earlier calls stay in
                                // the list unless something else clears it.
                                ChartData = "True";
                                Timeline_Lst.Items.Add(Convert.ToString(reader[valueTable]));
                                Data_Chart.Series.Clear();
                                var series = Data_Chart.Series.Add("Chart");
                                series.ChartType = SeriesChartType.Line;
                                series.Color = Color.White;
                                series.IsVisibleInLegend = false;
                                int count = 0;
                                for (int loopData = 0; loopData < Timeline_Lst.Items.Count; loopData++)
                                {
                                    count = Convert.ToInt32(Timeline_Lst.Items[loopData].ToString());
                                    // Integer division drops any remainder, so 12,345 becomes 12.
                                    // Each item must be whole-number text for Convert.ToInt32 to
                                    // accept it.
                                    count = count / 1000;
                                    series.Points.AddXY(loopData, count);
                                }
                            }
                            break;
                        case 10://///Avr5 best
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                // Cases 10 to 14 only collect values into their lists. Nothing in
                                // this method reads those lists back.
                                Avr5best_Lst.Items.Add(reader[valueTable]);
                            }
                            break;
                        case 11://///Avr3 last
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                Avr3last_Lst.Items.Add(reader[valueTable]);
                            }
                            break;
                        case 12://///Avr5 last
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                Avr5last_Lst.Items.Add(reader[valueTable]);
                            }
                            break;
                        case 13://///Avr12 last
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                Avr12last_Lst.Items.Add(reader[valueTable]);
                            }
                            break;
                        case 14://///Avr15 last
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                Avr15last_Lst.Items.Add(reader[valueTable]);
                            }
                            break;
                        case 15:   //////Dates of best core Top 5
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                if (Verif < 4)
                                {
                                    Verif++;
                                    Date5Best_Lbl.Text += reader[valueTable] + "\n";
                                }
                                else
                                {
                                    Date5Best_Lbl.Text += reader[valueTable];
                                }
                                // The tooltip of the top-five label is reset after each date, so
                                // at the end it shows all dates gathered so far.
                                tTp.SetToolTip(this.BestScore5_Lbl, Date5Best_Lbl.Text);
                            }
                            break;
                    }

                }
                connection.Close();
            }
            catch (Exception ex)
            {
                ErrorLog("Error! SqliteRead_Cmd: ", ex.Message);
            }
        }

        /// <summary>
        /// Appends one section of a single-cube HTML report to the file at DirSaveFile, and Step
        /// selects which section. Verif5BestTime, VerifAllTime and ColorLI are form fields shared
        /// across calls. Their values decide whether a list heading has already been written and
        /// which row style comes next, so they carry over from one call to the next.
        /// </summary>
        private void SqliteExport_Cmd(string execSql, string valueTable, int Step, string DirSaveFile)
        {

            try
            {
                using SQLiteConnection connection = new SQLiteConnection("Data Source=" + DatabaseFile + ";Version=3;");
                connection.Open();
                using SQLiteCommand sqlite_cmd = new SQLiteCommand(execSql, connection);
                using SQLiteDataReader reader = sqlite_cmd.ExecuteReader();

                while (reader.Read())
                {
                    switch (Step)
                    {
                        case 0:   /////Total time
                            string Header;
                            // The header template is written for each row of a Step 0 query, even
                            // when the total is NULL. A single aggregate row writes it exactly
                            // once.
                            using (StreamReader classReader = new StreamReader(AppStart + "conf\\header.txt"))
                            {
                                Header = classReader.ReadToEnd();
                            }
                            using (StreamWriter file = File.AppendText(DirSaveFile))
                            {
                                file.WriteLine(Header + "\n");
                            }

                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                TimeSpan TimesTPlay = TimeSpan.FromMilliseconds(Convert.ToDouble(reader[valueTable]));
                                string PlayTimes = string.Format("{0:0}d {1:00h} {2:00m} {3:00s} {4:00ms}",
                                       TimesTPlay.Days, TimesTPlay.Hours, TimesTPlay.Minutes, TimesTPlay.Seconds, TimesTPlay.Milliseconds / 10);
                                using (StreamWriter file = File.AppendText(DirSaveFile))
                                {
                                    file.WriteLine("<h2>CUBE " + CubeSelectAffich_Lbl.Text + " Player " + Class_Var.UserSelect + "</h2>\n");
                                    file.WriteLine("<p class=\"play-time\">Play Times <b>" + PlayTimes + "</b></p>"); //mili to h..
                                }
                            }
                            break;
                        case 1:   /////Record count
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                using (StreamWriter file = File.AppendText(DirSaveFile)) { file.WriteLine("<p class=\"record-count\">Record count <b>" + reader[valueTable] + "</b></p>\n"); }
                            }
                            break;
                        case 2:   /////Best
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                using (StreamWriter file = File.AppendText(DirSaveFile)) { file.WriteLine("<p class=\"best-score\">Best <b>" + reader[valueTable] + "</b></p>\n"); }

                            }
                            break;
                        case 3:   /////Best time
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                using (StreamWriter file = File.AppendText(DirSaveFile))
                                {
                                    // Only the first best time, while Verif5BestTime is 0, writes
                                    // the heading and opens the list. Later rows add list items
                                    // only, so Step 3 must run before Step 4, which writes the
                                    // closing "</ul>".
                                    if (Verif5BestTime == 0)
                                    {
                                        Verif5BestTime += 1;
                                        file.WriteLine("<p class=\"best-time\"><b>5 Best Time</b></p>");
                                        file.WriteLine("<ul>");
                                    }
                                    file.WriteLine("<li>" + reader[valueTable] + "</li>");
                                }
                            }
                            break;
                        case 4:  /////average
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                TimeSpan Times = TimeSpan.FromMilliseconds(Convert.ToDouble(reader[valueTable]));
                                string AverageTime = string.Format("{0:00}:{1:00}:{2:00}.{3:00}",
                                               Times.Hours, Times.Minutes, Times.Seconds, Times.Milliseconds / 10);
                                using (StreamWriter file = File.AppendText(DirSaveFile))
                                {
                                    file.WriteLine("</ul>");
                                    file.WriteLine();
                                    file.WriteLine("<p class=\"best-score\">Average <b>" + AverageTime + "</b></p>\n");
                                }
                            }
                            break;
                        case 5:   /////Worst
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                using (StreamWriter file = File.AppendText(DirSaveFile)) { file.WriteLine("<p class=\"lowest-score\">Worst <b>" + reader[valueTable] + "</b></p>\n"); }
                            }
                            break;
                        case 6:   /////All timer
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                // The value goes through tmpli.ica and is read back with
                                // ReadAllLines, so a value containing line breaks becomes one list
                                // item per line.
                                using (StreamWriter writetext = new StreamWriter(AppStart + "tmpli.ica"))
                                {
                                    writetext.Write(reader[valueTable]);
                                }
                                List<string> lines = new List<string>();
                                lines.AddRange(File.ReadAllLines(AppStart + "tmpli.ica"));
                                using (StreamWriter file = File.AppendText(DirSaveFile))
                                {
                                    if (VerifAllTime == 0)
                                    {
                                        VerifAllTime += 1;
                                        file.WriteLine("<p class=\"best-time\"><b>All Time</b></p>");
                                        file.WriteLine("<ul>");
                                    }

                                    for (int i = 0; i < lines.Count; i++)
                                    {
                                        // ColorLI alternates between 0 and 1 across lines and
                                        // across calls. Starting from 0, lines a, b and c give a
                                        // plain item, an item with class c1, then a plain item,
                                        // and ColorLI ends at 1.
                                        if (ColorLI == 0)
                                        {
                                            file.WriteLine("<li>" + lines[i].ToString() + "</li>");
                                            ColorLI = 1;
                                        }
                                        else
                                        {
                                            file.WriteLine("<li class=\"c1\">" + lines[i].ToString() + "</li>");
                                            ColorLI = 0;
                                        }
                                    }

                                }

                            }
                            break;
                    }

                }
                connection.Close();
            }
            catch (Exception ex)
            {
                ErrorLog("Error! SqliteExport_Cmd: ", ex.Message);
            }
        }

        /// <summary>
        /// Feeds ExportAllFile. Step 0 fills CubeList_Lst, and Steps 1 to 5 overwrite shared export
        /// fields for the table named by CubeName. Those fields are written only with non-empty
        /// values, so a field keeps its previous value whenever a query returns NULL.
        /// </summary>
        private void SqliteExportAll_Cmd(string execSql, string valueTable, int Step, string CubeName)
        {
            try
            {
                using SQLiteConnection connection = new SQLiteConnection("Data Source=" + DatabaseFile + ";Version=3;");
                connection.Open();
                using SQLiteCommand sqlite_cmd = new SQLiteCommand(execSql, connection);
                using SQLiteDataReader reader = sqlite_cmd.ExecuteReader();

                while (reader.Read())
                {
                    switch (Step)
                    {
                        case 0:   /////Table list
                            // No filter is applied here. Names of every user's tables, and of any
                            // other table, are all added.
                            CubeList_Lst.Items.Add(reader[valueTable]);
                            break;
                        case 1:   /////Total time
                            // This runs even when the sum is empty, but CubeNameExport takes
                            // CubeNameUse only when the sum is non-empty.
                            NameCubeVerif(CubeName);
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                // The total is formatted as in ExportAllFile, with days and the
                                // hundredths field shown with the suffix "ms".
                                TimeSpan TimesTPlay = TimeSpan.FromMilliseconds(Convert.ToDouble(reader[valueTable]));
                                CubeNameExport = CubeNameUse;
                                PlayTimesExport = string.Format("{0:0}d {1:00h} {2:00m} {3:00s} {4:00ms}",
                                       TimesTPlay.Days, TimesTPlay.Hours, TimesTPlay.Minutes, TimesTPlay.Seconds, TimesTPlay.Milliseconds / 10);
                                // Convert.ToInt32 throws OverflowException once the sum passes
                                // 2,147,483,647 ms, about 24 days 20 hours. The catch below logs
                                // it, so neither PlayMiliExport nor TotalTimePlay is updated for
                                // this table.
                                PlayMiliExport = Convert.ToInt32(reader[valueTable]);
                                TotalTimePlay += Convert.ToInt32(reader[valueTable]);
                            }

                            break;
                        case 2:   /////Record count
                            // A zero or empty count sets RecordExist to "False", so the table is left
                            // out of the export and TotalRecordCount is not changed.
                            if (Convert.ToString(reader[valueTable]) != "" && Convert.ToString(reader[valueTable]) != "0")
                            {
                                RecordExist = "True";
                                RecordCountExport = Convert.ToString(reader[valueTable]);
                                TotalRecordCount += Convert.ToInt32(reader[valueTable]);
                            }
                            else
                            {
                                RecordExist = "False";
                            }
                            break;
                        case 3:   /////Best
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                // Best and Worst keep the stored cube_time text exactly as
                                // SQLite's MIN and MAX returned it.
                                BestExport = Convert.ToString(reader[valueTable]);
                            }
                            break;
                        case 4:   /////Worst
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                WorstExport = Convert.ToString(reader[valueTable]);
                            }
                            break;
                        case 5:  /////average
                            if (Convert.ToString(reader[valueTable]) != "")
                            {
                                TimeSpan Times = TimeSpan.FromMilliseconds(Convert.ToDouble(reader[valueTable]));
                                // The average is formatted the same way as in SqliteRead_Cmd, so
                                // whole days are not shown.
                                AverageExport = string.Format("{0:00}:{1:00}:{2:00}.{3:00}", Times.Hours, Times.Minutes, Times.Seconds, Times.Milliseconds / 10);
                            }
                            break;
                    }
                }
                connection.Close();
            }
            catch (Exception ex)
            {
                ErrorLog("Error! SqliteExport_Cmd: ", ex.Message);
            }
        }

        /// <summary>
        /// Sets ResultTableExist to "True" or "False" depending on whether a table named user name
        /// plus CubeSelect exists. The name is passed as a parameter instead of being quoted into
        /// the SQL. ExecuteScalar returns null when the query yields no row. This method has no
        /// catch, so database errors reach the caller.
        /// </summary>
        private void SqliteVerifTableExist()
        {
            using SQLiteConnection connection = new SQLiteConnection("Data Source=" + DatabaseFile + ";Version=3;");
            connection.Open();
            using SQLiteCommand sqlite_cmd = new SQLiteCommand("SELECT name FROM sqlite_master WHERE type='table' AND name=@name", connection);
            sqlite_cmd.Parameters.AddWithValue("@name", Class_Var.UserSelect + CubeSelect);
            if (sqlite_cmd.ExecuteScalar() != null)
            {
                ResultTableExist = "True";
            }
            else
            {
                ResultTableExist = "False";
            }
        }

        /// <summary>
        /// Maps a table name made of the user name plus a suffix to a display label. A suffix not
        /// listed leaves CubeNameUse as it was; ExportAllFile empties it first to skip such a table.
        /// </summary>
        void NameCubeVerif(string CubeName)
        {
            string value = Class_Var.UserSelect;
            // Each check compares the whole name exactly and case-sensitively, and the first match
            // returns. Suffixes for sizes 2 to 21 give labels such as "2 x 2", and every other
            // listed suffix gives its own text as the label.
            if (CubeName == value + "DeuxX")
            {
                CubeNameUse = "2 x 2";
                return;
            }
            if (CubeName == value + "TroisX")
            {
                CubeNameUse = "3 x 3";
                return;
            }
            if (CubeName == value + "QuatreX")
            {
                CubeNameUse = "4 x 4";
                return;
            }
            if (CubeName == value + "CinqX")
            {
                CubeNameUse = "5 x 5";
                return;
            }
            if (CubeName == value + "SixX")
            {
                CubeNameUse = "6 x 6";
                return;
            }
            if (CubeName == value + "SeptX")
            {
                CubeNameUse = "7 x 7";
                return;
            }
            if (CubeName == value + "HuitX")
            {
                CubeNameUse = "8 x 8";
                return;
            }
            if (CubeName == value + "NeufX")
            {
                CubeNameUse = "9 x 9";
                return;
            }
            if (CubeName == value + "DixX")
            {
                CubeNameUse = "10 x 10";
                return;
            }
            if (CubeName == value + "OnzeX")
            {
                CubeNameUse = "11 x 11";
                return;
            }
            if (CubeName == value + "DouzeX")
            {
                CubeNameUse = "12 x 12";
                return;
            }
            if (CubeName == value + "TreizeX")
            {
                CubeNameUse = "13 x 13";
                return;
            }
            if (CubeName == value + "QuatorzeX")
            {
                CubeNameUse = "14 x 14";
                return;
            }
            if (CubeName == value + "QuinzeX")
            {
                CubeNameUse = "15 x 15";
                return;
            }
            if (CubeName == value + "SeizeX")
            {
                CubeNameUse = "16 x 16";
                return;
            }
            if (CubeName == value + "DixSeptX")
            {
                CubeNameUse = "17 x 17";
                return;
            }
             if (CubeName == value + "DixHuitX")
            {
                CubeNameUse = "18 x 18";
                return;
            }
            if (CubeName == value + "DixNeufX")
            {
                CubeNameUse = "19 x 19";
                return;
            }
            if (CubeName == value + "VingtX")
            {
                CubeNameUse = "20 x 20";
                return;
            }
            if (CubeName == value + "VingtUnX")
            {
                CubeNameUse = "21 x 21";
                return;
            }
            if (CubeName == value + "Axis")
            {
                CubeNameUse = "Axis";
                return;
            }
            if (CubeName == value + "Clover")
            {
                CubeNameUse = "Clover";
                return;
            }
            if (CubeName == value + "Cuboids")
            {
                CubeNameUse = "Cuboids";
                return;
            }
            if (CubeName == value + "Dodecaedre")
            {
                CubeNameUse = "Dodecaedre";
                return;
            }
            if (CubeName == value + "Fisher")
            {
                CubeNameUse = "Fisher";
                return;
            }
            if (CubeName == value + "Floppy")
            {
                CubeNameUse = "Floppy";
                return;
            }
            if (CubeName == value + "Gear")
            {
                CubeNameUse = "Gear";
                return;
            }
            if (CubeName == value + "Ghost")
            {
                CubeNameUse = "Ghost";
                return;
            }
            if (CubeName == value + "Hollow")
            {
                CubeNameUse = "Hollow";
                return;
            }
            if (CubeName == value + "Ivy")
            {
                CubeNameUse = "Ivy";
                return;
            }
            if (CubeName == value + "MagicPanels")
            {
                CubeNameUse = "MagicPanels";
                return;
            }
            if (CubeName == value + "Megaminx")
            {
                CubeNameUse = "Megaminx";
                return;
            }
            if (CubeName == value + "Mirror")
            {
                CubeNameUse = "Mirror";
                return;
            }
            if (CubeName == value + "Morphix")
            {
                CubeNameUse = "Morphix";
                return;
            }
            if (CubeName == value + "Multiples")
            {
                CubeNameUse = "Multiples";
                return;
            }
            if (CubeName == value + "OskarRedi")
            {
                CubeNameUse = "OskarRedi";
                return;
            }
            if (CubeName == value + "Pentacle")
            {
                CubeNameUse = "Pentacle";
                return;
            }
            if (CubeName == value + "Polaris")
            {
                CubeNameUse = "Polaris";
                return;
            }
            if (CubeName == value + "Pyraminx")
            {
                CubeNameUse = "Pyraminx";
                return;
            }
            if (CubeName == value + "Skewb")
            {
                CubeNameUse = "Skewb";
                return;
            }
            if (CubeName == value + "Spinner")
            {
                CubeNameUse = "Spinner";
                return;
            }
            if (CubeName == value + "SquareOne")
            {
                CubeNameUse = "SquareOne";
                return;
            }
            if (CubeName == value + "Sudoku")
            {
                CubeNameUse = "Sudoku";
                return;
            }
            if (CubeName == value + "Twisty")
            {
                CubeNameUse = "Twisty";
                return;
            }
            if (CubeName == value + "Void")
            {
                CubeNameUse = "Void";
                return;
            }
            if (CubeName == value + "Wheel")
            {
                CubeNameUse = "Wheel";
                return;
            }
            if (CubeName == value + "Windmill")
            {
                CubeNameUse = "Windmill";
                return;
            }
            if (CubeName == value + "Witeden")
            {
                CubeNameUse = "Witeden";
                return;
            }
            if (CubeName == value + "Xcube")
            {
                CubeNameUse = "Xcube";
                return;
            }
        }

        /// <summary>
        /// Sets the user label from the record count in CountTable, in steps of 50 from 50 up to
        /// 1,000.
        /// </summary>
        void LevelPlayer()
        {
            string value = Class_Var.UserSelect;
            // CountTable must hold whole-number text. An empty string or non-numeric text makes
            // Convert.ToInt32 throw.
            int Level = Convert.ToInt32(CountTable);

            // Every threshold is tested in ascending order and each match overwrites the label, so
            // the highest threshold reached wins. For example, 347 passes 50 through 300 and shows
            // "Level 3". A count under 50 leaves the label unchanged, and anything from 1,000 up
            // shows "Level 10".
            if (Level >= 50)
            {
                UsersName_Lbl.Text = value + " Level 0";
            }
            if (Level >= 100)
            {
                UsersName_Lbl.Text = value + " Level 1";
            }
            if (Level >= 150)
            {
                UsersName_Lbl.Text = value + " Level 1+";
            }
            if (Level >= 200)
            {
                UsersName_Lbl.Text = value + " Level 2";
            }
            if (Level >= 250)
            {
                UsersName_Lbl.Text = value + " Level 2+";
            }
            if (Level >= 300)
            {
                UsersName_Lbl.Text = value + " Level 3";
            }
            if (Level >= 350)
            {
                UsersName_Lbl.Text = value + " Level 3+";
            }
            if (Level >= 400)
            {
                UsersName_Lbl.Text = value + " Level 4";
            }
            if (Level >= 450)
            {
                UsersName_Lbl.Text = value + " Level 4+";
            }
            if (Level >= 500)
            {
                UsersName_Lbl.Text = value + " Level 5";
            }
            if (Level >= 550)
            {
                UsersName_Lbl.Text = value + " Level 5+";
            }
            if (Level >= 600)
            {
                UsersName_Lbl.Text = value + " Level 6";
            }
            if (Level >= 650)
            {
                UsersName_Lbl.Text = value + " Level 6+";
            }
            if (Level >= 700)
            {
                UsersName_Lbl.Text = value + " Level 7";
            }
            if (Level >= 750)
            {
                UsersName_Lbl.Text = value + " Level 7+";
            }
            if (Level >= 800)
            {
                UsersName_Lbl.Text = value + " Level 8";
            }
            if (Level >= 850)
            {
                UsersName_Lbl.Text = value + " Level 8+";
            }
            if (Level >= 900)
            {
                UsersName_Lbl.Text = value + " Level 9";
            }
            if (Level >= 950)
            {
                UsersName_Lbl.Text = value + " Level 9+";
            }
            if (Level >= 1000)
            {
                UsersName_Lbl.Text = value + " Level 10";
            }
        }
    }
}

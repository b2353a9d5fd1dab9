using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static Rubik_s_TimeR.Tests.Harness;

namespace Rubik_s_TimeR.Tests
{
    public class TimerTests
    {
        [Fact]
        public void PuzzlePickShowsStatisticsOfItsTable()
        {
            Main_Frm main = Login("Bob");
            using (SQLiteConnection db = new SQLiteConnection("Data Source=" + Start + "data/rubikstimer.db;Version=3;"))
            {
                db.Open();
                new SQLiteCommand("create table BobTroisX (cube_date TEXT, cube_heure TEXT, cube_time TEXT, cube_mili INT)", db).ExecuteNonQuery();
                foreach (int ms in new[] { 30000, 10000, 20000, 50000, 40000 })
                {
                    new SQLiteCommand($"insert into BobTroisX values ('01/02/2026', '10:00:00', '00:00:{ms / 1000:00}.00', {ms})", db).ExecuteNonQuery();
                }
            }
            string open = OpenFiles("rubikstimer.db");
            Call(main, "Select_3x3_Mnu_Click");
            Call(main, "SqliteVerifTableExist");
            Assert.Equal(open, OpenFiles("rubikstimer.db"));
            Assert.Equal("00:00:10.00", Text(main, "BestScore_Lbl"));
            Assert.Equal("00:00:50.00", Text(main, "LowestScore_Lbl"));
            Assert.Equal("00:00:30.00", Text(main, "AverageScore_Lbl"));
            Assert.Equal("00:00:40.00", Text(main, "LastScore_Lbl"));
            Assert.Equal("00:00:10.00\n00:00:20.00\n00:00:30.00\n00:00:40.00\n00:00:50.00", Text(main, "BestScore5_Lbl"));
            Assert.Equal("00:00:30.00", Text(main, "Average5Score_Lbl"));
            Assert.Equal("00:00:36.66", Text(main, "Average3Last_Lbl"));
            Assert.Equal("Insufficient", Text(main, "Average12Last_Lbl"));
            main.Dispose();
        }

        /// <summary>How many of this process's open files have a name ending in the given one.</summary>
        static string OpenFiles(string name)
        {
            ProcessStartInfo ls = new ProcessStartInfo("sh", $"-c \"ls -l /proc/{Process.GetCurrentProcess().Id}/fd | grep -c '{name}$'\"") { UseShellExecute = false, RedirectStandardOutput = true };
            return Process.Start(ls).StandardOutput.ReadToEnd().Trim();
        }

        [Fact]
        public void SpaceArmsStartsStopsAndClearsTheClock()
        {
            Main_Frm main = Login("Bob");
            Call(main, "Select_3x3_Mnu_Click");
            Press(main, ' ');
            Assert.Equal("0", Text(main, "TimeDefil_Lbl"));
            Release(main, Keys.Space);
            System.Threading.Thread.Sleep(300);
            Pump(() => false, 100);
            Press(main, ' ');
            string stopped = Text(main, "TimeDefil_Lbl");
            Assert.Matches(@"^00:00:00\.[3-9]\d$", stopped);
            Assert.True(Get<ToolStripButton>(main, "SaveRecord_Mnu").Enabled);
            Pump(() => false, 200);
            Assert.Equal(stopped, Text(main, "TimeDefil_Lbl"));
            Press(main, ' ');
            Assert.Equal("0", Text(main, "TimeDefil_Lbl"));
            Assert.False(Get<ToolStripButton>(main, "SaveRecord_Mnu").Enabled);
            main.Dispose();
        }

        [Fact]
        public void PFreezesAndResumesARunningSolve()
        {
            Main_Frm main = Login("Bob");
            Call(main, "Select_3x3_Mnu_Click");
            Press(main, ' ');
            Release(main, Keys.Space);
            Pump(() => false, 200);
            Release(main, Keys.P);
            Assert.True(Get<Label>(main, "Pause_Lbl").Visible);
            Assert.False(Get<Label>(main, "TimeDefil_Lbl").Visible);
            string paused = Text(main, "TimeMili_Lbl");
            Pump(() => false, 500);
            Press(main, ' ');
            Assert.Equal(paused, Text(main, "TimeMili_Lbl"));
            Release(main, Keys.P);
            Assert.True(Get<Label>(main, "TimeDefil_Lbl").Visible);
            Pump(() => false, 200);
            Press(main, ' ');
            int total = int.Parse(Text(main, "TimeMili_Lbl"));
            Assert.InRange(total, int.Parse(paused) + 100, int.Parse(paused) + 450);
            main.Dispose();
        }

        [Fact]
        public void SaveScoreStoresTheSolveAndMovesTheAoCounters()
        {
            Main_Frm main = Login("Bob");
            Call(main, "Select_3x3_Mnu_Click");
            for (int save = 1; save <= 3; save++)
            {
                Solve(main, 100);
                Call(main, "SaveRecord_Mnu_Click");
                Assert.Equal(save.ToString(), Text(main, "P3_Lbl"));
                Assert.Equal(save == 3, Get<PictureBox>(main, "P3_Pic").Visible);
            }
            using (SQLiteConnection db = new SQLiteConnection("Data Source=" + Start + "data/rubikstimer.db;Version=3;"))
            {
                db.Open();
                Assert.Equal(3L, new SQLiteCommand("select count(*) from BobTroisX", db).ExecuteScalar());
            }
            Assert.Equal(new[] { "3", "3", "3", "3" }, File.ReadAllLines(Start + "ao/BobTroisX.ica"));
            Assert.Equal("true", Class_Var.SaveRecord);
            Assert.Equal(Text(main, "LastScore_Lbl"), Class_Var.TimeRecord);
            Assert.Contains("Records count 3", Get<ToolStripLabel>(main, "LastPlay_Sts").Text);
            Assert.Equal(3, Get<Chart>(main, "Data_Chart").Series.Single().Points.Count);
            main.Dispose();
        }

        [Fact]
        public void FixAoCycleSetsCountersFromTheRecordCount()
        {
            Main_Frm main = Login("Bob");
            Call(main, "Select_3x3_Mnu_Click");
            for (int save = 0; save < 7; save++) { Solve(main, 10); Call(main, "SaveRecord_Mnu_Click"); }
            using (Answerer boxes = Answer("OK", main))
            {
                Call(main, "FixAoCycle_Mnu_Click");
                Assert.Contains(boxes.Seen, s => s.Contains("Fix :=)"));
            }
            Assert.Equal(new[] { "1", "2", "7", "7" }, File.ReadAllLines(Start + "ao/BobTroisX.ica"));
            Assert.Equal("2", Text(main, "P5_Lbl"));
            main.Dispose();
        }

        [Fact]
        public void ChangeUserClearsStatisticsAndReopensUsers()
        {
            Main_Frm main = Login("Bob");
            Call(main, "Select_3x3_Mnu_Click");
            Solve(main, 10);
            Call(main, "SaveRecord_Mnu_Click");
            Call(main, "UserChange_Mnu_Click");
            Assert.Equal("", Text(main, "BestScore_Lbl"));
            Assert.Equal("", Text(main, "UsersName_Lbl"));
            Assert.True(Get<Label>(main, "SelectAverts_Lbl").Visible);
            Users_Frm users = Open<Users_Frm>();
            Assert.False(Get<Button>(users, "ResetData_Btn").Enabled);
            Assert.False(Get<Button>(users, "ImportData_Btn").Enabled);
            main.Dispose();
        }
    }
}

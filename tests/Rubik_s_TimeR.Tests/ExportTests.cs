using System.Data.SQLite;
using System.IO;
using System.Linq;
using Xunit;
using static Rubik_s_TimeR.Tests.Harness;

namespace Rubik_s_TimeR.Tests
{
    public class ExportTests
    {
        static readonly string Folder = Start + "out";

        /// <summary>Bob with two 3x3 solves and one 4x4 solve, 4x4 picked last.</summary>
        static Main_Frm TwoPuzzles()
        {
            Main_Frm main = Login("Bob");
            Call(main, "Select_3x3_Mnu_Click");
            foreach (int ms in new[] { 150, 50 }) { Solve(main, ms); Call(main, "SaveRecord_Mnu_Click"); }
            Call(main, "Select_4x4_Mnu_Click");
            Solve(main, 100);
            Call(main, "SaveRecord_Mnu_Click");
            Directory.CreateDirectory(Folder + "/Result-Rubiks-Timer");
            return main;
        }

        [Fact]
        public void ExportFileWritesThePuzzlePage()
        {
            Main_Frm main = TwoPuzzles();
            Call(main, "Select_3x3_Mnu_Click");
            string best = Text(main, "BestScore_Lbl"), worst = Text(main, "LowestScore_Lbl");
            using (Answerer boxes = Answer("OK", main))
            {
                Call(main, "ExportFile", Folder, "page.html");
                Assert.Contains(boxes.Seen, s => s.Contains("File saved."));
            }
            string page = File.ReadAllText(Folder + "/Result-Rubiks-Timer/page.html");
            Assert.StartsWith(File.ReadAllText(Start + "conf/header.txt"), page);
            Assert.EndsWith(File.ReadAllText(Start + "conf/footer.txt") + "\n", page);
            Assert.Contains("<h2>CUBE 3 X 3 Player Bob</h2>", page);
            Assert.Contains("<p class=\"best-score\">Best <b>" + best + "</b></p>", page);
            Assert.Contains("<p class=\"lowest-score\">Worst <b>" + worst + "</b></p>", page);
            Assert.Contains("<p class=\"best-score\">Average <b>" + Text(main, "AverageScore_Lbl") + "</b></p>", page);
            Assert.Contains("<li>" + worst + "</li>\n<li class=\"c1\">" + best + "</li>", page);
            main.Dispose();
        }

        [Fact]
        public void ExportAllFileWritesACellAndRowsForEachPuzzle()
        {
            Main_Frm main = TwoPuzzles();
            // Bobby's name starts with Bob's: his solve is not Bob's.
            using (SQLiteConnection db = new SQLiteConnection("Data Source=" + Start + "data/rubikstimer.db;Version=3;"))
            {
                db.Open();
                new SQLiteCommand("create table BobbyTroisX (cube_date TEXT, cube_heure TEXT, cube_time TEXT, cube_mili INT)", db).ExecuteNonQuery();
                new SQLiteCommand("insert into BobbyTroisX values ('01/02/2026', '10:00:00', '00:00:09.00', 9000)", db).ExecuteNonQuery();
            }
            using (Answerer boxes = Answer("OK", main))
            {
                Call(main, "ExportAllFile", Folder, "all.html");
                Assert.Contains(boxes.Seen, s => s.Contains("File saved."));
            }
            string page = File.ReadAllText(Folder + "/Result-Rubiks-Timer/all.html");
            string[] parts = { "header-all", "middle-all", "middle-all1", "footer-all" };
            int[] at = parts.Select(p => page.IndexOf(File.ReadAllText(Start + "conf/" + p + ".txt"))).ToArray();
            Assert.True(at[0] == 0 && at[0] < at[1] && at[1] < at[2] && at[2] < at[3], string.Join(",", at));
            Assert.Matches(@"\['3 x 3',  2\],", page.Substring(at[0], at[1] - at[0]));
            Assert.Matches(@"\['4 x 4',  1\],", page.Substring(at[0], at[1] - at[0]));
            Assert.Matches(@"\['3 x 3',  \d+\],", page.Substring(at[1], at[2] - at[1]));
            Assert.Equal(2, page.Split(new[] { "<td><h2 class=\"c2\">Cube " }, System.StringSplitOptions.None).Length - 1);
            Assert.Contains("<h3 class=\"c10\">Total Record Count 3</h3>", page);
            Assert.True(File.Exists(Folder + "/Result-Rubiks-Timer/loader.js"));
            main.Dispose();
        }

        [Fact]
        public void CaptureScoreWritesAJpeg()
        {
            Main_Frm main = Login("Bob");
            Call(main, "Select_3x3_Mnu_Click");
            Directory.CreateDirectory(Folder);
            using (Answerer boxes = Answer("OK", Folder, main))
            {
                Call(main, "CaptureScore_Mnu_Click");
                Assert.Contains(boxes.Seen, s => s.Contains("Picture Score save."));
            }
            byte[] jpeg = File.ReadAllBytes(Directory.GetFiles(Folder, "*_capt.jpg").Single());
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, jpeg.Take(2));
            using (Answerer boxes = Answer("OK", Folder + "/missing", main))
            {
                Call(main, "CaptureScore_Mnu_Click");
                Assert.Contains(boxes.Seen, s => s.Contains("Error!"));
                Assert.DoesNotContain(boxes.Seen, s => s.Contains("Picture Score save."));
            }
            main.Dispose();
        }
    }
}

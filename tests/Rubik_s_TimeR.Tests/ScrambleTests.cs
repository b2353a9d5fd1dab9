using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Rubik_s_TimeR.Tests.Harness;

namespace Rubik_s_TimeR.Tests
{
    public class ScrambleTests
    {
        static string[] Scramble(Form generator)
        {
            Call(generator, "Scrbl_Btn_Click");
            return Get<Label>(generator, "Scrbl_Lbl").Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void ScrambleGivesMovesFromTheListWithPictures()
        {
            Clean();
            foreach (Form generator in new Form[] { new Scramble_Frm(), new Scramble4x4_Frm() })
            {
                bool cube3 = generator is Scramble_Frm;
                string[] list = Get<string[]>(generator, cube3 ? "moves3x3" : "moves4x4");
                string[] moves = Scramble(generator);
                Assert.Equal(cube3 ? 20 : 44, moves.Length);
                for (int i = 0; i < moves.Length; i++)
                {
                    Assert.Contains(moves[i], list);
                    Assert.NotNull(Get<PictureBox>(generator, $"scrbl{i:00}_Pic").Image);
                    if (i > 0) { Assert.NotEqual(moves[i - 1][0], moves[i][0]); }
                }
                Assert.NotEqual(string.Join(" ", moves), string.Join(" ", Scramble(generator)));
                generator.Dispose();
            }
        }

        [Fact]
        public void EveryMoveBarsOnlyTheFaceBeforeIt()
        {
            Clean();
            foreach (Form generator in new Form[] { new Scramble_Frm(), new Scramble4x4_Frm() })
            {
                bool twoBack = false;
                for (int click = 0; click < 10; click++)
                {
                    string[] moves = Scramble(generator);
                    twoBack |= Enumerable.Range(5, moves.Length - 5).Any(i => moves[i][0] == moves[i - 2][0]);
                    // A draw the pair rules turn away bars nothing: only the last two faces are left.
                    Assert.Equal(moves.Skip(moves.Length - 2).Select(m => m.Substring(0, 1)), Get<ListBox>(generator, "Verify_Lst").Items.Cast<string>());
                }
                Assert.True(twoBack, generator.Name);
                generator.Dispose();
            }
        }

        [Fact]
        public void SaveScoreAppendsTheTimeAndPictureToTheHistoryPage()
        {
            Main_Frm main = Login("Bob");
            foreach (Form generator in new Form[] { new Scramble_Frm(), new Scramble4x4_Frm() })
            {
                string page = Start + "scramble/Bob_" + (generator is Scramble_Frm ? "3x3" : "4x4") + "_scramble.html";
                generator.Show();
                Class_Var.SaveRecord = "true";
                Class_Var.TimeRecord = "00:00:12.34";
                using (Answerer boxes = Answer("Yes", main, generator))
                {
                    Call(generator, "SaveScore_Btn_Click");
                    Assert.Contains(boxes.Seen, s => s.Contains("Do you want to save the score 00:00:12.34 and the scramble?"));
                }
                Assert.Equal("false", Class_Var.SaveRecord);
                string html = File.ReadAllText(page);
                Assert.StartsWith(File.ReadAllText(Start + "conf/header-scrbl.txt"), html);
                Assert.Contains("<div class=\"title\"><h1>Bob</h1></div>", html);
                Assert.Contains("<div class=\"score\">00:00:12.34</div>", html);
                string picture = html.Split(new[] { "<img src=\"img\\" }, StringSplitOptions.None)[1].Split('"')[0];
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(Start + "scramble/img/" + picture).Take(2));
                generator.Close();
            }
            main.Dispose();
        }

        [Fact]
        public void CaptureThatFailsShowsTheErrorAndTheCloseButtonAgain()
        {
            Clean();
            foreach (Form generator in new Form[] { new Scramble_Frm(), new Scramble4x4_Frm() })
            {
                generator.Show();
                using (Answerer boxes = Answer("OK", Start + "out/missing", generator))
                {
                    Call(generator, "Capture_Btn_Click");
                    Assert.Contains(boxes.Seen, s => s.Contains("Error!"));
                    Assert.DoesNotContain(boxes.Seen, s => s.Contains("Picture Score save."));
                }
                Assert.True(Get<Button>(generator, "CloseFrm_Btn").Visible);
                generator.Close();
            }
        }

        [Fact]
        public void OnlyOneGeneratorOpensAtATime()
        {
            Main_Frm main = Login("Bob");
            Call(main, "OpnGenerator_Mnu_Click");
            Call(main, "OpnGenerator_Mnu_Click");
            Call(main, "OpnGenerator4x4_Mnu_Click");
            Assert.Single(Application.OpenForms.OfType<Scramble_Frm>());
            Assert.Empty(Application.OpenForms.OfType<Scramble4x4_Frm>());
            Open<Scramble_Frm>().Close();
            Call(main, "OpnGenerator4x4_Mnu_Click");
            Assert.Single(Application.OpenForms.OfType<Scramble4x4_Frm>());
            main.Dispose();
        }
    }
}

using System.IO;
using System.Windows.Forms;
using Xunit;
using static Rubik_s_TimeR.Tests.Harness;

namespace Rubik_s_TimeR.Tests
{
    public class UsersTests
    {
        [Fact]
        public void StartAddPickUserThenPuzzleShowsEmptyStatistics()
        {
            Main_Frm main = NewMain();
            Users_Frm users = Open<Users_Frm>();
            Assert.NotNull(users);

            Get<TextBox>(users, "UsersAdd_Txt").Text = "Alice";
            Call(users, "AddUsers_Btn_Click");
            Assert.Equal(new[] { "Alice" }, File.ReadAllLines(Start + "data/users.txt"));

            ListBox list = Get<ListBox>(users, "Users_Lst");
            list.SelectedIndex = 0;
            Call(users, "SelectUsers_Btn_Click");
            Assert.Equal("Alice", Class_Var.UserSelect);
            Assert.True(users.IsDisposed);

            Call(main, "Select_3x3_Mnu_Click");
            Assert.Equal("3 X 3", Get<Label>(main, "CubeSelectAffich_Lbl").Text);
            Assert.Equal("Alice", Get<Label>(main, "UsersName_Lbl").Text);
            Assert.Equal("No Data", Get<Label>(main, "BestScore_Lbl").Text);
            main.Dispose();
        }

        [Fact]
        public void AddUserRefusesAnEmptyName()
        {
            Main_Frm main = NewMain();
            Users_Frm users = Open<Users_Frm>();
            Get<TextBox>(users, "UsersAdd_Txt").Text = "";
            using (Answerer boxes = Answer("OK", main, users))
            {
                Call(users, "AddUsers_Btn_Click");
                Assert.Contains(boxes.Seen, s => s.Contains("Choice user name first!"));
            }
            Assert.False(File.Exists(Start + "data/users.txt"));
            main.Dispose();
        }
    }
}

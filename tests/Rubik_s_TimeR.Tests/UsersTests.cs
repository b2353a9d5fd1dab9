/*
 * Drives the users form and main form through Harness helpers that call event handlers by name and
 * read private controls, then checks the users file, the list box, the selected user and the
 * SQLite tables. Tests share the files under Start plus "data". UsersWithData builds a fixture of
 * Alice with one saved 3x3 record plus a second user, Bob. Tables reads the database's table
 * names. Dialogs raised inside an Answer scope get the given replies, and their text is collected
 * in Seen for the checks.
 */
using System.Data.SQLite;
using System.IO;
using System.Linq;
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
            // The file must hold exactly the one name, so adding writes one line per user.
            Assert.Equal(new[] { "Alice" }, File.ReadAllLines(Start + "data/users.txt"));

            ListBox list = Get<ListBox>(users, "Users_Lst");
            list.SelectedIndex = 0;
            Call(users, "SelectUsers_Btn_Click");
            Assert.Equal("Alice", Class_Var.UserSelect);
            // Choosing a user stores it in the shared Class_Var.UserSelect and closes the users
            // form.
            Assert.True(users.IsDisposed);

            Call(main, "Select_3x3_Mnu_Click");
            Assert.Equal("3 X 3", Get<Label>(main, "CubeSelectAffich_Lbl").Text);
            Assert.Equal("Alice", Get<Label>(main, "UsersName_Lbl").Text);
            // Alice has no saved 3x3 records yet, so the best-score label falls back to "No Data".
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
            // Refusing an empty name must not create the users file at all.
            Assert.False(File.Exists(Start + "data/users.txt"));
            main.Dispose();
        }

        static Users_Frm UsersWithData(out Main_Frm main)
        {
            main = Login("Alice");
            Call(main, "Select_3x3_Mnu_Click");
            Call(main, "SaveRecord_Mnu_Click");
            Class_Var.VerifDataModify = null;
            Users_Frm users = new Users_Frm();
            users.Show();
            Get<TextBox>(users, "UsersAdd_Txt").Text = "Bob";
            Call(users, "AddUsers_Btn_Click");
            return users;
        }

        /// <summary>
        /// group_concat returns one comma-joined string, for example "AliceTroisX" for a single
        /// table. With no tables it returns DBNull, and string.Join turns that single value into
        /// "".
        /// </summary>
        static string Tables() =>
            string.Join(",", new SQLiteCommand("SELECT group_concat(name) FROM sqlite_master WHERE type='table'",
                new SQLiteConnection("Data Source=" + Start + "data/rubikstimer.db;Version=3;").OpenAndReturn()).ExecuteScalar());

        [Fact]
        public void DeleteUserDropsItsTablesAndLine()
        {
            Users_Frm users = UsersWithData(out Main_Frm main);
            // Only Alice's saved 3x3 record created a table. Adding Bob created none.
            Assert.Equal("AliceTroisX", Tables());
            Get<ListBox>(users, "Users_Lst").SelectedIndex = 0;
            using (Answerer boxes = Answer("Yes", main, users))
            {
                Call(users, "DeleteUsers_Btn_Click");
            }
            Assert.Equal(new[] { "Bob" }, File.ReadAllLines(Start + "data/users.txt"));
            Assert.Equal(new object[] { "Bob" }, Get<ListBox>(users, "Users_Lst").Items.Cast<object>());
            // The tables are dropped on the SuppressData thread, so it is joined first, or Tables
            // could still see "AliceTroisX".
            Get<System.Threading.Thread>(users, "SuppressData").Join();
            Assert.Equal("", Tables());
            main.Dispose();
        }

        [Fact]
        public void ResetRemovesBothFilesAndImportBringsAnExportBack()
        {
            Users_Frm users = UsersWithData(out Main_Frm main);
            string folder = Start + "out";
            Directory.CreateDirectory(folder);
            // The folder is passed as the chosen export destination, next to the reply for the
            // confirmation box.
            using (Answerer boxes = Answer("OK", folder, main, users))
            {
                Call(users, "ExportAllData_Btn_Click");
                Assert.Contains(boxes.Seen, s => s.Contains("The data was correctly exported."));
            }
            // Export copies both users.txt and the database into a Data_Rubiks_Timer subfolder.
            Assert.Equal(new[] { "Alice", "Bob" }, File.ReadAllLines(folder + "/Data_Rubiks_Timer/users.txt"));
            Assert.True(File.Exists(folder + "/Data_Rubiks_Timer/rubikstimer.db"));

            using (Answerer boxes = Answer("Yes", main, users))
            {
                Call(users, "ResetData_Btn_Click");
            }
            Assert.False(File.Exists(Start + "data/users.txt"));
            Assert.False(File.Exists(Start + "data/rubikstimer.db"));
            Assert.Empty(Get<ListBox>(users, "Users_Lst").Items);

            // Import is given the Data_Rubiks_Timer subfolder itself, not its parent, because that
            // is where export put the files.
            using (Answerer boxes = Answer("Yes", folder + "/Data_Rubiks_Timer", main, users))
            {
                Call(users, "ImportData_Btn_Click");
            }
            Assert.Equal(new object[] { "Alice", "Bob" }, Get<ListBox>(users, "Users_Lst").Items.Cast<object>());
            Assert.Equal("AliceTroisX", Tables());
            main.Dispose();
        }
    }
}

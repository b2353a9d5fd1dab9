/*
 * Manages the list of users and their stored data before timing starts. User names are kept one
 * per line in a text file under the data folder; the file is loaded into a sorted list box,
 * appended to when a name is added and rewritten from the list when a name is deleted. Deleting a
 * user also drops that user's per-puzzle tables from the SQLite database on a worker thread, and
 * each drop goes through Sqlite_Cmd on its own connection. Reset, export and import treat the user
 * file and the database file as a pair. Choosing a user writes the name to Class_Var.UserSelect
 * and closes the form, and any handler failure is passed to ErrorLog.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace Rubik_s_TimeR
{
    public partial class Users_Frm : Form
    {
        /// <summary>
        /// User list file: one name per line, read back with the system default encoding.
        /// </summary>
        private readonly string FilesUsers = Application.StartupPath + "\\data\\users.txt";
        /// <summary>
        /// Holds only the most recently started drop thread; a new delete replaces the reference
        /// without waiting for an earlier thread to finish.
        /// </summary>
        private Thread SuppressData;
        /// <summary>
        /// Name of the user being deleted, with any ']' removed; it is set just before the drop
        /// thread starts.
        /// </summary>
        public string TmpUserSelect;
        /// <summary>
        /// Database path shared by Sqlite_Cmd and by the reset, export and import handlers.
        /// </summary>
        public string DatabaseFile = Application.StartupPath + "\\data\\rubikstimer.db";
        #region Form

        public Users_Frm()
        {
            InitializeComponent();
            // The placeholder-clearing click handler is wired here, after InitializeComponent has
            // created the text box.
            UsersAdd_Txt.Click += UsersAdd_Txt_Click;
        }

        private void Users_Frm_Load(object sender, EventArgs e)
        {
            // A missing user file leaves the list empty; File.AppendText creates the file on the
            // first add.
            if (File.Exists(FilesUsers))
                LoadUsersList();

            // When Class_Var.VerifDataModify is "off", reset and import are disabled, so neither
            // data file can be replaced from this form; export stays available.
            if (Class_Var.VerifDataModify == "off")
            {
                ResetData_Btn.Enabled = false;
                ImportData_Btn.Enabled = false;
            }
            // Set to "True" while this form is in use; SelectUsers_Btn_Click sets it back to
            // "False".
            Class_Var.VerifUserLoad = "True";
        }

        private void LoadUsersList()
        {
            // Clearing first keeps a reload after an add or an import from listing names twice.
            Users_Lst.Items.Clear();
            Users_Lst.Items.AddRange(File.ReadAllLines(FilesUsers, Encoding.Default));
            // Sorting puts the list in alphabetical order, while the file itself keeps the order
            // in which names were added.
            Users_Lst.Sorted = true;
        }

        private void AddUsers_Btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Both an empty box and the untouched placeholder text count as no name given.
                if (UsersAdd_Txt.Text != "" && UsersAdd_Txt.Text != "Create a new user here")
                {
                    //Remove numbers and specials caracteres
                    UsersAdd_Txt.Text = Regex.Replace(UsersAdd_Txt.Text, "[^a-zA-Z]", "");

                    // The letter filter runs before the duplicate check, so "Bob 2!" becomes "Bob"
                    // and is refused if "Bob" is already listed.
                    if (Users_Lst.FindStringExact(UsersAdd_Txt.Text) == -1)
                    {
                        using (var file = File.AppendText(FilesUsers))
                        {
                            file.WriteLine(UsersAdd_Txt.Text); // rajoute la ligne
                        }
                        _ = Beep(1000, 200);
                        // Reloading from the file shows the new name in its sorted place.
                        LoadUsersList();

                        // The placeholder text and gray color are restored so the next click on
                        // the box clears it again.
                        UsersAdd_Txt.Text = "Create a new user here";//Personnalisation placeholder
                        UsersAdd_Txt.ForeColor = Color.Gray;
                    }
                    else
                        _ = MessageBox.Show("User Name exist!", "");
                }
                else
                {
                    // The red background is set before the modal message box and reset after it,
                    // so it shows only while the box is open.
                    UsersAdd_Txt.BackColor = Color.Red;
                    _ = MessageBox.Show("Choice user name first!", "");
                    UsersAdd_Txt.BackColor = Color.White;
                }
            }
            catch (Exception ex)
            { ErrorLog("Error! AddUsers_Btn_Click: ", ex.Message); }
        }

        private void SelectUsers_Btn_Click(object sender, EventArgs e)
        {
            if (Users_Lst.SelectedItem == null) { return; }
            Class_Var.UserSelect = Users_Lst.SelectedItem.ToString();
            // Clearing the flag tells the rest of the program that the user form is finished.
            _ = Beep(280, 200); Class_Var.VerifUserLoad = "False";
            Close();
        }

        private void DeleteUsers_Btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Users_Lst.Text is the text of the selected item, which becomes the name to
                // delete.
                if (MessageBox.Show("Are you sure you want to delete the user " + Users_Lst.Text + " and all their data?", "Delete user", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // A ']' would end the bracket-quoted table name in the DROP statements, so it
                    // is stripped from the name passed to the thread.
                    TmpUserSelect = Users_Lst.Text.Replace("]", "");
                    Users_Lst.Items.Remove(Users_Lst.Text);

                    // The old file is deleted and then written in append mode from the remaining
                    // items, so afterwards it matches the list box, in sorted order.
                    if (File.Exists(FilesUsers)) { File.Delete(FilesUsers); }

                    using (var sw = new StreamWriter(FilesUsers, true))
                    {
                        foreach (var item in Users_Lst.Items)
                        {
                            sw.WriteLine(item);
                        }
                    }

                    // The drops run on a worker thread that is handed TmpUserSelect at Start, so a
                    // second delete while it runs cannot change the name it drops.
                    SuppressData = new Thread(SupressUserData);
                    // A new Thread is a foreground thread by default, so the process stays alive
                    // until all the drops have run.
                    SuppressData.Start(TmpUserSelect);
                }

            }
            catch (Exception ex)
            { ErrorLog("Error! DeleteUsers_Btn_Click: ", ex.Message); }
        }

        private void Users_Lst_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected, and then the buttons are left as they are.
            if (Users_Lst.SelectedIndex != -1)
            {
                SelectUsers_Btn.Enabled = true;
                DeleteUsers_Btn.Enabled = true;
                // The designer sets no fore color on this button, so white is applied once it is
                // enabled.
                SelectUsers_Btn.ForeColor = Color.White;
            }
        }

        // Removing placeholder on User name
        private void UsersAdd_Txt_Click(object sender, EventArgs e)
        {
            // This runs on every click, so clicking a name that has already been typed erases it
            // too.
            UsersAdd_Txt.Text = "";
            UsersAdd_Txt.ForeColor = Color.Black;
        }

        #endregion

        #region Action
        /// <summary>
        /// The parameter hides the field of the same name, so it is the value handed to Start that
        /// gets used. Each table name is the user name followed by a puzzle suffix; for "Bob", the
        /// first statement drops [BobDeuxX]. IF EXISTS lets a puzzle with no stored data pass, and
        /// because Sqlite_Cmd catches its own errors, a failed drop does not stop the ones after
        /// it.
        /// </summary>
        private void SupressUserData(object TmpUserSelect)
        {
            try
            {
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "DeuxX];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "TroisX];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "QuatreX];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "CinqX];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "SixX];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "SeptX];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "HuitX];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "NeufX];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "DixX];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "OnzeX];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "DouzeX];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "TreizeX];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "QuatorzeX];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "QuinzeX];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "SeizeX];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "DixSeptX];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "DixHuitX];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "DixNeufX];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "VingtX];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "VingtUnX];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Axis];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Clover];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Cuboids];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Dodecaedre];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Fisher];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Floppy];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Gear];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Ghost];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Hollow];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Ivy];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "MagicPanels];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Megaminx];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Mirror];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Morphix];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Multiples];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "OskarRedi];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Pentacle];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Polaris];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Pyraminx];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Skewb];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Spinner];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "SquareOne];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Sudoku];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Twisty];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Void];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Wheel];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Windmill];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Witeden];");
                Sqlite_Cmd("DROP TABLE IF EXISTS [" + TmpUserSelect + "Xcube];");
                // This plays after the last statement even if some drops failed, because
                // Sqlite_Cmd handles those errors itself.
                _ = Beep(800, 200);
            }
            catch (Exception ex)
            { ErrorLog("Error! SupressUserData: ", ex.Message); }
        }

        #endregion

        #region Backup system

        private void ResetData_Btn_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to Reset all data?!", "Delete all Data", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Deleting the database file removes the tables of every user at once; the
                    // list box is then cleared to match the missing user file.
                    if (File.Exists(DatabaseFile)) { File.Delete(DatabaseFile); }
                    if (File.Exists(FilesUsers)) { File.Delete(FilesUsers); }
                    Users_Lst.Items.Clear();
                    _ = Beep(400, 200);
                }
            }
            catch (Exception ex)
            { ErrorLog("Error! ResetAllData_Btn_Click: ", ex.Message); }
        }

        private void ExportAllData_Btn_Click(object sender, EventArgs e)
        {
            try
            {
                using FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog
                {
                    RootFolder = Environment.SpecialFolder.Desktop,
                    Description = "Select directory"
                };

                // The dialog result is ignored; an empty SelectedPath is what ends the export.
                _ = folderBrowserDialog.ShowDialog();
                if (string.IsNullOrEmpty(folderBrowserDialog.SelectedPath))
                { return; }
                string selectedPath = folderBrowserDialog.SelectedPath;

                folderBrowserDialog.Dispose();

                // All exported files go into a Data_Rubiks_Timer folder inside the chosen folder.
                if (!Directory.Exists(selectedPath + "\\Data_Rubiks_Timer"))
                { _ = Directory.CreateDirectory(selectedPath + "\\Data_Rubiks_Timer"); }

                // The stamp is the short date followed by the time, with '/' and ':' replaced by
                // '_' so it can be part of a file name; the short date comes from the current
                // culture, and other separators are left unchanged.
                string files1 = DateTime.Now.ToString("d").Replace("/", "_") + "_" + DateTime.Now.ToString("HH:mm:ss").Replace(":", "_");
                string files2 = files1;
                files1 += "_users.txt";
                files2 += "_rubikstimer.db";

                // A previous export is moved to the stamped names before the new copy, so repeated
                // exports keep older files. File.Copy does not overwrite, so two exports within
                // the same second throw and end in the catch.
                if (File.Exists(selectedPath + "\\Data_Rubiks_Timer\\users.txt"))
                {
                    File.Copy(selectedPath + "\\Data_Rubiks_Timer\\users.txt", selectedPath + "\\Data_Rubiks_Timer\\" + files1); //Copy actual file to new name
                    File.Delete(selectedPath + "\\Data_Rubiks_Timer\\users.txt"); //delete actual file
                }

                if (File.Exists(selectedPath + "\\Data_Rubiks_Timer\\rubikstimer.db"))
                {
                    File.Copy(selectedPath + "\\Data_Rubiks_Timer\\rubikstimer.db", selectedPath + "\\Data_Rubiks_Timer\\" + files2); //Copy actual file to new name
                    File.Delete(selectedPath + "\\Data_Rubiks_Timer\\rubikstimer.db"); //delete actual file
                }

                // A source file that does not exist is skipped, so an export can hold only one of
                // the two files.
                if (File.Exists(FilesUsers)) { File.Copy(FilesUsers, selectedPath + "\\Data_Rubiks_Timer\\users.txt"); }
                if (File.Exists(DatabaseFile)) { File.Copy(DatabaseFile, selectedPath + "\\Data_Rubiks_Timer\\rubikstimer.db"); }

                // This message is shown even when neither source file existed.
                _ = MessageBox.Show("The data was correctly exported.");

            }
            catch (Exception ex)
            { ErrorLog("Error! ExportAllData_Btn_Click: ", ex.Message); }
        }

        private void ImportData_Btn_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to import data, existing data will be deleted?!", "Import Data", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    FolderBrowserDialog folderBrowserDialog;
                    string selectedPath;

                    // Repeats until the chosen folder holds both files, or until the dialog
                    // returns no path.
                    while (true)
                    {
                        folderBrowserDialog = new FolderBrowserDialog { RootFolder = Environment.SpecialFolder.Desktop, Description = "Select directory" };
                        _ = folderBrowserDialog.ShowDialog();
                        if (string.IsNullOrEmpty(folderBrowserDialog.SelectedPath))
                        { folderBrowserDialog.Dispose(); return; }
                        selectedPath = folderBrowserDialog.SelectedPath;

                        folderBrowserDialog.Dispose();

                        // Both files must sit directly in the chosen folder, under their unstamped
                        // names, as in a Data_Rubiks_Timer folder written by export.
                        if (File.Exists(selectedPath + "\\users.txt") && File.Exists(selectedPath + "\\rubikstimer.db"))
                        { break; }
                        else { _ = MessageBox.Show("The data is not correct, select another directory!", "Missing file"); }
                    }

                    // The current files are deleted first because File.Copy here does not
                    // overwrite. If a copy then fails, the catch logs the error after the local
                    // files are already gone.
                    if (File.Exists(FilesUsers)) { File.Delete(FilesUsers); }
                    if (File.Exists(DatabaseFile)) { File.Delete(DatabaseFile); }

                    File.Copy(selectedPath + "\\users.txt", FilesUsers);
                    File.Copy(selectedPath + "\\rubikstimer.db", DatabaseFile);

                    // The list is reloaded from the imported user file.
                    LoadUsersList();

                    _ = Beep(1900, 200);
                }

            }
            catch (Exception ex)
            { ErrorLog("Error! ImportData_Btn_Click: ", ex.Message); }
        }

        #endregion

        #region Autre

        /// <summary>
        /// Opens a new connection to DatabaseFile for each statement. Errors are logged and not
        /// rethrown, so callers always carry on with their next step.
        /// </summary>
        private void Sqlite_Cmd(string execSql)
        {
            try
            {
                string constring = "Data Source=" + DatabaseFile + ";Version=3;";
                using var conn = new SQLiteConnection(constring);
                conn.Open();
                using var cmd = new SQLiteCommand(execSql, conn);
                _ = cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex)
            { ErrorLog("Error! Sqlite_Cmd: ", ex.Message); }
        }

        /// <summary>
        /// Appends a block to Error.log: the full date and time, a 39-dash rule, a fixed header,
        /// the context text, the message and a closing rule. It then shows the message in a box.
        /// Errors raised while writing the log are not caught here.
        /// </summary>
        private void ErrorLog(string Data, string Message)
        {
            using (var file = File.AppendText(Application.StartupPath + "\\Error.log"))
            {
                file.WriteLine(DateTime.Now.ToString("F"));
                file.WriteLine("".PadRight(39, '-'));
                file.WriteLine("-               Main_Frm              -");
                file.WriteLine("".PadRight(39, '-'));
                file.WriteLine(Data);
                file.WriteLine(Message);
                file.WriteLine("".PadRight(39, '-'));
            }
            _ = MessageBox.Show(Message, "Error!");
        }

        //Beep audio
        [DllImport("kernel32.dll")]
        public static extern bool Beep(int freq, int duration);
        #endregion
    }
}

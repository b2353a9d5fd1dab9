using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Media;
using System.Net.Http;
using System.Windows.Forms;

namespace Rubik_s_TimeR
{
    public partial class Main_Frm : Form
    {
#pragma warning disable CS0169, IDE0051 // Remova os membros particulares não utilizados

        private bool ControlBmpToFile(Control control, string file)
        {
            try
            {
                using Bitmap bmp = new Bitmap(control.Width, control.Height);
                control.DrawToBitmap(bmp, control.DisplayRectangle);
                using (FileStream stream = File.Create(file))
                { bmp.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg); }
                return true;
            }
            catch (Exception ex)
            { ErrorLog("Error! ControlBmpToFile: ", ex.Message); return false; }
        }
        private void PlaySimpleSound()
        {
            SoundPlayer simpleSound = new SoundPlayer(Sound);
            simpleSound.Play();
        }
        // Mono's shell execute never hands a folder or a page to xdg-open, so on Linux they go
        // to xdg-open directly, with the program's \ paths turned round.
        private static void ShellOpen(string target)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            { Process.Start("xdg-open", target.Replace('\\', '/')); }
            else
            { Process.Start(target); }
        }
        private void ConfFormSizeAxesOpen()
        {
            StartPosition = FormStartPosition.Manual;
            Width = Properties.Settings.Default.cnf_WithForm;
            Height = Properties.Settings.Default.cnf_HeightForm;
            Location = new Point(
                Properties.Settings.Default.cnf_XposForm,
                Properties.Settings.Default.cnf_YposForm
                );
        }
        private void ConfFormSizeAxesSave()
        {
            Properties.Settings.Default.cnf_WithForm = this.Width;
            Properties.Settings.Default.cnf_HeightForm = this.Height;
            Properties.Settings.Default.cnf_XposForm = this.Location.X;
            Properties.Settings.Default.cnf_YposForm = this.Location.Y;
            Properties.Settings.Default.Save();
        }

        private async void VerifyUPDT(string softName, int annonce)
        {
            try
            {
                using HttpClient client = new HttpClient();
                using HttpResponseMessage httpResponseMessage = await client.GetAsync(updtOnlineFile);
                string responseBody = await httpResponseMessage.EnsureSuccessStatusCode().Content.ReadAsStringAsync();

                if (versionNow != responseBody.Trim())
                { AnnonceUpdate(softName); }
                else
                {
                    if (annonce == 1)
                    { MessageBox.Show("No update available.", softName); }
                    OpnUsers();
                }
            }
            catch (Exception)
            { OpnUsers(); }
        }
        private void AnnonceUpdate(string softName)
        {
            DialogResult dr = MessageBox.Show("Update For " + softName + " available, download now ?", "Update Available", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            try
            {
                if (dr == DialogResult.Yes)
                {
                    ShellOpen(WebPageUpdate); Environment.Exit(0);
                }
                else { OpnUsers(); }
            }
            catch (Exception ex)
            { ErrorLog("Error! AnnonceUpdate: ", ex.Message); }
        }

        private void ErrorLog(string Data, string Message)
        {
            using (StreamWriter sw = File.AppendText(AppStart + "Error.log"))
            {
                sw.WriteLine(DateTime.Now.ToString("F"));
                sw.WriteLine("".PadRight(39, '-'));
                sw.WriteLine("-               Main_Frm              -");
                sw.WriteLine("".PadRight(39, '-'));
                sw.WriteLine(Data);
                sw.WriteLine(Message);
                sw.WriteLine("".PadRight(39, '-'));
            }
            _ = MessageBox.Show(Message, "Error!");
        }

        #region Código gerado pelo Windows Form Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}

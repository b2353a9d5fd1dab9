using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;
using static Rubik_s_TimeR.Tests.Harness;

namespace Rubik_s_TimeR.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void BlackThemeIsAppliedSavedAndReadByTheNextWindow()
        {
            Main_Frm main = NewMain();
            Call(main, "Custom_Menu_Click", Get<ToolStripMenuItem>(main, "Black_Cust"), System.EventArgs.Empty);
            Assert.Equal(Color.Black, Get<Panel>(main, "Stat_Pnl").BackColor);
            Assert.Equal("Black", File.ReadAllText(Start + "custom.ini"));
            // A control names itself "System.Windows.Forms.Button, Text: Blue": the theme follows ": ".
            Call(main, "Custom_Menu_Click", new Button { Text = "Blue" }, System.EventArgs.Empty);
            Assert.Equal("Blue", File.ReadAllText(Start + "custom.ini"));
            Call(main, "Custom_Menu_Click", Get<ToolStripMenuItem>(main, "Black_Cust"), System.EventArgs.Empty);
            main.Dispose();

            Main_Frm next = Shown(new Main_Frm());
            Assert.Equal(Color.Black, Get<Panel>(next, "Stat_Pnl").BackColor);
            Scramble_Frm generator = new Scramble_Frm();
            generator.Show();
            Assert.Equal(Color.Black, Get<Panel>(generator, "Main_Pnl").BackColor);
            generator.Close();
            next.Dispose();
        }

        [Fact]
        public void ClosingSavesSizeAndPlaceForTheNextWindow()
        {
            Main_Frm main = NewMain();
            main.Bounds = new Rectangle(40, 30, 1100, 700);
            Pump(() => false, 200);
            Rectangle closed = main.Bounds;
            main.Close();

            Main_Frm next = Shown(new Main_Frm());
            Pump(() => false, 200);
            Assert.Equal(closed, next.Bounds);
            next.Dispose();
        }

        /// <summary>The stand-in update server of stubs/, started on a free port of this machine.</summary>
        static Process Serve(string folder, out string address)
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Process server = Process.Start(new ProcessStartInfo("python3", $"-m http.server {port} --bind 127.0.0.1 --directory \"{folder}\"") { UseShellExecute = false, RedirectStandardError = true });
            address = $"http://127.0.0.1:{port}/sft/updt/updt_rubikstimer.html";
            string url = address;
            Assert.True(Pump(() => { try { new WebClient().DownloadString(url); return true; } catch (WebException) { return false; } }));
            return server;
        }

        static string Stubs()
        {
            DirectoryInfo dir = new DirectoryInfo(Start);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs"))) { dir = dir.Parent; }
            return Path.Combine(dir.FullName, "stubs", "update-server");
        }

        [Fact]
        public void UpdateCheckOpensUsersOnTheSameVersionAndAsksOnAnother()
        {
            Clean();
            Directory.CreateDirectory(Start + "out/sft/updt");
            File.WriteAllText(Start + "out/sft/updt/updt_rubikstimer.html", "12");
            foreach (string folder in new[] { Stubs(), Start + "out" })
            {
                Process server = Serve(folder, out string address);
                try
                {
                    Properties.Settings.Default["cnf_updtOnlineFile"] = address;
                    Main_Frm main = new Main_Frm();
                    using (Answerer boxes = Answer("No", main))
                    {
                        main.Show();
                        Assert.True(Pump(() => Open<Users_Frm>() != null));
                        Assert.Equal(folder != Stubs(), boxes.Seen.Exists(s => s.Contains("Update For Rubik's TimeR available, download now ?")));
                    }
                    main.Dispose();
                    Open<Users_Frm>().Dispose();
                }
                finally { server.Kill(); }
            }
        }
    }
}

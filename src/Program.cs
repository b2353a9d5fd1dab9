using System;
using System.Windows.Forms;

namespace Rubik_s_TimeR
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Main_Frm());
        }
    }
}

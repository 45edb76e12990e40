/*
 * Hosts one usrcntrl_Home control in a plain form and runs that form as the main window.
 */
using System;
using System.Windows.Forms;

namespace MBOX_Exporter
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            usrcntrl_Home home = new usrcntrl_Home();
            Form frm_Main = new Form();
            frm_Main.Text = "BelvoTo MBOX Export";
            // The client area takes the control's size, so the control fills the form exactly.
            frm_Main.ClientSize = home.Size;
            frm_Main.Controls.Add(home);
            Application.Run(frm_Main);
        }
    }
}

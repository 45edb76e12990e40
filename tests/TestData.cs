/*
 * Shared helpers: temp folders, generated mbox files, a hosted usrcntrl_Home, pressing OK on a
 * dialog and running one export to the end. All of them go through the static global_var fields,
 * so the assembly attribute below turns off parallel test runs.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MBOX_Exporter;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MBOX_Exporter.Tests
{
    // Mbox files made in code, and the steps by which usrcntrl_Home joins a dialog to backgroundWorker1.
    static class TestData
    {
        public static string Folder()
        {
            // A fresh GUID folder on each call keeps tests and repeated runs apart; nothing
            // deletes it.
            string folder = Path.Combine(Path.GetTempPath(), "mbox_tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        // Mail 1 carries report.txt; every subject holds ':' and '/'; padding adds lines to the other bodies.
        public static string Mbox(string folder, string name, int count, int padding = 0)
        {
            StringBuilder mbox = new StringBuilder();
            // Each mail begins with an mbox "From " separator line, followed by its headers and
            // body.
            for (int i = 1; i <= count; i++)
            {
                mbox.Append("From alice@example.com Mon Mar  4 10:00:00 2024\n");
                mbox.Append("From: Alice Smith <alice@example.com>\nTo: Bob <bob@example.com>\n");
                mbox.Append("Subject: Mail " + i + ": plans 3/4\nDate: Mon, 4 Mar 2024 10:00:00 +0000\nMIME-Version: 1.0\n");
                if (i == 1)
                {
                    // Only mail 1 is multipart, with boundary "b"; its second part is the base64
                    // attachment.
                    mbox.Append("Content-Type: multipart/mixed; boundary=\"b\"\n\n--b\nContent-Type: text/plain\n\nBody of mail 1\n\n");
                    mbox.Append("--b\nContent-Type: text/plain\nContent-Disposition: attachment; filename=\"report.txt\"\n");
                    mbox.Append("Content-Transfer-Encoding: base64\n\n" + Convert.ToBase64String(Encoding.ASCII.GetBytes("attached data")) + "\n--b--\n\n");
                }
                else
                {
                    // StringBuilder.Insert with a count repeats the line that many times; a
                    // padding of 0 adds nothing.
                    mbox.Append("Content-Type: text/plain\n\nBody of mail " + i + "\n" + new StringBuilder().Insert(0, "padding line\n", padding) + "\n");
                }
            }
            string path = Path.Combine(folder, name + ".mbox");
            File.WriteAllText(path, mbox.ToString());
            return path;
        }

        public static usrcntrl_Home Home()
        {
            usrcntrl_Home home = new usrcntrl_Home();
            Form form = new Form();
            // The control is placed on a form that is shown, so its windows exist as they would in
            // the application.
            form.Controls.Add(home);
            form.Show();
            return home;
        }

        public static void Ok(Form dialog, Button okBtn)
        {
            // Cleared first, so the assert after the click proves OK got through its checks.
            global_var.skip = false;
            // Shown without being modal, because PerformClick acts only on a button that can be
            // selected, which needs a visible form; Close then returns here.
            dialog.Show();
            okBtn.PerformClick();
            Assert.True(global_var.skip);
        }

        // One file of the list, as strtBtn_Click runs it.
        public static void Export(usrcntrl_Home home, string mbox, string format)
        {
            global_var.cnvr_format = format;
            global_var.mbox_name = Path.GetFileNameWithoutExtension(mbox);
            global_var.mbox_path = mbox;
            global_var.tot_done = 0;
            global_var.stp_all = false;
            // The test waits on this flag; it is expected to turn false when the background work
            // ends.
            global_var.wait = true;
            home.backgroundWorker1.RunWorkerAsync();
            DateTime end = DateTime.Now.AddMinutes(2);
            // DoEvents pumps messages so events the worker posts to the UI thread can run. The
            // loop gives up after two minutes.
            while (global_var.wait == true && DateTime.Now < end)
            {
                Application.DoEvents();
            }
            // Fails here if the export never cleared wait within the time limit.
            Assert.False(global_var.wait);
        }

        public static string Out(string folder, params string[] parts)
        {
            // For example, Out(folder, "EML", "first") gives the EML\first folder inside the
            // export subfolder of the chosen folder.
            return Path.Combine(Path.Combine(folder, "BelvoTo MBOX Export"), Path.Combine(parts));
        }
    }
}

/*
 * Tests for the PST export. They read back the record file that PersonalStorage writes, one header
 * line "Message <folder> <length>" followed by that many .msg bytes, and open each message with
 * MsgReader to compare subjects. Both a single file and a split into numbered files are covered.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MsgReader.Outlook;
using Xunit;

namespace MBOX_Exporter.Tests
{
    public class PstTests
    {
        // The subjects of the messages that the PST stand-in holds, read back as Outlook messages.
        private static List<string> Subjects(string pst)
        {
            List<string> subjects = new List<string>();
            byte[] data = File.ReadAllBytes(pst);
            // The offset where the next record's header line starts.
            int at = 0;
            while (at < data.Length)
            {
                // The header ends at the first '\n' from here; Trim removes the "\r" before it.
                int end = System.Array.IndexOf(data, (byte)'\n', at);
                string[] header = Encoding.UTF8.GetString(data, at, end - at).Trim().Split(' ');
                // "/Mails" means each message was added to the root's "Mails" subfolder, since a
                // subfolder path is the parent path plus "/" plus the name.
                Assert.Equal(new[] { "Message", "/Mails" }, header.Take(2));
                int length = int.Parse(header[2]);
                // The message is read from a view of exactly length bytes just after the header.
                using (Storage.Message msg = new Storage.Message(new MemoryStream(data, end + 1, length)))
                {
                    subjects.Add(msg.Subject);
                }
                // For example, a header ending at offset 30 with length 1000 puts the next record
                // at 1031.
                at = end + 1 + length;
            }
            return subjects;
        }

        private static void Chosen(string folder, bool split)
        {
            pst_outpath dialog = new pst_outpath();
            dialog.txt_path.Text = folder;
            dialog.splitChk.Checked = split;
            // Set even when split is off; the dialog reads it only when splitChk is checked.
            dialog.num_size.Value = 0.02m;
            TestData.Ok(dialog, dialog.okBtn);
        }

        [Fact]
        public void Pst_export_holds_every_mail_in_one_file()
        {
            string folder = TestData.Folder();
            string mbox = TestData.Mbox(folder, "first", 3);
            Chosen(folder, false);
            Assert.Equal("", global_var.split_size);

            TestData.Export(TestData.Home(), mbox, "PST");

            Assert.Equal(new[] { "Mail 1: plans 3/4", "Mail 2: plans 3/4", "Mail 3: plans 3/4" }, Subjects(TestData.Out(folder, "PST", "first", "first.pst")));
            Assert.Single(Directory.GetFiles(TestData.Out(folder, "PST", "first")));
        }

        [Fact]
        public void Pst_export_with_split_goes_on_in_numbered_files()
        {
            string folder = TestData.Folder();
            string mbox = TestData.Mbox(folder, "first", 5);
            Chosen(folder, true);
            Assert.Equal(0.02.ToString() + " MB", global_var.split_size);

            TestData.Export(TestData.Home(), mbox, "PST");

            string[] files = { "first.pst", "first(1).pst", "first(2).pst" };
            // Both sides are sorted ordinally, so the check does not depend on the order GetFiles
            // returns.
            Assert.Equal(files.OrderBy(f => f, System.StringComparer.Ordinal), Directory.GetFiles(TestData.Out(folder, "PST", "first")).Select(Path.GetFileName).OrderBy(f => f, System.StringComparer.Ordinal));
            List<string> subjects = files.SelectMany(f => Subjects(TestData.Out(folder, "PST", "first", f))).ToList();
            // Reading the files in order yields mails 1 to 5, so splitting drops nothing and keeps
            // the order.
            Assert.Equal(Enumerable.Range(1, 5).Select(i => "Mail " + i + ": plans 3/4"), subjects);
        }
    }
}

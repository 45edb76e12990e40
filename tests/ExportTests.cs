/*
 * Tests for the per-message exports (MSG, EML and EMLX). Each test writes an mbox, picks a
 * file-name pattern by pressing OK on output_path, runs one export through TestData.Export and
 * reads the files back with MimeKit or MsgReader. The tests also cover a repeat export going to a
 * numbered folder, a mail whose file name would be too long, and the per-file demo limit.
 */
using System.IO;
using System.Linq;
using MimeKit;
using MsgReader.Outlook;
using Xunit;

namespace MBOX_Exporter.Tests
{
    public class ExportTests
    {
        /// <summary>
        /// Selects a naming pattern by its index in cmb_format and returns the code the dialog
        /// stored. For example, index 2 gives "FROM_SUB_DATEy" and index 0 gives "SUBDATE".
        /// </summary>
        private static string Chosen(int format, string folder)
        {
            output_path dialog = new output_path();
            dialog.txt_path.Text = folder;
            dialog.cmb_format.SelectedIndex = format;
            TestData.Ok(dialog, dialog.okBtn);
            return global_var.emails_format;
        }

        [Fact]
        public void Msg_export_writes_outlook_messages_named_from_subject_date()
        {
            string folder = TestData.Folder();
            string mbox = TestData.Mbox(folder, "first", 2);
            Assert.Equal("FROM_SUB_DATEy", Chosen(2, folder));

            TestData.Export(TestData.Home(), mbox, "MSG");

            // The ':' and '/' of the subject are left out of the file name, so "Mail 1: plans 3/4"
            // becomes "Mail 1 plans 34".
            string path = TestData.Out(folder, "MSG", "first", "alice@example.com_Mail 1 plans 34_2024-03-04.msg");
            using (Storage.Message msg = new Storage.Message(path))
            {
                Assert.Equal("Mail 1: plans 3/4", msg.Subject);
                Assert.Equal("alice@example.com", msg.Sender.Email);
                Assert.Equal("bob@example.com", msg.Recipients.Single().Email);
                Storage.Attachment report = (Storage.Attachment)msg.Attachments.Single();
                Assert.Equal("report.txt", report.FileName);
                Assert.Equal("attached data", System.Text.Encoding.ASCII.GetString(report.Data));
            }
            // Exactly one file per mail: the attachment travels inside the .msg and is not saved
            // beside it.
            Assert.Equal(2, Directory.GetFiles(TestData.Out(folder, "MSG", "first")).Length);
        }

        [Fact]
        public void Eml_export_writes_mails_and_a_second_export_goes_to_a_numbered_folder()
        {
            string folder = TestData.Folder();
            string mbox = TestData.Mbox(folder, "first", 2);
            Assert.Equal("SUBDATE", Chosen(0, folder));
            usrcntrl_Home home = TestData.Home();

            TestData.Export(home, mbox, "EML");
            // The same mbox is exported twice. The second run goes to "first(1)" rather than
            // overwriting "first", and the loop checks both folders.
            TestData.Export(home, mbox, "EML");

            foreach (string export in new[] { "first", "first(1)" })
            {
                MimeMessage mail = MimeMessage.Load(TestData.Out(folder, "EML", export, "Mail 1 plans 34_04-03-2024.eml"));
                Assert.Equal("Mail 1: plans 3/4", mail.Subject);
                Assert.Equal("report.txt", ((MimePart)mail.Attachments.Single()).FileName);
                Assert.True(File.Exists(TestData.Out(folder, "EML", export, "Mail 2 plans 34_04-03-2024.eml")));
            }
        }

        [Fact]
        public void Emlx_export_writes_mails_named_date_from_subject()
        {
            string folder = TestData.Folder();
            string mbox = TestData.Mbox(folder, "first", 2);
            Assert.Equal("DATE_SUB_FROM", Chosen(3, folder));

            TestData.Export(TestData.Home(), mbox, "EMLX");

            // Pattern 3 puts the date first, then the sender, then the subject; the body of mail 2
            // is checked through MimeKit's TextBody.
            MimeMessage mail = MimeMessage.Load(TestData.Out(folder, "EMLX", "first", "04-03-2024_alice@example.com_Mail 2 plans 34.emlx"));
            Assert.Equal("Body of mail 2", mail.TextBody.Trim());
        }

        [Fact]
        public void A_mail_that_cannot_be_saved_is_passed_over_and_the_next_mails_are_written()
        {
            string folder = TestData.Folder();
            string mbox = TestData.Mbox(folder, "first", 2);
            // Its 93 character address beside 150 characters of subject is longer than a file name may be.
            string address = "quarterly.financial.reporting.notifications.do-not-reply@accounts-payable.finance.example.com";
            // The long mail is put in front of the two normal ones, so it is the first mail the
            // export meets.
            File.WriteAllText(mbox, "From " + address + " Mon Mar  4 10:00:00 2024\nFrom: " + address + "\nSubject: " + new string('q', 150)
                + "\nDate: Mon, 4 Mar 2024 10:00:00 +0000\n\nLong named\n\n" + File.ReadAllText(mbox));
            // Pattern 2 puts the sender and the subject in the name, which makes the first mail's
            // name too long for every format in the loop.
            Chosen(2, folder);
            usrcntrl_Home home = TestData.Home();

            foreach (string format in new[] { "MSG", "EML", "EMLX" })
            {
                TestData.Export(home, mbox, format);
                // Two files means the long mail wrote nothing while both mails after it were still
                // written.
                Assert.Equal(2, Directory.GetFiles(TestData.Out(folder, format, "first")).Length);
            }
        }

        [Fact]
        public void Demo_licence_stops_each_file_at_the_codes_limit_and_the_next_file_still_runs()
        {
            string folder = TestData.Folder();
            string big = TestData.Mbox(folder, "big", 25);
            string next = TestData.Mbox(folder, "next", 2);
            Chosen(0, folder);
            usrcntrl_Home home = TestData.Home();

            TestData.Export(home, big, "EML");
            TestData.Export(home, next, "EML");

            // Of 25 mails, the test expects 19 files and no file for mail 20. The "next" mbox
            // still gets both of its mails, so the limit applies to each file and does not stop
            // the run.
            Assert.Equal(19, Directory.GetFiles(TestData.Out(folder, "EML", "big")).Length);
            Assert.False(File.Exists(TestData.Out(folder, "EML", "big", "Mail 20 plans 34_04-03-2024.eml")));
            Assert.Equal(2, Directory.GetFiles(TestData.Out(folder, "EML", "next")).Length);
        }
    }
}

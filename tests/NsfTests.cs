/*
 * Tests for the NSF export: a new file, a new file split by size, and mails added to an existing
 * file. Each test sets the choice by pressing OK on nsf_outpath, runs one export, then reads the
 * output as plain text and looks for expected pieces.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace MBOX_Exporter.Tests
{
    public class NsfTests
    {
        /// <summary>
        /// Counts non-overlapping matches of the literal text; Regex.Escape keeps characters such
        /// as '$' from acting as pattern syntax.
        /// </summary>
        private static int Count(string text, string part)
        {
            return Regex.Matches(text, Regex.Escape(part)).Count;
        }

        [Fact]
        public void New_nsf_holds_every_mail_with_its_headers_body_attachment_and_folder()
        {
            string folder = TestData.Folder();
            string mbox = TestData.Mbox(folder, "first", 2);
            nsf_outpath dialog = new nsf_outpath();
            dialog.txt_path.Text = folder;
            TestData.Ok(dialog, dialog.okBtn);
            Assert.True(global_var.nsf_new);

            TestData.Export(TestData.Home(), mbox, "NSF");

            string nsf = File.ReadAllText(TestData.Out(folder, "NSF", "first", "first.nsf"));
            // PostedDate uses DateTime's default string form, and the attachment is expected as
            // "$FILE", its name and its base64 content on one line.
            foreach (string part in new[] { "Title: BelvoTo", "Form: Message", "Subject: Mail 1: plans 3/4", "From: Alice Smith <alice@example.com>", "SendTo: Bob <bob@example.com>",
                "PostedDate: " + new DateTime(2024, 3, 4, 10, 0, 0), "Body of mail 1", "Body of mail 2", "$FILE report.txt " + Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("attached data")) })
            {
                Assert.Contains(part, nsf);
            }
            // Each mail's record holds one "Folder Mails: " entry, so the count equals the number
            // of mails.
            Assert.Equal(2, Count(nsf, "Folder Mails: "));
        }

        [Fact]
        public void New_nsf_with_split_goes_on_in_a_numbered_file()
        {
            string folder = TestData.Folder();
            // Mails 2 to 4 get 700 padding lines each, which makes the file large enough to reach
            // a small split size.
            string mbox = TestData.Mbox(folder, "first", 4, 700);
            nsf_outpath dialog = new nsf_outpath();
            dialog.txt_path.Text = folder;
            dialog.splitChk.Checked = true;
            // Together with the default "MB" unit, this gives a split size of 0.02 MB.
            dialog.num_size.Value = 0.02m;
            TestData.Ok(dialog, dialog.okBtn);

            TestData.Export(TestData.Home(), mbox, "NSF");

            string first = File.ReadAllText(TestData.Out(folder, "NSF", "first", "first.nsf"));
            string next = File.ReadAllText(TestData.Out(folder, "NSF", "first", "first(1).nsf"));
            // The first file is expected to hold three mails and first(1).nsf the fourth.
            Assert.Equal(new[] { 3, 1 }, new[] { Count(first, "Folder Mails: "), Count(next, "Folder Mails: ") });
            Assert.Contains("Subject: Mail 4: plans 3/4", next);
        }

        [Fact]
        public void Existing_nsf_gets_the_mails_after_what_it_held()
        {
            string folder = TestData.Folder();
            string mbox = TestData.Mbox(folder, "first", 2);
            string existing = Path.Combine(folder, "existing.nsf");
            File.WriteAllText(existing, "Held before\r\n");
            nsf_outpath dialog = new nsf_outpath();
            // Checking rdb_exist unchecks rdb_new, so OK takes the existing-file branch.
            dialog.rdb_exist.Checked = true;
            dialog.txt_nsf.Text = existing;
            TestData.Ok(dialog, dialog.okBtn);
            Assert.Equal(new object[] { false, existing, "" }, new object[] { global_var.nsf_new, global_var.nsf_path, global_var.split_size });

            TestData.Export(TestData.Home(), mbox, "NSF");

            string nsf = File.ReadAllText(existing);
            // The new mails follow the old content directly, and each new record begins with
            // "Document ".
            Assert.StartsWith("Held before\r\nDocument ", nsf);
            Assert.Equal(2, Count(nsf, "Folder Mails: "));
            // Adding to an existing file creates no NSF folder under the export folder.
            Assert.False(Directory.Exists(TestData.Out(folder, "NSF")));
        }
    }
}

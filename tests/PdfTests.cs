/*
 * Tests for the PDF export: one PDF per mail, with attachments either saved to a folder or
 * embedded, and one PDF per mbox with every mail merged in. The text checks read raw page content
 * streams with iTextSharp's PdfReader.
 */
using System.IO;
using System.Linq;
using System.Text;
using iTextSharp.text.pdf;
using Xunit;

namespace MBOX_Exporter.Tests
{
    public class PdfTests
    {
        /// <summary>
        /// With each true, rdb_one is unchecked (one PDF per mail); embed picks embedding over
        /// saving attachments to a folder.
        /// </summary>
        private static void Chosen(string folder, bool each, bool embed)
        {
            pdf_path dialog = new pdf_path();
            dialog.txt_path.Text = folder;
            dialog.rdb_one.Checked = !each;
            dialog.rdb_embed.Checked = embed;
            TestData.Ok(dialog, dialog.okBtn);
        }

        /// <summary>
        /// Decodes each page's raw content stream as ASCII and joins them, so only text drawn as
        /// plain literal strings can be found.
        /// </summary>
        private static string Text(PdfReader pdf)
        {
            return string.Concat(Enumerable.Range(1, pdf.NumberOfPages).Select(p => Encoding.ASCII.GetString(pdf.GetPageContent(p))));
        }

        /// <summary>
        /// The catalog's EmbeddedFiles name tree keeps a flat array of name and file pairs; the
        /// even entries are the names. A PDF with no embedded files makes a GetAsDict call return
        /// null, so this throws instead of returning an empty list.
        /// </summary>
        private static string[] Embedded(PdfReader pdf)
        {
            PdfArray names = pdf.Catalog.GetAsDict(PdfName.Names).GetAsDict(PdfName.Embeddedfiles).GetAsArray(PdfName.Names);
            return Enumerable.Range(0, names.Size / 2).Select(i => names.GetAsString(2 * i).ToUnicodeString()).ToArray();
        }

        [Fact]
        public void Pdf_per_mail_writes_header_and_body_and_saves_attachments_to_a_folder()
        {
            string folder = TestData.Folder();
            string mbox = TestData.Mbox(folder, "first", 2);
            Chosen(folder, true, false);
            // Per-mail export with attachments saved to a folder is stored as these three codes.
            Assert.Equal(new[] { "ALL_OPTION", "SUBJECT", "SAVE_ATT_FOLDER" }, new[] { global_var.email_optn, global_var.emails_format, global_var.email_att });

            TestData.Export(TestData.Home(), mbox, "PDF");

            string text = Text(new PdfReader(TestData.Out(folder, "PDF", "first", "Mail 1 plans 34.pdf")));
            foreach (string part in new[] { "From:", "alice@example.com", "Sent:", "To:", "Subject:", "Mail 1: plans 3/4", "Body of mail 1" })
            {
                Assert.Contains(part, text);
            }
            Assert.True(File.Exists(TestData.Out(folder, "PDF", "first", "Mail 2 plans 34.pdf")));
            // Saved attachments go to an "Attachments" folder inside the mbox's output folder.
            Assert.Equal("attached data", File.ReadAllText(TestData.Out(folder, "PDF", "first", "Attachments", "report.txt")));
        }

        [Fact]
        public void Pdf_per_mail_embeds_the_attachments()
        {
            string folder = TestData.Folder();
            string mbox = TestData.Mbox(folder, "first", 2);
            Chosen(folder, true, true);

            TestData.Export(TestData.Home(), mbox, "PDF");

            Assert.Equal(new[] { "report.txt" }, Embedded(new PdfReader(TestData.Out(folder, "PDF", "first", "Mail 1 plans 34.pdf"))));
            Assert.False(Directory.Exists(TestData.Out(folder, "PDF", "first", "Attachments")));
        }

        [Fact]
        public void One_pdf_per_mbox_merges_every_mail_and_embeds_all_attachments()
        {
            string folder = TestData.Folder();
            string mbox = TestData.Mbox(folder, "first", 3);
            Chosen(folder, false, true);
            // Choosing one PDF per mbox stores "NO_OPTION" in place of the per-mail option.
            Assert.Equal("NO_OPTION", global_var.email_optn);

            TestData.Export(TestData.Home(), mbox, "PDF");

            // The merged PDF is named after the mbox and sits directly in the export folder, not
            // under PDF.
            PdfReader pdf = new PdfReader(TestData.Out(folder, "first.pdf"));
            Assert.Equal(3, pdf.NumberOfPages);
            // One page per mail, in order. "Body of mail 1" is 14 characters long, so Substring
            // cuts out exactly that label on each page.
            Assert.Equal(new[] { "Body of mail 1", "Body of mail 2", "Body of mail 3" }, Enumerable.Range(1, 3).Select(p => Encoding.ASCII.GetString(pdf.GetPageContent(p))).Select(t => t.Substring(t.IndexOf("Body of mail"), 14)));
            Assert.Equal(new[] { "report.txt" }, Embedded(pdf));
            // Neither a per-mail folder nor an Attachments folder is made when merging.
            Assert.False(Directory.Exists(TestData.Out(folder, "PDF", "first")));
            Assert.False(Directory.Exists(TestData.Out(folder, "Attachments")));
        }
    }
}

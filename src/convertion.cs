/*
 * Counts the messages of the MBOX file at global_var.mbox_path, embeds files into an existing PDF,
 * and merges a folder's PDFs into one file under the output folder. email_count writes its results
 * into global_var, and mrg_attch calls attachment once per file, rewriting the same PDF each time.
 */
using System.IO;
using System.Linq;
using Aspose.Email.Formats.Mbox;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace MBOX_Exporter
{
    public static class convertion
    {
        public static void email_count()
        {
            int count = 0;
            using (FileStream fileStream = new FileStream(global_var.mbox_path, FileMode.Open, FileAccess.Read))
            {
                MboxrdStorageReader reader = new MboxrdStorageReader(fileStream, false);
                // Each ReadNextMessage call moves to the next message, and a null result ends the
                // loop, so an empty mailbox counts zero.
                while (reader.ReadNextMessage() != null)
                {
                    count++;
                }
            }
            global_var.tot_email_per_file = count;
            // tot_email_per_file holds only this file's count, while total_emails adds up across
            // calls; files of 3 and then 5 messages leave it at 8.
            global_var.total_emails += count;
        }

        public static void attachment(string pdf, string file)
        {
            // pdf is a path without the .pdf extension; the file is read fully into memory first
            // so the same path can be overwritten after stamping.
            PdfReader reader = new PdfReader(File.ReadAllBytes(pdf + ".pdf"));
            using (MemoryStream output = new MemoryStream())
            {
                PdfStamper stamper = new PdfStamper(reader, output);
                stamper.AddFileAttachment(Path.GetFileName(file), null, file, Path.GetFileName(file));
                stamper.Close();
                File.WriteAllBytes(pdf + ".pdf", output.ToArray());
            }
        }

        public static void mrg_pdf(string folder, string mbox_name)
        {
            Document document = new Document();
            using (FileStream output = new FileStream(global_var.output + global_var.output_name + "\\" + mbox_name + ".pdf", FileMode.Create))
            {
                PdfCopy copy = new PdfCopy(document, output);
                document.Open();
                // Source PDFs are appended oldest write time first, so pages follow the order the
                // files were written.
                foreach (string file in Directory.GetFiles(folder, "*.pdf").OrderBy(f => File.GetLastWriteTimeUtc(f)))
                {
                    PdfReader reader = new PdfReader(file);
                    for (int page = 1; page <= reader.NumberOfPages; page++)
                    {
                        copy.AddPage(copy.GetImportedPage(reader, page));
                    }
                    reader.Close();
                }
                document.Close();
            }
        }

        public static void mrg_attch(string pdf, string folder)
        {
            foreach (string file in Directory.GetFiles(folder))
            {
                attachment(pdf, file);
            }
        }
    }
}

// Replacement for NReco.PdfGenerator (a wkhtmltopdf wrapper that no registry here serves): the HTML
// is handed on to iTextSharp's HtmlWorker (iTextSharp.LGPLv2.Core).
using System.IO;
using iTextSharp.text;
using iTextSharp.text.html.simpleparser;
using iTextSharp.text.pdf;

namespace NReco.PdfGenerator
{
    public class HtmlToPdfConverter
    {
        public byte[] GeneratePdf(string htmlContent)
        {
            using (MemoryStream pdf = new MemoryStream())
            {
                Document document = new Document();
                PdfWriter.GetInstance(document, pdf);
                document.Open();
                new HtmlWorker(document).Parse(new StringReader(htmlContent));
                document.Close();
                return pdf.ToArray();
            }
        }
    }
}

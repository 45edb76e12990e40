// Replacement for Aspose.Email, a paid library that no registry here serves: only the members that
// usrcntrl_Home calls. Reading mbox files and writing EML hand on to MimeKit, writing MSG to MsgKit;
// the HTML of a mail is written here. It has no licensed mode and accepts no key.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Aspose.Email.Mail;
using MimeKit;

namespace Aspose.Email
{
    public class License
    {
        // Nothing is read and nothing is unlocked: the replacement works the same with or without a licence.
        public void SetLicense(string licenseName)
        {
        }
    }

    public class SaveOptions
    {
        public static readonly SaveOptions DefaultMsgUnicode = new SaveOptions();
        public static readonly SaveOptions DefaultEml = new SaveOptions();
        public static readonly SaveOptions DefaultHtml = new HtmlSaveOptions();
    }

    public class Attachment
    {
        private readonly MimeEntity entity;

        internal Attachment(MimeEntity entity)
        {
            this.entity = entity;
        }

        public string Name
        {
            get { return entity is MimePart ? ((MimePart)entity).FileName : entity.ContentType.Name; }
        }

        // Writes the decoded file.
        public void Save(string path)
        {
            using (FileStream file = File.Create(path))
            {
                if (entity is MimePart)
                    ((MimePart)entity).Content.DecodeTo(file);
                else
                    ((MessagePart)entity).Message.WriteTo(file);
            }
        }
    }

    public class MailAddressCollection
    {
        internal readonly InternetAddressList list;

        internal MailAddressCollection(InternetAddressList list)
        {
            this.list = list;
        }

        // "Name <address>", or the address alone, for each mailbox.
        public override string ToString()
        {
            return string.Join(", ", list.Mailboxes.Select(m => string.IsNullOrEmpty(m.Name) ? m.Address : m.Name + " <" + m.Address + ">"));
        }
    }

    public class MailMessage
    {
        private readonly MimeMessage message;

        internal MailMessage(MimeMessage message)
        {
            this.message = message;
        }

        public string Subject { get { return message.Subject ?? ""; } }
        public MailAddressCollection From { get { return new MailAddressCollection(message.From); } }
        public MailAddressCollection To { get { return new MailAddressCollection(message.To); } }
        public DateTime Date { get { return message.Date.UtcDateTime; } }
        public string HtmlBody { get { return message.HtmlBody; } }
        public List<Attachment> Attachments { get { return message.Attachments.Select(a => new Attachment(a)).ToList(); } }

        public void Save(string path, SaveOptions options)
        {
            if (options == SaveOptions.DefaultEml)
            {
                message.WriteTo(path);
            }
            else if (options == SaveOptions.DefaultMsgUnicode)
            {
                using (MemoryStream eml = new MemoryStream())
                using (FileStream msg = File.Create(path))
                {
                    message.WriteTo(eml);
                    eml.Position = 0;
                    MsgKit.Converter.ConvertEmlToMsg(eml, msg);
                }
            }
            else
            {
                // Any options object other than the two defaults above is cast to HtmlSaveOptions,
                // so any other kind throws InvalidCastException here, while Aspose.Email saves in
                // the format the options name. DefaultHtml is itself an HtmlSaveOptions with no
                // flags set, so it writes the body without a header.
                File.WriteAllText(path, html(((HtmlSaveOptions)options).HtmlFormatOptions));
            }
        }

        private string html(HtmlFormatOptions options)
        {
            StringBuilder page = new StringBuilder("<html><body>");
            if ((options & HtmlFormatOptions.WriteHeader) != 0)
            {
                bool complete = (options & HtmlFormatOptions.WriteCompleteEmailAddress) != 0;
                page.Append("<p><b>From:</b> " + addresses(From, complete));
                page.Append("<br/><b>Sent:</b> " + WebUtility.HtmlEncode(Date.ToString()));
                page.Append("<br/><b>To:</b> " + addresses(To, complete));
                page.Append("<br/><b>Subject:</b> " + WebUtility.HtmlEncode(Subject) + "</p><hr/>");
            }
            page.Append(message.HtmlBody ?? "<pre>" + WebUtility.HtmlEncode(message.TextBody ?? "") + "</pre>");
            return page.Append("</body></html>").ToString();
        }

        private static string addresses(MailAddressCollection addresses, bool complete)
        {
            return WebUtility.HtmlEncode(complete ? addresses.ToString() : string.Join(", ", addresses.list.Mailboxes.Select(m => string.IsNullOrEmpty(m.Name) ? m.Address : m.Name)));
        }
    }
}

namespace Aspose.Email.Mail
{
    [Flags]
    public enum HtmlFormatOptions
    {
        WriteHeader = 1,
        WriteCompleteEmailAddress = 2
    }

    public class HtmlSaveOptions : SaveOptions
    {
        public HtmlFormatOptions HtmlFormatOptions { get; set; }
    }
}

namespace Aspose.Email.Formats.Mbox
{
    public class MboxrdStorageReader
    {
        private readonly MimeParser parser;

        public MboxrdStorageReader(Stream stream, bool leaveOpen)
        {
            // leaveOpen is ignored and this reader has no Dispose, so it never closes the stream,
            // unlike Aspose.Email's reader, which is disposable and closes the stream unless
            // leaveOpen is true.
            parser = new MimeParser(stream, MimeFormat.Mbox);
        }

        // The next message of the mbox file, null after the last.
        public MailMessage ReadNextMessage()
        {
            return parser.IsEndOfStream ? null : new MailMessage(parser.ParseMessage());
        }
    }
}

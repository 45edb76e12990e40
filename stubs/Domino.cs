// Stand-in for Lotus Notes' Domino interop. Lotus Notes is a host program that is not rebuilt here:
// this lets the project's NSF code run. Its database is a plain text file at its path, NOT Notes'
// NSF format: each saved document is appended to it with its items, MIME headers and body,
// attachments (base64) and folder, so the file grows with each mail.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Domino
{
    public enum ACLLEVEL
    {
        ACLLEVEL_READER
    }

    public enum MIME_ENCODING
    {
    }

    public enum EMBED_TYPE
    {
        EMBED_ATTACHMENT
    }

    public class NotesSession
    {
        public bool ConvertMime { get; set; }

        /// <summary>
        /// The password is ignored and nothing can fail here, unlike Notes, which uses it to open
        /// the user's ID file and throws on a wrong one.
        /// </summary>
        public void Initialize(string password)
        {
        }

        public NotesDbDirectory GetDbDirectory(string server)
        {
            return new NotesDbDirectory();
        }

        public NotesStream CreateStream()
        {
            return new NotesStream();
        }
    }

    public class NotesDbDirectory
    {
        // Mail templates (.ntf) stand in for those of a Notes installation; any other name is a database file.
        public NotesDatabase OpenDatabase(string name, bool failover)
        {
            if (name.EndsWith(".ntf") == false && File.Exists(name) == false)
                throw new FileNotFoundException("Database " + name + " cannot be opened", name);
            return new NotesDatabase(name);
        }
    }

    public class NotesDatabase
    {
        private readonly string path;

        internal NotesDatabase(string path)
        {
            this.path = path;
        }

        public string Title
        {
            set { write("Title: " + value); }
        }

        public NotesDatabase CreateFromTemplate(string server, string path, bool inherit)
        {
            File.WriteAllText(path, "Template: " + this.path + "\r\n");
            return new NotesDatabase(path);
        }

        public void GrantAccess(string name, ACLLEVEL level)
        {
            write("ACL: " + name + " " + level);
        }

        public NotesDocument CreateDocument()
        {
            return new NotesDocument(this);
        }

        internal void write(string text)
        {
            File.AppendAllText(path, text + "\r\n");
        }
    }

    public class NotesDocument
    {
        private readonly NotesDatabase db;
        private readonly string unid = Guid.NewGuid().ToString("N").ToUpper();
        private readonly List<object> items = new List<object>();

        internal NotesDocument(NotesDatabase db)
        {
            this.db = db;
        }

        public void ReplaceItemValue(string name, object value)
        {
            // Each call adds another item even when that name is already present, unlike Notes,
            // where ReplaceItemValue replaces every item of that name.
            items.Add(name + ": " + value);
        }

        public NotesMIMEEntity CreateMIMEEntity(string name)
        {
            NotesMIMEEntity entity = new NotesMIMEEntity(name);
            items.Add(entity);
            return entity;
        }

        public NotesRichTextItem CreateRichTextItem(string name)
        {
            NotesRichTextItem item = new NotesRichTextItem(name);
            items.Add(item);
            return item;
        }

        public void Save(bool force, bool makeResponse, bool markRead)
        {
            // Every Save appends a further full copy under the same unid, where Notes updates the
            // one stored document.
            StringBuilder document = new StringBuilder("Document " + unid + "\r\n");
            foreach (object item in items)
                document.Append(item + "\r\n");
            db.write(document + "End " + unid);
        }

        public void PutInFolder(string folder, bool create)
        {
            db.write("Folder " + folder + ": " + unid);
        }
    }

    public class NotesMIMEEntity
    {
        private readonly string name;
        private readonly List<NotesMIMEHeader> headers = new List<NotesMIMEHeader>();
        private string content = "";

        internal NotesMIMEEntity(string name)
        {
            this.name = name;
        }

        public NotesMIMEHeader CreateHeader(string headerName)
        {
            NotesMIMEHeader header = new NotesMIMEHeader(headerName);
            headers.Add(header);
            return header;
        }

        public void SetContentFromText(NotesStream stream, string contentType, MIME_ENCODING encoding)
        {
            content = "Content-Type: " + contentType + "\r\n\r\n" + stream.text;
        }

        public override string ToString()
        {
            return name + ":\r\n" + string.Join("\r\n", headers) + "\r\n" + content;
        }
    }

    public class NotesMIMEHeader
    {
        private readonly string name;
        private string value;

        internal NotesMIMEHeader(string name)
        {
            this.name = name;
        }

        public void SetHeaderVal(string headerValue)
        {
            value = headerValue;
        }

        public override string ToString()
        {
            return name + ": " + value;
        }
    }

    public class NotesStream
    {
        internal string text;

        public bool Open(string path, string charset)
        {
            // charset is ignored and the file is read with File.ReadAllText's own encoding
            // detection, unlike Notes, which reads it in the named character set.
            text = File.ReadAllText(path);
            return true;
        }

        public void Close()
        {
            text = null;
        }
    }

    public class NotesRichTextItem
    {
        private readonly string name;
        private readonly StringBuilder files = new StringBuilder();

        internal NotesRichTextItem(string name)
        {
            this.name = name;
        }

        // The file is copied in at once, as Notes does.
        public NotesEmbeddedObject EmbedObject(EMBED_TYPE type, string className, string source, string objectName)
        {
            files.Append("\r\n$FILE " + Path.GetFileName(source) + " " + Convert.ToBase64String(File.ReadAllBytes(source)));
            return new NotesEmbeddedObject();
        }

        public override string ToString()
        {
            return name + ":" + files;
        }
    }

    public class NotesEmbeddedObject
    {
    }
}

// Stand-in for Aspose.Email's PST writer: no served library writes Outlook's PST format, so the file
// that PersonalStorage writes is NOT an Outlook PST. It is a plain file of records, one a message:
// a line "Message <folder> <length>" and then the .msg file's bytes, written at once, so that the
// file on disk grows with each message added.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Aspose.Email.Outlook
{
    public class MapiMessage
    {
        internal byte[] Data;

        public static MapiMessage FromFile(string path)
        {
            return new MapiMessage { Data = File.ReadAllBytes(path) };
        }
    }
}

namespace Aspose.Email.Outlook.Pst
{
    public enum FileFormatVersion
    {
        Unicode
    }

    public class PersonalStorage : IDisposable
    {
        private readonly FileStream file;

        private PersonalStorage(string path)
        {
            file = new FileStream(path, FileMode.Create, FileAccess.Write);
            RootFolder = new FolderInfo(file, "");
        }

        public FolderInfo RootFolder { get; private set; }

        public static PersonalStorage Create(string path, FileFormatVersion version)
        {
            return new PersonalStorage(path);
        }

        public void Dispose()
        {
            file.Dispose();
        }
    }

    public class FolderInfo
    {
        private readonly FileStream file;
        private readonly string path;
        private readonly Dictionary<string, FolderInfo> subFolders = new Dictionary<string, FolderInfo>();

        internal FolderInfo(FileStream file, string path)
        {
            this.file = file;
            this.path = path;
        }

        public FolderInfo AddSubFolder(string name)
        {
            subFolders[name] = new FolderInfo(file, path + "/" + name);
            return subFolders[name];
        }

        public FolderInfo GetSubFolder(string name)
        {
            FolderInfo folder;
            return subFolders.TryGetValue(name, out folder) ? folder : null;
        }

        public void AddMessage(MapiMessage message)
        {
            byte[] header = Encoding.UTF8.GetBytes("Message " + path + " " + message.Data.Length + "\r\n");
            file.Write(header, 0, header.Length);
            file.Write(message.Data, 0, message.Data.Length);
            file.Flush();
        }
    }
}

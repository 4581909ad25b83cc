// Stand-in for the early DotNetZip namespace Ionic.Utils.Zip (that old assembly can't be had here): the calls
// the code makes hand on to DotNetZip 1.16 (Ionic.Zip).
using System;
using System.IO;

namespace Ionic.Utils.Zip
{
    public class ZipEntry
    {
        internal ZipEntry(Ionic.Zip.ZipEntry entry) { Entry = entry; }
        internal Ionic.Zip.ZipEntry Entry { get; }
    }

    public class ZipFile : IDisposable
    {
        readonly Ionic.Zip.ZipFile zip;
        public ZipFile() { zip = new Ionic.Zip.ZipFile(); }
        // An existing archive is read; a new name is the file Save() writes.
        public ZipFile(string fileName) { zip = File.Exists(fileName) ? Ionic.Zip.ZipFile.Read(fileName) : new Ionic.Zip.ZipFile(fileName); }
        public string Password { set { zip.Password = value; } }
        public void Extract(string entryName, string directory) { zip[entryName].Extract(directory); }
        public ZipEntry AddFile(string fileName, string directoryInArchive) { return new ZipEntry(zip.AddFile(fileName, directoryInArchive)); }
        public void AddDirectory(string directory, string directoryInArchive) { zip.AddDirectory(directory, directoryInArchive); }
        public void Save() { zip.Save(); }
        public void Save(string fileName) { zip.Save(fileName); }
        public void Dispose() { zip.Dispose(); }
    }
}

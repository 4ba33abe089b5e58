// Stand-in for the COM zip component (CLSID b26f6246-4c7d-11d1-910e-00600807163f) that
// Interop.LanriNix's _DXceedZip and AxXceedZip forward to. The component cannot be had on this
// machine; this is own code written from the callers in this repository, with the zip work handed
// to SharpZipLib. It also serves the component's _DXceedZipEvents connection point.
//
// The operations return the stand-in's own codes:
//   0  Success
//   1  NothingToDo       FilesToProcess names no file (Add) or no entry (Delete, Extract), or the archive is empty
//   2  ArchiveMissing    ZipFileName names no archive (Add: ZipFileName is empty)
//   3  Aborted           a handler set Abort; the archive is left as it was
//   4  IndexOutOfRange   GetFileInfo's index is not that of an entry (entries count from 0)
//   5  BadData           the archive or an entry cannot be read, or an entry fails its CRC
//   6  FilesSkipped      Extract skipped an entry: its target exists, or no right password was given
//   7  TargetTooSmall    MemCompress's target cannot hold the block (the Mem methods return codes negated)
//   8  SfxBinaryMissing  MakeSelfExtracting has no SfxBinary file to start from
//
// Overwrite: 0 never (the default), 1 always, 2 ask through Replace. Replace arrives with Cmd 0 (keep
// the existing file); a handler sets 1 to write the entry, to NewName. PwdQuery arrives with Cmd 1
// (try the Password it carries); a handler sets 0 to skip the entry. SkippingFile's Reason is 1 for a
// target kept, 2 for an entry without its password.
// Add takes FilesToProcess as paths, folders or wildcards of files; Extract and Delete match it against
// the entries' names (whole or file name only). With UsePaths, Add names an entry by its path below
// the folder that its item names, and Extract keeps the entries' folders.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Text.RegularExpressions;
    using ICSharpCode.SharpZipLib.Checksum;
    using ICSharpCode.SharpZipLib.Zip;
    using LanriNix;

    public partial class ZipControl : _DXceedZip, IConnectionPointContainer, IConnectionPoint
    {
        public const short Success = 0, NothingToDo = 1, ArchiveMissing = 2, Aborted = 3, IndexOutOfRange = 4,
            BadData = 5, FilesSkipped = 6, TargetTooSmall = 7, SfxBinaryMissing = 8;
        public const short OverwriteAlways = 1, OverwriteAsk = 2;

        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        readonly SortedDictionary<int, _DXceedZipEvents> sinks = new SortedDictionary<int, _DXceedZipEvents>();
        int lastCookie;

        public bool Abort { get; set; }
        public short Compression { get; set; } = 6;
        public bool ClearDisks { get; set; }
        public string ExtractDirectory { get; set; }
        public bool IncludeDirectoryEntries { get; set; }
        public bool IncludeHiddenFiles { get; set; }
        public bool IncludeVolumeLabel { get; set; }
        public string ModifiedDate { get; set; }
        public bool MoveFiles { get; set; }
        public bool MultidiskMode { get; set; }
        public short Overwrite { get; set; }
        public string Password { get; set; }
        public bool Recurse { get; set; }
        public string StoredExtensions { get; set; }
        public string TempPath { get; set; }
        public bool UsePaths { get; set; }
        public bool UseTempFile { get; set; }
        public string ZipFileName { get; set; }
        /// <summary>The entry count of the archive, as the last operation that opened it found.</summary>
        public short FileCount { get; set; }
        /// <summary>The archive's comment: Add writes it, List reads it.</summary>
        public string ZipComment { get; set; }
        public string FilesToProcess { get; set; }
        public bool SelfExtracting { get; set; }
        public string SfxBinary { get; set; }
        public string SfxConfigFile { get; set; }
        public string SfxExtractDirectory { get; set; }
        public string SfxRunExePath { get; set; }
        public string SfxReadmePath { get; set; }
        public string SfxDefaultPassword { get; set; }
        public short SfxOverwrite { get; set; }
        public bool SfxPromptForDirectory { get; set; }
        public bool SfxShowProgress { get; set; }
        public bool SfxPromptForPassword { get; set; }
        public bool SfxPromptCreateDirectory { get; set; }
        public string SfxProgramGroup { get; set; }
        public string SfxProgramGroupItems { get; set; }
        public string SfxRegisterExtensions { get; set; }
        /// <summary>Kept only: converting pictures needs AxHost's picture support, which Mono lacks.</summary>
        public stdole.IPictureDisp SfxIcon { get; set; }
        public bool SfxInstallMode { get; set; }
        public string InternalState { get; set; }

        /// <summary>The sinks advised on the _DXceedZipEvents connection point.</summary>
        public int SinkCount => sinks.Count;

        // An entry of the archive being written: its header, its bytes, and whether this operation added it.
        sealed class Item
        {
            public ZipEntry Entry;
            public byte[] Data;
            public bool Added, Updated;
        }

        /// <summary>
        /// Creates or updates the archive with the files that FilesToProcess names. Each file raises
        /// Rename and FileComment, then Adding (Updating where its entry was there) and GlobalStatus
        /// as it is written. Cmd has no meaning to the stand-in.
        /// </summary>
        public short Add(short Cmd)
        {
            Abort = false;
            if (string.IsNullOrEmpty(ZipFileName))
            {
                return ArchiveMissing;
            }
            var files = FilesNamed();
            if (files.Count == 0)
            {
                return NothingToDo;
            }
            var items = new List<Item>();
            short read = !File.Exists(ZipFileName) ? Success : WithArchive(zip =>
            {
                foreach (ZipEntry entry in zip)
                {
                    byte[] data;
                    if (!TryRead(zip, entry, Password, out data))
                    {
                        return BadData;
                    }
                    items.Add(new Item { Entry = entry, Data = data });
                }
                return Success;
            });
            if (read != Success)
            {
                return read;
            }
            foreach (var file in files)
            {
                string origName = file.Name, newName = file.Name;
                Raise("Rename", ref origName, ref newName);
                string fileName = newName, comment = "";
                short comLen = 0;
                Raise("FileComment", ref fileName, ref comLen, ref comment);
                if (Abort)
                {
                    return Aborted;
                }
                var entry = new ZipEntry(newName)
                {
                    DateTime = File.GetLastWriteTime(file.Path),
                    Comment = comment,
                    CompressionMethod = Compression == 0 ? CompressionMethod.Stored : CompressionMethod.Deflated,
                    ExternalFileAttributes = (int)File.GetAttributes(file.Path) & 0x3F,
                };
                var item = new Item { Entry = entry, Data = File.ReadAllBytes(file.Path), Added = true };
                int index = items.FindIndex(i => i.Entry.Name == newName);
                if (index < 0)
                {
                    items.Add(item);
                }
                else
                {
                    item.Updated = true;
                    items[index] = item;
                }
            }
            short result = Write(ZipFileName, items, ZipComment);
            if (result == Success && MoveFiles)
            {
                foreach (var file in files)
                {
                    File.Delete(file.Path);
                }
            }
            return result;
        }

        /// <summary>Raises Listing for each entry, and reads the archive's comment into ZipComment.</summary>
        public short List()
        {
            return WithArchive(zip =>
            {
                ZipComment = zip.ZipFileComment;
                int processed = 0;
                foreach (ZipEntry entry in zip)
                {
                    RaiseFileEvent("Listing", entry, ++processed);
                    if (Abort)
                    {
                        return Aborted;
                    }
                }
                return Success;
            });
        }

        /// <summary>Raises Status for the entry at Index, counting from 0.</summary>
        public short GetFileInfo(short Index)
        {
            return WithArchive(zip =>
            {
                if (Index < 0 || Index >= zip.Count)
                {
                    return IndexOutOfRange;
                }
                RaiseFileEvent("Status", zip[Index], Index + 1);
                return Success;
            });
        }

        /// <summary>
        /// Extracts the entries that FilesToProcess names (all where it is empty) into ExtractDirectory.
        /// Cmd has no meaning to the stand-in.
        /// </summary>
        public short Extract(short Cmd)
        {
            return WithArchive(zip =>
            {
                string password = Password, directory = string.IsNullOrEmpty(ExtractDirectory) ? "." : ExtractDirectory;
                bool named = Patterns().Any(), skipped = false, any = false;
                int processed = 0;
                foreach (ZipEntry entry in zip)
                {
                    if (!entry.IsFile || (named && !Named(entry.Name)))
                    {
                        continue;
                    }
                    any = true;
                    string target = Path.Combine(directory, UsePaths ? entry.Name : Path.GetFileName(entry.Name));
                    if (File.Exists(target) && Overwrite != OverwriteAlways)
                    {
                        short cmd = 0;
                        if (Overwrite == OverwriteAsk)
                        {
                            string origName = entry.Name;
                            Raise("Replace", ref origName, ref target, ref cmd);
                        }
                        if (cmd == 0)
                        {
                            Skip(entry, 1);
                            skipped = true;
                            continue;
                        }
                    }
                    byte[] data;
                    if (!TryRead(zip, entry, password, out data))
                    {
                        if (!entry.IsCrypted)
                        {
                            return BadData;
                        }
                        string fileName = entry.Name;
                        short cmd = 1;
                        password = password ?? "";
                        Raise("PwdQuery", ref fileName, ref password, ref cmd);
                        if (cmd == 0 || !TryRead(zip, entry, password, out data))
                        {
                            Skip(entry, 2);
                            skipped = true;
                            continue;
                        }
                    }
                    RaiseFileEvent("Extracting", entry, ++processed);
                    if (Abort)
                    {
                        return Aborted;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(target)));
                    File.WriteAllBytes(target, data);
                    File.SetLastWriteTime(target, entry.DateTime);
                }
                return !any ? NothingToDo : skipped ? FilesSkipped : Success;
            });
        }

        /// <summary>Reads every entry and checks its CRC, raising Testing for each.</summary>
        public short Test()
        {
            return WithArchive(zip =>
            {
                bool failed = false;
                int processed = 0;
                foreach (ZipEntry entry in zip)
                {
                    RaiseFileEvent("Testing", entry, ++processed);
                    if (Abort)
                    {
                        return Aborted;
                    }
                    byte[] data;
                    failed |= entry.IsFile && !TryRead(zip, entry, Password, out data);
                }
                return failed ? BadData : Success;
            });
        }

        /// <summary>
        /// Rebuilds the archive from its local headers, so an archive whose central directory is gone
        /// opens again. Entries whose CRC fails are dropped, or kept when Aggressive. Raises Fixing for
        /// each entry kept.
        /// </summary>
        public short Fix(bool Aggressive)
        {
            Abort = false;
            if (!File.Exists(ZipFileName))
            {
                return ArchiveMissing;
            }
            var items = new List<Item>();
            using (var input = new ZipInputStream(File.OpenRead(ZipFileName)) { Password = Password })
            {
                try
                {
                    ZipEntry entry;
                    while ((entry = input.GetNextEntry()) != null)
                    {
                        // Local headers carry no attributes.
                        entry.ExternalFileAttributes = 0;
                        var data = new MemoryStream();
                        var chunk = new byte[4096];
                        bool read = true;
                        try
                        {
                            int count;
                            while ((count = input.Read(chunk, 0, chunk.Length)) > 0)
                            {
                                data.Write(chunk, 0, count);
                            }
                        }
                        catch (ZipException)
                        {
                            // The CRC failed on the read that delivered the entry's last bytes into chunk.
                            data.Write(chunk, 0, (int)Math.Min(chunk.Length, Math.Max(0, entry.Size - data.Length)));
                            read = false;
                        }
                        if (!read && !Aggressive)
                        {
                            continue;
                        }
                        string fileName = entry.Name;
                        Raise("Fixing", ref fileName);
                        if (Abort)
                        {
                            return Aborted;
                        }
                        items.Add(new Item { Entry = entry, Data = data.ToArray() });
                    }
                }
                catch (Exception)
                {
                    // A header that cannot be read ends what can be recovered.
                }
            }
            return Write(ZipFileName, items, null);
        }

        /// <summary>Removes the entries that FilesToProcess names, raising Deleting for each.</summary>
        public short Delete()
        {
            return WithArchive(zip =>
            {
                var named = zip.Cast<ZipEntry>().Where(entry => Named(entry.Name)).ToList();
                if (named.Count == 0)
                {
                    return NothingToDo;
                }
                zip.BeginUpdate();
                foreach (var entry in named)
                {
                    string fileName = entry.Name;
                    Raise("Deleting", ref fileName);
                    if (Abort)
                    {
                        zip.AbortUpdate();
                        return Aborted;
                    }
                    zip.Delete(entry);
                }
                zip.CommitUpdate();
                FileCount = (short)zip.Count;
                return Success;
            });
        }

        /// <summary>Sets the archive file's time to that of its newest entry.</summary>
        public short UpdateZipDate()
        {
            DateTime newest = DateTime.MinValue;
            short result = WithArchive(zip =>
            {
                foreach (ZipEntry entry in zip)
                {
                    newest = entry.DateTime > newest ? entry.DateTime : newest;
                }
                return zip.Count == 0 ? NothingToDo : Success;
            });
            if (result == Success)
            {
                File.SetLastWriteTime(ZipFileName, newest);
            }
            return result;
        }

        // Opens the archive for an operation: clears Abort, keeps FileCount, and maps a missing or
        // unreadable archive to its code.
        short WithArchive(Func<ZipFile, short> operation)
        {
            Abort = false;
            if (!File.Exists(ZipFileName))
            {
                return ArchiveMissing;
            }
            ZipFile zip;
            try
            {
                zip = new ZipFile(ZipFileName);
            }
            catch (ZipException)
            {
                return BadData;
            }
            using (zip)
            {
                FileCount = (short)zip.Count;
                return operation(zip);
            }
        }

        // Writes the items as the archive, through a temporary file that replaces it once complete.
        // Raises Adding or Updating and GlobalStatus for each item that this operation added.
        short Write(string path, List<Item> items, string comment)
        {
            string temp = path + ".tmp";
            var added = items.Where(i => i.Added).ToList();
            int totalBytes = added.Sum(i => i.Data.Length), processedFiles = 0, processedBytes = 0;
            using (var output = new ZipOutputStream(File.Create(temp)))
            {
                output.SetLevel(Compression);
                output.SetComment(comment ?? "");
                foreach (var item in items)
                {
                    var crc = new Crc32();
                    crc.Update(item.Data);
                    var entry = new ZipEntry(item.Entry.Name)
                    {
                        DateTime = item.Entry.DateTime,
                        Comment = item.Entry.Comment,
                        CompressionMethod = item.Entry.CompressionMethod,
                        ExternalFileAttributes = item.Entry.ExternalFileAttributes,
                        Size = item.Data.Length,
                        Crc = crc.Value,
                    };
                    output.Password = (item.Added || item.Entry.IsCrypted) && !string.IsNullOrEmpty(Password) ? Password : null;
                    output.PutNextEntry(entry);
                    output.Write(item.Data, 0, item.Data.Length);
                    output.CloseEntry();
                    if (!item.Added)
                    {
                        continue;
                    }
                    RaiseFileEvent(item.Updated ? "Updating" : "Adding", entry, ++processedFiles);
                    processedBytes += item.Data.Length;
                    Raise("GlobalStatus", added.Count, processedFiles, Percent(processedFiles, added.Count), totalBytes, processedBytes, Percent(processedBytes, totalBytes));
                    if (Abort)
                    {
                        break;
                    }
                }
            }
            if (Abort)
            {
                File.Delete(temp);
                return Aborted;
            }
            File.Copy(temp, path, true);
            File.Delete(temp);
            FileCount = (short)items.Count;
            return Success;
        }

        // Reads an entry whole and checks its CRC; false where it cannot be read, the password is
        // wrong or the CRC fails.
        static bool TryRead(ZipFile zip, ZipEntry entry, string password, out byte[] data)
        {
            data = null;
            try
            {
                zip.Password = password;
                using (var input = zip.GetInputStream(entry))
                {
                    var buffer = new MemoryStream();
                    input.CopyTo(buffer);
                    data = buffer.ToArray();
                    var crc = new Crc32();
                    crc.Update(data);
                    return !entry.HasCrc || crc.Value == entry.Crc;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        void Skip(ZipEntry entry, short reason)
        {
            string fileName = entry.Name;
            Raise("SkippingFile", ref fileName, reason);
        }

        static short Percent(int part, int whole)
        {
            return (short)(whole == 0 ? 100 : part * 100L / whole);
        }

        IEnumerable<string> Patterns()
        {
            return (FilesToProcess ?? "").Split('|').Select(p => p.Trim()).Where(p => p.Length > 0);
        }

        // The files that FilesToProcess names: paths, folders or wildcards, each with its entry name.
        List<(string Path, string Name)> FilesNamed()
        {
            var files = new List<(string Path, string Name)>();
            foreach (var pattern in Patterns())
            {
                string directory = Directory.Exists(pattern) ? pattern : Path.GetDirectoryName(pattern);
                string mask = Directory.Exists(pattern) ? "*" : Path.GetFileName(pattern);
                directory = string.IsNullOrEmpty(directory) ? "." : directory;
                if (!Directory.Exists(directory))
                {
                    continue;
                }
                foreach (var path in Directory.GetFiles(directory, mask, Recurse ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly).OrderBy(p => p, StringComparer.Ordinal))
                {
                    if (!IncludeHiddenFiles && (File.GetAttributes(path) & FileAttributes.Hidden) != 0)
                    {
                        continue;
                    }
                    string name = UsePaths ? path.Substring(directory.Length).TrimStart('/', '\\') : Path.GetFileName(path);
                    files.Add((path, name.Replace('\\', '/')));
                }
            }
            return files;
        }

        // Whether FilesToProcess names the entry, by its whole name or its file name.
        bool Named(string entryName)
        {
            return Patterns().Any(pattern =>
            {
                string regex = "^" + Regex.Escape(pattern.Replace('\\', '/')).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
                return Regex.IsMatch(entryName, regex, RegexOptions.IgnoreCase) || Regex.IsMatch(Path.GetFileName(entryName), regex, RegexOptions.IgnoreCase);
            });
        }

        // Raises Adding, Extracting, Listing, Status, Testing or Updating for an entry.
        void RaiseFileEvent(string name, ZipEntry entry, int processed)
        {
            string fileName = entry.Name, comment = entry.Comment ?? "";
            string time = entry.DateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            short ratio = (short)(entry.Size <= 0 ? 0 : 100 - entry.CompressedSize * 100 / entry.Size);
            Raise(name, fileName, (int)entry.Size, (int)entry.CompressedSize, processed, (short)(entry.ExternalFileAttributes & 0xFFFF),
                time, (int)entry.Crc, ratio, (short)100, (short)entry.CompressionMethod, (short)(entry.IsCrypted ? 1 : 0),
                (short)comment.Length, comment);
        }

        void Raise(string name, ref string a) { var args = Raise(name, a); a = (string)args[0]; }
        void Raise(string name, ref string a, ref string b) { var args = Raise(name, a, b); a = (string)args[0]; b = (string)args[1]; }
        void Raise(string name, ref string a, ref string b, ref short c) { var args = Raise(name, a, b, c); a = (string)args[0]; b = (string)args[1]; c = (short)args[2]; }
        void Raise(string name, ref string a, ref short b, ref string c) { var args = Raise(name, a, b, c); a = (string)args[0]; b = (short)args[1]; c = (string)args[2]; }
        void Raise(string name, ref string a, short b) { var args = Raise(name, a, b); a = (string)args[0]; }

        // Calls the _DXceedZipEvents method on every advised sink in turn; what one sink writes into
        // a by-ref argument is what the next one, and the stand-in, go on with.
        object[] Raise(string name, params object[] args)
        {
            MethodInfo method = typeof(_DXceedZipEvents).GetMethod(name);
            foreach (var sink in sinks.Values.ToArray())
            {
                try
                {
                    method.Invoke(sink, args);
                }
                catch (TargetInvocationException e)
                {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
            }
            return args;
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DXceedZipEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(_DXceedZipEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (_DXceedZipEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
            {
                throw new COMException("No sink advised under cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}

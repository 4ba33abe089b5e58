// The rest of the zip component's stand-in (see ZipControl.cs): string and memory compression,
// self-extracting archives, the indexed Sfx texts and the About box. Compression is deflate from
// System.IO.Compression; the self-extracting archive keeps its settings in the archive's comment.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;
    using ICSharpCode.SharpZipLib.Zip;
    using CompressionMode = System.IO.Compression.CompressionMode;
    using DeflateStream = System.IO.Compression.DeflateStream;

    public partial class ZipControl
    {
        readonly Dictionary<short, string> sfxPrompts = new Dictionary<short, string>();
        readonly Dictionary<short, string> sfxStrings = new Dictionary<short, string>();
        readonly Dictionary<short, string> sfxButtons = new Dictionary<short, string>();
        readonly Dictionary<short, string> sfxMessages = new Dictionary<short, string>();
        readonly Dictionary<short, bool> sfxShowMessages = new Dictionary<short, bool>();

        public string get_SfxPrompts(short SfxPromptID) => Text(sfxPrompts, SfxPromptID);
        public void set_SfxPrompts(short SfxPromptID, string Value) => sfxPrompts[SfxPromptID] = Value;
        public string get_SfxStrings(short SfxStringID) => Text(sfxStrings, SfxStringID);
        public void set_SfxStrings(short SfxStringID, string Value) => sfxStrings[SfxStringID] = Value;
        public string get_SfxButtons(short SfxButtonID) => Text(sfxButtons, SfxButtonID);
        public void set_SfxButtons(short SfxButtonID, string Value) => sfxButtons[SfxButtonID] = Value;
        public string get_SfxMessages(short SfxMessageID) => Text(sfxMessages, SfxMessageID);
        public void set_SfxMessages(short SfxMessageID, string Value) => sfxMessages[SfxMessageID] = Value;

        public bool get_SfxShowMessages(short SfxMessageID)
        {
            bool show;
            return sfxShowMessages.TryGetValue(SfxMessageID, out show) && show;
        }

        public void set_SfxShowMessages(short SfxMessageID, bool Value) => sfxShowMessages[SfxMessageID] = Value;

        /// <summary>Sets the Sfx strings, buttons and messages (DispIds 41 to 43) back to their defaults, empty.</summary>
        public void SfxResetDefaultStrings()
        {
            sfxStrings.Clear();
            sfxButtons.Clear();
            sfxMessages.Clear();
        }

        static string Text(Dictionary<short, string> texts, short id)
        {
            string text;
            return texts.TryGetValue(id, out text) ? text : "";
        }

        /// <summary>Target becomes the deflate of Source's UTF-8 bytes, as Base64.</summary>
        public short StringCompress(ref string Source, ref string Target)
        {
            Target = Convert.ToBase64String(Deflate(Encoding.UTF8.GetBytes(Source ?? "")));
            return Success;
        }

        /// <summary>Gives back the Source that StringCompress took; other text leaves Target as it was.</summary>
        public short StringUncompress(ref string Source, ref string Target)
        {
            try
            {
                Target = new UTF8Encoding(false, true).GetString(Inflate(Convert.FromBase64String(Source ?? "")));
                return Success;
            }
            catch (Exception e) when (e is FormatException || e is InvalidDataException || e is ArgumentException)
            {
                return BadData;
            }
        }

        /// <summary>
        /// Writes a block of the original size (an int) followed by the deflate of SourceSize bytes from
        /// SourceBuf into TargetBuf. Returns the bytes written, or -TargetTooSmall.
        /// </summary>
        public unsafe int MemCompress(ref int SourceBuf, int SourceSize, ref int TargetBuf, int TargetSize)
        {
            var source = new byte[SourceSize];
            fixed (int* buffer = &SourceBuf)
            {
                Marshal.Copy((IntPtr)buffer, source, 0, SourceSize);
            }
            byte[] block = BitConverter.GetBytes(SourceSize).Concat(Deflate(source)).ToArray();
            if (block.Length > TargetSize)
            {
                return -TargetTooSmall;
            }
            fixed (int* buffer = &TargetBuf)
            {
                Marshal.Copy(block, 0, (IntPtr)buffer, block.Length);
            }
            return block.Length;
        }

        /// <summary>The original size that a MemCompress block starts with.</summary>
        public int MemOriginalSize(ref int SourceBuf)
        {
            return SourceBuf;
        }

        /// <summary>Restores a MemCompress block of SourceSize bytes into TargetBuf; returns the bytes restored, or -BadData.</summary>
        public unsafe int MemUncompress(ref int SourceBuf, int SourceSize, ref int TargetBuf)
        {
            var block = new byte[SourceSize];
            fixed (int* buffer = &SourceBuf)
            {
                Marshal.Copy((IntPtr)buffer, block, 0, SourceSize);
            }
            byte[] data;
            try
            {
                data = Inflate(block.Skip(sizeof(int)).ToArray());
            }
            catch (InvalidDataException)
            {
                return -BadData;
            }
            fixed (int* buffer = &TargetBuf)
            {
                Marshal.Copy(data, 0, (IntPtr)buffer, data.Length);
            }
            return data.Length;
        }

        static byte[] Deflate(byte[] data)
        {
            var output = new MemoryStream();
            using (var deflate = new DeflateStream(output, CompressionMode.Compress))
            {
                deflate.Write(data, 0, data.Length);
            }
            return output.ToArray();
        }

        static byte[] Inflate(byte[] data)
        {
            var output = new MemoryStream();
            using (var inflate = new DeflateStream(new MemoryStream(data), CompressionMode.Decompress))
            {
                inflate.CopyTo(output);
            }
            return output.ToArray();
        }

        /// <summary>
        /// Writes ZipFileName's archive, with its extension changed to .exe: SfxBinary's bytes followed by
        /// the archive, whose comment records the Sfx settings that were set, one key=value a line.
        /// </summary>
        public short MakeSelfExtracting()
        {
            if (string.IsNullOrEmpty(SfxBinary) || !File.Exists(SfxBinary))
            {
                return SfxBinaryMissing;
            }
            if (!File.Exists(ZipFileName))
            {
                return ArchiveMissing;
            }
            string archive = Path.GetTempFileName();
            File.Copy(ZipFileName, archive, true);
            using (var zip = new ZipFile(archive))
            {
                zip.BeginUpdate();
                zip.SetComment(SfxSettings());
                zip.CommitUpdate();
            }
            using (var exe = File.Create(Path.ChangeExtension(ZipFileName, ".exe")))
            {
                foreach (var part in new[] { SfxBinary, archive })
                {
                    using (var input = File.OpenRead(part))
                    {
                        input.CopyTo(exe);
                    }
                }
            }
            File.Delete(archive);
            return Success;
        }

        string SfxSettings()
        {
            var settings = new List<string>();
            void Setting(string key, object value, bool set)
            {
                if (set)
                {
                    settings.Add(key + "=" + value);
                }
            }
            Setting("SfxExtractDirectory", SfxExtractDirectory, !string.IsNullOrEmpty(SfxExtractDirectory));
            Setting("SfxRunExePath", SfxRunExePath, !string.IsNullOrEmpty(SfxRunExePath));
            Setting("SfxReadmePath", SfxReadmePath, !string.IsNullOrEmpty(SfxReadmePath));
            Setting("SfxDefaultPassword", SfxDefaultPassword, !string.IsNullOrEmpty(SfxDefaultPassword));
            Setting("SfxOverwrite", SfxOverwrite, SfxOverwrite != 0);
            Setting("SfxPromptForDirectory", SfxPromptForDirectory, SfxPromptForDirectory);
            Setting("SfxPromptForPassword", SfxPromptForPassword, SfxPromptForPassword);
            Setting("SfxPromptCreateDirectory", SfxPromptCreateDirectory, SfxPromptCreateDirectory);
            Setting("SfxShowProgress", SfxShowProgress, SfxShowProgress);
            foreach (var texts in new[] { ("SfxPrompts", sfxPrompts), ("SfxStrings", sfxStrings), ("SfxButtons", sfxButtons), ("SfxMessages", sfxMessages) })
            {
                foreach (var text in texts.Item2)
                {
                    Setting(texts.Item1 + "(" + text.Key + ")", text.Value, true);
                }
            }
            foreach (var show in sfxShowMessages)
            {
                Setting("SfxShowMessages(" + show.Key + ")", show.Value, true);
            }
            return string.Join("\n", settings);
        }

        /// <summary>A plain stand-in for the component's About dialog: its name and version on standard output.</summary>
        public void AboutBox()
        {
            Console.WriteLine("{0} {1}: stand-in for the zip component", GetType().Name, GetType().Assembly.GetName().Version);
        }
    }
}

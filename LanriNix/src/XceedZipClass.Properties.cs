/*
 * Declares the zip component's settings as COM properties of XceedZipClass, each with its own
 * dispatch ID. Their accessors have no managed body: InternalCall with MethodCodeType.Runtime
 * leaves the runtime to provide them. Strings cross as BSTRs and SfxIcon crosses as an interface
 * pointer. The one indexed property, SfxPrompts, is a get_/set_ method pair sharing DispId 40.
 * ZipControl keeps properties of the same names and reads them when an operation runs, so they are
 * set before Add, Extract or the like is called.
 */
namespace LanriNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// XceedZipClass, continued: the properties of _DXceedZip (DispId 1 to 39) and the indexed
    /// SfxPrompts (DispId 40).
    /// </summary>
    public partial class XceedZipClass
    {
        
        /// <summary>
        /// ZipControl's operations clear this when they start and check it after each event they
        /// raise, so a handler sets it to true to stop. Add, Write and Delete then leave the
        /// archive as it was and return Aborted (3).
        /// </summary>
        [DispId(1)]
        public virtual extern bool Abort
        {
            // Each accessor is extern with no body. InternalCall with MethodCodeType.Runtime tells
            // the runtime to supply it, so there is no managed code here to step into or change.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// ZipControl starts this at 6. With 0, Add stores entries without compression; any other
        /// value deflates them, and Write passes the value to ZipOutputStream.SetLevel as the
        /// deflate level.
        /// </summary>
        [DispId(2)]
        public virtual extern System.Int16 Compression
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(3)]
        public virtual extern bool ClearDisks
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// ZipControl's Extract writes into this folder, or into the current folder "." when it is
        /// null or empty. The example sets it to a folder named after the archive and beside it, so
        /// C:\data\a.zip extracts into C:\data\a.
        /// </summary>
        [DispId(4)]
        public virtual extern string ExtractDirectory
        {
            // BStr marshaling carries the string as a COM BSTR both ways. The getter and setter
            // each need their own MarshalAs, because the attribute applies only to the return
            // value or parameter it sits on.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(5)]
        public virtual extern bool IncludeDirectoryEntries
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// ZipControl's Add skips files that have the Hidden attribute unless this is set.
        /// </summary>
        [DispId(6)]
        public virtual extern bool IncludeHiddenFiles
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(7)]
        public virtual extern bool IncludeVolumeLabel
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(8)]
        public virtual extern string ModifiedDate
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ZipControl's Add deletes each source file only when this is set and the write succeeded.
        /// A failed or aborted Add leaves the files in place.
        /// </summary>
        [DispId(9)]
        public virtual extern bool MoveFiles
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(10)]
        public virtual extern bool MultidiskMode
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// ZipControl's Extract reads this when a target file already exists. With 0 it skips the
        /// entry with SkippingFile reason 1. With 1 (OverwriteAlways) it writes over the file. With
        /// 2 (OverwriteAsk) it raises Replace with Cmd 0 and writes only if a handler makes Cmd
        /// nonzero. Any skip makes Extract return FilesSkipped (6).
        /// </summary>
        [DispId(11)]
        public virtual extern System.Int16 Overwrite
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// ZipControl reads entries with this password. Its Write encrypts with it every entry the
        /// operation added or that was already encrypted; when it is null or empty, those entries
        /// are written unencrypted. During Extract, a password supplied by a PwdQuery handler
        /// replaces it for the entries that follow.
        /// </summary>
        [DispId(12)]
        public virtual extern string Password
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// When this is set, ZipControl's Add searches each named folder and its subfolders for the
        /// mask (SearchOption.AllDirectories); otherwise it searches only the top folder.
        /// </summary>
        [DispId(13)]
        public virtual extern bool Recurse
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(14)]
        public virtual extern string StoredExtensions
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(15)]
        public virtual extern string TempPath
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(16)]
        public virtual extern bool UsePaths
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(17)]
        public virtual extern bool UseTempFile
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// ZipControl opens the archive at this path for every operation, and a missing file gives
        /// ArchiveMissing (2). Add is the exception: it creates the file and fails only when this
        /// is null or empty. MakeSelfExtracting writes beside it, with the extension changed to
        /// .exe.
        /// </summary>
        [DispId(18)]
        public virtual extern string ZipFileName
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ZipControl overwrites this with the entry count, cast to Int16, each time it opens or
        /// writes the archive. A value set here therefore lasts only until the next operation.
        /// </summary>
        [DispId(19)]
        public virtual extern System.Int16 FileCount
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Add writes this over the archive's comment, writing null as empty, so call List first to
        /// keep an existing comment. List refills it from the archive. Fix passes null to Write,
        /// which leaves an empty comment.
        /// </summary>
        [DispId(20)]
        public virtual extern string ZipComment
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(21)]
        public virtual extern string FilesToProcess
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(22)]
        public virtual extern bool SelfExtracting
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// ZipControl's MakeSelfExtracting returns SfxBinaryMissing (8) unless this names an
        /// existing file. When it does, that file's bytes are written ahead of a copy of the
        /// archive.
        /// </summary>
        [DispId(23)]
        public virtual extern string SfxBinary
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(24)]
        public virtual extern string SfxConfigFile
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(25)]
        public virtual extern string SfxExtractDirectory
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(26)]
        public virtual extern string SfxRunExePath
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(27)]
        public virtual extern string SfxReadmePath
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(28)]
        public virtual extern string SfxDefaultPassword
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ZipControl records this in the self-extracting archive's comment as SfxOverwrite=n, but
        /// only when it is nonzero. The Boolean Sfx settings that follow are recorded only when
        /// true, and the string ones only when not empty.
        /// </summary>
        [DispId(29)]
        public virtual extern System.Int16 SfxOverwrite
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(30)]
        public virtual extern bool SfxPromptForDirectory
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(31)]
        public virtual extern bool SfxShowProgress
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(32)]
        public virtual extern bool SfxPromptForPassword
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(33)]
        public virtual extern bool SfxPromptCreateDirectory
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(34)]
        public virtual extern string SfxProgramGroup
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(35)]
        public virtual extern string SfxProgramGroupItems
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(36)]
        public virtual extern string SfxRegisterExtensions
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ComAliasName keeps the type library's name for the type, stdole.IPictureDisp. The
        /// accessors below marshal it as an interface pointer rather than a BSTR. ZipControl only
        /// holds the value it is given.
        /// </summary>
        [ComAliasName("stdole.IPictureDisp")]
        [DispId(37)]
        public virtual extern stdole.IPictureDisp SfxIcon
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(38)]
        public virtual extern bool SfxInstallMode
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(39)]
        public virtual extern string InternalState
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// C# has no named indexed properties, so SfxPrompts appears as two SpecialName methods.
        /// Both carry DispId 40, just as a COM property's get and put share one ID, and the Int16
        /// argument selects the prompt. PreserveSig, which the properties above lack, keeps the
        /// declared signature unchanged.
        /// </summary>
        [DispId(40)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SfxPrompts(System.Int16 SfxPromptID);
        
        /// <summary>
        /// In ZipControl, setting a prompt ID again replaces its text, and reading an ID that was
        /// never set gives an empty string. MakeSelfExtracting records each prompt as a line of the
        /// archive comment, for example SfxPrompts(3)=Folder? for ID 3.
        /// </summary>
        [DispId(40)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_SfxPrompts(System.Int16 SfxPromptID, [MarshalAs(UnmanagedType.BStr)] string Value);
    }
}

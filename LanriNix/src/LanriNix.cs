/*
 * Declares the managed view of a COM zip component that .NET code drives through late-bound
 * dispatch calls. _DXceedZip holds the component's settings as get/set properties and its
 * operations as methods, most of which return an Int16 or Int32 result. Every access is an
 * IDispatch call chosen by DispId, and no value is kept on the managed side. _DXceedZipEvents is
 * the outgoing interface the component calls back on, and _DXceedZipEvents_Event turns each of its
 * methods into a .NET event typed by the delegates declared here. XceedZipClass joins both as the
 * creatable class, and XceedZip is the interface callers create and cast to.
 */
namespace LanriNix
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    /// <summary>
    /// _DXceedZipEvents_AddingEventHandler delegate
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXceedZipEvents_AddingEventHandler([MarshalAs(UnmanagedType.BStr)] ref string FileName, int Size, int PSize, int Processed, short FileAttr, [MarshalAs(UnmanagedType.BStr)] ref string FTime, int CRC, short Ratio, short Completion, short Method, short Encrypted, short ComLen, [MarshalAs(UnmanagedType.BStr)] ref string Comment);
    /// <summary>
    /// _DXceedZipEvents_DeletingEventHandler delegate
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXceedZipEvents_DeletingEventHandler([MarshalAs(UnmanagedType.BStr)] ref string FileName);
    /// <summary>
    /// _DXceedZipEvents_ExtractingEventHandler delegate
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXceedZipEvents_ExtractingEventHandler([MarshalAs(UnmanagedType.BStr)] ref string FileName, int Size, int PSize, int Processed, short FileAttr, [MarshalAs(UnmanagedType.BStr)] ref string FTime, int CRC, short Ratio, short Completion, short Method, short Encrypted, short ComLen, [MarshalAs(UnmanagedType.BStr)] ref string Comment);
    /// <summary>
    /// _DXceedZipEvents_FileCommentEventHandler delegate
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXceedZipEvents_FileCommentEventHandler([MarshalAs(UnmanagedType.BStr)] ref string FileName, ref System.Int16 ComLen, [MarshalAs(UnmanagedType.BStr)] ref string Comment);
    /// <summary>
    /// _DXceedZipEvents_FixingEventHandler delegate
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXceedZipEvents_FixingEventHandler([MarshalAs(UnmanagedType.BStr)] ref string FileName);
    /// <summary>
    /// _DXceedZipEvents_GlobalStatusEventHandler delegate
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXceedZipEvents_GlobalStatusEventHandler(int TotalFiles, int ProcessedFiles, short CompletionFiles, int TotalBytes, int ProcessedBytes, short CompletionBytes);
    /// <summary>
    /// _DXceedZipEvents_ListingEventHandler delegate
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXceedZipEvents_ListingEventHandler([MarshalAs(UnmanagedType.BStr)] ref string FileName, int Size, int PSize, int Processed, short FileAttr, [MarshalAs(UnmanagedType.BStr)] ref string FTime, int CRC, short Ratio, short Completion, short Method, short Encrypted, short ComLen, [MarshalAs(UnmanagedType.BStr)] ref string Comment);
    /// <summary>
    /// _DXceedZipEvents_NewdiskEventHandler delegate
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXceedZipEvents_NewdiskEventHandler(System.Int16 DiskNumber);
    /// <summary>
    /// _DXceedZipEvents_PwdQueryEventHandler delegate
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXceedZipEvents_PwdQueryEventHandler([MarshalAs(UnmanagedType.BStr)] ref string FileName, [MarshalAs(UnmanagedType.BStr)] ref string Password, ref short Cmd);
    
    /// <summary>
    /// _DXceedZip Interface
    /// </summary>
    [ComImport()]
    [Guid("B26F6244-4C7D-11D1-910E-00600807163F")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DXceedZip
    {
        
        /// <summary>
        /// Every member of this interface is reached through IDispatch::Invoke, so the DispId picks
        /// the member and the order of declarations does not. Declarations can be moved freely, but
        /// changing an id sends calls to a different member of the component. Abort is a bool
        /// setting that lives in the component.
        /// </summary>
        [DispId(1)]
        bool Abort
        {
            // InternalCall with MethodCodeType.Runtime leaves the accessor without a managed body.
            // The runtime turns each read into a property-get call on the component, so the value
            // is never cached on the managed side.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // A managed bool crosses a dispatch call as a COM VARIANT_BOOL, where true is -1 and
            // false is 0. Callers only ever see an ordinary true or false.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Int16 limits this setting to -32768 through 32767. Nothing in the shown code gives its
        /// values a meaning or checks them before they reach the component.
        /// </summary>
        [DispId(2)]
        System.Int16 Compression
        {
            // Returns the component's current Int16 as is, with no mapping to an enum.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // The written value goes to the component unchanged.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// A bool flag held by the component; a write has no managed side effect beyond the
        /// dispatch call itself.
        /// </summary>
        [DispId(3)]
        bool ClearDisks
        {
            // Each read is a fresh call, so a value set by another reference to the same component
            // shows up here.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// String properties cross as BSTRs. A set passes a BSTR built from the managed string, and
        /// a get builds a managed string from the BSTR the component returns.
        /// </summary>
        [DispId(4)]
        string ExtractDirectory
        {
            // The return-targeted MarshalAs covers only the getter's result; the setter states its
            // own marshaling on the next accessor.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The param target attaches MarshalAs to the setter's implicit value parameter, which
            // is the only way C# lets that argument carry marshaling information.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Like every bool in this interface, it follows the VARIANT_BOOL conversion described on
        /// Abort.
        /// </summary>
        [DispId(5)]
        bool IncludeDirectoryEntries
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Another component-side bool; it has no managed default because nothing is stored here.
        /// </summary>
        [DispId(6)]
        bool IncludeHiddenFiles
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// A bool read and written through DispId 7.
        /// </summary>
        [DispId(7)]
        bool IncludeVolumeLabel
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// A date held as text rather than as a DateTime, so its format is whatever the component
        /// reads and writes; nothing here parses or checks it.
        /// </summary>
        [DispId(8)]
        string ModifiedDate
        {
            // Returns the date string exactly as the component supplies it.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A bool setting reached by DispId 9.
        /// </summary>
        [DispId(9)]
        bool MoveFiles
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// A bool setting reached by DispId 10.
        /// </summary>
        [DispId(10)]
        bool MultidiskMode
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// An Int16 setting with the same -32768 to 32767 range as Compression; no values are
        /// defined in this code.
        /// </summary>
        [DispId(11)]
        System.Int16 Overwrite
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// A text setting passed to and from the component as a BSTR, like the other strings here.
        /// </summary>
        [DispId(12)]
        string Password
        {
            // Reading it back returns the component's stored text as a new managed string.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A bool setting reached by DispId 13.
        /// </summary>
        [DispId(13)]
        bool Recurse
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// A single string, not a collection; nothing here splits it into separate extensions.
        /// </summary>
        [DispId(14)]
        string StoredExtensions
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A path held as text; no existence or format check happens on the managed side.
        /// </summary>
        [DispId(15)]
        string TempPath
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A bool setting reached by DispId 16.
        /// </summary>
        [DispId(16)]
        bool UsePaths
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// A bool setting reached by DispId 17.
        /// </summary>
        [DispId(17)]
        bool UseTempFile
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// None of the operation methods below takes a path argument, so in this interface names
        /// reach the component only through string properties such as this one.
        /// </summary>
        [DispId(18)]
        string ZipFileName
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Declared with both a getter and a setter, and as Int16, so any count read back is at
        /// most 32767.
        /// </summary>
        [DispId(19)]
        System.Int16 FileCount
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// The archive-level comment as one BSTR string.
        /// </summary>
        [DispId(20)]
        string ZipComment
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A single string for the whole file selection; the managed side does no splitting or
        /// pattern handling.
        /// </summary>
        [DispId(21)]
        string FilesToProcess
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A bool setting, kept apart from the MakeSelfExtracting method at DispId 58.
        /// </summary>
        [DispId(22)]
        bool SelfExtracting
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// DispIds 23 through 38 are the Sfx settings. Each is an ordinary get/set pair, unlike the
        /// indexed Sfx tables at DispIds 40 to 44.
        /// </summary>
        [DispId(23)]
        string SfxBinary
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A string setting reached by DispId 24.
        /// </summary>
        [DispId(24)]
        string SfxConfigFile
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A string setting reached by DispId 25.
        /// </summary>
        [DispId(25)]
        string SfxExtractDirectory
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A string setting reached by DispId 26.
        /// </summary>
        [DispId(26)]
        string SfxRunExePath
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A string setting reached by DispId 27.
        /// </summary>
        [DispId(27)]
        string SfxReadmePath
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A string setting reached by DispId 28, marshaled as a BSTR like Password.
        /// </summary>
        [DispId(28)]
        string SfxDefaultPassword
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// An Int16 setting in the Sfx group, with the same range as Overwrite.
        /// </summary>
        [DispId(29)]
        System.Int16 SfxOverwrite
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// A bool setting reached by DispId 30.
        /// </summary>
        [DispId(30)]
        bool SfxPromptForDirectory
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// A bool setting reached by DispId 31.
        /// </summary>
        [DispId(31)]
        bool SfxShowProgress
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// A bool setting reached by DispId 32.
        /// </summary>
        [DispId(32)]
        bool SfxPromptForPassword
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// A bool setting reached by DispId 33.
        /// </summary>
        [DispId(33)]
        bool SfxPromptCreateDirectory
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// A string setting reached by DispId 34.
        /// </summary>
        [DispId(34)]
        string SfxProgramGroup
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Text held as one string; any list structure inside it is left to the component.
        /// </summary>
        [DispId(35)]
        string SfxProgramGroupItems
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Text held as one string; no parsing happens here.
        /// </summary>
        [DispId(36)]
        string SfxRegisterExtensions
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ComAliasName records that the type library names this type stdole.IPictureDisp, the OLE
        /// Automation picture interface, so tools show that name instead of the .NET interface
        /// type.
        /// </summary>
        [ComAliasName("stdole.IPictureDisp")]
        [DispId(37)]
        stdole.IPictureDisp SfxIcon
        {
            // MarshalAs Interface returns the picture as a COM interface pointer wrapped for .NET
            // rather than as a value.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // The picture is handed over as an interface pointer; a null reference is passed as a
            // null pointer.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// A bool setting, the last in the DispId 23 to 38 Sfx range.
        /// </summary>
        [DispId(38)]
        bool SfxInstallMode
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Exposed as an ordinary string property through DispId 39; its content is not interpreted
        /// anywhere in this code.
        /// </summary>
        [DispId(39)]
        string InternalState
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This is an indexed property. C# cannot declare one outside the default indexer, so it
        /// appears as a get_/set_ pair marked SpecialName. Both share DispId 40, and the Int16
        /// argument picks which entry is read.
        /// </summary>
        [DispId(40)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SfxPrompts(System.Int16 SfxPromptID);
        
        /// <summary>
        /// Takes the same key as the getter first and the new text second. For example,
        /// set_SfxPrompts(k, text) followed by get_SfxPrompts(k) addresses the same entry.
        /// </summary>
        [DispId(40)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_SfxPrompts(System.Int16 SfxPromptID, [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// The same indexed pattern as SfxPrompts, on DispId 41 and keyed by an Int16 string ID.
        /// </summary>
        [DispId(41)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SfxStrings(System.Int16 SfxStringID);
        
        /// <summary>
        /// The setter pairs with get_SfxStrings on DispId 41; the key comes before the value.
        /// </summary>
        [DispId(41)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_SfxStrings(System.Int16 SfxStringID, [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// An indexed getter on DispId 42, keyed by an Int16 button ID.
        /// </summary>
        [DispId(42)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SfxButtons(System.Int16 SfxButtonID);
        
        /// <summary>
        /// The matching setter on DispId 42; the parameter order must stay key then value.
        /// </summary>
        [DispId(42)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_SfxButtons(
                        System.Int16 SfxButtonID, 
                        [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// An indexed getter on DispId 43, keyed by an Int16 message ID.
        /// </summary>
        [DispId(43)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SfxMessages(System.Int16 SfxMessageID);
        
        /// <summary>
        /// The matching setter on DispId 43, writing the text for one message ID.
        /// </summary>
        [DispId(43)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_SfxMessages(
                        System.Int16 SfxMessageID, 
                        [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// An indexed bool on DispId 44, keyed by the same kind of message ID as SfxMessages.
        /// </summary>
        [DispId(44)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_SfxShowMessages(System.Int16 SfxMessageID);
        
        /// <summary>
        /// Writes the bool for one message ID; it crosses as a VARIANT_BOOL like the other flags.
        /// </summary>
        [DispId(44)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_SfxShowMessages(
                        System.Int16 SfxMessageID, 
                        bool Value);
        
        /// <summary>
        /// Negative DispIds are the stock members defined for OLE controls, and this one is the
        /// AboutBox id. The number must stay as is, because Invoke selects by id, not by name.
        /// </summary>
        [DispId(-552)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
        
        /// <summary>
        /// Returns an Int16 result code for the caller to inspect; the shown code gives its values
        /// no meaning.
        /// </summary>
        [DispId(45)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Int16 Test();
        
        /// <summary>
        /// Aggressive crosses as a VARIANT_BOOL; the Int16 return is the component's result.
        /// </summary>
        [DispId(46)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Int16 Fix(bool Aggressive);
        
        /// <summary>
        /// Cmd is passed by value as an Int16, and the return is a separate Int16 result; no values
        /// for either are defined here.
        /// </summary>
        [DispId(47)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Int16 Add(System.Int16 Cmd);
        
        /// <summary>
        /// Has the same shape as Add: an Int16 command in, an Int16 result out.
        /// </summary>
        [DispId(48)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Int16 Extract(System.Int16 Cmd);
        
        /// <summary>
        /// Takes no arguments, so what it works on comes only from the properties set beforehand.
        /// </summary>
        [DispId(49)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Int16 List();
        
        /// <summary>
        /// Takes no arguments and returns an Int16 result from the component.
        /// </summary>
        [DispId(50)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Int16 UpdateZipDate();
        
        /// <summary>
        /// Takes no arguments; the selection it acts on is not passed in the call.
        /// </summary>
        [DispId(51)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Int16 Delete();
        
        /// <summary>
        /// Index is an Int16, so the positions it can address run from 0 or 1 up to 32767 at most,
        /// matching the Int16 FileCount.
        /// </summary>
        [DispId(52)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Int16 GetFileInfo(System.Int16 Index);
        
        /// <summary>
        /// Both strings go by reference, so the call can hand back a new string in either variable.
        /// The Int16 return is a separate result, not the compressed text.
        /// </summary>
        [DispId(53)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Int16 StringCompress(
                        [MarshalAs(UnmanagedType.BStr)] ref string Source, 
                        [MarshalAs(UnmanagedType.BStr)] ref string Target);
        
        /// <summary>
        /// The reverse of StringCompress, with the same ref BSTR pair and a separate Int16 result.
        /// </summary>
        [DispId(54)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Int16 StringUncompress(
                        [MarshalAs(UnmanagedType.BStr)] ref string Source, 
                        [MarshalAs(UnmanagedType.BStr)] ref string Target);
        
        /// <summary>
        /// Both buffer arguments are Int32 values passed by reference, and both sizes are Int32
        /// values passed by value. The Int32 return comes from the component.
        /// </summary>
        [DispId(55)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int MemCompress(
                        ref int SourceBuf, 
                        int SourceSize, 
                        ref int TargetBuf, 
                        int TargetSize);
        
        /// <summary>
        /// Unlike MemCompress, there is no target size argument; only the source size is passed.
        /// </summary>
        [DispId(56)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int MemUncompress(
                        ref int SourceBuf, 
                        int SourceSize, 
                        ref int TargetBuf);
        
        /// <summary>
        /// Takes only the source buffer reference and returns an Int32.
        /// </summary>
        [DispId(57)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int MemOriginalSize(ref int SourceBuf);
        
        /// <summary>
        /// Takes no arguments, so it relies on the Sfx settings and the indexed Sfx tables already
        /// written through the properties above.
        /// </summary>
        [DispId(58)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Int16 MakeSelfExtracting();
        
        /// <summary>
        /// Returns nothing; after the call, get_SfxStrings and its siblings read whatever the
        /// component then holds.
        /// </summary>
        [DispId(59)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SfxResetDefaultStrings();
    }

    /// <summary>
    /// _DXceedZipEvents Interface
    /// </summary>
    [ComImport()]
    [Guid("B26F6245-4C7D-11D1-910E-00600807163F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DXceedZipEvents
    {
        
        /// <summary>
        /// The component calls the members of this source interface on a sink; .NET code subscribes
        /// through _DXceedZipEvents_Event instead of calling them. The sink is matched by DispIds 1
        /// to 15. Adding, Extracting, Listing, Status, Testing and Updating all share this
        /// thirteen-argument layout.
        /// </summary>
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Adding(
                        [MarshalAs(UnmanagedType.BStr)] ref string FileName, 
                        System.Int32 Size, 
                        System.Int32 PSize, 
                        System.Int32 Processed, 
                        System.Int16 FileAttr, 
                        [MarshalAs(UnmanagedType.BStr)] ref string FTime, 
                        System.Int32 CRC, 
                        System.Int16 Ratio, 
                        System.Int16 Completion, 
                        System.Int16 Method, 
                        System.Int16 Encrypted, 
                        System.Int16 ComLen, 
                        [MarshalAs(UnmanagedType.BStr)] ref string Comment);
        
        /// <summary>
        /// FileName goes by reference, so a handler can assign a different string, which travels
        /// back to the component when the call returns.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Deleting([MarshalAs(UnmanagedType.BStr)] ref string FileName);
        
        /// <summary>
        /// Uses the same argument layout as Adding. Size, PSize and Processed are Int32 values, so
        /// each is at most 2,147,483,647.
        /// </summary>
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Extracting(
                        [MarshalAs(UnmanagedType.BStr)] ref string FileName, 
                        System.Int32 Size, 
                        System.Int32 PSize, 
                        System.Int32 Processed, 
                        System.Int16 FileAttr, 
                        [MarshalAs(UnmanagedType.BStr)] ref string FTime, 
                        System.Int32 CRC, 
                        System.Int16 Ratio, 
                        System.Int16 Completion, 
                        System.Int16 Method, 
                        System.Int16 Encrypted, 
                        System.Int16 ComLen, 
                        [MarshalAs(UnmanagedType.BStr)] ref string Comment);
        
        /// <summary>
        /// ComLen and Comment are both passed by reference, so a handler can send back new values
        /// for either.
        /// </summary>
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FileComment(
                        [MarshalAs(UnmanagedType.BStr)] ref string FileName, 
                        ref System.Int16 ComLen, 
                        [MarshalAs(UnmanagedType.BStr)] ref string Comment);
        
        /// <summary>
        /// FileName is the only argument, passed by reference.
        /// </summary>
        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Fixing([MarshalAs(UnmanagedType.BStr)] ref string FileName);
        
        /// <summary>
        /// Uses the same thirteen arguments as Adding; FTime arrives as text, not as a date type.
        /// </summary>
        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Listing(
                        [MarshalAs(UnmanagedType.BStr)] ref string FileName, 
                        System.Int32 Size, 
                        System.Int32 PSize, 
                        System.Int32 Processed, 
                        System.Int16 FileAttr, 
                        [MarshalAs(UnmanagedType.BStr)] ref string FTime, 
                        System.Int32 CRC, 
                        System.Int16 Ratio, 
                        System.Int16 Completion, 
                        System.Int16 Method, 
                        System.Int16 Encrypted, 
                        System.Int16 ComLen, 
                        [MarshalAs(UnmanagedType.BStr)] ref string Comment);
        
        /// <summary>
        /// DiskNumber is an Int16 passed by value, so a handler can read it but cannot change it.
        /// </summary>
        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Newdisk(System.Int16 DiskNumber);
        
        /// <summary>
        /// All three arguments go by reference, so a handler can return a password and an Int16
        /// command to the component in the same call.
        /// </summary>
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PwdQuery(
                        [MarshalAs(UnmanagedType.BStr)] ref string FileName, 
                        [MarshalAs(UnmanagedType.BStr)] ref string Password, 
                        ref System.Int16 Cmd);
        
        /// <summary>
        /// NewName and Cmd are passed by reference, so a handler can return a replacement name
        /// together with a command.
        /// </summary>
        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Replace(
                        [MarshalAs(UnmanagedType.BStr)] ref string OrigName, 
                        [MarshalAs(UnmanagedType.BStr)] ref string NewName, 
                        ref System.Int16 Cmd);
        
        /// <summary>
        /// Reason is an Int16 passed by value; no values for it are defined in this code.
        /// </summary>
        [DispId(10)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SkippingFile(
                        [MarshalAs(UnmanagedType.BStr)] ref string FileName, 
                        System.Int16 Reason);
        
        /// <summary>
        /// Uses the same layout as Adding, under DispId 11.
        /// </summary>
        [DispId(11)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Status(
                        [MarshalAs(UnmanagedType.BStr)] ref string FileName, 
                        System.Int32 Size, 
                        System.Int32 PSize, 
                        System.Int32 Processed, 
                        System.Int16 FileAttr, 
                        [MarshalAs(UnmanagedType.BStr)] ref string FTime, 
                        System.Int32 CRC, 
                        System.Int16 Ratio, 
                        System.Int16 Completion, 
                        System.Int16 Method, 
                        System.Int16 Encrypted, 
                        System.Int16 ComLen, 
                        [MarshalAs(UnmanagedType.BStr)] ref string Comment);
        
        /// <summary>
        /// Uses the same layout as Adding, under DispId 12.
        /// </summary>
        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Testing(
                        [MarshalAs(UnmanagedType.BStr)] ref string FileName, 
                        System.Int32 Size, 
                        System.Int32 PSize, 
                        System.Int32 Processed, 
                        System.Int16 FileAttr, 
                        [MarshalAs(UnmanagedType.BStr)] ref string FTime, 
                        System.Int32 CRC, 
                        System.Int16 Ratio, 
                        System.Int16 Completion, 
                        System.Int16 Method, 
                        System.Int16 Encrypted, 
                        System.Int16 ComLen, 
                        [MarshalAs(UnmanagedType.BStr)] ref string Comment);
        
        /// <summary>
        /// Uses the same layout as Adding, under DispId 13.
        /// </summary>
        [DispId(13)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Updating(
                        [MarshalAs(UnmanagedType.BStr)] ref string FileName, 
                        System.Int32 Size, 
                        System.Int32 PSize, 
                        System.Int32 Processed, 
                        System.Int16 FileAttr, 
                        [MarshalAs(UnmanagedType.BStr)] ref string FTime, 
                        System.Int32 CRC, 
                        System.Int16 Ratio, 
                        System.Int16 Completion, 
                        System.Int16 Method, 
                        System.Int16 Encrypted, 
                        System.Int16 ComLen, 
                        [MarshalAs(UnmanagedType.BStr)] ref string Comment);
        
        /// <summary>
        /// Every argument is passed by value. File and byte totals are Int32 and the two completion
        /// values are Int16, so TotalBytes cannot go above 2,147,483,647.
        /// </summary>
        [DispId(14)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GlobalStatus(
                        System.Int32 TotalFiles, 
                        System.Int32 ProcessedFiles, 
                        System.Int16 CompletionFiles, 
                        System.Int32 TotalBytes, 
                        System.Int32 ProcessedBytes, 
                        System.Int16 CompletionBytes);
        
        /// <summary>
        /// Has only two arguments, unlike Replace, so a handler can return a new name but no
        /// command.
        /// </summary>
        [DispId(15)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Rename(
                        [MarshalAs(UnmanagedType.BStr)] ref string OrigName, 
                        [MarshalAs(UnmanagedType.BStr)] ref string NewName);
    }

    /// <summary>
    /// XceedZipClass class
    /// </summary>
    [ComImport()]
    [Guid("B26F6246-4C7D-11D1-910E-00600807163F")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("LanriNix._DXceedZipEvents\0\0")]
    public partial class XceedZipClass : _DXceedZip, XceedZip, _DXceedZipEvents_Event
    {
        
        /// <summary>
        /// Each extern member of the class repeats the DispId of the _DXceedZip member it
        /// implements. With ClassInterfaceType.None there is no class interface, so calls go
        /// through _DXceedZip or XceedZip; keep the ids equal when editing either side.
        /// </summary>
        [DispId(41)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SfxStrings(System.Int16 SfxStringID);
        
        /// <summary>
        /// Same DispId 41 as the getter; the key comes first, as on the interface.
        /// </summary>
        [DispId(41)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_SfxStrings(System.Int16 SfxStringID, [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Implements the DispId 42 getter of _DXceedZip.
        /// </summary>
        [DispId(42)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SfxButtons(System.Int16 SfxButtonID);
        
        /// <summary>
        /// Implements the DispId 42 setter; the parameter order matches the interface.
        /// </summary>
        [DispId(42)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_SfxButtons(System.Int16 SfxButtonID, [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Implements the DispId 43 getter.
        /// </summary>
        [DispId(43)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SfxMessages(System.Int16 SfxMessageID);
        
        /// <summary>
        /// Implements the DispId 43 setter.
        /// </summary>
        [DispId(43)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_SfxMessages(System.Int16 SfxMessageID, [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Implements the indexed bool getter on DispId 44.
        /// </summary>
        [DispId(44)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_SfxShowMessages(System.Int16 SfxMessageID);
        
        /// <summary>
        /// Implements the indexed bool setter on DispId 44.
        /// </summary>
        [DispId(44)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_SfxShowMessages(System.Int16 SfxMessageID, bool Value);
        
        /// <summary>
        /// Runtime-supplied like every member here, with no managed body to step into when
        /// debugging.
        /// </summary>
        [DispId(45)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Int16 Test();
        
        /// <summary>
        /// Matches _DXceedZip.Fix in both signature and DispId.
        /// </summary>
        [DispId(46)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Int16 Fix(bool Aggressive);
        
        /// <summary>
        /// Matches _DXceedZip.Add; the Int16 return passes straight through.
        /// </summary>
        [DispId(47)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Int16 Add(System.Int16 Cmd);
        
        /// <summary>
        /// Matches _DXceedZip.Extract.
        /// </summary>
        [DispId(48)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Int16 Extract(System.Int16 Cmd);
        
        /// <summary>
        /// Matches _DXceedZip.List.
        /// </summary>
        [DispId(49)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Int16 List();
        
        /// <summary>
        /// Matches _DXceedZip.UpdateZipDate.
        /// </summary>
        [DispId(50)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Int16 UpdateZipDate();
        
        /// <summary>
        /// Matches _DXceedZip.Delete.
        /// </summary>
        [DispId(51)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Int16 Delete();
        
        /// <summary>
        /// Matches _DXceedZip.GetFileInfo, with the same Int16 index range.
        /// </summary>
        [DispId(52)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Int16 GetFileInfo(System.Int16 Index);
        
        /// <summary>
        /// The ref BSTR parameters repeat the interface's marshaling exactly; a mismatch would
        /// change how the strings cross.
        /// </summary>
        [DispId(53)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Int16 StringCompress([MarshalAs(UnmanagedType.BStr)] ref string Source, [MarshalAs(UnmanagedType.BStr)] ref string Target);
        
        /// <summary>
        /// Matches _DXceedZip.StringUncompress.
        /// </summary>
        [DispId(54)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Int16 StringUncompress([MarshalAs(UnmanagedType.BStr)] ref string Source, [MarshalAs(UnmanagedType.BStr)] ref string Target);
        
        /// <summary>
        /// Matches _DXceedZip.MemCompress, with Int32 buffers passed by reference.
        /// </summary>
        [DispId(55)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int MemCompress(ref int SourceBuf, int SourceSize, ref int TargetBuf, int TargetSize);
        
        /// <summary>
        /// Matches _DXceedZip.MemUncompress.
        /// </summary>
        [DispId(56)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int MemUncompress(ref int SourceBuf, int SourceSize, ref int TargetBuf);
        
        /// <summary>
        /// Matches _DXceedZip.MemOriginalSize.
        /// </summary>
        [DispId(57)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int MemOriginalSize(ref int SourceBuf);
        
        /// <summary>
        /// Matches _DXceedZip.MakeSelfExtracting.
        /// </summary>
        [DispId(58)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Int16 MakeSelfExtracting();
        
        /// <summary>
        /// Matches _DXceedZip.SfxResetDefaultStrings.
        /// </summary>
        [DispId(59)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SfxResetDefaultStrings();
        
        /// <summary>
        /// Keeps the stock id -552, the same as the interface.
        /// </summary>
        [DispId(-552)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// The events of _DXceedZipEvents_Event. The runtime hands each subscription to the
        /// provider named by that interface's ComEventInterface attribute.
        /// </summary>
        public virtual extern event _DXceedZipEvents_AddingEventHandler Adding;
        /// <summary>
        /// The add and remove accessors of each extern event come from the runtime. This delegate's
        /// parameters mirror those of the Deleting method on _DXceedZipEvents.
        /// </summary>
        public virtual extern event _DXceedZipEvents_DeletingEventHandler Deleting;
        /// <summary>
        /// Its delegate repeats the thirteen-argument layout of Extracting, ref strings included.
        /// </summary>
        public virtual extern event _DXceedZipEvents_ExtractingEventHandler Extracting;
        /// <summary>
        /// Its delegate keeps ComLen as a ref Int16, so handlers can write it back.
        /// </summary>
        public virtual extern event _DXceedZipEvents_FileCommentEventHandler FileComment;
        /// <summary>
        /// A handler receives FileName by reference.
        /// </summary>
        public virtual extern event _DXceedZipEvents_FixingEventHandler Fixing;
        /// <summary>
        /// Its delegate matches the Listing method argument for argument.
        /// </summary>
        public virtual extern event _DXceedZipEvents_ListingEventHandler Listing;
        /// <summary>
        /// Its delegate takes the Int16 disk number by value.
        /// </summary>
        public virtual extern event _DXceedZipEvents_NewdiskEventHandler Newdisk;
        /// <summary>
        /// Its delegate keeps all three ref parameters of PwdQuery.
        /// </summary>
        public virtual extern event _DXceedZipEvents_PwdQueryEventHandler PwdQuery;
        /// <summary>
        /// Raised for the Replace method at DispId 9.
        /// </summary>
        public virtual extern event _DXceedZipEvents_ReplaceEventHandler Replace;
        /// <summary>
        /// Raised for the SkippingFile method at DispId 10.
        /// </summary>
        public virtual extern event _DXceedZipEvents_SkippingFileEventHandler SkippingFile;
        /// <summary>
        /// Raised for the Status method at DispId 11.
        /// </summary>
        public virtual extern event _DXceedZipEvents_StatusEventHandler Status;
        /// <summary>
        /// Raised for the Testing method at DispId 12.
        /// </summary>
        public virtual extern event _DXceedZipEvents_TestingEventHandler Testing;
        /// <summary>
        /// Raised for the Updating method at DispId 13.
        /// </summary>
        public virtual extern event _DXceedZipEvents_UpdatingEventHandler Updating;
        /// <summary>
        /// Its delegate takes the six by-value totals of GlobalStatus.
        /// </summary>
        public virtual extern event _DXceedZipEvents_GlobalStatusEventHandler GlobalStatus;
        /// <summary>
        /// Raised for the Rename method at DispId 15.
        /// </summary>
        public virtual extern event _DXceedZipEvents_RenameEventHandler Rename;
    }

    /// <summary>
    /// XceedZip coclass interface: the component's dispatch interface together with its events.
    /// It carries the Guid of _DXceedZip, and `new XceedZip()` creates an XceedZipClass.
    /// </summary>
    [ComImport()]
    [Guid("B26F6244-4C7D-11D1-910E-00600807163F")]
    [CoClass(typeof(XceedZipClass))]
    public interface XceedZip : _DXceedZip, _DXceedZipEvents_Event
    {
    }

    /// <summary>
    /// _DXceedZipEvents_Event interface: one .NET event per _DXceedZipEvents method. The runtime
    /// creates the provider named here, with the component as its container, and hands it each
    /// subscription made on the component.
    /// </summary>
    [ComEventInterface(typeof(_DXceedZipEvents), typeof(_DXceedZipEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DXceedZipEvents_Event
    {
        /// <summary>
        /// Subscribing with += on an XceedZip reference goes through this declaration. As with any
        /// .NET event, removing a handler needs a delegate equal to the one that was added.
        /// </summary>
        event _DXceedZipEvents_AddingEventHandler Adding;
        /// <summary>
        /// Carries Deleting with a single ref FileName.
        /// </summary>
        event _DXceedZipEvents_DeletingEventHandler Deleting;
        /// <summary>
        /// Carries Extracting, which has the same arguments as Adding.
        /// </summary>
        event _DXceedZipEvents_ExtractingEventHandler Extracting;
        /// <summary>
        /// Carries FileComment, with ComLen and Comment passed by reference.
        /// </summary>
        event _DXceedZipEvents_FileCommentEventHandler FileComment;
        /// <summary>
        /// Carries Fixing with a single ref FileName.
        /// </summary>
        event _DXceedZipEvents_FixingEventHandler Fixing;
        /// <summary>
        /// Carries Listing, which has the same arguments as Adding.
        /// </summary>
        event _DXceedZipEvents_ListingEventHandler Listing;
        /// <summary>
        /// Carries Newdisk with an Int16 disk number.
        /// </summary>
        event _DXceedZipEvents_NewdiskEventHandler Newdisk;
        /// <summary>
        /// A handler can return a password and command through the ref parameters.
        /// </summary>
        event _DXceedZipEvents_PwdQueryEventHandler PwdQuery;
        /// <summary>
        /// Carries Replace, which has ref names and a ref command.
        /// </summary>
        event _DXceedZipEvents_ReplaceEventHandler Replace;
        /// <summary>
        /// Carries SkippingFile with an Int16 reason.
        /// </summary>
        event _DXceedZipEvents_SkippingFileEventHandler SkippingFile;
        /// <summary>
        /// Carries Status, which has the same arguments as Adding.
        /// </summary>
        event _DXceedZipEvents_StatusEventHandler Status;
        /// <summary>
        /// Carries Testing, which has the same arguments as Adding.
        /// </summary>
        event _DXceedZipEvents_TestingEventHandler Testing;
        /// <summary>
        /// Carries Updating, which has the same arguments as Adding.
        /// </summary>
        event _DXceedZipEvents_UpdatingEventHandler Updating;
        /// <summary>
        /// Carries the overall totals, with Int32 counts and Int16 completion values.
        /// </summary>
        event _DXceedZipEvents_GlobalStatusEventHandler GlobalStatus;
        /// <summary>
        /// Carries Rename with two ref names and no command.
        /// </summary>
        event _DXceedZipEvents_RenameEventHandler Rename;
    }
}

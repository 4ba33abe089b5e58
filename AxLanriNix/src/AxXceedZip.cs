/*
 * Hosts an ActiveX control inside a Windows Forms AxHost and exposes its properties, methods and
 * events to managed code. AxHost creates the control from the class id. AttachInterfaces then
 * casts the created object to the typed interface kept in ocx, and CreateSink advises a
 * multicaster on the control's event interface, using ocx as the source. Every property and method
 * forwards to ocx after a null check, so none of them works before creation. Events travel back
 * from the control through the multicaster into the internal RaiseOn methods, which invoke the
 * delegates that the public event accessors maintain under a lock on this instance.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using AxHost = System.Windows.Forms.AxHost;

namespace AxLanriNix {
    /// <summary>
    /// Adding is the event a designer wires up on double-click. It must name an event that actually
    /// exists on this class.
    /// </summary>
    [DefaultEvent("Adding")]
    [DesignTimeVisible(true)]
    [AxHost.Clsid("{b26f6246-4c7d-11d1-910e-00600807163f}")]
    public class AxXceedZip : AxHost {
        /// <summary>
        /// Null until AttachInterfaces runs after the control is created, and also null if that
        /// step failed. Every public member checks this field first.
        /// </summary>
        private LanriNix._DXceedZip ocx;
        /// <summary>
        /// Sink object handed to the control's connection point. It is assigned only in CreateSink
        /// and is built with this wrapper, so its callbacks reach this instance's RaiseOn methods.
        /// DetachSink does not clear it.
        /// </summary>
        private AxXceedZipEventMulticaster eventMulticaster;
        /// <summary>
        /// Set only by CreateSink. It can remain null when advising fails.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Fifteen private delegates follow, one per public event. Each one is changed only by its
        /// event's add and remove accessors and read only by its RaiseOn method. Null means that
        /// event currently has no subscribers.
        /// </summary>
        private _DXceedZipEvents_AddingEventHandler addingHandler;
        private _DXceedZipEvents_DeletingEventHandler deletingHandler;
        private _DXceedZipEvents_ExtractingEventHandler extractingHandler;
        private _DXceedZipEvents_FileCommentEventHandler fileCommentHandler;
        private _DXceedZipEvents_FixingEventHandler fixingHandler;
        private _DXceedZipEvents_ListingEventHandler listingHandler;
        private _DXceedZipEvents_NewdiskEventHandler newdiskHandler;
        private _DXceedZipEvents_PwdQueryEventHandler pwdQueryHandler;
        private _DXceedZipEvents_ReplaceEventHandler replaceHandler;
        private _DXceedZipEvents_SkippingFileEventHandler skippingFileHandler;
        private _DXceedZipEvents_StatusEventHandler statusHandler;
        private _DXceedZipEvents_TestingEventHandler testingHandler;
        private _DXceedZipEvents_UpdatingEventHandler updatingHandler;
        private _DXceedZipEvents_GlobalStatusEventHandler globalStatusHandler;
        private _DXceedZipEvents_RenameEventHandler renameHandler;

        /// <summary>
        /// The string passed to the base constructor must match the Clsid attribute on the class.
        /// AxHost uses it to create the control, so changing one without the other makes creation
        /// fail.
        /// </summary>
        public AxXceedZip() : base("b26f6246-4c7d-11d1-910e-00600807163f") {
            // Registers AboutBox so the designer's about-box verb can reach the control. It throws
            // InvalidActiveXStateException if invoked before the control has been created.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Hidden from designer serialization because the value lives inside the control and cannot
        /// be read before the control exists. All properties below follow the same rule.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual bool Abort {
            // Every getter in this class takes the same two steps: guard on ocx, then return the
            // control's current value. Nothing is cached, so two reads can differ if the control
            // changes the value in between.
            get {
                // Any access before the control's handle and COM object exist lands here. Callers
                // must wait until the control is created, for example after it is added to a form,
                // before touching any property.
                if (ocx == null) {
                    // PropertyGet tells the exception which kind of access failed. The setter
                    // below reports PropertySet for the same member name, so the message shows
                    // whether a read or a write came too early.
                    throw new AxHost.InvalidActiveXStateException("Abort", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Abort;
            }
            // The setter repeats the null guard rather than calling a shared helper. Changing how
            // early access is reported therefore means editing every accessor and method in this
            // class.
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Abort", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Assigning through the wrapper forwards straight to the control. Nothing is
                // cached here, so the control alone decides when a running operation observes this
                // flag.
                ocx.Abort = value;
            }
        }

        /// <summary>
        /// DispId values on the properties run from 1 to 39 in the order they are declared, from
        /// Abort through InternalState. A new or moved property needs the dispatch ID the control
        /// actually uses, not simply the next number in the sequence.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Compression {
            // Returns the control's short as is. No mapping to an enum and no range check is
            // applied here.
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Compression", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Compression;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Compression", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Any short, including zero or a negative number, is forwarded without a range
                // check, so the control alone decides whether a value is accepted.
                ocx.Compression = value;
            }
        }

        /// <summary>
        /// ClearDisks and the other bool properties below are straight forwards. The getter returns
        /// the control's flag, and the setter passes the new flag with no side effect in the
        /// wrapper.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ClearDisks {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ClearDisks", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ClearDisks;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ClearDisks", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ClearDisks = value;
            }
        }

        /// <summary>
        /// ExtractDirectory is a plain string pass-through. No trimming, path normalization,
        /// existence check or null check happens here, so a null or empty value is sent to the
        /// control exactly as given.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ExtractDirectory {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ExtractDirectory", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ExtractDirectory;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ExtractDirectory", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ExtractDirectory = value;
            }
        }

        /// <summary>
        /// IncludeDirectoryEntries, IncludeHiddenFiles and IncludeVolumeLabel sit next to each
        /// other but are three independent flags. Setting one does not touch the others in the
        /// wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual bool IncludeDirectoryEntries {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("IncludeDirectoryEntries", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IncludeDirectoryEntries;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("IncludeDirectoryEntries", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.IncludeDirectoryEntries = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual bool IncludeHiddenFiles {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("IncludeHiddenFiles", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IncludeHiddenFiles;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("IncludeHiddenFiles", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.IncludeHiddenFiles = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        public virtual bool IncludeVolumeLabel {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("IncludeVolumeLabel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IncludeVolumeLabel;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("IncludeVolumeLabel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.IncludeVolumeLabel = value;
            }
        }

        /// <summary>
        /// ModifiedDate is typed as a string, so the wrapper does no DateTime parsing or
        /// formatting. Text goes to the control and comes back in whatever form the control uses.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ModifiedDate {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ModifiedDate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ModifiedDate;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ModifiedDate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ModifiedDate = value;
            }
        }

        /// <summary>
        /// MoveFiles and MultidiskMode are independent bool flags. The wrapper keeps no copy of
        /// either, so their values exist only in the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(9)]
        public virtual bool MoveFiles {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("MoveFiles", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MoveFiles;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("MoveFiles", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MoveFiles = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(10)]
        public virtual bool MultidiskMode {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("MultidiskMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MultidiskMode;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("MultidiskMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MultidiskMode = value;
            }
        }

        /// <summary>
        /// Overwrite is a short like Compression and SfxOverwrite. Its values are defined by the
        /// control and pass through without translation in either direction.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(11)]
        public virtual short Overwrite {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Overwrite", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Overwrite;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Overwrite", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Overwrite = value;
            }
        }

        /// <summary>
        /// Reads return the text the control currently holds, and writes hand the string over as
        /// given. Nothing is kept, masked or cleared on the managed side.
        /// </summary>
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Password {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Password", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Password;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Password", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Password = value;
            }
        }

        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Recurse {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Recurse", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Recurse;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Recurse", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Recurse = value;
            }
        }

        /// <summary>
        /// StoredExtensions is a single string rather than a collection. Any separator between
        /// entries follows the control's convention, and the wrapper neither splits nor joins it.
        /// </summary>
        [DispId(14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string StoredExtensions {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("StoredExtensions", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.StoredExtensions;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("StoredExtensions", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.StoredExtensions = value;
            }
        }

        /// <summary>
        /// TempPath is forwarded unchanged, like ExtractDirectory. No directory is created or
        /// checked on the managed side.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(15)]
        public virtual string TempPath {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TempPath", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TempPath;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TempPath", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TempPath = value;
            }
        }

        /// <summary>
        /// UsePaths and the UseTempFile property that follows are independent flags forwarded
        /// unchanged.
        /// </summary>
        [DispId(16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool UsePaths {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("UsePaths", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UsePaths;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("UsePaths", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.UsePaths = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(17)]
        public virtual bool UseTempFile {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("UseTempFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UseTempFile;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("UseTempFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.UseTempFile = value;
            }
        }

        /// <summary>
        /// ZipFileName is passed as a plain string. The wrapper opens no file and checks no path,
        /// so it raises no error of its own for a missing or empty name.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(18)]
        public virtual string ZipFileName {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ZipFileName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ZipFileName;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ZipFileName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ZipFileName = value;
            }
        }

        /// <summary>
        /// Typed as short, the same type GetFileInfo takes for its index, so values from one can be
        /// compared with or passed to the other without a cast. Each read asks the control again.
        /// </summary>
        [DispId(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short FileCount {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FileCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FileCount;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FileCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FileCount = value;
            }
        }

        /// <summary>
        /// ZipComment is a free-form string forwarded both ways, with no length check or null check
        /// on the managed side.
        /// </summary>
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ZipComment {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ZipComment", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ZipComment;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ZipComment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ZipComment = value;
            }
        }

        /// <summary>
        /// FilesToProcess is one string, not a list. How several names are combined within it is up
        /// to the control, and the wrapper neither splits nor validates it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(21)]
        public virtual string FilesToProcess {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FilesToProcess", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FilesToProcess;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FilesToProcess", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FilesToProcess = value;
            }
        }

        /// <summary>
        /// SelfExtracting is a bool forwarded unchanged. It is separate from the MakeSelfExtracting
        /// method, which is a call rather than a setting.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(22)]
        public virtual bool SelfExtracting {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SelfExtracting", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SelfExtracting;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SelfExtracting", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SelfExtracting = value;
            }
        }

        /// <summary>
        /// The Sfx properties from here to SfxInstallMode, DispIds 23 to 38, all use the same
        /// guarded forwarding. Only SfxIcon converts its value, and only SfxOverwrite is a short.
        /// </summary>
        [DispId(23)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SfxBinary {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxBinary", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SfxBinary;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxBinary", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SfxBinary = value;
            }
        }

        /// <summary>
        /// SfxConfigFile is a path string forwarded unchanged. The wrapper does not open or read
        /// the file it names.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(24)]
        public virtual string SfxConfigFile {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxConfigFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SfxConfigFile;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxConfigFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SfxConfigFile = value;
            }
        }

        /// <summary>
        /// SfxExtractDirectory is independent of ExtractDirectory. The two are separate properties
        /// with DispIds 25 and 4, and the wrapper never copies one into the other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(25)]
        public virtual string SfxExtractDirectory {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxExtractDirectory", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SfxExtractDirectory;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxExtractDirectory", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SfxExtractDirectory = value;
            }
        }

        /// <summary>
        /// SfxRunExePath, SfxReadmePath and the other path strings here are forwarded without any
        /// file-system check.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(26)]
        public virtual string SfxRunExePath {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxRunExePath", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SfxRunExePath;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxRunExePath", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SfxRunExePath = value;
            }
        }

        [DispId(27)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SfxReadmePath {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxReadmePath", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SfxReadmePath;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxReadmePath", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SfxReadmePath = value;
            }
        }

        /// <summary>
        /// Forwarded without validation, just like Password.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(28)]
        public virtual string SfxDefaultPassword {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxDefaultPassword", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SfxDefaultPassword;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxDefaultPassword", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SfxDefaultPassword = value;
            }
        }

        /// <summary>
        /// SfxOverwrite shares the short type with Overwrite, but they are distinct properties.
        /// Setting Overwrite does not change SfxOverwrite in the wrapper, and the reverse holds
        /// too.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(29)]
        public virtual short SfxOverwrite {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxOverwrite", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SfxOverwrite;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxOverwrite", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SfxOverwrite = value;
            }
        }

        /// <summary>
        /// The four bool Sfx flags from SfxPromptForDirectory to SfxPromptCreateDirectory, DispIds
        /// 30 to 33, are independent. Each one is read and written on its own.
        /// </summary>
        [DispId(30)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SfxPromptForDirectory {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxPromptForDirectory", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SfxPromptForDirectory;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxPromptForDirectory", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SfxPromptForDirectory = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(31)]
        public virtual bool SfxShowProgress {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxShowProgress", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SfxShowProgress;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxShowProgress", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SfxShowProgress = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(32)]
        public virtual bool SfxPromptForPassword {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxPromptForPassword", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SfxPromptForPassword;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxPromptForPassword", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SfxPromptForPassword = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(33)]
        public virtual bool SfxPromptCreateDirectory {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxPromptCreateDirectory", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SfxPromptCreateDirectory;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxPromptCreateDirectory", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SfxPromptCreateDirectory = value;
            }
        }

        /// <summary>
        /// SfxProgramGroup and SfxProgramGroupItems are single strings. Any structure inside the
        /// items string belongs to the control and is not parsed here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(34)]
        public virtual string SfxProgramGroup {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxProgramGroup", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SfxProgramGroup;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxProgramGroup", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SfxProgramGroup = value;
            }
        }

        [DispId(35)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SfxProgramGroupItems {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxProgramGroupItems", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SfxProgramGroupItems;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxProgramGroupItems", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SfxProgramGroupItems = value;
            }
        }

        /// <summary>
        /// SfxRegisterExtensions, like StoredExtensions, is one string rather than a collection,
        /// and it is forwarded without being split.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(36)]
        public virtual string SfxRegisterExtensions {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxRegisterExtensions", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SfxRegisterExtensions;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxRegisterExtensions", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SfxRegisterExtensions = value;
            }
        }

        /// <summary>
        /// ComAliasName records that the COM type is IPictureDisp. The wrapper exposes it as a
        /// System.Drawing.Image, so both directions must convert the value.
        /// </summary>
        [ComAliasName("stdole.IPictureDisp")]
        [DispId(37)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Image SfxIcon {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Converts the control's IPictureDisp into a managed Image on every read, so each
                // get returns a newly converted object.
                return GetPictureFromIPicture(ocx.SfxIcon);
            }
            // AxHost's GetIPictureFromPicture returns null for a null Image, and casting null to
            // the interface succeeds. Assigning null therefore passes null to the control rather
            // than throwing in the wrapper.
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxIcon", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converts the managed Image to an OLE picture before assigning it. The cast fails
                // if the conversion yields something other than an IPictureDisp.
                ocx.SfxIcon = (stdole.IPictureDisp)GetIPictureFromPicture(value);
            }
        }

        /// <summary>
        /// SfxInstallMode is a bool forwarded unchanged. It is the last Sfx setting that carries a
        /// DispId.
        /// </summary>
        [DispId(38)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SfxInstallMode {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxInstallMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SfxInstallMode;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SfxInstallMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SfxInstallMode = value;
            }
        }

        /// <summary>
        /// InternalState is an opaque string to the wrapper. Reading and writing it only moves text
        /// to and from the control, and nothing in this class interprets that text.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(39)]
        public virtual string InternalState {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("InternalState", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.InternalState;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("InternalState", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.InternalState = value;
            }
        }

        /// <summary>
        /// Subscription is tracked in a private delegate field rather than a field-like event, so
        /// the multicaster can invoke it through RaiseOnAdding. MethodImplOptions.Synchronized
        /// locks on this instance, so add and remove from different threads cannot lose a
        /// subscriber during the delegate combine.
        /// </summary>
        public event _DXceedZipEvents_AddingEventHandler Adding {
            // Synchronized is placed on each accessor because it applies to methods. The lock it
            // takes is the instance itself, the same monitor that any outside lock on this control
            // would use, so an external lock held for a long time blocks subscribing.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                // Delegate combine appends, so subscribing the same handler twice puts it in the
                // list twice. It then runs twice per event, and after one removal it runs once.
                addingHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                // Removing a handler that is not subscribed leaves the list unchanged. Removing
                // the last one sets the field back to null, which RaiseOnAdding treats as no
                // subscribers.
                addingHandler -= value;
            }
        }

        /// <summary>
        /// Deleting and each event after it repeat the Adding pattern exactly, each with its own
        /// delegate field and its own RaiseOn method.
        /// </summary>
        public event _DXceedZipEvents_DeletingEventHandler Deleting {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                deletingHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                deletingHandler -= value;
            }
        }

        public event _DXceedZipEvents_ExtractingEventHandler Extracting {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                extractingHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                extractingHandler -= value;
            }
        }

        public event _DXceedZipEvents_FileCommentEventHandler FileComment {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                fileCommentHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                fileCommentHandler -= value;
            }
        }

        public event _DXceedZipEvents_FixingEventHandler Fixing {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                fixingHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                fixingHandler -= value;
            }
        }

        public event _DXceedZipEvents_ListingEventHandler Listing {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                listingHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                listingHandler -= value;
            }
        }

        /// <summary>
        /// Newdisk pairs with RaiseOnNewdisk. Nothing is buffered, so events the control raises
        /// before a handler subscribes are never delivered to it.
        /// </summary>
        public event _DXceedZipEvents_NewdiskEventHandler Newdisk {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                newdiskHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                newdiskHandler -= value;
            }
        }

        /// <summary>
        /// Same locking pattern as Adding. Subscribing here is how an application answers the
        /// control's password request during an operation.
        /// </summary>
        public event _DXceedZipEvents_PwdQueryEventHandler PwdQuery {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                pwdQueryHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                pwdQueryHandler -= value;
            }
        }

        /// <summary>
        /// Subscribing only changes replaceHandler. Any decision about a file is whatever the
        /// subscribers do with the event object they receive.
        /// </summary>
        public event _DXceedZipEvents_ReplaceEventHandler Replace {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                replaceHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                replaceHandler -= value;
            }
        }

        public event _DXceedZipEvents_SkippingFileEventHandler SkippingFile {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                skippingFileHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                skippingFileHandler -= value;
            }
        }

        /// <summary>
        /// Status and GlobalStatus are separate events with separate fields. A subscriber to one
        /// receives nothing from the other.
        /// </summary>
        public event _DXceedZipEvents_StatusEventHandler Status {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                statusHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                statusHandler -= value;
            }
        }

        public event _DXceedZipEvents_TestingEventHandler Testing {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                testingHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                testingHandler -= value;
            }
        }

        public event _DXceedZipEvents_UpdatingEventHandler Updating {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                updatingHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                updatingHandler -= value;
            }
        }

        public event _DXceedZipEvents_GlobalStatusEventHandler GlobalStatus {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                globalStatusHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                globalStatusHandler -= value;
            }
        }

        /// <summary>
        /// Rename is the last of the fifteen events, and like the others it has its own field and
        /// RaiseOn method.
        /// </summary>
        public event _DXceedZipEvents_RenameEventHandler Rename {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                renameHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                renameHandler -= value;
            }
        }

        /// <summary>
        /// An indexed COM property exposed as a get_ and set_ method pair, because C# wrappers
        /// cannot declare parameterized properties. The ID's meaning and range belong to the
        /// control.
        /// </summary>
        public virtual string get_SfxPrompts(short sfxPromptID) {
            // The ID is forwarded with no range check, so the control alone handles or rejects an
            // unknown ID.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_SfxPrompts", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_SfxPrompts(sfxPromptID);
        }

        /// <summary>
        /// Stores value under the given prompt ID.
        /// </summary>
        public virtual void set_SfxPrompts(short sfxPromptID, string value) {
            // The ID comes first and the value second. Swapping the two arguments does not
            // compile, because one is a short and the other a string.
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_SfxPrompts", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_SfxPrompts(sfxPromptID, value);
        }

        /// <summary>
        /// The Strings, Buttons and Messages pairs below also take a short ID, but each pair calls
        /// a different member of the control. The same ID number passed to two pairs therefore
        /// reaches different members.
        /// </summary>
        public virtual string get_SfxStrings(short sfxStringID) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_SfxStrings", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_SfxStrings(sfxStringID);
        }

        /// <summary>
        /// No null check is made on value, so a null string is forwarded to the control as given.
        /// </summary>
        public virtual void set_SfxStrings(short sfxStringID, string value) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_SfxStrings", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_SfxStrings(sfxStringID, value);
        }

        /// <summary>
        /// Each read goes to the control. A set_SfxButtons followed by get_SfxButtons with the same
        /// ID reads the value back from the control, not from a managed copy.
        /// </summary>
        public virtual string get_SfxButtons(short sfxButtonID) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_SfxButtons", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_SfxButtons(sfxButtonID);
        }

        public virtual void set_SfxButtons(short sfxButtonID, string value) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_SfxButtons", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_SfxButtons(sfxButtonID, value);
        }

        public virtual string get_SfxMessages(short sfxMessageID) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_SfxMessages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_SfxMessages(sfxMessageID);
        }

        public virtual void set_SfxMessages(short sfxMessageID, string value) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_SfxMessages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_SfxMessages(sfxMessageID, value);
        }

        /// <summary>
        /// Same indexed pattern, but holding a per-message flag rather than text.
        /// </summary>
        public virtual bool get_SfxShowMessages(short sfxMessageID) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_SfxShowMessages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_SfxShowMessages(sfxMessageID);
        }

        /// <summary>
        /// Takes a parameter named sfxMessageID of the same type as set_SfxMessages, and passes the
        /// flag through unchanged.
        /// </summary>
        public virtual void set_SfxShowMessages(short sfxMessageID, bool value) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_SfxShowMessages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_SfxShowMessages(sfxMessageID, value);
        }

        /// <summary>
        /// Returns the control's short result code unchanged. The wrapper does not turn a nonzero
        /// code into an exception, so callers must check it.
        /// </summary>
        public virtual short Test() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("Test", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Test();
        }

        /// <summary>
        /// aggressive is passed straight through, and the returned code is not interpreted here.
        /// </summary>
        public virtual short Fix(bool aggressive) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("Fix", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Fix(aggressive);
        }

        /// <summary>
        /// cmd is a command value defined by the control. The result code is returned unchecked,
        /// like the other operations.
        /// </summary>
        public virtual short Add(short cmd) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("Add", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Add(cmd);
        }

        /// <summary>
        /// Takes the same kind of short command as Add. Events raised while it runs reach
        /// subscribers only if CreateSink connected the multicaster.
        /// </summary>
        public virtual short Extract(short cmd) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("Extract", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Extract(cmd);
        }

        /// <summary>
        /// Only a short code comes back. This method returns no file names itself.
        /// </summary>
        public virtual short List() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("List", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.List();
        }

        /// <summary>
        /// Parameterless like Test, List and Delete, with the same guard and the same unchecked
        /// short result.
        /// </summary>
        public virtual short UpdateZipDate() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("UpdateZipDate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.UpdateZipDate();
        }

        /// <summary>
        /// Takes no arguments, so nothing about its target is passed in this call. Whatever it acts
        /// on comes from state the control already holds.
        /// </summary>
        public virtual short Delete() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("Delete", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Delete();
        }

        /// <summary>
        /// The index is a short, matching the FileCount type.
        /// </summary>
        public virtual short GetFileInfo(short index) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetFileInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // index is not compared with FileCount before the call, so an out-of-range value is
            // left to the control.
            return ocx.GetFileInfo(index);
        }

        /// <summary>
        /// Both strings are passed by reference, so the control may replace either one. Callers
        /// should read target after the call instead of keeping the original reference.
        /// </summary>
        public virtual short StringCompress(ref string source, ref string target) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("StringCompress", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.StringCompress(ref source, ref target);
        }

        /// <summary>
        /// As with StringCompress, source and target are passed by reference. The caller's
        /// variables may hold different strings afterwards, so read them only after the call
        /// returns.
        /// </summary>
        public virtual short StringUncompress(ref string source, ref string target) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("StringUncompress", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.StringUncompress(ref source, ref target);
        }

        /// <summary>
        /// The buffers are passed as ref int, so only the address of a single int crosses into the
        /// control. A block larger than four bytes must be laid out in memory so that this address
        /// marks its start. The sizes are in the units the control expects, and the int result is
        /// returned unchecked.
        /// </summary>
        public virtual int MemCompress(ref int sourceBuf, int sourceSize, ref int targetBuf, int targetSize) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("MemCompress", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.MemCompress(ref sourceBuf, sourceSize, ref targetBuf, targetSize);
        }

        /// <summary>
        /// Takes no target size, so the target must already be large enough for the uncompressed
        /// data. MemOriginalSize can report that size beforehand.
        /// </summary>
        public virtual int MemUncompress(ref int sourceBuf, int sourceSize, ref int targetBuf) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("MemUncompress", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // targetBuf is passed by reference like sourceBuf, so only the start address of the
            // caller's block reaches the control.
            return ocx.MemUncompress(ref sourceBuf, sourceSize, ref targetBuf);
        }

        /// <summary>
        /// Reads the original size recorded in a compressed block. Call it before MemUncompress to
        /// size the target.
        /// </summary>
        public virtual int MemOriginalSize(ref int sourceBuf) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("MemOriginalSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.MemOriginalSize(ref sourceBuf);
        }

        /// <summary>
        /// Builds the self-extracting archive using the Sfx properties set above, so set them
        /// before calling this.
        /// </summary>
        public virtual short MakeSelfExtracting() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("MakeSelfExtracting", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.MakeSelfExtracting();
        }

        /// <summary>
        /// Restores the control's default Sfx texts, replacing values set earlier through the
        /// set_Sfx methods.
        /// </summary>
        public virtual void SfxResetDefaultStrings() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SfxResetDefaultStrings", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SfxResetDefaultStrings();
        }

        /// <summary>
        /// The constructor registers this as the about-box delegate. Because of the guard below, a
        /// call before creation throws rather than dereferencing null.
        /// </summary>
        public virtual void AboutBox() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// Connects the control's outgoing event interface to a multicaster that calls back into
        /// the RaiseOn methods below. The multicaster must exist before the cookie is created,
        /// because the connection point receives it as the sink object.
        /// </summary>
        protected override void CreateSink() {
            // AxHost calls this while bringing the control up. Any exception inside, whether from
            // building the multicaster or from advising, is caught, so the control stays usable
            // without events.
            try {
                // A new multicaster replaces any earlier one. It keeps a reference to this wrapper
                // so that callbacks land in this instance's RaiseOn methods.
                eventMulticaster = new AxXceedZipEventMulticaster(this);
                // The cookie holds the connection-point advise. It must stay referenced until
                // DetachSink, or no later disconnect is possible. If advising fails, the exception
                // is swallowed and the wrapper raises no events, though every property and method
                // still works.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(LanriNix._DXceedZipEvents));
            } catch (System.Exception) {
            }
        }

        /// <summary>
        /// Undoes the connection made in CreateSink. When CreateSink failed, cookie is null, and
        /// the resulting exception is absorbed here, so teardown proceeds either way.
        /// </summary>
        protected override void DetachSink() {
            try {
                // cookie and eventMulticaster keep their references after Disconnect. A later
                // CreateSink that succeeds assigns both again.
                cookie.Disconnect();
            } catch (System.Exception) {
            }
        }

        /// <summary>
        /// Runs when the hosted control is created and binds the typed dispatch interface that
        /// every member of this class forwards to. If the cast fails, the exception is swallowed
        /// and ocx stays null, so each later property or method call throws
        /// InvalidActiveXStateException instead of a cast error.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // GetOcx returns the created COM object, and the cast queries it for the typed
                // interface. If the cast throws, the assignment never happens, so ocx keeps
                // whatever value it already had.
                ocx = (LanriNix._DXceedZip)GetOcx();
            } catch (System.Exception) {
            }
        }

        /// <summary>
        /// Called by the event multicaster when the control reports an Adding event. The handler
        /// field is read and invoked on the thread the COM event arrives on. With no subscribers
        /// the event is dropped and the control proceeds with whatever values the event object
        /// already holds.
        /// </summary>
        internal void RaiseOnAdding(object sender, _DXceedZipEvents_AddingEvent e) {
            if (addingHandler != null) {
                addingHandler(sender, e);
            }
        }

        /// <summary>
        /// Handlers run in the order they subscribed. An exception from one skips the rest and
        /// propagates out of this method to the multicaster.
        /// </summary>
        internal void RaiseOnDeleting(object sender, _DXceedZipEvents_DeletingEvent e) {
            if (deletingHandler != null) {
                deletingHandler(sender, e);
            }
        }

        /// <summary>
        /// As with the other RaiseOn methods, a null delegate means nobody subscribed, and the call
        /// is simply skipped.
        /// </summary>
        internal void RaiseOnExtracting(object sender, _DXceedZipEvents_ExtractingEvent e) {
            if (extractingHandler != null) {
                extractingHandler(sender, e);
            }
        }

        /// <summary>
        /// sender and the event object are passed on exactly as the multicaster supplied them, with
        /// no copy made here.
        /// </summary>
        internal void RaiseOnFileComment(object sender, _DXceedZipEvents_FileCommentEvent e) {
            if (fileCommentHandler != null) {
                fileCommentHandler(sender, e);
            }
        }

        internal void RaiseOnFixing(object sender, _DXceedZipEvents_FixingEvent e) {
            if (fixingHandler != null) {
                fixingHandler(sender, e);
            }
        }

        /// <summary>
        /// Handlers run synchronously inside this call, so each one finishes before control returns
        /// to the multicaster.
        /// </summary>
        internal void RaiseOnListing(object sender, _DXceedZipEvents_ListingEvent e) {
            if (listingHandler != null) {
                listingHandler(sender, e);
            }
        }

        /// <summary>
        /// With no subscriber, any response the control expects for a disk change stays at the
        /// event object's default.
        /// </summary>
        internal void RaiseOnNewdisk(object sender, _DXceedZipEvents_NewdiskEvent e) {
            if (newdiskHandler != null) {
                newdiskHandler(sender, e);
            }
        }

        /// <summary>
        /// The event object passed to subscribers is the same one the multicaster hands back to the
        /// control, so a password set by a handler reaches the control through it. With no
        /// subscriber, nothing is supplied here.
        /// </summary>
        internal void RaiseOnPwdQuery(object sender, _DXceedZipEvents_PwdQueryEvent e) {
            if (pwdQueryHandler != null) {
                pwdQueryHandler(sender, e);
            }
        }

        /// <summary>
        /// With no subscriber, the replace decision stays at whatever default the event object
        /// carries when it arrives from the control.
        /// </summary>
        internal void RaiseOnReplace(object sender, _DXceedZipEvents_ReplaceEvent e) {
            if (replaceHandler != null) {
                replaceHandler(sender, e);
            }
        }

        /// <summary>
        /// A handler added or removed while an event is being raised takes effect only for later
        /// events, because delegate lists are not changed in place.
        /// </summary>
        internal void RaiseOnSkippingFile(object sender, _DXceedZipEvents_SkippingFileEvent e) {
            if (skippingFileHandler != null) {
                skippingFileHandler(sender, e);
            }
        }

        /// <summary>
        /// Raised as often as the control reports status. Slow work in a handler runs inside that
        /// callback, on the thread the event arrives on.
        /// </summary>
        internal void RaiseOnStatus(object sender, _DXceedZipEvents_StatusEvent e) {
            if (statusHandler != null) {
                statusHandler(sender, e);
            }
        }

        internal void RaiseOnTesting(object sender, _DXceedZipEvents_TestingEvent e) {
            if (testingHandler != null) {
                testingHandler(sender, e);
            }
        }

        /// <summary>
        /// Follows the same skip-on-null rule. The event object is handed to subscribers without
        /// inspection.
        /// </summary>
        internal void RaiseOnUpdating(object sender, _DXceedZipEvents_UpdatingEvent e) {
            if (updatingHandler != null) {
                updatingHandler(sender, e);
            }
        }

        /// <summary>
        /// Separate from RaiseOnStatus, so handlers on Status are never invoked from here.
        /// </summary>
        internal void RaiseOnGlobalStatus(object sender, _DXceedZipEvents_GlobalStatusEvent e) {
            if (globalStatusHandler != null) {
                globalStatusHandler(sender, e);
            }
        }

        /// <summary>
        /// Last of the fifteen RaiseOn methods. Like the others, it does nothing when renameHandler
        /// is null.
        /// </summary>
        internal void RaiseOnRename(object sender, _DXceedZipEvents_RenameEvent e) {
            if (renameHandler != null) {
                renameHandler(sender, e);
            }
        }
    }
}

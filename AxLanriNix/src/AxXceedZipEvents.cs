#pragma warning disable 1591

namespace AxLanriNix {
    
    
    /// <summary>
    /// Carries one Adding callback's arguments to handlers; the multicaster returns only fileName,
    /// fTime and comment to the caller, so handler edits to any other field are dropped.
    /// </summary>
    public class _DXceedZipEvents_AddingEvent {
        
        /// <summary>
        /// Returned to the caller after handlers run, so a handler that assigns a new name (or
        /// null) replaces the caller's value.
        /// </summary>
        public string fileName;
        
        /// <summary>
        /// Copied in from a by-value parameter; writing to it in a handler has no effect outside
        /// this object.
        /// </summary>
        public int size;
        
        public int pSize;
        
        public int processed;
        
        public short fileAttr;
        
        /// <summary>
        /// Passed as a string and returned to the caller like fileName.
        /// </summary>
        public string fTime;
        
        public int cRC;
        
        public short ratio;
        
        public short completion;
        
        public short method;
        
        public short encrypted;
        
        /// <summary>
        /// Not written back for this event, unlike in the FileComment event where the same field is
        /// returned.
        /// </summary>
        public short comLen;
        
        public string comment;
        
        /// <summary>
        /// The multicaster passes arguments positionally in this exact order; most are int or
        /// short, so swapping two of them in either place still compiles but silently mislabels
        /// values.
        /// </summary>
        public _DXceedZipEvents_AddingEvent(string fileName, int size, int pSize, int processed, short fileAttr, string fTime, int cRC, short ratio, short completion, short method, short encrypted, short comLen, string comment) {
            this.fileName = fileName;
            this.size = size;
            this.pSize = pSize;
            this.processed = processed;
            this.fileAttr = fileAttr;
            this.fTime = fTime;
            this.cRC = cRC;
            this.ratio = ratio;
            this.completion = completion;
            this.method = method;
            this.encrypted = encrypted;
            this.comLen = comLen;
            this.comment = comment;
        }
    }
    
    /// <summary>
    /// Only field is also the only returned value, letting a handler substitute a different name.
    /// </summary>
    public class _DXceedZipEvents_DeletingEvent {
        
        public string fileName;
        
        public _DXceedZipEvents_DeletingEvent(string fileName) {
            this.fileName = fileName;
        }
    }
    
    /// <summary>
    /// Same thirteen fields and the same write-back set (fileName, fTime, comment) as the Adding
    /// event data.
    /// </summary>
    public class _DXceedZipEvents_ExtractingEvent {
        
        public string fileName;
        
        public int size;
        
        public int pSize;
        
        public int processed;
        
        public short fileAttr;
        
        public string fTime;
        
        public int cRC;
        
        public short ratio;
        
        public short completion;
        
        public short method;
        
        public short encrypted;
        
        public short comLen;
        
        public string comment;
        
        /// <summary>
        /// Parameter order must match the call in the multicaster's Extracting method, for the same
        /// reason as the Adding constructor.
        /// </summary>
        public _DXceedZipEvents_ExtractingEvent(string fileName, int size, int pSize, int processed, short fileAttr, string fTime, int cRC, short ratio, short completion, short method, short encrypted, short comLen, string comment) {
            this.fileName = fileName;
            this.size = size;
            this.pSize = pSize;
            this.processed = processed;
            this.fileAttr = fileAttr;
            this.fTime = fTime;
            this.cRC = cRC;
            this.ratio = ratio;
            this.completion = completion;
            this.method = method;
            this.encrypted = encrypted;
            this.comLen = comLen;
            this.comment = comment;
        }
    }
    
    /// <summary>
    /// All three fields, including the short comLen, go back to the caller after handlers run.
    /// </summary>
    public class _DXceedZipEvents_FileCommentEvent {
        
        public string fileName;
        
        /// <summary>
        /// Returned independently of comment; nothing here keeps it equal to the comment's length,
        /// so a handler that edits one should set the other to match.
        /// </summary>
        public short comLen;
        
        public string comment;
        
        public _DXceedZipEvents_FileCommentEvent(string fileName, short comLen, string comment) {
            this.fileName = fileName;
            this.comLen = comLen;
            this.comment = comment;
        }
    }
    
    /// <summary>
    /// Single returned field; a handler may replace the name before it goes back to the caller.
    /// </summary>
    public class _DXceedZipEvents_FixingEvent {
        
        public string fileName;
        
        public _DXceedZipEvents_FixingEvent(string fileName) {
            this.fileName = fileName;
        }
    }
    
    /// <summary>
    /// Same layout and write-back set as the Adding event data; only fileName, fTime and comment
    /// reach the caller.
    /// </summary>
    public class _DXceedZipEvents_ListingEvent {
        
        public string fileName;
        
        public int size;
        
        public int pSize;
        
        public int processed;
        
        public short fileAttr;
        
        public string fTime;
        
        public int cRC;
        
        public short ratio;
        
        public short completion;
        
        public short method;
        
        public short encrypted;
        
        public short comLen;
        
        public string comment;
        
        /// <summary>
        /// Argument order must stay aligned with the call in the multicaster's Listing method.
        /// </summary>
        public _DXceedZipEvents_ListingEvent(string fileName, int size, int pSize, int processed, short fileAttr, string fTime, int cRC, short ratio, short completion, short method, short encrypted, short comLen, string comment) {
            this.fileName = fileName;
            this.size = size;
            this.pSize = pSize;
            this.processed = processed;
            this.fileAttr = fileAttr;
            this.fTime = fTime;
            this.cRC = cRC;
            this.ratio = ratio;
            this.completion = completion;
            this.method = method;
            this.encrypted = encrypted;
            this.comLen = comLen;
            this.comment = comment;
        }
    }
    
    /// <summary>
    /// Notification only: the multicaster returns nothing, so changing diskNumber in a handler has
    /// no effect.
    /// </summary>
    public class _DXceedZipEvents_NewdiskEvent {
        
        public short diskNumber;
        
        public _DXceedZipEvents_NewdiskEvent(short diskNumber) {
            this.diskNumber = diskNumber;
        }
    }
    
    /// <summary>
    /// Every field is returned, so a handler answers the query by setting password and cmd on this
    /// object.
    /// </summary>
    public class _DXceedZipEvents_PwdQueryEvent {
        
        public string fileName;
        
        /// <summary>
        /// Starts with whatever the caller passed; if no handler assigns it, that same value goes
        /// back unchanged.
        /// </summary>
        public string password;
        
        /// <summary>
        /// Returned to the caller along with password, so a handler's choice here travels back with
        /// the answer.
        /// </summary>
        public short cmd;
        
        public _DXceedZipEvents_PwdQueryEvent(string fileName, string password, short cmd) {
            this.fileName = fileName;
            this.password = password;
            this.cmd = cmd;
        }
    }
    
    /// <summary>
    /// All three fields are returned, so a handler may rename either side and set cmd.
    /// </summary>
    public class _DXceedZipEvents_ReplaceEvent {
        
        public string origName;
        
        public string newName;
        
        public short cmd;
        
        public _DXceedZipEvents_ReplaceEvent(string origName, string newName, short cmd) {
            this.origName = origName;
            this.newName = newName;
            this.cmd = cmd;
        }
    }
    
    /// <summary>
    /// Only fileName is returned; reason comes from a by-value parameter and is informational.
    /// </summary>
    public class _DXceedZipEvents_SkippingFileEvent {
        
        public string fileName;
        
        public short reason;
        
        public _DXceedZipEvents_SkippingFileEvent(string fileName, short reason) {
            this.fileName = fileName;
            this.reason = reason;
        }
    }
    
    /// <summary>
    /// Same layout and write-back set as the Adding event data.
    /// </summary>
    public class _DXceedZipEvents_StatusEvent {
        
        public string fileName;
        
        public int size;
        
        public int pSize;
        
        public int processed;
        
        public short fileAttr;
        
        public string fTime;
        
        public int cRC;
        
        public short ratio;
        
        public short completion;
        
        public short method;
        
        public short encrypted;
        
        public short comLen;
        
        public string comment;
        
        /// <summary>
        /// Argument order must stay aligned with the call in the multicaster's Status method.
        /// </summary>
        public _DXceedZipEvents_StatusEvent(string fileName, int size, int pSize, int processed, short fileAttr, string fTime, int cRC, short ratio, short completion, short method, short encrypted, short comLen, string comment) {
            this.fileName = fileName;
            this.size = size;
            this.pSize = pSize;
            this.processed = processed;
            this.fileAttr = fileAttr;
            this.fTime = fTime;
            this.cRC = cRC;
            this.ratio = ratio;
            this.completion = completion;
            this.method = method;
            this.encrypted = encrypted;
            this.comLen = comLen;
            this.comment = comment;
        }
    }
    
    /// <summary>
    /// Same layout and write-back set as the Adding event data.
    /// </summary>
    public class _DXceedZipEvents_TestingEvent {
        
        public string fileName;
        
        public int size;
        
        public int pSize;
        
        public int processed;
        
        public short fileAttr;
        
        public string fTime;
        
        public int cRC;
        
        public short ratio;
        
        public short completion;
        
        public short method;
        
        public short encrypted;
        
        public short comLen;
        
        public string comment;
        
        public _DXceedZipEvents_TestingEvent(string fileName, int size, int pSize, int processed, short fileAttr, string fTime, int cRC, short ratio, short completion, short method, short encrypted, short comLen, string comment) {
            this.fileName = fileName;
            this.size = size;
            this.pSize = pSize;
            this.processed = processed;
            this.fileAttr = fileAttr;
            this.fTime = fTime;
            this.cRC = cRC;
            this.ratio = ratio;
            this.completion = completion;
            this.method = method;
            this.encrypted = encrypted;
            this.comLen = comLen;
            this.comment = comment;
        }
    }
    
    /// <summary>
    /// Same layout and write-back set as the Adding event data.
    /// </summary>
    public class _DXceedZipEvents_UpdatingEvent {
        
        public string fileName;
        
        public int size;
        
        public int pSize;
        
        public int processed;
        
        public short fileAttr;
        
        public string fTime;
        
        public int cRC;
        
        public short ratio;
        
        public short completion;
        
        public short method;
        
        public short encrypted;
        
        public short comLen;
        
        public string comment;
        
        /// <summary>
        /// Argument order must stay aligned with the call in the multicaster's Updating method.
        /// </summary>
        public _DXceedZipEvents_UpdatingEvent(string fileName, int size, int pSize, int processed, short fileAttr, string fTime, int cRC, short ratio, short completion, short method, short encrypted, short comLen, string comment) {
            this.fileName = fileName;
            this.size = size;
            this.pSize = pSize;
            this.processed = processed;
            this.fileAttr = fileAttr;
            this.fTime = fTime;
            this.cRC = cRC;
            this.ratio = ratio;
            this.completion = completion;
            this.method = method;
            this.encrypted = encrypted;
            this.comLen = comLen;
            this.comment = comment;
        }
    }
    
    /// <summary>
    /// Whole-operation counters with no write-back; the multicaster ignores any handler changes to
    /// these fields.
    /// </summary>
    public class _DXceedZipEvents_GlobalStatusEvent {
        
        public int totalFiles;
        
        public int processedFiles;
        
        public short completionFiles;
        
        /// <summary>
        /// Byte totals are int here, so values above int.MaxValue cannot be carried by this object.
        /// </summary>
        public int totalBytes;
        
        public int processedBytes;
        
        public short completionBytes;
        
        public _DXceedZipEvents_GlobalStatusEvent(int totalFiles, int processedFiles, short completionFiles, int totalBytes, int processedBytes, short completionBytes) {
            this.totalFiles = totalFiles;
            this.processedFiles = processedFiles;
            this.completionFiles = completionFiles;
            this.totalBytes = totalBytes;
            this.processedBytes = processedBytes;
            this.completionBytes = completionBytes;
        }
    }
    
    /// <summary>
    /// Both names are returned, so a handler can override the proposed new name.
    /// </summary>
    public class _DXceedZipEvents_RenameEvent {
        
        public string origName;
        
        public string newName;
        
        public _DXceedZipEvents_RenameEvent(string origName, string newName) {
            this.origName = origName;
            this.newName = newName;
        }
    }
    
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM sees this object only
    /// through the event interface it implements.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxXceedZipEventMulticaster : global::LanriNix._DXceedZipEvents {
        
        /// <summary>
        /// Serves both as the sender passed to every handler and as the target of every RaiseOn
        /// call; if it is null, the first callback throws NullReferenceException.
        /// </summary>
        private AxXceedZip parent;
        
        /// <summary>
        /// Holds only the parent reference; each callback builds a fresh event object, so no
        /// per-callback state is kept here between calls.
        /// </summary>
        public AxXceedZipEventMulticaster(AxXceedZip parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Example: called with fileName "a.txt" and size 10, a handler that sets e.fileName to
        /// "b.txt" and e.size to 0 leaves the caller with fileName "b.txt" and size still 10.
        /// </summary>
        public virtual void Adding(ref string fileName, int size, int pSize, int processed, short fileAttr, ref string fTime, int cRC, short ratio, short completion, short method, short encrypted, short comLen, ref string comment) {
            _DXceedZipEvents_AddingEvent e = new _DXceedZipEvents_AddingEvent(fileName, size, pSize, processed, fileAttr, fTime, cRC, ratio, completion, method, encrypted, comLen, comment);
            parent.RaiseOnAdding(parent, e);
            // These copies must follow the raise; if RaiseOnAdding throws, they are skipped and
            // the ref arguments keep their incoming values.
            fileName = e.fileName;
            fTime = e.fTime;
            comment = e.comment;
        }
        
        /// <summary>
        /// Wraps the name, raises, then returns the possibly replaced name through the ref
        /// parameter.
        /// </summary>
        public virtual void Deleting(ref string fileName) {
            _DXceedZipEvents_DeletingEvent e = new _DXceedZipEvents_DeletingEvent(fileName);
            parent.RaiseOnDeleting(parent, e);
            fileName = e.fileName;
        }
        
        /// <summary>
        /// Same three-value write-back as Adding; the other ten arguments are by-value and flow one
        /// way only.
        /// </summary>
        public virtual void Extracting(ref string fileName, int size, int pSize, int processed, short fileAttr, ref string fTime, int cRC, short ratio, short completion, short method, short encrypted, short comLen, ref string comment) {
            _DXceedZipEvents_ExtractingEvent e = new _DXceedZipEvents_ExtractingEvent(fileName, size, pSize, processed, fileAttr, fTime, cRC, ratio, completion, method, encrypted, comLen, comment);
            parent.RaiseOnExtracting(parent, e);
            fileName = e.fileName;
            fTime = e.fTime;
            comment = e.comment;
        }
        
        /// <summary>
        /// Returns all three values, so comment and comLen come back exactly as the handler left
        /// them.
        /// </summary>
        public virtual void FileComment(ref string fileName, ref short comLen, ref string comment) {
            _DXceedZipEvents_FileCommentEvent e = new _DXceedZipEvents_FileCommentEvent(fileName, comLen, comment);
            parent.RaiseOnFileComment(parent, e);
            fileName = e.fileName;
            comLen = e.comLen;
            comment = e.comment;
        }
        
        /// <summary>
        /// Same single-value round trip as Deleting.
        /// </summary>
        public virtual void Fixing(ref string fileName) {
            _DXceedZipEvents_FixingEvent e = new _DXceedZipEvents_FixingEvent(fileName);
            parent.RaiseOnFixing(parent, e);
            fileName = e.fileName;
        }
        
        /// <summary>
        /// Same pattern as Adding: raise first, then copy fileName, fTime and comment back.
        /// </summary>
        public virtual void Listing(ref string fileName, int size, int pSize, int processed, short fileAttr, ref string fTime, int cRC, short ratio, short completion, short method, short encrypted, short comLen, ref string comment) {
            _DXceedZipEvents_ListingEvent e = new _DXceedZipEvents_ListingEvent(fileName, size, pSize, processed, fileAttr, fTime, cRC, ratio, completion, method, encrypted, comLen, comment);
            parent.RaiseOnListing(parent, e);
            fileName = e.fileName;
            fTime = e.fTime;
            comment = e.comment;
        }
        
        /// <summary>
        /// No ref parameters, so nothing is copied back after the raise.
        /// </summary>
        public virtual void Newdisk(short diskNumber) {
            _DXceedZipEvents_NewdiskEvent e = new _DXceedZipEvents_NewdiskEvent(diskNumber);
            parent.RaiseOnNewdisk(parent, e);
        }
        
        /// <summary>
        /// Example: entering with password "" and cmd 0, a handler setting e.password to "x" and
        /// e.cmd to 1 leaves the caller holding "x" and 1; with no change, the originals return.
        /// </summary>
        public virtual void PwdQuery(ref string fileName, ref string password, ref short cmd) {
            _DXceedZipEvents_PwdQueryEvent e = new _DXceedZipEvents_PwdQueryEvent(fileName, password, cmd);
            parent.RaiseOnPwdQuery(parent, e);
            fileName = e.fileName;
            password = e.password;
            cmd = e.cmd;
        }
        
        /// <summary>
        /// All three ref values are copied back in the same order they were packed.
        /// </summary>
        public virtual void Replace(ref string origName, ref string newName, ref short cmd) {
            _DXceedZipEvents_ReplaceEvent e = new _DXceedZipEvents_ReplaceEvent(origName, newName, cmd);
            parent.RaiseOnReplace(parent, e);
            origName = e.origName;
            newName = e.newName;
            cmd = e.cmd;
        }
        
        /// <summary>
        /// Only fileName is copied back; reason was passed by value.
        /// </summary>
        public virtual void SkippingFile(ref string fileName, short reason) {
            _DXceedZipEvents_SkippingFileEvent e = new _DXceedZipEvents_SkippingFileEvent(fileName, reason);
            parent.RaiseOnSkippingFile(parent, e);
            fileName = e.fileName;
        }
        
        /// <summary>
        /// Same write-back set as Adding; the copies happen only after RaiseOnStatus returns
        /// normally.
        /// </summary>
        public virtual void Status(ref string fileName, int size, int pSize, int processed, short fileAttr, ref string fTime, int cRC, short ratio, short completion, short method, short encrypted, short comLen, ref string comment) {
            _DXceedZipEvents_StatusEvent e = new _DXceedZipEvents_StatusEvent(fileName, size, pSize, processed, fileAttr, fTime, cRC, ratio, completion, method, encrypted, comLen, comment);
            parent.RaiseOnStatus(parent, e);
            fileName = e.fileName;
            fTime = e.fTime;
            comment = e.comment;
        }
        
        /// <summary>
        /// Same raise-then-copy pattern as Adding.
        /// </summary>
        public virtual void Testing(ref string fileName, int size, int pSize, int processed, short fileAttr, ref string fTime, int cRC, short ratio, short completion, short method, short encrypted, short comLen, ref string comment) {
            _DXceedZipEvents_TestingEvent e = new _DXceedZipEvents_TestingEvent(fileName, size, pSize, processed, fileAttr, fTime, cRC, ratio, completion, method, encrypted, comLen, comment);
            parent.RaiseOnTesting(parent, e);
            fileName = e.fileName;
            fTime = e.fTime;
            comment = e.comment;
        }
        
        /// <summary>
        /// Same raise-then-copy pattern as Adding.
        /// </summary>
        public virtual void Updating(ref string fileName, int size, int pSize, int processed, short fileAttr, ref string fTime, int cRC, short ratio, short completion, short method, short encrypted, short comLen, ref string comment) {
            _DXceedZipEvents_UpdatingEvent e = new _DXceedZipEvents_UpdatingEvent(fileName, size, pSize, processed, fileAttr, fTime, cRC, ratio, completion, method, encrypted, comLen, comment);
            parent.RaiseOnUpdating(parent, e);
            fileName = e.fileName;
            fTime = e.fTime;
            comment = e.comment;
        }
        
        /// <summary>
        /// Pure notification: every parameter is by value, so the event object is discarded after
        /// the raise.
        /// </summary>
        public virtual void GlobalStatus(int totalFiles, int processedFiles, short completionFiles, int totalBytes, int processedBytes, short completionBytes) {
            _DXceedZipEvents_GlobalStatusEvent e = new _DXceedZipEvents_GlobalStatusEvent(totalFiles, processedFiles, completionFiles, totalBytes, processedBytes, completionBytes);
            parent.RaiseOnGlobalStatus(parent, e);
        }
        
        /// <summary>
        /// Copies both names back, letting a handler change origName as well as newName.
        /// </summary>
        public virtual void Rename(ref string origName, ref string newName) {
            _DXceedZipEvents_RenameEvent e = new _DXceedZipEvents_RenameEvent(origName, newName);
            parent.RaiseOnRename(parent, e);
            origName = e.origName;
            newName = e.newName;
        }
    }
    
    
    /// <summary>
    /// Handlers of this shape get the parent as sender and may edit the fields the multicaster
    /// returns.
    /// </summary>
    public delegate void _DXceedZipEvents_AddingEventHandler(object sender, _DXceedZipEvents_AddingEvent e);
    
    public delegate void _DXceedZipEvents_DeletingEventHandler(object sender, _DXceedZipEvents_DeletingEvent e);
    
    public delegate void _DXceedZipEvents_ExtractingEventHandler(object sender, _DXceedZipEvents_ExtractingEvent e);
    
    public delegate void _DXceedZipEvents_FileCommentEventHandler(object sender, _DXceedZipEvents_FileCommentEvent e);
    
    public delegate void _DXceedZipEvents_FixingEventHandler(object sender, _DXceedZipEvents_FixingEvent e);
    
    /// <summary>
    /// Handlers of this shape only read progress; nothing they change is returned.
    /// </summary>
    public delegate void _DXceedZipEvents_GlobalStatusEventHandler(object sender, _DXceedZipEvents_GlobalStatusEvent e);
    
    public delegate void _DXceedZipEvents_ListingEventHandler(object sender, _DXceedZipEvents_ListingEvent e);
    
    public delegate void _DXceedZipEvents_NewdiskEventHandler(object sender, _DXceedZipEvents_NewdiskEvent e);
    
    /// <summary>
    /// Handlers of this shape supply the password by assigning e.password and e.cmd before
    /// returning.
    /// </summary>
    public delegate void _DXceedZipEvents_PwdQueryEventHandler(object sender, _DXceedZipEvents_PwdQueryEvent e);
    
    public delegate void _DXceedZipEvents_RenameEventHandler(object sender, _DXceedZipEvents_RenameEvent e);
    
    public delegate void _DXceedZipEvents_ReplaceEventHandler(object sender, _DXceedZipEvents_ReplaceEvent e);
    
    public delegate void _DXceedZipEvents_SkippingFileEventHandler(object sender, _DXceedZipEvents_SkippingFileEvent e);
    
    public delegate void _DXceedZipEvents_StatusEventHandler(object sender, _DXceedZipEvents_StatusEvent e);
    
    public delegate void _DXceedZipEvents_TestingEventHandler(object sender, _DXceedZipEvents_TestingEvent e);
    
    /// <summary>
    /// Handlers of this shape follow the Adding rules for which fields are returned.
    /// </summary>
    public delegate void _DXceedZipEvents_UpdatingEventHandler(object sender, _DXceedZipEvents_UpdatingEvent e);
}
#pragma warning restore 1591

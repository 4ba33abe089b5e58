/*
 * Receives the callbacks of the _DXceedZipEvents interface and forwards each one to a matching
 * public delegate field. One object can therefore be handed to the event source while code
 * elsewhere decides which events to handle. Every interface method checks its own field and
 * returns without doing anything when that field is null, so an event with no handler is simply
 * dropped. Handlers run synchronously on the calling thread. By-reference parameters are passed
 * straight through, so handlers can answer the caller. The fields are the only shared state, and
 * m_dwCookie is merely stored here, starting at 0.
 */
namespace LanriNix
{
	using System.Runtime.InteropServices;
	/// <summary>
	/// FHidden marks the type as hidden in an exported type library. ClassInterfaceType.None stops
	/// a class interface being generated, so COM sees only the interfaces the class implements,
	/// here _DXceedZipEvents.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DXceedZipEvents_SinkHelper : _DXceedZipEvents
	{
		/// <summary>
		/// There is one delegate field per event, public and assigned directly, so a new assignment
		/// replaces the earlier handler, and a multicast delegate runs all of its targets in order.
		/// </summary>
		public _DXceedZipEvents_AddingEventHandler m_AddingDelegate;
		public _DXceedZipEvents_DeletingEventHandler m_DeletingDelegate;
		public _DXceedZipEvents_ExtractingEventHandler m_ExtractingDelegate;
		public _DXceedZipEvents_FileCommentEventHandler m_FileCommentDelegate;
		public _DXceedZipEvents_FixingEventHandler m_FixingDelegate;
		public _DXceedZipEvents_ListingEventHandler m_ListingDelegate;
		public _DXceedZipEvents_NewdiskEventHandler m_NewdiskDelegate;
		public _DXceedZipEvents_PwdQueryEventHandler m_PwdQueryDelegate;
		public _DXceedZipEvents_ReplaceEventHandler m_ReplaceDelegate;
		public _DXceedZipEvents_SkippingFileEventHandler m_SkippingFileDelegate;
		public _DXceedZipEvents_StatusEventHandler m_StatusDelegate;
		public _DXceedZipEvents_TestingEventHandler m_TestingDelegate;
		public _DXceedZipEvents_UpdatingEventHandler m_UpdatingDelegate;
		public _DXceedZipEvents_GlobalStatusEventHandler m_GlobalStatusDelegate;
		public _DXceedZipEvents_RenameEventHandler m_RenameDelegate;
		/// <summary>
		/// This class never reads it; the constructor only sets it to 0, and its meaning depends on
		/// whatever code assigns it.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Adding, Extracting, Listing, Status, Testing and Updating share this 13-parameter shape;
		/// the value parameters are copies, so changes a handler makes to size, ratio, completion
		/// and the rest never reach the caller.
		/// </summary>
		public void Adding(ref string fileName, int size, int pSize, int processed, short fileAttr, ref string fTime, int cRC, short ratio, short completion, short method, short encrypted, short comLen, ref string comment)
		{
			if (m_AddingDelegate != null)
			{
				// Arguments pass through by reference, so strings the handler assigns to fileName,
				// fTime or comment flow back to the component.
				m_AddingDelegate(ref fileName, size, pSize, processed, fileAttr, ref fTime, cRC, ratio, completion, method, encrypted, comLen, ref comment);
			}
		}
		/// <summary>
		/// With no handler, fileName returns unchanged; otherwise the handler may rewrite it before
		/// the caller reads it back.
		/// </summary>
		public void Deleting(ref string fileName)
		{
			if (m_DeletingDelegate != null)
			{
				m_DeletingDelegate(ref fileName);
			}
		}
		public void Extracting(ref string fileName, int size, int pSize, int processed, short fileAttr, ref string fTime, int cRC, short ratio, short completion, short method, short encrypted, short comLen, ref string comment)
		{
			if (m_ExtractingDelegate != null)
			{
				m_ExtractingDelegate(ref fileName, size, pSize, processed, fileAttr, ref fTime, cRC, ratio, completion, method, encrypted, comLen, ref comment);
			}
		}
		/// <summary>
		/// Nothing here keeps comLen in step with the length of comment; whatever the handler
		/// leaves in each is returned as it is.
		/// </summary>
		public void FileComment(ref string fileName, ref short comLen, ref string comment)
		{
			if (m_FileCommentDelegate != null)
			{
				// comLen and comment are by-reference, so the handler's values are returned to the
				// caller once this call completes.
				m_FileCommentDelegate(ref fileName, ref comLen, ref comment);
			}
		}
		public void Fixing(ref string fileName)
		{
			if (m_FixingDelegate != null)
			{
				m_FixingDelegate(ref fileName);
			}
		}
		public void Listing(ref string fileName, int size, int pSize, int processed, short fileAttr, ref string fTime, int cRC, short ratio, short completion, short method, short encrypted, short comLen, ref string comment)
		{
			if (m_ListingDelegate != null)
			{
				m_ListingDelegate(ref fileName, size, pSize, processed, fileAttr, ref fTime, cRC, ratio, completion, method, encrypted, comLen, ref comment);
			}
		}
		/// <summary>
		/// diskNumber is passed by value, so this event only notifies and cannot send anything back
		/// to the caller.
		/// </summary>
		public void Newdisk(short diskNumber)
		{
			if (m_NewdiskDelegate != null)
			{
				m_NewdiskDelegate(diskNumber);
			}
		}
		public void PwdQuery(ref string fileName, ref string password, ref short cmd)
		{
			if (m_PwdQueryDelegate != null)
			{
				// The handler answers through fileName, password and cmd; with no handler they keep the
				// values the component passed in.
				m_PwdQueryDelegate(ref fileName, ref password, ref cmd);
			}
		}
		public void Replace(ref string origName, ref string newName, ref short cmd)
		{
			if (m_ReplaceDelegate != null)
			{
				// cmd is by-reference, so a value set by the handler reaches the
				// component after the call.
				m_ReplaceDelegate(ref origName, ref newName, ref cmd);
			}
		}
		/// <summary>
		/// reason is passed by value, so only fileName can be changed by the handler.
		/// </summary>
		public void SkippingFile(ref string fileName, short reason)
		{
			if (m_SkippingFileDelegate != null)
			{
				m_SkippingFileDelegate(ref fileName, reason);
			}
		}
		public void Status(ref string fileName, int size, int pSize, int processed, short fileAttr, ref string fTime, int cRC, short ratio, short completion, short method, short encrypted, short comLen, ref string comment)
		{
			if (m_StatusDelegate != null)
			{
				m_StatusDelegate(ref fileName, size, pSize, processed, fileAttr, ref fTime, cRC, ratio, completion, method, encrypted, comLen, ref comment);
			}
		}
		public void Testing(ref string fileName, int size, int pSize, int processed, short fileAttr, ref string fTime, int cRC, short ratio, short completion, short method, short encrypted, short comLen, ref string comment)
		{
			if (m_TestingDelegate != null)
			{
				m_TestingDelegate(ref fileName, size, pSize, processed, fileAttr, ref fTime, cRC, ratio, completion, method, encrypted, comLen, ref comment);
			}
		}
		public void Updating(ref string fileName, int size, int pSize, int processed, short fileAttr, ref string fTime, int cRC, short ratio, short completion, short method, short encrypted, short comLen, ref string comment)
		{
			if (m_UpdatingDelegate != null)
			{
				m_UpdatingDelegate(ref fileName, size, pSize, processed, fileAttr, ref fTime, cRC, ratio, completion, method, encrypted, comLen, ref comment);
			}
		}
		/// <summary>
		/// All six arguments are by value, so this is purely a progress report: a handler given
		/// processedFiles 3 of totalFiles 10 cannot change either count.
		/// </summary>
		public void GlobalStatus(int totalFiles, int processedFiles, short completionFiles, int totalBytes, int processedBytes, short completionBytes)
		{
			if (m_GlobalStatusDelegate != null)
			{
				m_GlobalStatusDelegate(totalFiles, processedFiles, completionFiles, totalBytes, processedBytes, completionBytes);
			}
		}
		/// <summary>
		/// Both names are by-reference, so a handler can supply a different newName that the caller
		/// sees after the call; with no handler, both stay as passed.
		/// </summary>
		public void Rename(ref string origName, ref string newName)
		{
			if (m_RenameDelegate != null)
			{
				m_RenameDelegate(ref origName, ref newName);
			}
		}
		/// <summary>
		/// Being internal, instances come only from code in this assembly; every handler starts
		/// null and the cookie 0, so events that arrive before any assignment are dropped by the
		/// null checks.
		/// </summary>
		internal _DXceedZipEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_AddingDelegate = null;
			m_DeletingDelegate = null;
			m_ExtractingDelegate = null;
			m_FileCommentDelegate = null;
			m_FixingDelegate = null;
			m_ListingDelegate = null;
			m_NewdiskDelegate = null;
			m_PwdQueryDelegate = null;
			m_ReplaceDelegate = null;
			m_SkippingFileDelegate = null;
			m_StatusDelegate = null;
			m_TestingDelegate = null;
			m_UpdatingDelegate = null;
			m_GlobalStatusDelegate = null;
			m_RenameDelegate = null;
		}
	}
}

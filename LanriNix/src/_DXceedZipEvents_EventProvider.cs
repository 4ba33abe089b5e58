/*
 * Connects .NET event handlers to a COM object's outgoing event interface through the
 * connection-point protocol. The constructor keeps the object as an IConnectionPointContainer, and
 * the first add_ call runs Init, which looks up the connection point and creates the list of sink
 * helpers. Each add_ call makes its own sink helper, Advises it and stores the handler in that
 * helper's field for one event. Each remove_ call finds the first helper holding an equal handler,
 * Unadvises its cookie, and releases the connection point when that was the last helper. All these
 * paths lock the instance, as does UnadviseAll when run from Dispose or the finalizer.
 */
namespace LanriNix
{
	using System;
	using System.Runtime.InteropServices.ComTypes;
	using System.Runtime.InteropServices;
	using System.Collections;
	
	/// <summary>
	/// ClassInterfaceType.None stops COM interop from generating a class interface, so COM sees
	/// this class only through the interfaces it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class _DXceedZipEvents_EventProvider : _DXceedZipEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and never cleared, unlike the connection point and the list,
		/// so Init can query it again whenever subscriptions restart after the list has emptied.
		/// </summary>
		IConnectionPointContainer m_ConnectionPointContainer;
		
		/// <summary>
		/// An add_ method calls this whenever the connection point is null: on the first
		/// subscription, and again after the last remove or UnadviseAll. It always replaces the
		/// list with a new empty one. If FindConnectionPoint throws, the exception leaves the add_
		/// call before any helper is created.
		/// </summary>
		private void Init()
		{
			// Identifies the outgoing event interface whose connection point is requested.
			Guid eventInterfaceId = typeof(_DXceedZipEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint( ref eventInterfaceId, out m_ConnectionPoint );
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Holds one sink helper per successful add_ call of any event, in the order added, so
		/// Count spans all events together rather than one. It is null before the first
		/// subscription and after the connection point is released.
		/// </summary>
		ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Each call advises a new sink even if the same handler is already subscribed, so adding a
		/// handler twice makes two connections, and it takes two remove_Adding calls to end both.
		/// </summary>
		public void add_Adding( _DXceedZipEvents_AddingEventHandler handler )
		{
			// Every add_, remove_ and UnadviseAll locks this same instance, so two threads never
			// run Init or change the list and the connection point at the same time.
			lock(this)
			{
				// A null connection point means no subscription is live, either on first use or
				// after everything was removed, so the container is queried again.
				if( m_ConnectionPoint == null )
				{
					Init();
				}

				_DXceedZipEvents_SinkHelper sinkHelper = new _DXceedZipEvents_SinkHelper();
			
				// If Advise throws, the helper is never added to the list, so no entry is left
				// behind without a cookie. The cookie is the only way to Unadvise this particular
				// sink later, so Advise stores it in the helper.
				m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie );

				// Only the Adding field is assigned on this helper, and remove_Adding finds the
				// helper by that field alone.
				sinkHelper.m_AddingDelegate = handler;
				m_aEventSinkHelpers.Add( sinkHelper );
			}
		}

		/// <summary>
		/// Removes at most one subscription: the first helper, in add order, whose Adding delegate
		/// equals handler. A handler that was never added, or a call made while nothing is
		/// subscribed, changes nothing.
		/// </summary>
		public void remove_Adding( _DXceedZipEvents_AddingEventHandler handler )
		{
			lock(this)
			{
				// A null list means nothing is subscribed, either before the first add or after
				// the last remove or UnadviseAll.
				if( m_aEventSinkHelpers == null )
				{
					return;
				}
				// n is the count taken before removal, and it includes helpers for every event. So
				// n == 1 below means the helper being removed was the only one left.
				int n = m_aEventSinkHelpers.Count;
				for(int i = 0; i < n ; i++ )
				{
					_DXceedZipEvents_SinkHelper sinkHelper = (_DXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
					// The null check skips helpers whose Adding field holds no delegate. Equals
					// then matches delegates that have the same method and target, so a null
					// handler never matches anything.
					if( sinkHelper.m_AddingDelegate != null )
					{
						if( sinkHelper.m_AddingDelegate.Equals( handler ) )
						{
							// The helper leaves the list before Unadvise runs. If Unadvise throws,
							// the entry is already gone and the exception propagates out of this
							// method.
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );

							// Example: the list is [Adding helper, Status helper] and
							// remove_Status(h) is called. n = 2, index 0 is skipped, index 1
							// matches and is removed, and since n is not 1 the connection point
							// stays. A later remove_Adding sees n = 1, removes that helper and
							// releases the connection point.
							if( n == 1 )
							{	
								// Releasing the connection point and nulling both fields puts the
								// provider back into its unsubscribed state, so the next add_ of
								// any event runs Init and gets a fresh connection point and list.
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Stopping at the first match keeps the loop from reading past the
							// shortened list, where index n - 1 no longer exists after RemoveAt.
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_Adding. The handler goes into the Deleting field, which is what
		/// remove_Deleting searches.
		/// </summary>
		public void add_Deleting( _DXceedZipEvents_DeletingEventHandler handler )
		{
			lock(this)
			{
				if( m_ConnectionPoint == null )
				{
					Init();
				}

				_DXceedZipEvents_SinkHelper sinkHelper = new _DXceedZipEvents_SinkHelper();
			
				m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie );

				sinkHelper.m_DeletingDelegate = handler;
				m_aEventSinkHelpers.Add( sinkHelper );
			}
		}

		/// <summary>
		/// Same search as remove_Adding, but it matches on the Deleting field. Removing the last
		/// helper of any event releases the shared connection point.
		/// </summary>
		public void remove_Deleting( _DXceedZipEvents_DeletingEventHandler handler )
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null )
				{
					return;
				}
				int n = m_aEventSinkHelpers.Count;
				for(int i = 0; i < n ; i++ )
				{
					_DXceedZipEvents_SinkHelper sinkHelper = (_DXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
					if( sinkHelper.m_DeletingDelegate != null )
					{
						if( sinkHelper.m_DeletingDelegate.Equals( handler ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );

							if( n == 1 )
							{	
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// The add_ methods differ only in which helper field they fill. The Init check, Advise and
		/// list steps are the same for every event.
		/// </summary>
		public void add_Extracting( _DXceedZipEvents_ExtractingEventHandler handler )
		{
			lock(this)
			{
				if( m_ConnectionPoint == null )
				{
					Init();
				}

				_DXceedZipEvents_SinkHelper sinkHelper = new _DXceedZipEvents_SinkHelper();
			
				m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie );

				sinkHelper.m_ExtractingDelegate = handler;
				m_aEventSinkHelpers.Add( sinkHelper );
			}
		}

		/// <summary>
		/// Matches on the Extracting field only, so an equal delegate subscribed to a different
		/// event is never removed by this call.
		/// </summary>
		public void remove_Extracting( _DXceedZipEvents_ExtractingEventHandler handler )
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null )
				{
					return;
				}
				int n = m_aEventSinkHelpers.Count;
				for(int i = 0; i < n ; i++ )
				{
					_DXceedZipEvents_SinkHelper sinkHelper = (_DXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
					if( sinkHelper.m_ExtractingDelegate != null )
					{
						if( sinkHelper.m_ExtractingDelegate.Equals( handler ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );

							if( n == 1 )
							{	
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// A helper added here keeps the list and the connection point alive until it is removed,
		/// even while no other event has handlers.
		/// </summary>
		public void add_FileComment( _DXceedZipEvents_FileCommentEventHandler handler )
		{
			lock(this)
			{
				if( m_ConnectionPoint == null )
				{
					Init();
				}

				_DXceedZipEvents_SinkHelper sinkHelper = new _DXceedZipEvents_SinkHelper();
			
				m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie );

				sinkHelper.m_FileCommentDelegate = handler;
				m_aEventSinkHelpers.Add( sinkHelper );
			}
		}

		/// <summary>
		/// Returns without change when no helper holds an equal FileComment delegate. The
		/// connection point and the list stay as they were.
		/// </summary>
		public void remove_FileComment( _DXceedZipEvents_FileCommentEventHandler handler )
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null )
				{
					return;
				}
				int n = m_aEventSinkHelpers.Count;
				for(int i = 0; i < n ; i++ )
				{
					_DXceedZipEvents_SinkHelper sinkHelper = (_DXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
					if( sinkHelper.m_FileCommentDelegate != null )
					{
						if( sinkHelper.m_FileCommentDelegate.Equals( handler ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );

							if( n == 1 )
							{	
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Subscribing first to Fixing also runs Init, because every add_ tests the one shared
		/// connection point.
		/// </summary>
		public void add_Fixing( _DXceedZipEvents_FixingEventHandler handler )
		{
			lock(this)
			{
				if( m_ConnectionPoint == null )
				{
					Init();
				}

				_DXceedZipEvents_SinkHelper sinkHelper = new _DXceedZipEvents_SinkHelper();
			
				m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie );

				sinkHelper.m_FixingDelegate = handler;
				m_aEventSinkHelpers.Add( sinkHelper );
			}
		}

		public void remove_Fixing( _DXceedZipEvents_FixingEventHandler handler )
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null )
				{
					return;
				}
				int n = m_aEventSinkHelpers.Count;
				for(int i = 0; i < n ; i++ )
				{
					_DXceedZipEvents_SinkHelper sinkHelper = (_DXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
					if( sinkHelper.m_FixingDelegate != null )
					{
						if( sinkHelper.m_FixingDelegate.Equals( handler ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );

							if( n == 1 )
							{	
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		public void add_Listing( _DXceedZipEvents_ListingEventHandler handler )
		{
			lock(this)
			{
				if( m_ConnectionPoint == null )
				{
					Init();
				}

				_DXceedZipEvents_SinkHelper sinkHelper = new _DXceedZipEvents_SinkHelper();
			
				m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie );

				sinkHelper.m_ListingDelegate = handler;
				m_aEventSinkHelpers.Add( sinkHelper );
			}
		}

		public void remove_Listing( _DXceedZipEvents_ListingEventHandler handler )
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null )
				{
					return;
				}
				int n = m_aEventSinkHelpers.Count;
				for(int i = 0; i < n ; i++ )
				{
					_DXceedZipEvents_SinkHelper sinkHelper = (_DXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
					if( sinkHelper.m_ListingDelegate != null )
					{
						if( sinkHelper.m_ListingDelegate.Equals( handler ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );

							if( n == 1 )
							{	
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// The cookie written by Advise is kept only in this helper. The helper must stay in the
		/// list so that remove_Newdisk or UnadviseAll can later end this connection.
		/// </summary>
		public void add_Newdisk( _DXceedZipEvents_NewdiskEventHandler handler )
		{
			lock(this)
			{
				if( m_ConnectionPoint == null )
				{
					Init();
				}

				_DXceedZipEvents_SinkHelper sinkHelper = new _DXceedZipEvents_SinkHelper();
			
				m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie );

				sinkHelper.m_NewdiskDelegate = handler;
				m_aEventSinkHelpers.Add( sinkHelper );
			}
		}

		public void remove_Newdisk( _DXceedZipEvents_NewdiskEventHandler handler )
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null )
				{
					return;
				}
				int n = m_aEventSinkHelpers.Count;
				for(int i = 0; i < n ; i++ )
				{
					_DXceedZipEvents_SinkHelper sinkHelper = (_DXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
					if( sinkHelper.m_NewdiskDelegate != null )
					{
						if( sinkHelper.m_NewdiskDelegate.Equals( handler ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );

							if( n == 1 )
							{	
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		public void add_PwdQuery( _DXceedZipEvents_PwdQueryEventHandler handler )
		{
			lock(this)
			{
				if( m_ConnectionPoint == null )
				{
					Init();
				}

				_DXceedZipEvents_SinkHelper sinkHelper = new _DXceedZipEvents_SinkHelper();
			
				m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie );

				sinkHelper.m_PwdQueryDelegate = handler;
				m_aEventSinkHelpers.Add( sinkHelper );
			}
		}

		/// <summary>
		/// Unadvising ends only the connection held by the matched helper. Helpers holding a
		/// PwdQuery handler under other cookies stay advised.
		/// </summary>
		public void remove_PwdQuery( _DXceedZipEvents_PwdQueryEventHandler handler )
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null )
				{
					return;
				}
				int n = m_aEventSinkHelpers.Count;
				for(int i = 0; i < n ; i++ )
				{
					_DXceedZipEvents_SinkHelper sinkHelper = (_DXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
					if( sinkHelper.m_PwdQueryDelegate != null )
					{
						if( sinkHelper.m_PwdQueryDelegate.Equals( handler ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );

							if( n == 1 )
							{	
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		public void add_Replace( _DXceedZipEvents_ReplaceEventHandler handler )
		{
			lock(this)
			{
				if( m_ConnectionPoint == null )
				{
					Init();
				}

				_DXceedZipEvents_SinkHelper sinkHelper = new _DXceedZipEvents_SinkHelper();
			
				m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie );

				sinkHelper.m_ReplaceDelegate = handler;
				m_aEventSinkHelpers.Add( sinkHelper );
			}
		}

		public void remove_Replace( _DXceedZipEvents_ReplaceEventHandler handler )
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null )
				{
					return;
				}
				int n = m_aEventSinkHelpers.Count;
				for(int i = 0; i < n ; i++ )
				{
					_DXceedZipEvents_SinkHelper sinkHelper = (_DXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
					if( sinkHelper.m_ReplaceDelegate != null )
					{
						if( sinkHelper.m_ReplaceDelegate.Equals( handler ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );

							if( n == 1 )
							{	
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Every subscription is a separate Advise on the same connection point, so with k handlers
		/// across all events the list holds k helpers and k cookies.
		/// </summary>
		public void add_SkippingFile( _DXceedZipEvents_SkippingFileEventHandler handler )
		{
			lock(this)
			{
				if( m_ConnectionPoint == null )
				{
					Init();
				}

				_DXceedZipEvents_SinkHelper sinkHelper = new _DXceedZipEvents_SinkHelper();
			
				m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie );

				sinkHelper.m_SkippingFileDelegate = handler;
				m_aEventSinkHelpers.Add( sinkHelper );
			}
		}

		public void remove_SkippingFile( _DXceedZipEvents_SkippingFileEventHandler handler )
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null )
				{
					return;
				}
				int n = m_aEventSinkHelpers.Count;
				for(int i = 0; i < n ; i++ )
				{
					_DXceedZipEvents_SinkHelper sinkHelper = (_DXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
					if( sinkHelper.m_SkippingFileDelegate != null )
					{
						if( sinkHelper.m_SkippingFileDelegate.Equals( handler ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );

							if( n == 1 )
							{	
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		public void add_Status( _DXceedZipEvents_StatusEventHandler handler )
		{
			lock(this)
			{
				if( m_ConnectionPoint == null )
				{
					Init();
				}

				_DXceedZipEvents_SinkHelper sinkHelper = new _DXceedZipEvents_SinkHelper();
			
				m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie );

				sinkHelper.m_StatusDelegate = handler;
				m_aEventSinkHelpers.Add( sinkHelper );
			}
		}

		/// <summary>
		/// If the Status helper was the only one left, removing it also releases the connection
		/// point, so the next add_ of any event starts over with Init.
		/// </summary>
		public void remove_Status( _DXceedZipEvents_StatusEventHandler handler )
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null )
				{
					return;
				}
				int n = m_aEventSinkHelpers.Count;
				for(int i = 0; i < n ; i++ )
				{
					_DXceedZipEvents_SinkHelper sinkHelper = (_DXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
					if( sinkHelper.m_StatusDelegate != null )
					{
						if( sinkHelper.m_StatusDelegate.Equals( handler ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );

							if( n == 1 )
							{	
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		public void add_Testing( _DXceedZipEvents_TestingEventHandler handler )
		{
			lock(this)
			{
				if( m_ConnectionPoint == null )
				{
					Init();
				}

				_DXceedZipEvents_SinkHelper sinkHelper = new _DXceedZipEvents_SinkHelper();
			
				m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie );

				sinkHelper.m_TestingDelegate = handler;
				m_aEventSinkHelpers.Add( sinkHelper );
			}
		}

		public void remove_Testing( _DXceedZipEvents_TestingEventHandler handler )
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null )
				{
					return;
				}
				int n = m_aEventSinkHelpers.Count;
				for(int i = 0; i < n ; i++ )
				{
					_DXceedZipEvents_SinkHelper sinkHelper = (_DXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
					if( sinkHelper.m_TestingDelegate != null )
					{
						if( sinkHelper.m_TestingDelegate.Equals( handler ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );

							if( n == 1 )
							{	
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		public void add_Updating( _DXceedZipEvents_UpdatingEventHandler handler )
		{
			lock(this)
			{
				if( m_ConnectionPoint == null )
				{
					Init();
				}

				_DXceedZipEvents_SinkHelper sinkHelper = new _DXceedZipEvents_SinkHelper();
			
				m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie );

				sinkHelper.m_UpdatingDelegate = handler;
				m_aEventSinkHelpers.Add( sinkHelper );
			}
		}

		/// <summary>
		/// The loop bound n is read once before the loop. This is sound only because the loop
		/// breaks right after its single RemoveAt.
		/// </summary>
		public void remove_Updating( _DXceedZipEvents_UpdatingEventHandler handler )
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null )
				{
					return;
				}
				int n = m_aEventSinkHelpers.Count;
				for(int i = 0; i < n ; i++ )
				{
					_DXceedZipEvents_SinkHelper sinkHelper = (_DXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
					if( sinkHelper.m_UpdatingDelegate != null )
					{
						if( sinkHelper.m_UpdatingDelegate.Equals( handler ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );

							if( n == 1 )
							{	
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		public void add_GlobalStatus( _DXceedZipEvents_GlobalStatusEventHandler handler )
		{
			lock(this)
			{
				if( m_ConnectionPoint == null )
				{
					Init();
				}

				_DXceedZipEvents_SinkHelper sinkHelper = new _DXceedZipEvents_SinkHelper();
			
				m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie );

				sinkHelper.m_GlobalStatusDelegate = handler;
				m_aEventSinkHelpers.Add( sinkHelper );
			}
		}

		public void remove_GlobalStatus( _DXceedZipEvents_GlobalStatusEventHandler handler )
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null )
				{
					return;
				}
				int n = m_aEventSinkHelpers.Count;
				for(int i = 0; i < n ; i++ )
				{
					_DXceedZipEvents_SinkHelper sinkHelper = (_DXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
					if( sinkHelper.m_GlobalStatusDelegate != null )
					{
						if( sinkHelper.m_GlobalStatusDelegate.Equals( handler ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );

							if( n == 1 )
							{	
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// The last add_ method. Like the others, it relies on Init having created the list
		/// whenever the connection point is non-null.
		/// </summary>
		public void add_Rename( _DXceedZipEvents_RenameEventHandler handler )
		{
			lock(this)
			{
				if( m_ConnectionPoint == null )
				{
					Init();
				}

				_DXceedZipEvents_SinkHelper sinkHelper = new _DXceedZipEvents_SinkHelper();
			
				m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie );

				sinkHelper.m_RenameDelegate = handler;
				m_aEventSinkHelpers.Add( sinkHelper );
			}
		}

		public void remove_Rename( _DXceedZipEvents_RenameEventHandler handler )
		{
			lock(this)
			{
				if( m_aEventSinkHelpers == null )
				{
					return;
				}
				int n = m_aEventSinkHelpers.Count;
				for(int i = 0; i < n ; i++ )
				{
					_DXceedZipEvents_SinkHelper sinkHelper = (_DXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
					if( sinkHelper.m_RenameDelegate != null )
					{
						if( sinkHelper.m_RenameDelegate.Equals( handler ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );

							if( n == 1 )
							{	
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Only stores the container, and no connection is made until the first add_. The cast
		/// throws InvalidCastException if container does not support IConnectionPointContainer. A
		/// null container passes the cast and then fails in Init.
		/// </summary>
		public _DXceedZipEvents_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}
		
		/// <summary>
		/// Null whenever no subscription is live. The add_ methods test this field to decide
		/// whether to run Init, while the remove_ methods test the list instead.
		/// </summary>
		IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Unadvises everything, then suppresses finalization because UnadviseAll, the finalizer's
		/// only work, has already run. Later add_ calls still reconnect through Init.
		/// </summary>
		public void Dispose()
		{
			UnadviseAll();
			System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// A provider dropped without Dispose still unadvises its sinks when it is collected.
		/// </summary>
		~_DXceedZipEvents_EventProvider()
		{
			UnadviseAll();
		}
		
		/// <summary>
		/// Called by Dispose and the finalizer. Under the same lock as add and remove, it unadvises
		/// every sink helper still in the list and releases the connection point, then leaves the
		/// provider as a fresh one: connection point and list null, container kept, so a later
		/// subscription runs Init again. It lets no exception out.
		/// </summary>
		private void UnadviseAll()
		{
			lock(this)
			{
				try
				{
					// The list is read only in this branch, because Init creates the list whenever
					// it sets the connection point.
					if( m_ConnectionPoint != null )
					{
						// Every helper in the list, for all events, is unadvised with its own
						// cookie. The list is not emptied entry by entry, because finally drops it
						// as a whole.
						int n = m_aEventSinkHelpers.Count;
						for(int i = 0; i < n; i++ )
						{
							_DXceedZipEvents_SinkHelper sinkHelper = (_DXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );
						}
						// Released after all the Unadvise calls, since those need the connection
						// point. If any call throws, the rest of the loop and this release are
						// skipped, and the catch discards the exception.
						Marshal.ReleaseComObject( m_ConnectionPoint );
					}
				}
				catch( Exception )
				{
				}
				finally
				{
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
		}
		
		// The _DXceedZipEvents_Event events, joined to the add_ and remove_ methods above.
		event _DXceedZipEvents_AddingEventHandler _DXceedZipEvents_Event.Adding { add { add_Adding(value); } remove { remove_Adding(value); } }
		event _DXceedZipEvents_DeletingEventHandler _DXceedZipEvents_Event.Deleting { add { add_Deleting(value); } remove { remove_Deleting(value); } }
		event _DXceedZipEvents_ExtractingEventHandler _DXceedZipEvents_Event.Extracting { add { add_Extracting(value); } remove { remove_Extracting(value); } }
		event _DXceedZipEvents_FileCommentEventHandler _DXceedZipEvents_Event.FileComment { add { add_FileComment(value); } remove { remove_FileComment(value); } }
		event _DXceedZipEvents_FixingEventHandler _DXceedZipEvents_Event.Fixing { add { add_Fixing(value); } remove { remove_Fixing(value); } }
		event _DXceedZipEvents_ListingEventHandler _DXceedZipEvents_Event.Listing { add { add_Listing(value); } remove { remove_Listing(value); } }
		event _DXceedZipEvents_NewdiskEventHandler _DXceedZipEvents_Event.Newdisk { add { add_Newdisk(value); } remove { remove_Newdisk(value); } }
		event _DXceedZipEvents_PwdQueryEventHandler _DXceedZipEvents_Event.PwdQuery { add { add_PwdQuery(value); } remove { remove_PwdQuery(value); } }
		event _DXceedZipEvents_ReplaceEventHandler _DXceedZipEvents_Event.Replace { add { add_Replace(value); } remove { remove_Replace(value); } }
		event _DXceedZipEvents_SkippingFileEventHandler _DXceedZipEvents_Event.SkippingFile { add { add_SkippingFile(value); } remove { remove_SkippingFile(value); } }
		event _DXceedZipEvents_StatusEventHandler _DXceedZipEvents_Event.Status { add { add_Status(value); } remove { remove_Status(value); } }
		event _DXceedZipEvents_TestingEventHandler _DXceedZipEvents_Event.Testing { add { add_Testing(value); } remove { remove_Testing(value); } }
		event _DXceedZipEvents_UpdatingEventHandler _DXceedZipEvents_Event.Updating { add { add_Updating(value); } remove { remove_Updating(value); } }
		event _DXceedZipEvents_GlobalStatusEventHandler _DXceedZipEvents_Event.GlobalStatus { add { add_GlobalStatus(value); } remove { remove_GlobalStatus(value); } }
		event _DXceedZipEvents_RenameEventHandler _DXceedZipEvents_Event.Rename { add { add_Rename(value); } remove { remove_Rename(value); } }
	}
}

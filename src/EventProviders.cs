/*
 * Bridges three COM outgoing event interfaces to .NET delegates through connection points. Each
 * provider wraps a connection-point container and looks up its connection point when the first
 * handler is added. Every add creates a new sink that holds only that handler, advises it, and
 * keeps the sink and its cookie in a list. The COM source then calls the sink's firing method,
 * which invokes the stored delegate if one is set. Removing a handler unadvises its sink, removing
 * the last sink releases the connection point, and Dispose unadvises whatever is left.
 */
namespace NSpeechKitLib
{
using System;
using System.Collections;
using System.Runtime.InteropServices;


	///////////////////////////////////////////////////////////
	//                     INChantSR Event sink helper

	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _INChantSREvents_SinkHelper : _INChantSREvents
	{
		/// <summary>
		/// Cookie returned by Advise for this sink, which the provider later passes to Unadvise; it
		/// stays 0 until the provider stores it just after advising.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Each add method creates its own sink, so only one of the three delegate fields is ever
		/// set on a sink; the firing methods for the other two events do nothing on that sink.
		/// </summary>
		public _INChantSREvents_ClientFocusControlEventEventHandler m_ClientFocusControlEventDelegate = null;

		//
		// event firing functions
		//
		public void ClientFocusControlEvent(string XmlState, int hWndFocus)
		{
			// The null check drops any callback that arrives before the provider stores the
			// handler, which it does only after Advise returns.
			if (null != m_ClientFocusControlEventDelegate) m_ClientFocusControlEventDelegate(XmlState, hWndFocus);
		}
		public _INChantSREvents_ClientCommandTableEventEventHandler m_ClientCommandTableEventDelegate = null;

		//
		// event firing functions
		//
		public void ClientCommandTableEvent(string CommandTableXML, int CommandTableID)
		{
			if (null != m_ClientCommandTableEventDelegate) m_ClientCommandTableEventDelegate(CommandTableXML, CommandTableID);
		}
		public _INChantSREvents_ClientHasEventEventHandler m_ClientHasEventDelegate = null;

		//
		// event firing functions
		//
		public void ClientHasEvent()
		{
			if (null != m_ClientHasEventDelegate) m_ClientHasEventDelegate();
		}

		/// <summary>
		/// The constructor is internal, so sinks are created only by code in this assembly, in
		/// practice by the provider add methods; the resets repeat the field initializers.
		/// </summary>
		internal _INChantSREvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ClientFocusControlEventDelegate = null;
			m_ClientCommandTableEventDelegate = null;
			m_ClientHasEventDelegate = null;
		}
	}

	internal sealed partial class _INChantSREvents_EventProvider : _INChantSREvents_Event , IDisposable
	{
		/// <summary>
		/// Set by a cast in the constructor, so a container that is not a
		/// UCOMIConnectionPointContainer throws InvalidCastException when the provider is built.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds the sinks advised through m_ConnectionPoint, in the order they were added. It is
		/// null before the first add, and again after the last remove or after Finalize.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// A null value means the provider is not connected: the add methods call Init when they
		/// see null, and remove and Finalize set it back to null after releasing it.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Finds the connection point for the outgoing interface that the GUID selects and starts
		/// an empty sink list. The field is assigned only after FindConnectionPoint returns, so if
		/// that call throws the provider stays unconnected and the next add tries again.
		/// </summary>
		private void Init()
		{
			UCOMIConnectionPoint tmpConnectionPoint = null;
			Guid tmpIID = new Guid(0x91ba00cb, 0xada7, 0x4de7, 0x9a, 0x9a, 0x5a, 0x30, 0x61, 0x1c, 0xce, 0xe6);
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
			m_ConnectionPoint = tmpConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_ClientFocusControlEvent(_INChantSREvents_ClientFocusControlEventEventHandler handler)
		{
			// Locking on this serializes every add, remove and Finalize on the provider, so the
			// list and the connection point always change together.
			lock(this)
			{
				// The connection is lazy: nothing is advised with the COM source until the first
				// handler for any of the three events is added.
				if (null == m_ConnectionPoint) Init();
				_INChantSREvents_SinkHelper tmpSink = new _INChantSREvents_SinkHelper();
				int cookie;
				// Advise runs before the sink is put in the list, so if Advise throws, nothing is
				// recorded for this handler.
				m_ConnectionPoint.Advise(tmpSink, out cookie);
				tmpSink.m_dwCookie = cookie;
				tmpSink.m_ClientFocusControlEventDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSink);
			}
		}

		/// <summary>
		/// Finds the first sink whose focus handler equals the given one (same target and method),
		/// unadvises it with its own cookie and drops it. Only one sink goes per call, so a handler
		/// added twice must be removed twice. With no list or no match, nothing happens.
		/// </summary>
		public void remove_ClientFocusControlEvent(_INChantSREvents_ClientFocusControlEventEventHandler handler)
		{
			lock(this)
			{
				// count is read before RemoveAt, so it is the list size including the sink about
				// to be removed.
				int count = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_INChantSREvents_SinkHelper tmpSink = (_INChantSREvents_SinkHelper)m_aEventSinkHelpers[i];
					if (null != tmpSink.m_ClientFocusControlEventDelegate && tmpSink.m_ClientFocusControlEventDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
						// Example: with two sinks, count is 2 and the connection point stays.
						// Removing the last sink later gives count 1, so the connection point is
						// released and both fields return to null, which lets the next add run
						// Init again.
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Breaking here keeps the loop from indexing past the shortened list,
						// because count is not updated after RemoveAt.
						break;
					}
				}
			}
		}
		/// <summary>
		/// Follows the same steps as add_ClientFocusControlEvent, but the new sink carries only the
		/// command-table handler.
		/// </summary>
		public void add_ClientCommandTableEvent(_INChantSREvents_ClientCommandTableEventEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint) Init();
				_INChantSREvents_SinkHelper tmpSink = new _INChantSREvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(tmpSink, out cookie);
				tmpSink.m_dwCookie = cookie;
				tmpSink.m_ClientCommandTableEventDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSink);
			}
		}

		/// <summary>
		/// Uses the same matching and release rules as remove_ClientFocusControlEvent. Only the
		/// command-table delegate is compared, so a handler that was registered for another event
		/// is not removed here.
		/// </summary>
		public void remove_ClientCommandTableEvent(_INChantSREvents_ClientCommandTableEventEventHandler handler)
		{
			lock(this)
			{
				int count = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_INChantSREvents_SinkHelper tmpSink = (_INChantSREvents_SinkHelper)m_aEventSinkHelpers[i];
					if (null != tmpSink.m_ClientCommandTableEventDelegate && tmpSink.m_ClientCommandTableEventDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Follows the same steps again; this sink carries only the ClientHasEvent handler.
		/// </summary>
		public void add_ClientHasEvent(_INChantSREvents_ClientHasEventEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint) Init();
				_INChantSREvents_SinkHelper tmpSink = new _INChantSREvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(tmpSink, out cookie);
				tmpSink.m_dwCookie = cookie;
				tmpSink.m_ClientHasEventDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSink);
			}
		}

		/// <summary>
		/// A sink matches only through its ClientHasEvent delegate; the release on the last sink
		/// happens regardless of which event that sink carried.
		/// </summary>
		public void remove_ClientHasEvent(_INChantSREvents_ClientHasEventEventHandler handler)
		{
			lock(this)
			{
				int count = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_INChantSREvents_SinkHelper tmpSink = (_INChantSREvents_SinkHelper)m_aEventSinkHelpers[i];
					if (null != tmpSink.m_ClientHasEventDelegate && tmpSink.m_ClientHasEventDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Only stores the container; no connection point is looked up until the first add.
		/// </summary>
		public _INChantSREvents_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
		}
		//
		// IDisposable::Dispose
		//
		public void Dispose()
		{
			// Unadvises and releases through Finalize, then SuppressFinalize tells the garbage
			// collector not to run a finalizer for this object.
			Finalize();
			GC.SuppressFinalize(this);
		}
	}

	internal sealed partial class _INChantSREvents_EventProvider
	{
		/// <summary>
		/// The explicit interface events forward to the public add_ and remove_ methods, so += and
		/// -= made through _INChantSREvents_Event take the same locked path.
		/// </summary>
		event _INChantSREvents_ClientFocusControlEventEventHandler _INChantSREvents_Event.ClientFocusControlEvent
		{
			add { add_ClientFocusControlEvent(value); }
			remove { remove_ClientFocusControlEvent(value); }
		}

		event _INChantSREvents_ClientCommandTableEventEventHandler _INChantSREvents_Event.ClientCommandTableEvent
		{
			add { add_ClientCommandTableEvent(value); }
			remove { remove_ClientCommandTableEvent(value); }
		}

		event _INChantSREvents_ClientHasEventEventHandler _INChantSREvents_Event.ClientHasEvent
		{
			add { add_ClientHasEvent(value); }
			remove { remove_ClientHasEvent(value); }
		}

		/// <summary>
		/// Unadvises every sink still connected and releases the connection point, so that nothing
		/// more is delivered. With no sink left, the connection point is already null and there is
		/// nothing to do.
		/// </summary>
		public void Finalize()
		{
			lock(this)
			{
				if (null == m_ConnectionPoint) return;
				foreach (_INChantSREvents_SinkHelper tmpSink in m_aEventSinkHelpers)
					m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				// Clearing both fields returns the provider to its initial state, so a later add
				// reconnects through Init.
				m_aEventSinkHelpers = null;
			}
		}
	}

	/////////////////////////////////////////////////////////
	//                     INChantAudio Event sink helper

	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _INChantAudioEvents_SinkHelper : _INChantAudioEvents
	{
		public int m_dwCookie;
		/// <summary>
		/// This is the only event on the audio interface; add_ClientHasEvent sets it after Advise
		/// returns.
		/// </summary>
		public _INChantAudioEvents_ClientHasEventEventHandler m_ClientHasEventDelegate = null;

		//
		// event firing functions
		//
		public void ClientHasEvent()
		{
			if (null != m_ClientHasEventDelegate) m_ClientHasEventDelegate();
		}

		internal _INChantAudioEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ClientHasEventDelegate = null;
		}
	}

	internal sealed partial class _INChantAudioEvents_EventProvider : _INChantAudioEvents_Event , IDisposable
	{
		/// <summary>
		/// Uses the same fields and lifecycle as the SR provider; only the GUID in Init and the
		/// single event differ.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private UCOMIConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			UCOMIConnectionPoint tmpConnectionPoint = null;
			// This GUID differs from the SR and TTS ones, so this provider advises only on the
			// _INChantAudioEvents connection point.
			Guid tmpIID = new Guid(0x744e864b, 0x0cef, 0x426e, 0xbf, 0x97, 0x3c, 0x8b, 0xf6, 0x1b, 0xfe, 0xee);
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
			m_ConnectionPoint = tmpConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Creates one sink per added handler, so adding the same delegate twice produces two sinks
		/// with two cookies.
		/// </summary>
		public void add_ClientHasEvent(_INChantAudioEvents_ClientHasEventEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint) Init();
				_INChantAudioEvents_SinkHelper tmpSink = new _INChantAudioEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(tmpSink, out cookie);
				tmpSink.m_dwCookie = cookie;
				tmpSink.m_ClientHasEventDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSink);
			}
		}

		/// <summary>
		/// Removes the first sink whose handler equals the given one, and releases the connection
		/// point when that sink was the last one.
		/// </summary>
		public void remove_ClientHasEvent(_INChantAudioEvents_ClientHasEventEventHandler handler)
		{
			lock(this)
			{
				int count = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_INChantAudioEvents_SinkHelper tmpSink = (_INChantAudioEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (null != tmpSink.m_ClientHasEventDelegate && tmpSink.m_ClientHasEventDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Only stores the container; the connection happens on the first add_ClientHasEvent.
		/// </summary>
		public _INChantAudioEvents_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
		}
		//
		// IDisposable::Dispose
		//
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}

	internal sealed partial class _INChantAudioEvents_EventProvider
	{
		/// <summary>
		/// Routes += and -= made through _INChantAudioEvents_Event to the locked add and remove
		/// methods.
		/// </summary>
		event _INChantAudioEvents_ClientHasEventEventHandler _INChantAudioEvents_Event.ClientHasEvent
		{
			add { add_ClientHasEvent(value); }
			remove { remove_ClientHasEvent(value); }
		}

		/// <summary>
		/// The same cleanup as the SR provider: every sink is unadvised, then the connection point
		/// is released.
		/// </summary>
		public void Finalize()
		{
			lock(this)
			{
				// Returns at once when already released, so Dispose can be called more than once.
				if (null == m_ConnectionPoint) return;
				foreach (_INChantAudioEvents_SinkHelper tmpSink in m_aEventSinkHelpers)
					m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}

	////////////////////////////////////////////////////////
	//                    INChantTTS Event sink helper

	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _INChantTTSEvents_SinkHelper : _INChantTTSEvents
	{
		public int m_dwCookie;
		public _INChantTTSEvents_ClientHasEventEventHandler m_ClientHasEventDelegate = null;

		//
		// event firing functions
		//
		public void ClientHasEvent()
		{
			if (null != m_ClientHasEventDelegate) m_ClientHasEventDelegate();
		}

		internal _INChantTTSEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ClientHasEventDelegate = null;
		}
	}

	internal sealed partial class _INChantTTSEvents_EventProvider : _INChantTTSEvents_Event , IDisposable
	{
		/// <summary>
		/// Same layout as the audio provider, bound to the TTS event interface through the GUID in
		/// Init.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private UCOMIConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			UCOMIConnectionPoint tmpConnectionPoint = null;
			Guid tmpIID = new Guid(0xdb9f6080, 0x90c3, 0x447d, 0x88, 0x64, 0x35, 0xb6, 0x21, 0xb3, 0xfe, 0xbf);
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
			m_ConnectionPoint = tmpConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Connects on first use, advises a new sink and records it together with its cookie.
		/// </summary>
		public void add_ClientHasEvent(_INChantTTSEvents_ClientHasEventEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint) Init();
				_INChantTTSEvents_SinkHelper tmpSink = new _INChantTTSEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(tmpSink, out cookie);
				tmpSink.m_dwCookie = cookie;
				tmpSink.m_ClientHasEventDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSink);
			}
		}

		/// <summary>
		/// Removes only the first sink that matches; the connection point is released when count
		/// was 1.
		/// </summary>
		public void remove_ClientHasEvent(_INChantTTSEvents_ClientHasEventEventHandler handler)
		{
			lock(this)
			{
				int count = null == m_aEventSinkHelpers ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_INChantTTSEvents_SinkHelper tmpSink = (_INChantTTSEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (null != tmpSink.m_ClientHasEventDelegate && tmpSink.m_ClientHasEventDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		public _INChantTTSEvents_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
		}
		//
		// IDisposable::Dispose
		//
		public void Dispose()
		{
			// Finalize does the cleanup; SuppressFinalize only stops the garbage collector from
			// running a finalizer.
			Finalize();
			GC.SuppressFinalize(this);
		}
	}

	internal sealed partial class _INChantTTSEvents_EventProvider
	{
		event _INChantTTSEvents_ClientHasEventEventHandler _INChantTTSEvents_Event.ClientHasEvent
		{
			add { add_ClientHasEvent(value); }
			remove { remove_ClientHasEvent(value); }
		}

		/// <summary>
		/// The same cleanup as the SR provider: every sink is unadvised, then the connection point
		/// is released.
		/// </summary>
		public void Finalize()
		{
			lock(this)
			{
				// A null connection point means no sink is advised, so there is nothing to
				// unadvise.
				if (null == m_ConnectionPoint) return;
				foreach (_INChantTTSEvents_SinkHelper tmpSink in m_aEventSinkHelpers)
					m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}

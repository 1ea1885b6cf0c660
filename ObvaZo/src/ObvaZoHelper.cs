using System;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	/// <summary>
	/// Defines com event sink helper for <see cref="_ISTDeviceGroupEnumeratorEvents"/> interface
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ISTDeviceGroupEnumeratorEvents_SinkHelper : _ISTDeviceGroupEnumeratorEvents
	{
        #region Subscribers
		/// <summary>
		/// <see cref="STDeviceGroupEnumerator.OnDeviceGroup"/> for more specified information 
		/// </summary>
        public _ISTDeviceGroupEnumeratorEvents_OnDeviceGroupEventHandler m_OnDeviceGroupDelegate;

		/// <summary>
		/// <see cref="STDeviceGroupEnumerator.OnGroup"/> for more specified information 
		/// </summary>
        public _ISTDeviceGroupEnumeratorEvents_OnGroupEventHandler m_OnGroupDelegate;

		/// <summary>
		/// <see cref="STDeviceGroupEnumerator.OnDevice"/> for more specified information 
		/// </summary>
        public _ISTDeviceGroupEnumeratorEvents_OnDeviceEventHandler m_OnDeviceDelegate;

		/// <summary>
		/// <see cref="STDeviceGroupEnumerator.OnFilter"/> for more specified information 
		/// </summary>
        public _ISTDeviceGroupEnumeratorEvents_OnFilterEventHandler m_OnFilterDelegate;

		/// <summary>
		/// <see cref="STDeviceGroupEnumerator.OnCalibrationDeviceInfo"/> for more specified information 
		/// </summary>
        public _ISTDeviceGroupEnumeratorEvents_OnCalibrationDeviceInfoEventHandler m_OnCalibrationDeviceInfoDelegate;
        #endregion

		/// <summary>
		/// The cookie value for the underlying eventsink(mm)
		/// </summary>
        public int m_dwCookie;

		/// <summary>
		/// Creates a sink helper with no subscriber and an empty cookie.
		/// </summary>
        internal _ISTDeviceGroupEnumeratorEvents_SinkHelper()
        {
            // A fresh sink has no handlers and a zero cookie. The add_ method that creates it
            // stores the cookie from Advise and fills exactly one delegate field, so the other
            // four stay null for the sink's lifetime.
            m_dwCookie = 0;
            m_OnDeviceGroupDelegate = null;
            m_OnGroupDelegate = null;
            m_OnDeviceDelegate = null;
            m_OnFilterDelegate = null;
            m_OnCalibrationDeviceInfoDelegate = null;
        }

		#region _ISTDeviceGroupEnumeratorEvents Members

		/// <summary>
		///	Sink helper calls this method when the 'OnDeviceGroup' event is fired.
		/// </summary>
		/// <see cref="STDeviceGroupEnumerator.OnDeviceGroup"/> for more specified information 
        public void OnDeviceGroup(STDBDevice _argpDev, STDBGroup _argpGrp)
        {
            // Every sink advised on the connection point receives every event. A sink created for
            // a different event reaches this method with the delegate null, so the call is
            // skipped. Arguments pass through unchanged and in order.
            if (m_OnDeviceGroupDelegate != null) m_OnDeviceGroupDelegate(_argpDev, _argpGrp);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnGroup' event is fired.
		/// </summary>
		/// <see cref="STDeviceGroupEnumerator.OnGroup"/> for more specified information 
        public void OnGroup(STDBGroup _argpGrp)
        {
            // Null here means this sink was created for another event, so the call does nothing.
            if (m_OnGroupDelegate != null) m_OnGroupDelegate(_argpGrp);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnDevice' event is fired.
		/// </summary>
		/// <see cref="STDeviceGroupEnumerator.OnDevice"/> for more specified information 
        public void OnDevice(STDBDevice _argpDev)
        {
            // Null here means this sink was created for another event, so the call does nothing.
            if (m_OnDeviceDelegate != null) m_OnDeviceDelegate(_argpDev);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnFilter' event is fired.
		/// </summary>
		/// <see cref="STDeviceGroupEnumerator.OnFilter"/> for more specified information 
        public void OnFilter(STDBFilter _argpFilter)
        {
            // Null here means this sink was created for another event, so the call does nothing.
            if (m_OnFilterDelegate != null) m_OnFilterDelegate(_argpFilter);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnCalibrationDeviceInfo' event is fired.
		/// </summary>
		/// <see cref="STDeviceGroupEnumerator.OnCalibrationDeviceInfo"/> for more specified information 
        public void OnCalibrationDeviceInfo(int _argdeviceId, int _argcalibrationState)
        {
            // Both ints are forwarded as received. No range check is made here, so the handler
            // gets whatever the source reports.
            if (m_OnCalibrationDeviceInfoDelegate != null) m_OnCalibrationDeviceInfoDelegate(_argdeviceId, _argcalibrationState);
        }
		#endregion
	}

	/// <summary>
	/// _ISTDeviceGroupEnumeratorSinkHelper provides methods that
	/// allow a client to 
	///  1. Can add and remove event handers for 5 events in the Sink helper class 
	/// </summary>
	internal sealed partial class _ISTDeviceGroupEnumeratorEvents_EventProvider : _ISTDeviceGroupEnumeratorEvents_Event, IDisposable
	{
		/// <summary>
		/// Connection point container hooked up to this eventsource interface.
		/// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// SinkHelper cookie - this needs to be returned in unadvise to cleanly 
		/// destroy the connection.
		/// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add_ and again after the last handler is removed.
        /// m_aEventSinkHelpers is created and cleared together with it, so the two are always null
        /// or non-null as a pair.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Retrieves the connection point for the eventsource from the connection point container.
		/// </summary>
        private void Init()
        {
            // Called only under the provider lock and only while m_ConnectionPoint is null, so the
            // lookup runs once per connected period.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // IID of the outgoing event interface. FindConnectionPoint uses it to pick the
            // matching connection point, so it must stay in step with the interface the sink
            // helper implements.
            System.Guid tmpIID = new System.Guid(0x2119DB45, 0xB48B, 0x42B8, 0xA9, 0x82, 0xC8, 0xC8, 0xCC, 0x7F, 0x79, 0xD6);
            // If the container has no connection point for this IID, the call fails and interop
            // raises an exception. Both fields then stay unset, so a later add_ tries again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmpConnectionPoint;
            // The list starts empty each time a connection point is obtained. It holds one sink
            // per add_ call.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
		/// <summary>
		/// Hooks up to connectionpoint to the IConnectionPointContainer(the source), identified by riid.
		/// Stores the returned cookie and sink(the sinkhelper) in an ArrayList
		/// </summary>
        public event _ISTDeviceGroupEnumeratorEvents_OnDeviceGroupEventHandler OnDeviceGroup
        {
        add
        {
            // One lock on the provider guards the connection point and the list for all ten add_
            // and remove_ methods. Subscribing and unsubscribing on different threads therefore
            // cannot interleave.
            lock (this)
            {
                // The source is not touched until the first handler of any event is added.
                if (m_ConnectionPoint == null) Init();
                // Each add_ call gets its own sink and its own Advise cookie, even for the same
                // handler. Adding one handler twice gives two sinks, and the handler runs twice
                // per event.
                _ISTDeviceGroupEnumeratorEvents_SinkHelper tmpSinkHelper = new _ISTDeviceGroupEnumeratorEvents_SinkHelper();
                int tmpCookie = 0;
                // If Advise throws, the sink is never stored, so the list holds only sinks that
                // were given a cookie.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnDeviceGroupDelegate = value;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
		/// Looks up the cookie to the sinkhelper stored in the add_ function. If found, unhook the underlying connectionpoint.
		/// </summary>
		/// <remarks>
		/// If the if the Sinkhelper is the only object in the list we release the underlying COM object
		/// </remarks>
        remove
        {
            // Serialized with the add_ methods on the same lock.
            lock (this)
            {
                // Null when nothing was ever added or the last handler was removed. Removing then
                // does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read before RemoveAt, so a count of 1 means this removal
                    // empties the list.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < tmpCount)
                    {
                        while (true)
                        {
                            _ISTDeviceGroupEnumeratorEvents_SinkHelper tmpSinkHelper = (_ISTDeviceGroupEnumeratorEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Delegate.Equals compares target and method, so a newly built
                            // delegate for the same method and instance matches. Only this event's
                            // field is tested, so sinks for other events are left alone.
                            if (tmpSinkHelper.m_OnDeviceGroupDelegate != null && tmpSinkHelper.m_OnDeviceGroupDelegate.Equals(value))
                            {
                                // The loop breaks right after this, so the index shift caused by
                                // RemoveAt is never seen. Only the first matching sink is removed
                                // per call.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise needs the cookie that Advise returned for this same
                                // sink.
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if (tmpCount == 1)
                                {
                                    // With no sinks left, the connection point reference is
                                    // released and both fields are cleared. The next add_ then
                                    // looks the connection point up again through Init.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                            // Reaching the end without a match leaves everything untouched, so
                            // removing an unknown handler is silent.
                            if (i >= tmpCount) break;
                        }
                    }
                }
            }
        }
        }

		/// <summary>
		/// Hooks up to connectionpoint to the IConnectionPointContainer(the source), identified by riid.
		/// Stores the returned cookie and sink(the sinkhelper) in an ArrayList
		/// </summary>
        public event _ISTDeviceGroupEnumeratorEvents_OnGroupEventHandler OnGroup
        {
        add
        {
            lock (this)
            {
                // Same sequence as add_OnDeviceGroup. Only m_OnGroupDelegate is set on the new
                // sink.
                if (m_ConnectionPoint == null) Init();
                _ISTDeviceGroupEnumeratorEvents_SinkHelper tmpSinkHelper = new _ISTDeviceGroupEnumeratorEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnGroupDelegate = value;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
		/// Looks up the cookie to the sinkhelper stored in the add_ function. If found, unhook the underlying connectionpoint.
		/// </summary>
		/// <remarks>
		/// If the if the Sinkhelper is the only object in the list we release the underlying COM object
		/// </remarks>
        remove
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < tmpCount)
                    {
                        while (true)
                        {
                            _ISTDeviceGroupEnumeratorEvents_SinkHelper tmpSinkHelper = (_ISTDeviceGroupEnumeratorEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Same search as remove_OnDeviceGroup, but only m_OnGroupDelegate is
                            // compared.
                            if (tmpSinkHelper.m_OnGroupDelegate != null && tmpSinkHelper.m_OnGroupDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if (tmpCount == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                            if (i >= tmpCount) break;
                        }
                    }
                }
            }
        }
        }

		/// <summary>
		/// Hooks up to connectionpoint to the IConnectionPointContainer(the source), identified by riid.
		/// Stores the returned cookie and sink(the sinkhelper) in an ArrayList
		/// </summary>
        public event _ISTDeviceGroupEnumeratorEvents_OnDeviceEventHandler OnDevice
        {
        add
        {
            lock (this)
            {
                // Same sequence as add_OnDeviceGroup. Only m_OnDeviceDelegate is set on the new
                // sink.
                if (m_ConnectionPoint == null) Init();
                _ISTDeviceGroupEnumeratorEvents_SinkHelper tmpSinkHelper = new _ISTDeviceGroupEnumeratorEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnDeviceDelegate = value;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
		/// Looks up the cookie to the sinkhelper stored in the add_ function. If found, unhook the underlying connectionpoint.
		/// </summary>
		/// <remarks>
		/// If the if the Sinkhelper is the only object in the list we release the underlying COM object
		/// </remarks>
        remove
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < tmpCount)
                    {
                        while (true)
                        {
                            _ISTDeviceGroupEnumeratorEvents_SinkHelper tmpSinkHelper = (_ISTDeviceGroupEnumeratorEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Same search as remove_OnDeviceGroup, but only m_OnDeviceDelegate is
                            // compared.
                            if (tmpSinkHelper.m_OnDeviceDelegate != null && tmpSinkHelper.m_OnDeviceDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if (tmpCount == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                            if (i >= tmpCount) break;
                        }
                    }
                }
            }
        }
        }

		/// <summary>
		/// Hooks up to connectionpoint to the IConnectionPointContainer(the source), identified by riid.
		/// Stores the returned cookie and sink(the sinkhelper) in an ArrayList
		/// </summary>
        public event _ISTDeviceGroupEnumeratorEvents_OnFilterEventHandler OnFilter
        {
        add
        {
            lock (this)
            {
                // Same sequence as add_OnDeviceGroup. Only m_OnFilterDelegate is set on the new
                // sink.
                if (m_ConnectionPoint == null) Init();
                _ISTDeviceGroupEnumeratorEvents_SinkHelper tmpSinkHelper = new _ISTDeviceGroupEnumeratorEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnFilterDelegate = value;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
		/// Looks up the cookie to the sinkhelper stored in the add_ function. If found, unhook the underlying connectionpoint.
		/// </summary>
		/// <remarks>
		/// If the if the Sinkhelper is the only object in the list we release the underlying COM object
		/// </remarks>
        remove
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < tmpCount)
                    {
                        while (true)
                        {
                            _ISTDeviceGroupEnumeratorEvents_SinkHelper tmpSinkHelper = (_ISTDeviceGroupEnumeratorEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Same search as remove_OnDeviceGroup, but only m_OnFilterDelegate is
                            // compared.
                            if (tmpSinkHelper.m_OnFilterDelegate != null && tmpSinkHelper.m_OnFilterDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if (tmpCount == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                            if (i >= tmpCount) break;
                        }
                    }
                }
            }
        }
        }

		/// <summary>
		/// Hooks up to connectionpoint to the IConnectionPointContainer(the source), identified by riid.
		/// Stores the returned cookie and sink(the sinkhelper) in an ArrayList
		/// </summary>
        public event _ISTDeviceGroupEnumeratorEvents_OnCalibrationDeviceInfoEventHandler OnCalibrationDeviceInfo
        {
        add
        {
            lock (this)
            {
                // Same sequence as add_OnDeviceGroup. Only m_OnCalibrationDeviceInfoDelegate is
                // set on the new sink.
                if (m_ConnectionPoint == null) Init();
                _ISTDeviceGroupEnumeratorEvents_SinkHelper tmpSinkHelper = new _ISTDeviceGroupEnumeratorEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnCalibrationDeviceInfoDelegate = value;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
		/// Looks up the cookie to the sinkhelper stored in the add_ function. If found, unhook the underlying connectionpoint.
		/// </summary>
		/// <remarks>
		/// If the if the Sinkhelper is the only object in the list we release the underlying COM object
		/// </remarks>
        remove
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < tmpCount)
                    {
                        while (true)
                        {
                            _ISTDeviceGroupEnumeratorEvents_SinkHelper tmpSinkHelper = (_ISTDeviceGroupEnumeratorEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Same search as remove_OnDeviceGroup, but only
                            // m_OnCalibrationDeviceInfoDelegate is compared.
                            if (tmpSinkHelper.m_OnCalibrationDeviceInfoDelegate != null && tmpSinkHelper.m_OnCalibrationDeviceInfoDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if (tmpCount == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                            if (i >= tmpCount) break;
                        }
                    }
                }
            }
        }
        }

		/// <summary>
		/// Constructor for the _ISTDeviceGroupEnumeratorEvents_EventProvider
		/// <param name="RCWOfSource">
		/// IConnectionPointContainer object retrieved from the eventsource 
		/// </param>
		/// </summary>
        public _ISTDeviceGroupEnumeratorEvents_EventProvider(object RCWOfSource)
        {
            // The cast queries the source for IConnectionPointContainer and throws
            // InvalidCastException if the source does not support it. No connection point is
            // looked up until the first add_.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWOfSource;
        }

        /// <summary>
        /// The finalizer: unadvises every helper still connected and releases the connection point.
        /// </summary>
        ~_ISTDeviceGroupEnumeratorEvents_EventProvider()
        {
            ReleaseConnectionPoint();
        }

        /// <summary>
        /// The cleanup Dispose and the finalizer share. Errors are swallowed, since it may run on
        /// the finalizer thread.
        /// </summary>
        private void ReleaseConnectionPoint()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ISTDeviceGroupEnumeratorEvents_SinkHelper tmp in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

		/// <summary>
		///Implements the Dispose method in the IDisposable Interface.
		/// </summary>
		public void Dispose()
        {
            // Runs the finalizer's cleanup directly. SuppressFinalize then stops the garbage
            // collector from running it a second time.
            ReleaseConnectionPoint();
            System.GC.SuppressFinalize(this);
        }
	}
}

/*
 * Connects .NET events to a COM object's outgoing event interface. When a handler is added to any
 * event, the provider first looks up the connection point for a fixed interface ID on the
 * container given to the constructor, if it has none yet. It then creates a new sink helper
 * holding that one delegate, Advises it, and keeps it with its cookie in a single list shared by
 * all events. Removing a handler finds the first helper whose field for that event equals the
 * delegate and unadvises its cookie; if the list held only that helper, the provider also releases
 * the connection point and drops the list, so the next add reconnects through Init. Every
 * accessor, and the cleanup used by Dispose and the finalizer, locks this instance, so connecting,
 * releasing and list changes happen one at a time.
 */
namespace ObvaZo {
    internal sealed partial class _ISTMapDeviceConstructorEvents_EventProvider : _ISTMapDeviceConstructorEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Holds the COM object passed to the constructor. It is never cleared, so after a full
        /// release a later add can call Init and look the connection point up again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list for every event. Each entry is a sink helper that was Advised on the connection
        /// point and carries its cookie and one delegate. The list is null before the first add,
        /// and null again after the last helper is removed or after cleanup. Init replaces it with
        /// an empty list whenever the connection point is acquired.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. Add accessors test this field, not the list, to decide whether
        /// Init must run. Remove and cleanup set it to null together with the list, so the two stay
        /// in step.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for one outgoing interface and starts a fresh, empty
        /// helper list. It is called only from add accessors, only while the monitor on this
        /// instance is held, and only when m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        { 
          System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
          // The interface ID is built from a fixed 16-byte array in the layout that System.Guid's
          // byte-array constructor expects. It has to name the source interface the COM object
          // publishes for the lookup below to succeed.
          System.Guid tmp_guid = new System.Guid(new byte[] { 0x80, 0x38, 0xF2, 0x7E, 0x84, 0x32, 0xA7, 0x4D, 0xBD, 0x93, 0x2D, 0x6C, 0x0F, 0xE8, 0xF4, 0x6F });
          // This ComTypes method is declared without a return value, so a failing lookup surfaces
          // as an exception. m_ConnectionPoint then stays null and no helper is created, the
          // calling add's finally block releases the monitor, and a later add simply tries again.
          m_ConnectionPointContainer.FindConnectionPoint (ref tmp_guid, out pCP);
          m_ConnectionPoint = ( System.Runtime.InteropServices.ComTypes.IConnectionPoint ) pCP;
          // The list is created here rather than in the constructor, so none exists until a
          // handler is added. Every path that clears m_ConnectionPoint also sets the list to null,
          // so the two are created again together.
          m_aEventSinkHelpers = new System.Collections.ArrayList ( );
        }
        /// <summary>
        /// Each add registers its own COM sink. Adding the same handler twice gives two helpers and
        /// two cookies, and each remove takes away only one of them.
        /// </summary>
        public event _ISTMapDeviceConstructorEvents_OnActionBeginEventHandler OnActionBegin
        {
        // Connects on demand, then pairs one new helper with value. If Advise throws, the helper
        // never reaches the list, while a connection point that Init just acquired stays held for
        // later adds.
        add
        {
          // This lock on the instance is shared with every other add and remove and with
          // ReleaseConnectionPoint. A remove therefore cannot release the connection point while
          // an add is between Init and Advise.
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_ConnectionPoint == null)
            {
              // Runs on the first add of any event. It runs again after the last helper of any
              // event was removed, because that removal sets m_ConnectionPoint to null.
              Init ( );
            }
            // This helper is the object Advised as the COM sink. There is one helper per added
            // handler, and it holds only this event's delegate.
            _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper ( );
            int cookie;
            ( m_ConnectionPoint ).Advise ( tmp, out cookie );
            // The cookie is the value Advise returned for this helper. Remove and
            // ReleaseConnectionPoint pass it back to Unadvise to detach exactly this sink.
            tmp.m_dwCookie = cookie;
            // Only this event's delegate field is set. Remove accessors of other events skip this
            // helper because their own field on it holds no delegate.
            tmp.m_OnActionBeginDelegate = value;
            // The helper joins the single list shared by all events. Its position matters only to
            // remove, which takes the first equal delegate it finds.
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        // Removes the first helper whose OnActionBegin field equals value, unadvises it, and
        // releases the connection point if the list held one helper before the removal. For
        // example, take the list [A: OnActionBegin h1, B: OnRefuel h2, C: OnActionBegin h1] and
        // remove h1. size is 3 and index 0 matches, so A is removed and unadvised. size is not 1,
        // so the connection stays and C still holds h1.
        remove
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            // A null list means nothing was ever added or everything was released. Removing an
            // unknown handler, or removing before any add, then does nothing beyond taking and
            // releasing the lock.
            if (m_aEventSinkHelpers != null)
            { 
              // size is read once before the loop, and the loop breaks right after RemoveAt, so
              // the shrinking list is never indexed past its end.
              int size = m_aEventSinkHelpers.Count;
              for (int index = 0;index < size;index ++)
              {
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers [index];
                // Delegate equality compares target and method, and for multicast delegates the
                // whole invocation list. A delegate built anew from the same method on the same
                // object still matches, and a null value never matches.
                if (tmp.m_OnActionBeginDelegate != null && tmp.m_OnActionBeginDelegate.Equals ( value ) )
                {
                  // The helper leaves the list before Unadvise runs. If Unadvise throws, the
                  // exception leaves remove after the finally block, and the helper is already
                  // gone from the list.
                  m_aEventSinkHelpers.RemoveAt ( index );
                  ( m_ConnectionPoint ).Unadvise ( tmp.m_dwCookie );
                  // If this is the last sink, detach from the Connection Point and Release it.
                  if (size == 1)
                  {
                    // size counts helpers of all events. The connection point is released only
                    // when this removal empties the whole list, not when the last handler of this
                    // one event goes.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject ( m_ConnectionPoint );
                    m_ConnectionPoint = null;
                    // Clearing the list together with the connection point restores the
                    // not-connected state. The next add detects it through its null check and
                    // calls Init.
                    m_aEventSinkHelpers = null;
                  }
                  // Stopping at the first match means one remove takes out only one helper, even
                  // when several hold an equal delegate.
                  break;
                }
              }
            }
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        }
        /// <summary>
        /// Follows the same connect-on-add, release-on-last-remove pattern, keyed on
        /// m_OnActionEndDelegate. Remove accessors of other events never match a helper created
        /// here.
        /// </summary>
        public event _ISTMapDeviceConstructorEvents_OnActionEndEventHandler OnActionEnd
        {
        add
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_ConnectionPoint == null)
            {
              Init ( );
            }
            _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper ( );
            int cookie;
            ( m_ConnectionPoint ).Advise ( tmp, out cookie );
            tmp.m_dwCookie = cookie;
            tmp.m_OnActionEndDelegate = value;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        remove
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_aEventSinkHelpers != null)
            { 
              int size = m_aEventSinkHelpers.Count;
              for (int index = 0;index < size;index ++)
              {
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers [index];
                // Only a helper made by OnActionEnd's add can match here, since no other accessor
                // in this class sets this field.
                if (tmp.m_OnActionEndDelegate != null && tmp.m_OnActionEndDelegate.Equals ( value ) )
                {
                  m_aEventSinkHelpers.RemoveAt ( index );
                  ( m_ConnectionPoint ).Unadvise ( tmp.m_dwCookie );
                  // If this is the last sink, detach from the Connection Point and Release it.
                  if (size == 1)
                  {
                    // Suppose two handlers remain, one on OnActionEnd and one on OnRefuel.
                    // Removing the OnActionEnd one sees size 2 and keeps the connection; only the
                    // later removal of the OnRefuel one sees size 1 and releases it.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject ( m_ConnectionPoint );
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                  }
                  break;
                }
              }
            }
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        }
        /// <summary>
        /// Keyed on m_OnActionStopDelegate, with the same shared list, connection point and lock as
        /// every other event.
        /// </summary>
        public event _ISTMapDeviceConstructorEvents_OnActionStopEventHandler OnActionStop
        {
        add
        {
          // Enter is called before the try, so the finally block's Exit runs only once the lock is
          // actually held. An exception anywhere inside the try still releases the lock.
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_ConnectionPoint == null)
            {
              Init ( );
            }
            _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper ( );
            int cookie;
            ( m_ConnectionPoint ).Advise ( tmp, out cookie );
            tmp.m_dwCookie = cookie;
            tmp.m_OnActionStopDelegate = value;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        remove
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_aEventSinkHelpers != null)
            { 
              int size = m_aEventSinkHelpers.Count;
              for (int index = 0;index < size;index ++)
              {
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers [index];
                if (tmp.m_OnActionStopDelegate != null && tmp.m_OnActionStopDelegate.Equals ( value ) )
                {
                  m_aEventSinkHelpers.RemoveAt ( index );
                  ( m_ConnectionPoint ).Unadvise ( tmp.m_dwCookie );
                  // If this is the last sink, detach from the Connection Point and Release it.
                  if (size == 1)
                  {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject ( m_ConnectionPoint );
                    m_ConnectionPoint = null;
                    // After this, the next add of any event, not only OnActionStop, calls Init and
                    // Advises against a newly looked-up connection point.
                    m_aEventSinkHelpers = null;
                  }
                  break;
                }
              }
            }
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        }
        public event _ISTMapDeviceConstructorEvents_OnActionBreakEventHandler OnActionBreak
        {
        add
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_ConnectionPoint == null)
            {
              Init ( );
            }
            // A new helper for every add keeps handlers independent, so unadvising one cookie
            // never detaches another handler of the same event.
            _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper ( );
            int cookie;
            ( m_ConnectionPoint ).Advise ( tmp, out cookie );
            tmp.m_dwCookie = cookie;
            tmp.m_OnActionBreakDelegate = value;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        remove
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_aEventSinkHelpers != null)
            { 
              int size = m_aEventSinkHelpers.Count;
              // The bound is the count before removal. index stays below it because the loop exits
              // on the first match.
              for (int index = 0;index < size;index ++)
              {
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers [index];
                if (tmp.m_OnActionBreakDelegate != null && tmp.m_OnActionBreakDelegate.Equals ( value ) )
                {
                  m_aEventSinkHelpers.RemoveAt ( index );
                  ( m_ConnectionPoint ).Unadvise ( tmp.m_dwCookie );
                  // If this is the last sink, detach from the Connection Point and Release it.
                  if (size == 1)
                  {
                    // ReleaseComObject drops this runtime wrapper's reference to the connection
                    // point. The container in m_ConnectionPointContainer is kept for a later Init.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject ( m_ConnectionPoint );
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                  }
                  break;
                }
              }
            }
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        }
        public event _ISTMapDeviceConstructorEvents_OnActionManeuverEventHandler OnActionManeuver
        {
        add
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            // The add decides whether to reconnect by testing m_ConnectionPoint. Init sets both
            // fields, and every release path nulls both.
            if (m_ConnectionPoint == null)
            {
              Init ( );
            }
            _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper ( );
            int cookie;
            ( m_ConnectionPoint ).Advise ( tmp, out cookie );
            tmp.m_dwCookie = cookie;
            tmp.m_OnActionManeuverDelegate = value;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        remove
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_aEventSinkHelpers != null)
            { 
              int size = m_aEventSinkHelpers.Count;
              for (int index = 0;index < size;index ++)
              {
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers [index];
                // The null test comes first, so a helper built for another event, whose field here
                // holds no delegate, is skipped without calling Equals on it.
                if (tmp.m_OnActionManeuverDelegate != null && tmp.m_OnActionManeuverDelegate.Equals ( value ) )
                {
                  m_aEventSinkHelpers.RemoveAt ( index );
                  ( m_ConnectionPoint ).Unadvise ( tmp.m_dwCookie );
                  // If this is the last sink, detach from the Connection Point and Release it.
                  if (size == 1)
                  {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject ( m_ConnectionPoint );
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                  }
                  break;
                }
              }
            }
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        }
        public event _ISTMapDeviceConstructorEvents_OnActionLogIntervalEventHandler OnActionLogInterval
        {
        add
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_ConnectionPoint == null)
            {
              Init ( );
            }
            _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper ( );
            int cookie;
            ( m_ConnectionPoint ).Advise ( tmp, out cookie );
            // The cookie is stored only after Advise returns, so a listed helper always carries
            // the cookie that was issued for it.
            tmp.m_dwCookie = cookie;
            tmp.m_OnActionLogIntervalDelegate = value;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        remove
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_aEventSinkHelpers != null)
            { 
              // With one helper in the list, an OnActionLogInterval handler, size is 1. If value
              // matches, the helper is removed, unadvised and the connection released. Otherwise
              // nothing changes and the connection stays.
              int size = m_aEventSinkHelpers.Count;
              for (int index = 0;index < size;index ++)
              {
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers [index];
                if (tmp.m_OnActionLogIntervalDelegate != null && tmp.m_OnActionLogIntervalDelegate.Equals ( value ) )
                {
                  m_aEventSinkHelpers.RemoveAt ( index );
                  ( m_ConnectionPoint ).Unadvise ( tmp.m_dwCookie );
                  // If this is the last sink, detach from the Connection Point and Release it.
                  if (size == 1)
                  {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject ( m_ConnectionPoint );
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                  }
                  break;
                }
              }
            }
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        }
        public event _ISTMapDeviceConstructorEvents_OnActionDriverChangeEventHandler OnActionDriverChange
        {
        add
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_ConnectionPoint == null)
            {
              // On this first-connection path Init also replaces the helper list, so no helper
              // from an earlier connection carries over into the new one.
              Init ( );
            }
            _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper ( );
            int cookie;
            ( m_ConnectionPoint ).Advise ( tmp, out cookie );
            tmp.m_dwCookie = cookie;
            tmp.m_OnActionDriverChangeDelegate = value;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        remove
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            // A remove called before any add of any event finds the list null and returns after
            // releasing the lock.
            if (m_aEventSinkHelpers != null)
            { 
              int size = m_aEventSinkHelpers.Count;
              for (int index = 0;index < size;index ++)
              {
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers [index];
                if (tmp.m_OnActionDriverChangeDelegate != null && tmp.m_OnActionDriverChangeDelegate.Equals ( value ) )
                {
                  m_aEventSinkHelpers.RemoveAt ( index );
                  ( m_ConnectionPoint ).Unadvise ( tmp.m_dwCookie );
                  // If this is the last sink, detach from the Connection Point and Release it.
                  if (size == 1)
                  {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject ( m_ConnectionPoint );
                    m_ConnectionPoint = null;
                    // Both fields are nulled inside the lock. A concurrent add therefore sees
                    // either the old connection with its list, or neither.
                    m_aEventSinkHelpers = null;
                  }
                  break;
                }
              }
            }
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        }
        public event _ISTMapDeviceConstructorEvents_OnActionTimeChangeEventHandler OnActionTimeChange
        {
        add
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_ConnectionPoint == null)
            {
              Init ( );
            }
            _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper ( );
            int cookie;
            ( m_ConnectionPoint ).Advise ( tmp, out cookie );
            tmp.m_dwCookie = cookie;
            // value is stored as given, including null. A helper whose field holds null can never
            // be matched by a later remove, so it stays Advised until ReleaseConnectionPoint runs.
            tmp.m_OnActionTimeChangeDelegate = value;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        remove
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_aEventSinkHelpers != null)
            { 
              int size = m_aEventSinkHelpers.Count;
              for (int index = 0;index < size;index ++)
              {
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers [index];
                if (tmp.m_OnActionTimeChangeDelegate != null && tmp.m_OnActionTimeChangeDelegate.Equals ( value ) )
                {
                  m_aEventSinkHelpers.RemoveAt ( index );
                  ( m_ConnectionPoint ).Unadvise ( tmp.m_dwCookie );
                  // If this is the last sink, detach from the Connection Point and Release it.
                  if (size == 1)
                  {
                    // Reached only when the list held exactly this one helper before RemoveAt, so
                    // the list is already empty and is simply dropped.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject ( m_ConnectionPoint );
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                  }
                  break;
                }
              }
            }
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        }
        public event _ISTMapDeviceConstructorEvents_OnActionEnterGeoEventHandler OnActionEnterGeo
        {
        add
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_ConnectionPoint == null)
            {
              Init ( );
            }
            _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper ( );
            int cookie;
            ( m_ConnectionPoint ).Advise ( tmp, out cookie );
            tmp.m_dwCookie = cookie;
            tmp.m_OnActionEnterGeoDelegate = value;
            // The helper is added to the list last, so any listed helper has been Advised and has
            // both its cookie and its delegate set.
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        remove
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_aEventSinkHelpers != null)
            { 
              int size = m_aEventSinkHelpers.Count;
              for (int index = 0;index < size;index ++)
              {
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers [index];
                if (tmp.m_OnActionEnterGeoDelegate != null && tmp.m_OnActionEnterGeoDelegate.Equals ( value ) )
                {
                  // Removal from the list and Unadvise both happen under the lock, so
                  // ReleaseConnectionPoint cannot unadvise the same cookie a second time.
                  m_aEventSinkHelpers.RemoveAt ( index );
                  ( m_ConnectionPoint ).Unadvise ( tmp.m_dwCookie );
                  // If this is the last sink, detach from the Connection Point and Release it.
                  if (size == 1)
                  {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject ( m_ConnectionPoint );
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                  }
                  break;
                }
              }
            }
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        }
        public event _ISTMapDeviceConstructorEvents_OnRefuelEventHandler OnRefuel
        {
        add
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_ConnectionPoint == null)
            {
              // Two events can share one connection. For example, adding an OnRefuel handler after
              // an OnActionBegin handler finds m_ConnectionPoint set, skips Init, and reuses the
              // same connection point and list.
              Init ( );
            }
            _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper ( );
            int cookie;
            ( m_ConnectionPoint ).Advise ( tmp, out cookie );
            tmp.m_dwCookie = cookie;
            tmp.m_OnRefuelDelegate = value;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        remove
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_aEventSinkHelpers != null)
            { 
              int size = m_aEventSinkHelpers.Count;
              for (int index = 0;index < size;index ++)
              {
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers [index];
                // Only the OnRefuel field is compared. Passing a delegate that was added to a
                // different event leaves the list unchanged, even if the delegate is the same.
                if (tmp.m_OnRefuelDelegate != null && tmp.m_OnRefuelDelegate.Equals ( value ) )
                {
                  m_aEventSinkHelpers.RemoveAt ( index );
                  ( m_ConnectionPoint ).Unadvise ( tmp.m_dwCookie );
                  // If this is the last sink, detach from the Connection Point and Release it.
                  if (size == 1)
                  {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject ( m_ConnectionPoint );
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                  }
                  break;
                }
              }
            }
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        }
        public event _ISTMapDeviceConstructorEvents_OnSensorDefinitionEventHandler OnSensorDefinition
        {
        add
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_ConnectionPoint == null)
            {
              Init ( );
            }
            // Every helper is Advised separately, so the list length equals the number of handlers
            // added across all events and not yet removed or cleaned up.
            _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper ( );
            int cookie;
            ( m_ConnectionPoint ).Advise ( tmp, out cookie );
            tmp.m_dwCookie = cookie;
            tmp.m_OnSensorDefinitionDelegate = value;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        remove
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_aEventSinkHelpers != null)
            { 
              int size = m_aEventSinkHelpers.Count;
              for (int index = 0;index < size;index ++)
              {
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers [index];
                if (tmp.m_OnSensorDefinitionDelegate != null && tmp.m_OnSensorDefinitionDelegate.Equals ( value ) )
                {
                  m_aEventSinkHelpers.RemoveAt ( index );
                  ( m_ConnectionPoint ).Unadvise ( tmp.m_dwCookie );
                  // If this is the last sink, detach from the Connection Point and Release it.
                  if (size == 1)
                  {
                    // The release happens here inside remove, not only in Dispose. A provider
                    // whose handlers were all removed holds no connection point even if it is
                    // never disposed.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject ( m_ConnectionPoint );
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                  }
                  break;
                }
              }
            }
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        }
        public event _ISTMapDeviceConstructorEvents_OnSensorChangeEventHandler OnSensorChange
        {
        add
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            // If Init throws here, m_ConnectionPoint stays null, no helper is listed, and a later
            // add of any event tries the lookup again.
            if (m_ConnectionPoint == null)
            {
              Init ( );
            }
            _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper ( );
            int cookie;
            ( m_ConnectionPoint ).Advise ( tmp, out cookie );
            tmp.m_dwCookie = cookie;
            tmp.m_OnSensorChangeDelegate = value;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        remove
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_aEventSinkHelpers != null)
            { 
              int size = m_aEventSinkHelpers.Count;
              for (int index = 0;index < size;index ++)
              {
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers [index];
                if (tmp.m_OnSensorChangeDelegate != null && tmp.m_OnSensorChangeDelegate.Equals ( value ) )
                {
                  // RemoveAt shifts later helpers down by one place. The loop stops right after,
                  // so no helper is skipped or read twice.
                  m_aEventSinkHelpers.RemoveAt ( index );
                  ( m_ConnectionPoint ).Unadvise ( tmp.m_dwCookie );
                  // If this is the last sink, detach from the Connection Point and Release it.
                  if (size == 1)
                  {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject ( m_ConnectionPoint );
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                  }
                  break;
                }
              }
            }
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        }
        public event _ISTMapDeviceConstructorEvents_OnAlertRegionEventHandler OnAlertRegion
        {
        add
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_ConnectionPoint == null)
            {
              Init ( );
            }
            _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper ( );
            int cookie;
            ( m_ConnectionPoint ).Advise ( tmp, out cookie );
            tmp.m_dwCookie = cookie;
            tmp.m_OnAlertRegionDelegate = value;
            // Each add grows the list by one, and every remove scans from index 0. Removal cost
            // therefore grows with the number of handlers on all events.
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        remove
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_aEventSinkHelpers != null)
            { 
              int size = m_aEventSinkHelpers.Count;
              for (int index = 0;index < size;index ++)
              {
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers [index];
                // Matching is by delegate value, not by cookie. Callers never see the cookie, so
                // removing a handler needs a delegate equal to the one that was added.
                if (tmp.m_OnAlertRegionDelegate != null && tmp.m_OnAlertRegionDelegate.Equals ( value ) )
                {
                  m_aEventSinkHelpers.RemoveAt ( index );
                  ( m_ConnectionPoint ).Unadvise ( tmp.m_dwCookie );
                  // If this is the last sink, detach from the Connection Point and Release it.
                  if (size == 1)
                  {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject ( m_ConnectionPoint );
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                  }
                  break;
                }
              }
            }
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        }
        public event _ISTMapDeviceConstructorEvents_OnAlertMaxSpeedEventHandler OnAlertMaxSpeed
        {
        add
        {
          // The lock object is the provider itself, the same object ReleaseConnectionPoint locks
          // during Dispose or finalization.
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_ConnectionPoint == null)
            {
              Init ( );
            }
            _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper ( );
            int cookie;
            ( m_ConnectionPoint ).Advise ( tmp, out cookie );
            tmp.m_dwCookie = cookie;
            tmp.m_OnAlertMaxSpeedDelegate = value;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        remove
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_aEventSinkHelpers != null)
            { 
              // If the list is empty, for example after Init succeeded but Advise threw, size is 0
              // and the loop body never runs, so nothing is unadvised or released.
              int size = m_aEventSinkHelpers.Count;
              for (int index = 0;index < size;index ++)
              {
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers [index];
                if (tmp.m_OnAlertMaxSpeedDelegate != null && tmp.m_OnAlertMaxSpeedDelegate.Equals ( value ) )
                {
                  m_aEventSinkHelpers.RemoveAt ( index );
                  ( m_ConnectionPoint ).Unadvise ( tmp.m_dwCookie );
                  // If this is the last sink, detach from the Connection Point and Release it.
                  if (size == 1)
                  {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject ( m_ConnectionPoint );
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                  }
                  break;
                }
              }
            }
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        }
        public event _ISTMapDeviceConstructorEvents_OnAlertWorkTimeEventHandler OnAlertWorkTime
        {
        add
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_ConnectionPoint == null)
            {
              Init ( );
            }
            _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper ( );
            int cookie;
            ( m_ConnectionPoint ).Advise ( tmp, out cookie );
            // The cookie is kept on the helper itself rather than in a separate map. The helper
            // list alone is therefore enough for both remove and ReleaseConnectionPoint to
            // unadvise.
            tmp.m_dwCookie = cookie;
            tmp.m_OnAlertWorkTimeDelegate = value;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        remove
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_aEventSinkHelpers != null)
            { 
              int size = m_aEventSinkHelpers.Count;
              for (int index = 0;index < size;index ++)
              {
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers [index];
                if (tmp.m_OnAlertWorkTimeDelegate != null && tmp.m_OnAlertWorkTimeDelegate.Equals ( value ) )
                {
                  m_aEventSinkHelpers.RemoveAt ( index );
                  ( m_ConnectionPoint ).Unadvise ( tmp.m_dwCookie );
                  // If this is the last sink, detach from the Connection Point and Release it.
                  if (size == 1)
                  {
                    // Example: add handlers h1 and then h2 on OnAlertWorkTime. Removing h2 sees
                    // size 2, removes index 1 and keeps the connection. Removing h1 then sees size
                    // 1, removes index 0 and releases the connection point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject ( m_ConnectionPoint );
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                  }
                  break;
                }
              }
            }
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        }
        public event _ISTMapDeviceConstructorEvents_OnAlertSensorEventHandler OnAlertSensor
        {
        add
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_ConnectionPoint == null)
            {
              // Init here may acquire the connection point on behalf of a handler of any event,
              // since it looks up the same interface ID for all of them.
              Init ( );
            }
            _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper ( );
            int cookie;
            ( m_ConnectionPoint ).Advise ( tmp, out cookie );
            tmp.m_dwCookie = cookie;
            tmp.m_OnAlertSensorDelegate = value;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        remove
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_aEventSinkHelpers != null)
            { 
              int size = m_aEventSinkHelpers.Count;
              for (int index = 0;index < size;index ++)
              {
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers [index];
                // Equals is called on the stored delegate with value as its argument, so a null
                // value fails to match instead of throwing.
                if (tmp.m_OnAlertSensorDelegate != null && tmp.m_OnAlertSensorDelegate.Equals ( value ) )
                {
                  m_aEventSinkHelpers.RemoveAt ( index );
                  ( m_ConnectionPoint ).Unadvise ( tmp.m_dwCookie );
                  // If this is the last sink, detach from the Connection Point and Release it.
                  if (size == 1)
                  {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject ( m_ConnectionPoint );
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                  }
                  break;
                }
              }
            }
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        }
        public event _ISTMapDeviceConstructorEvents_OnRegionEventHandler OnRegion
        {
        add
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_ConnectionPoint == null)
            {
              Init ( );
            }
            _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper ( );
            int cookie;
            ( m_ConnectionPoint ).Advise ( tmp, out cookie );
            tmp.m_dwCookie = cookie;
            // The helper is matched by this field for as long as it is listed. No accessor in this
            // class changes the stored delegate afterwards, so remove must pass a delegate equal
            // to the one stored here.
            tmp.m_OnRegionDelegate = value;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        remove
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_aEventSinkHelpers != null)
            { 
              int size = m_aEventSinkHelpers.Count;
              for (int index = 0;index < size;index ++)
              {
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers [index];
                if (tmp.m_OnRegionDelegate != null && tmp.m_OnRegionDelegate.Equals ( value ) )
                {
                  m_aEventSinkHelpers.RemoveAt ( index );
                  ( m_ConnectionPoint ).Unadvise ( tmp.m_dwCookie );
                  // If this is the last sink, detach from the Connection Point and Release it.
                  if (size == 1)
                  {
                    // Once this runs, Dispose or the finalizer find m_ConnectionPoint null and
                    // have nothing left to unadvise or release.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject ( m_ConnectionPoint );
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                  }
                  break;
                }
              }
            }
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        }
        public event _ISTMapDeviceConstructorEvents_OnRegionGroupEventHandler OnRegionGroup
        {
        add
        {
          // Add and remove of every event hold this same lock, so a handler added on one thread
          // and removed on another never interleave with a scan of the list.
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_ConnectionPoint == null)
            {
              Init ( );
            }
            _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper ( );
            int cookie;
            ( m_ConnectionPoint ).Advise ( tmp, out cookie );
            tmp.m_dwCookie = cookie;
            tmp.m_OnRegionGroupDelegate = value;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        remove
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_aEventSinkHelpers != null)
            { 
              int size = m_aEventSinkHelpers.Count;
              for (int index = 0;index < size;index ++)
              {
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers [index];
                if (tmp.m_OnRegionGroupDelegate != null && tmp.m_OnRegionGroupDelegate.Equals ( value ) )
                {
                  m_aEventSinkHelpers.RemoveAt ( index );
                  ( m_ConnectionPoint ).Unadvise ( tmp.m_dwCookie );
                  // If this is the last sink, detach from the Connection Point and Release it.
                  if (size == 1)
                  {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject ( m_ConnectionPoint );
                    m_ConnectionPoint = null;
                    // Setting the list to null, not leaving it empty, lets remove accessors return
                    // early through their null check until the next add.
                    m_aEventSinkHelpers = null;
                  }
                  break;
                }
              }
            }
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        }
        public event _ISTMapDeviceConstructorEvents_OnIgnoredRefuelEventHandler OnIgnoredRefuel
        {
        add
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_ConnectionPoint == null)
            {
              Init ( );
            }
            _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper ( );
            int cookie;
            ( m_ConnectionPoint ).Advise ( tmp, out cookie );
            tmp.m_dwCookie = cookie;
            tmp.m_OnIgnoredRefuelDelegate = value;
            // This line is reached only if Init, the helper's construction and Advise all
            // succeeded.
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        remove
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            if (m_aEventSinkHelpers != null)
            { 
              int size = m_aEventSinkHelpers.Count;
              for (int index = 0;index < size;index ++)
              {
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers [index];
                // The handler must be removed from OnIgnoredRefuel itself. A helper whose OnRefuel
                // field holds the same delegate is not matched here.
                if (tmp.m_OnIgnoredRefuelDelegate != null && tmp.m_OnIgnoredRefuelDelegate.Equals ( value ) )
                {
                  m_aEventSinkHelpers.RemoveAt ( index );
                  ( m_ConnectionPoint ).Unadvise ( tmp.m_dwCookie );
                  // If this is the last sink, detach from the Connection Point and Release it.
                  if (size == 1)
                  {
                    // Adding and then removing a single handler traces through Init, Advise,
                    // RemoveAt, Unadvise and this release, leaving the provider exactly as it was
                    // before the add.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject ( m_ConnectionPoint );
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                  }
                  break;
                }
              }
            }
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        }
        public event _ISTMapDeviceConstructorEvents_OnActionMovementTagEventHandler OnActionMovementTag
        {
        add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // If the lookup in Init fails, no helper is made, and the exception reaches
                    // the code that subscribed with +=.
                    Init();
                }
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper();
                int cookie;
                (m_ConnectionPoint).Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnActionMovementTagDelegate = value;
                m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // A helper is matched only when its OnActionMovementTag field holds a
                        // delegate equal to value. Helpers made for other events are skipped by
                        // the null test.
                        if (tmp.m_OnActionMovementTagDelegate != null && tmp.m_OnActionMovementTagDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            (m_ConnectionPoint).Unadvise(tmp.m_dwCookie);
                            // If this is the last sink, detach from the Connection Point and Release it.
                            if (size == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Dropping the list here also drops every reference this provider
                                // held to helpers, since the list was the only place they were
                                // kept.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        public event _ISTMapDeviceConstructorEvents_OnCombinedAlertEventHandler OnCombinedAlert
        {
        add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper();
                int cookie;
                (m_ConnectionPoint).Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only this field is set, so this helper can be found only by OnCombinedAlert's
                // remove, or dropped by ReleaseConnectionPoint.
                tmp.m_OnCombinedAlertDelegate = value;
                m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // A delegate added to OnCombinedAlertInfo does not match here, even when
                        // it is equal, because that event stores it in a different field.
                        if (tmp.m_OnCombinedAlertDelegate != null && tmp.m_OnCombinedAlertDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            (m_ConnectionPoint).Unadvise(tmp.m_dwCookie);
                            // If this is the last sink, detach from the Connection Point and Release it.
                            if (size == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        public event _ISTMapDeviceConstructorEvents_OnCombinedAlertInfoEventHandler OnCombinedAlertInfo
        {
        add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper();
                int cookie;
                (m_ConnectionPoint).Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // This is a separate field from m_OnCombinedAlertDelegate. A helper made here is
                // not matched by a remove on OnCombinedAlert, even with the same delegate.
                tmp.m_OnCombinedAlertInfoDelegate = value;
                m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (tmp.m_OnCombinedAlertInfoDelegate != null && tmp.m_OnCombinedAlertInfoDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            (m_ConnectionPoint).Unadvise(tmp.m_dwCookie);
                            // If this is the last sink, detach from the Connection Point and Release it.
                            if (size == 1)
                            {
                                // The connection is released only when this was the last helper of
                                // any event. An OnCombinedAlert handler still listed keeps it
                                // alive.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        public event _ISTMapDeviceConstructorEvents_OnActionFakeIntervalEventHandler OnActionFakeInterval
        {
        add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper();
                int cookie;
                (m_ConnectionPoint).Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // The delegate goes into this event's own field on a helper that was just Advised.
                // The cookie assigned above is what later detaches it.
                tmp.m_OnActionFakeIntervalDelegate = value;
                m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // If value was added twice, the first of the two helpers in list order is
                        // removed; the second stays Advised until another remove or cleanup.
                        if (tmp.m_OnActionFakeIntervalDelegate != null && tmp.m_OnActionFakeIntervalDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            (m_ConnectionPoint).Unadvise(tmp.m_dwCookie);
                            // If this is the last sink, detach from the Connection Point and Release it.
                            if (size == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        public event _ISTMapDeviceConstructorEvents_OnFleetNotificationTypeEventHandler OnFleetNotificationType
        {
        add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper();
                int cookie;
                (m_ConnectionPoint).Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // As with every event, the helper here carries one delegate and one cookie. The
                // number of listed helpers equals the handlers added, across all events, that have
                // not been removed.
                tmp.m_OnFleetNotificationTypeDelegate = value;
                m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (tmp.m_OnFleetNotificationTypeDelegate != null && tmp.m_OnFleetNotificationTypeDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            (m_ConnectionPoint).Unadvise(tmp.m_dwCookie);
                            // If this is the last sink, detach from the Connection Point and Release it.
                            if (size == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // This is the last release path among the events. It matches the
                                // others: after this the list is null, m_ConnectionPoint is null,
                                // and only the container is kept.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        /// <summary>
        /// Stores the container only; no COM call happens until the first handler is added. The
        /// cast fails with an InvalidCastException if the object does not expose
        /// IConnectionPointContainer.
        /// </summary>
        public _ISTMapDeviceConstructorEvents_EventProvider (object connectionPointContainer) 
        {
         m_ConnectionPointContainer = ( System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainer;
        }
        /// <summary>
        /// The finalizer: unadvises every helper still connected and releases the connection point.
        /// </summary>
        ~_ISTMapDeviceConstructorEvents_EventProvider()
        {
            // Runs only when Dispose was not called, because Dispose suppresses finalization. It
            // goes through the same locked cleanup.
            ReleaseConnectionPoint();
        }

        /// <summary>
        /// The cleanup Dispose and the finalizer share. Errors are swallowed, since it may run on
        /// the finalizer thread.
        /// </summary>
        private void ReleaseConnectionPoint()
        {
            // Takes the same lock as the event accessors, so cleanup cannot interleave with an add
            // or remove that is in progress.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null here means the provider was never connected, or was already released by a
                // last remove or an earlier cleanup. A second call to Dispose therefore does
                // nothing.
                if (m_ConnectionPoint != null)
                {
                    // Every helper still listed is unadvised by its cookie, whatever event it was
                    // made for. The list is not emptied one item at a time because it is dropped
                    // as a whole below.
                    foreach (_ISTMapDeviceConstructorEvents_SinkHelper tmp in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                    // If any Unadvise above throws, the catch swallows the exception and these
                    // steps are skipped, leaving the connection point and list as they were.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // The container reference is kept, so a later add would call Init again.
                    // Disposing does not prevent new subscriptions.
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
        /// Runs the finalizer's cleanup, then tells the runtime not to call this object's finalizer
        /// later.
        /// </summary>
        public void Dispose ()
        {
         // ReleaseConnectionPoint catches exceptions from the unadvise and release steps, so
         // SuppressFinalize is reached even when an Unadvise fails.
         ReleaseConnectionPoint ( );
         // Without this call the finalizer would later run the cleanup again. It would find
         // m_ConnectionPoint null and do nothing, but suppressing it also spares the object a pass
         // through finalization.
         System.GC.SuppressFinalize ( this );
        }

    }
}

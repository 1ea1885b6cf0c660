namespace ObvaZo {
    internal sealed partial class _ISTMapDeviceConstructorEvents_EventProvider : _ISTMapDeviceConstructorEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Event provider for _ISTMapDeviceConstructorEvents. Each add gives its handler its own
        /// sink helper, advised on one shared connection point, and the last remove releases that
        /// point. This field is set once by the constructor and kept for the provider's life, so
        /// the point can be found again after a release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per live subscription, of any event kind, in subscription order. It is
        /// null until the first add and null again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Found on the first add, then released and nulled when the helper list empties.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Finds the component's connection point for this event interface and creates an empty
        /// helper list. It runs only from an add, under the instance lock, when no connection point
        /// is held.
        /// </summary>
        private void Init()
        { 
          System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
          // The interface id of the event interface whose connection point is wanted. It must
          // match what the component exposes, or FindConnectionPoint fails.
          System.Guid tmp_guid = new System.Guid(new byte[] { 0x80, 0x38, 0xF2, 0x7E, 0x84, 0x32, 0xA7, 0x4D, 0xBD, 0x93, 0x2D, 0x6C, 0x0F, 0xE8, 0xF4, 0x6F });
          // Through the ComTypes interface a failing result surfaces as an exception. Then neither
          // field is set, and the next add tries again.
          m_ConnectionPointContainer.FindConnectionPoint (ref tmp_guid, out pCP);
          m_ConnectionPoint = ( System.Runtime.InteropServices.ComTypes.IConnectionPoint ) pCP;
          // The list is created only after the connection point is found, so a non-null list
          // always goes with a non-null connection point.
          m_aEventSinkHelpers = new System.Collections.ArrayList ( );
        }
        /// <summary>
        /// Subscribes handler to OnActionBegin. Every call, even for a handler already present,
        /// advises a new helper of its own on the shared connection point and gets its own cookie.
        /// The component therefore calls each subscription separately.
        /// </summary>
        public void add_OnActionBegin (_ISTMapDeviceConstructorEvents_OnActionBeginEventHandler  handler) 
        {
          // All add and remove methods lock on this instance, so the list, the connection point
          // and their lazy setup change under one lock. The finally releases the lock even when
          // Init or Advise throws.
          System.Threading.Monitor.Enter ( this );
          try
          {
            // The connection point is null before the first add and after the last remove, and
            // either way Init connects afresh.
            if (m_ConnectionPoint == null)
            {
              Init ( );
            }
            _ISTMapDeviceConstructorEvents_SinkHelper tmp = new _ISTMapDeviceConstructorEvents_SinkHelper ( );
            // The cookie Advise hands back is the only handle Unadvise accepts, so it is kept on
            // the helper that owns this subscription.
            int cookie;
            ( m_ConnectionPoint ).Advise ( tmp, out cookie );
            tmp.m_dwCookie = cookie;
            tmp.m_OnActionBeginDelegate = handler;
            // If Advise throws, the helper never reaches the list, so every helper in the list
            // holds a cookie.
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        /// <summary>
        /// Detaches one subscription of this handler. Only the first helper whose OnActionBegin
        /// delegate equals handler is removed, so a handler added twice needs two removes. A
        /// handler never added, or a call after the last handler has gone, changes nothing.
        /// </summary>
        public void remove_OnActionBegin (_ISTMapDeviceConstructorEvents_OnActionBeginEventHandler  handler) 
        {
          System.Threading.Monitor.Enter ( this );
          try
          {
            // The list is null before the first add and after the last remove, so a remove in
            // either state does nothing.
            if (m_aEventSinkHelpers != null)
            { 
              // size is read before the loop, and the loop breaks right after RemoveAt, so the
              // shrinking list never leaves index past its end. It counts the helpers of every
              // event kind, not only OnActionBegin.
              int size = m_aEventSinkHelpers.Count;
              for (int index = 0;index < size;index ++)
              {
                _ISTMapDeviceConstructorEvents_SinkHelper tmp = (_ISTMapDeviceConstructorEvents_SinkHelper)m_aEventSinkHelpers [index];
                // Each helper carries only the delegate set by the add that made it, and its other
                // delegate fields stay null, hence the null check before Equals. Delegate equality
                // compares target and method, so a new delegate built from the same method on the
                // same object still matches.
                if (tmp.m_OnActionBeginDelegate != null && tmp.m_OnActionBeginDelegate.Equals ( handler ) )
                {
                  // The helper leaves the list before Unadvise runs. If Unadvise throws, the
                  // helper is already out of the list and a repeat remove will not find it. The
                  // cookie belongs to this helper alone, so only this one subscription ends.
                  m_aEventSinkHelpers.RemoveAt ( index );
                  ( m_ConnectionPoint ).Unadvise ( tmp.m_dwCookie );
                  // If this is the last sink, detach from the Connection Point and Release it.
                  if (size == 1)
                  {
                    // A size of 1 means the list held only this helper and is now empty, across
                    // all event kinds. Releasing drops this wrapper's reference to the connection
                    // point. The container reference is kept so a later add can look the point up
                    // again.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject ( m_ConnectionPoint );
                    // Nulling both fields returns the provider to its unsubscribed state. The next
                    // add sees a null connection point and runs Init, which builds a new list.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                  }
                  // Stop at the first match. The loop bound is still the old size, and the list is
                  // now one shorter.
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnActionEndDelegate.
        /// </summary>
        public void add_OnActionEnd (_ISTMapDeviceConstructorEvents_OnActionEndEventHandler  handler) 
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
            tmp.m_OnActionEndDelegate = handler;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnActionEndDelegate only.
        /// </summary>
        public void remove_OnActionEnd (_ISTMapDeviceConstructorEvents_OnActionEndEventHandler  handler) 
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
                if (tmp.m_OnActionEndDelegate != null && tmp.m_OnActionEndDelegate.Equals ( handler ) )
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnActionStopDelegate.
        /// </summary>
        public void add_OnActionStop (_ISTMapDeviceConstructorEvents_OnActionStopEventHandler  handler) 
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
            tmp.m_OnActionStopDelegate = handler;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnActionStopDelegate only.
        /// </summary>
        public void remove_OnActionStop (_ISTMapDeviceConstructorEvents_OnActionStopEventHandler  handler) 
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
                if (tmp.m_OnActionStopDelegate != null && tmp.m_OnActionStopDelegate.Equals ( handler ) )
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnActionBreakDelegate.
        /// </summary>
        public void add_OnActionBreak (_ISTMapDeviceConstructorEvents_OnActionBreakEventHandler  handler) 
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
            tmp.m_OnActionBreakDelegate = handler;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnActionBreakDelegate only.
        /// </summary>
        public void remove_OnActionBreak (_ISTMapDeviceConstructorEvents_OnActionBreakEventHandler  handler) 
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
                if (tmp.m_OnActionBreakDelegate != null && tmp.m_OnActionBreakDelegate.Equals ( handler ) )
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnActionManeuverDelegate.
        /// </summary>
        public void add_OnActionManeuver (_ISTMapDeviceConstructorEvents_OnActionManeuverEventHandler  handler) 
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
            tmp.m_OnActionManeuverDelegate = handler;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnActionManeuverDelegate only.
        /// </summary>
        public void remove_OnActionManeuver (_ISTMapDeviceConstructorEvents_OnActionManeuverEventHandler  handler) 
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
                if (tmp.m_OnActionManeuverDelegate != null && tmp.m_OnActionManeuverDelegate.Equals ( handler ) )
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnActionLogIntervalDelegate.
        /// </summary>
        public void add_OnActionLogInterval (_ISTMapDeviceConstructorEvents_OnActionLogIntervalEventHandler  handler) 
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
            tmp.m_OnActionLogIntervalDelegate = handler;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnActionLogIntervalDelegate only.
        /// </summary>
        public void remove_OnActionLogInterval (_ISTMapDeviceConstructorEvents_OnActionLogIntervalEventHandler  handler) 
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
                if (tmp.m_OnActionLogIntervalDelegate != null && tmp.m_OnActionLogIntervalDelegate.Equals ( handler ) )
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnActionDriverChangeDelegate.
        /// </summary>
        public void add_OnActionDriverChange (_ISTMapDeviceConstructorEvents_OnActionDriverChangeEventHandler  handler) 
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
            tmp.m_OnActionDriverChangeDelegate = handler;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnActionDriverChangeDelegate only.
        /// </summary>
        public void remove_OnActionDriverChange (_ISTMapDeviceConstructorEvents_OnActionDriverChangeEventHandler  handler) 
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
                if (tmp.m_OnActionDriverChangeDelegate != null && tmp.m_OnActionDriverChangeDelegate.Equals ( handler ) )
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnActionTimeChangeDelegate.
        /// </summary>
        public void add_OnActionTimeChange (_ISTMapDeviceConstructorEvents_OnActionTimeChangeEventHandler  handler) 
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
            tmp.m_OnActionTimeChangeDelegate = handler;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnActionTimeChangeDelegate only.
        /// </summary>
        public void remove_OnActionTimeChange (_ISTMapDeviceConstructorEvents_OnActionTimeChangeEventHandler  handler) 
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
                if (tmp.m_OnActionTimeChangeDelegate != null && tmp.m_OnActionTimeChangeDelegate.Equals ( handler ) )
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnActionEnterGeoDelegate.
        /// </summary>
        public void add_OnActionEnterGeo (_ISTMapDeviceConstructorEvents_OnActionEnterGeoEventHandler  handler) 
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
            tmp.m_OnActionEnterGeoDelegate = handler;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnActionEnterGeoDelegate only.
        /// </summary>
        public void remove_OnActionEnterGeo (_ISTMapDeviceConstructorEvents_OnActionEnterGeoEventHandler  handler) 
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
                if (tmp.m_OnActionEnterGeoDelegate != null && tmp.m_OnActionEnterGeoDelegate.Equals ( handler ) )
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnRefuelDelegate.
        /// </summary>
        public void add_OnRefuel (_ISTMapDeviceConstructorEvents_OnRefuelEventHandler  handler) 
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
            tmp.m_OnRefuelDelegate = handler;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnRefuelDelegate only, so an
        /// OnIgnoredRefuel subscription of the same method is left in place.
        /// </summary>
        public void remove_OnRefuel (_ISTMapDeviceConstructorEvents_OnRefuelEventHandler  handler) 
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
                if (tmp.m_OnRefuelDelegate != null && tmp.m_OnRefuelDelegate.Equals ( handler ) )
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnSensorDefinitionDelegate.
        /// </summary>
        public void add_OnSensorDefinition (_ISTMapDeviceConstructorEvents_OnSensorDefinitionEventHandler  handler) 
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
            tmp.m_OnSensorDefinitionDelegate = handler;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnSensorDefinitionDelegate only.
        /// </summary>
        public void remove_OnSensorDefinition (_ISTMapDeviceConstructorEvents_OnSensorDefinitionEventHandler  handler) 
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
                if (tmp.m_OnSensorDefinitionDelegate != null && tmp.m_OnSensorDefinitionDelegate.Equals ( handler ) )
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnSensorChangeDelegate.
        /// </summary>
        public void add_OnSensorChange (_ISTMapDeviceConstructorEvents_OnSensorChangeEventHandler  handler) 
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
            tmp.m_OnSensorChangeDelegate = handler;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnSensorChangeDelegate only.
        /// </summary>
        public void remove_OnSensorChange (_ISTMapDeviceConstructorEvents_OnSensorChangeEventHandler  handler) 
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
                if (tmp.m_OnSensorChangeDelegate != null && tmp.m_OnSensorChangeDelegate.Equals ( handler ) )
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnAlertRegionDelegate.
        /// </summary>
        public void add_OnAlertRegion (_ISTMapDeviceConstructorEvents_OnAlertRegionEventHandler  handler) 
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
            tmp.m_OnAlertRegionDelegate = handler;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnAlertRegionDelegate only.
        /// </summary>
        public void remove_OnAlertRegion (_ISTMapDeviceConstructorEvents_OnAlertRegionEventHandler  handler) 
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
                if (tmp.m_OnAlertRegionDelegate != null && tmp.m_OnAlertRegionDelegate.Equals ( handler ) )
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnAlertMaxSpeedDelegate.
        /// </summary>
        public void add_OnAlertMaxSpeed (_ISTMapDeviceConstructorEvents_OnAlertMaxSpeedEventHandler  handler) 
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
            tmp.m_OnAlertMaxSpeedDelegate = handler;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnAlertMaxSpeedDelegate only.
        /// </summary>
        public void remove_OnAlertMaxSpeed (_ISTMapDeviceConstructorEvents_OnAlertMaxSpeedEventHandler  handler) 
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
                if (tmp.m_OnAlertMaxSpeedDelegate != null && tmp.m_OnAlertMaxSpeedDelegate.Equals ( handler ) )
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnAlertWorkTimeDelegate.
        /// </summary>
        public void add_OnAlertWorkTime (_ISTMapDeviceConstructorEvents_OnAlertWorkTimeEventHandler  handler) 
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
            tmp.m_OnAlertWorkTimeDelegate = handler;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnAlertWorkTimeDelegate only.
        /// </summary>
        public void remove_OnAlertWorkTime (_ISTMapDeviceConstructorEvents_OnAlertWorkTimeEventHandler  handler) 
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
                if (tmp.m_OnAlertWorkTimeDelegate != null && tmp.m_OnAlertWorkTimeDelegate.Equals ( handler ) )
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnAlertSensorDelegate.
        /// </summary>
        public void add_OnAlertSensor (_ISTMapDeviceConstructorEvents_OnAlertSensorEventHandler  handler) 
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
            tmp.m_OnAlertSensorDelegate = handler;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnAlertSensorDelegate only.
        /// </summary>
        public void remove_OnAlertSensor (_ISTMapDeviceConstructorEvents_OnAlertSensorEventHandler  handler) 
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
                if (tmp.m_OnAlertSensorDelegate != null && tmp.m_OnAlertSensorDelegate.Equals ( handler ) )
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnRegionDelegate.
        /// </summary>
        public void add_OnRegion (_ISTMapDeviceConstructorEvents_OnRegionEventHandler  handler) 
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
            tmp.m_OnRegionDelegate = handler;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnRegionDelegate only, so an
        /// OnRegionGroup subscription of the same method is left in place.
        /// </summary>
        public void remove_OnRegion (_ISTMapDeviceConstructorEvents_OnRegionEventHandler  handler) 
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
                if (tmp.m_OnRegionDelegate != null && tmp.m_OnRegionDelegate.Equals ( handler ) )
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnRegionGroupDelegate.
        /// </summary>
        public void add_OnRegionGroup (_ISTMapDeviceConstructorEvents_OnRegionGroupEventHandler  handler) 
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
            tmp.m_OnRegionGroupDelegate = handler;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnRegionGroupDelegate only.
        /// </summary>
        public void remove_OnRegionGroup (_ISTMapDeviceConstructorEvents_OnRegionGroupEventHandler  handler) 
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
                if (tmp.m_OnRegionGroupDelegate != null && tmp.m_OnRegionGroupDelegate.Equals ( handler ) )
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnIgnoredRefuelDelegate.
        /// </summary>
        public void add_OnIgnoredRefuel (_ISTMapDeviceConstructorEvents_OnIgnoredRefuelEventHandler  handler) 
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
            tmp.m_OnIgnoredRefuelDelegate = handler;
            m_aEventSinkHelpers.Add ( tmp );
          }
          finally
          {
            System.Threading.Monitor.Exit ( this );
          }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnIgnoredRefuelDelegate only.
        /// </summary>
        public void remove_OnIgnoredRefuel (_ISTMapDeviceConstructorEvents_OnIgnoredRefuelEventHandler  handler) 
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
                if (tmp.m_OnIgnoredRefuelDelegate != null && tmp.m_OnIgnoredRefuelDelegate.Equals ( handler ) )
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnActionMovementTagDelegate.
        /// </summary>
        public void add_OnActionMovementTag(_ISTMapDeviceConstructorEvents_OnActionMovementTagEventHandler handler)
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
                tmp.m_OnActionMovementTagDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnActionMovementTagDelegate only.
        /// </summary>
        public void remove_OnActionMovementTag(_ISTMapDeviceConstructorEvents_OnActionMovementTagEventHandler handler)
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
                        if (tmp.m_OnActionMovementTagDelegate != null && tmp.m_OnActionMovementTagDelegate.Equals(handler))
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnCombinedAlertDelegate.
        /// </summary>
        public void add_OnCombinedAlert(_ISTMapDeviceConstructorEvents_OnCombinedAlertEventHandler handler)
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
                tmp.m_OnCombinedAlertDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnCombinedAlertDelegate only, so an
        /// OnCombinedAlertInfo subscription is left in place.
        /// </summary>
        public void remove_OnCombinedAlert(_ISTMapDeviceConstructorEvents_OnCombinedAlertEventHandler handler)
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
                        if (tmp.m_OnCombinedAlertDelegate != null && tmp.m_OnCombinedAlertDelegate.Equals(handler))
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnCombinedAlertInfoDelegate.
        /// </summary>
        public void add_OnCombinedAlertInfo(_ISTMapDeviceConstructorEvents_OnCombinedAlertInfoEventHandler handler)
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
                tmp.m_OnCombinedAlertInfoDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnCombinedAlertInfoDelegate only.
        /// </summary>
        public void remove_OnCombinedAlertInfo(_ISTMapDeviceConstructorEvents_OnCombinedAlertInfoEventHandler handler)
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
                        if (tmp.m_OnCombinedAlertInfoDelegate != null && tmp.m_OnCombinedAlertInfoDelegate.Equals(handler))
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnActionFakeIntervalDelegate.
        /// </summary>
        public void add_OnActionFakeInterval(_ISTMapDeviceConstructorEvents_OnActionFakeIntervalEventHandler handler)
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
                tmp.m_OnActionFakeIntervalDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnActionFakeIntervalDelegate only.
        /// </summary>
        public void remove_OnActionFakeInterval(_ISTMapDeviceConstructorEvents_OnActionFakeIntervalEventHandler handler)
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
                        if (tmp.m_OnActionFakeIntervalDelegate != null && tmp.m_OnActionFakeIntervalDelegate.Equals(handler))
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
        /// <summary>
        /// Same steps as add_OnActionBegin; handler is kept in m_OnFleetNotificationTypeDelegate.
        /// </summary>
        public void add_OnFleetNotificationType(_ISTMapDeviceConstructorEvents_OnFleetNotificationTypeEventHandler handler)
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
                tmp.m_OnFleetNotificationTypeDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same rules as remove_OnActionBegin, matching on m_OnFleetNotificationTypeDelegate only.
        /// The connection point goes only when no helper of any event kind remains.
        /// </summary>
        public void remove_OnFleetNotificationType(_ISTMapDeviceConstructorEvents_OnFleetNotificationTypeEventHandler handler)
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
                        if (tmp.m_OnFleetNotificationTypeDelegate != null && tmp.m_OnFleetNotificationTypeDelegate.Equals(handler))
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
        /// <summary>
        /// Keeps the component's connection point container, and nothing is connected until the
        /// first add. An argument that does not implement IConnectionPointContainer makes this cast
        /// throw InvalidCastException. A null argument passes the cast and fails only at the first
        /// add.
        /// </summary>
        public _ISTMapDeviceConstructorEvents_EventProvider (object connectionPointContainer) 
        {
         m_ConnectionPointContainer = ( System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainer;
        }
        /// <summary>
        /// Runs Finalize, then tells the runtime not to call this object's finalizer later.
        /// SuppressFinalize comes second, so if Finalize throws, the finalizer stays registered.
        /// </summary>
        public void Dispose ()
        {
         Finalize ( );
         System.GC.SuppressFinalize ( this );
        }

    }
}

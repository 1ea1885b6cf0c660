using System.Runtime.InteropServices;

namespace ObvaZo
{
	/// <summary>
	/// Defines com event sink helper for <see cref="_ISTMapDeviceConstructorEvents"/> interface
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ISTMapDeviceConstructorEvents_SinkHelper : _ISTMapDeviceConstructorEvents
	{
        #region Subscribers
		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnActionBegin"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnActionBeginEventHandler m_OnActionBeginDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnActionEnd"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnActionEndEventHandler m_OnActionEndDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnActionStop"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnActionStopEventHandler m_OnActionStopDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnActionBreak"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnActionBreakEventHandler m_OnActionBreakDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnActionManeuver"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnActionManeuverEventHandler m_OnActionManeuverDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnActionLogInterval"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnActionLogIntervalEventHandler m_OnActionLogIntervalDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnActionDriverChange"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnActionDriverChangeEventHandler m_OnActionDriverChangeDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnActionTimeChange"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnActionTimeChangeEventHandler m_OnActionTimeChangeDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnActionEnterGeo"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnActionEnterGeoEventHandler m_OnActionEnterGeoDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnRefuel"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnRefuelEventHandler m_OnRefuelDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnSensorDefinition"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnSensorDefinitionEventHandler m_OnSensorDefinitionDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnSensorChange"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnSensorChangeEventHandler m_OnSensorChangeDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnAlertRegion"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnAlertRegionEventHandler m_OnAlertRegionDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnAlertMaxSpeed"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnAlertMaxSpeedEventHandler m_OnAlertMaxSpeedDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnAlertWorkTime"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnAlertWorkTimeEventHandler m_OnAlertWorkTimeDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnAlertSensor"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnAlertSensorEventHandler m_OnAlertSensorDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnRegion"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnRegionEventHandler m_OnRegionDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnRegionGroup"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnRegionGroupEventHandler m_OnRegionGroupDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnIgnoredRefuel"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnIgnoredRefuelEventHandler m_OnIgnoredRefuelDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnActionMovementTag"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnActionMovementTagEventHandler m_OnActionMovementTagDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnCombinedAlert"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnCombinedAlertEventHandler m_OnCombinedAlertDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnCombinedAlertInfo"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnCombinedAlertInfoEventHandler m_OnCombinedAlertInfoDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnActionFakeInterval"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnActionFakeIntervalEventHandler m_OnActionFakeIntervalDelegate;

		/// <summary>
		/// <see cref="STMapDeviceConstructor.OnFleetNotificationType"/> for more specified information 
		/// </summary>
        public _ISTMapDeviceConstructorEvents_OnFleetNotificationTypeEventHandler m_OnFleetNotificationTypeDelegate;
        #endregion

		/// <summary>
		/// The cookie value for the underlying eventsink(mm)
		/// </summary>
        public int m_dwCookie;

		/// <summary>
		/// Creates a sink helper with no subscriber and an empty cookie.
		/// </summary>
        internal _ISTMapDeviceConstructorEvents_SinkHelper()
        {
            // Every dispatch method below treats a null field as having no subscriber. Any event
            // whose delegate is never set is therefore ignored by this sink.
            m_dwCookie = 0;
            m_OnActionBeginDelegate = null;
            m_OnActionEndDelegate = null;
            m_OnActionStopDelegate = null;
            m_OnActionBreakDelegate = null;
            m_OnActionManeuverDelegate = null;
            m_OnActionLogIntervalDelegate = null;
            m_OnActionDriverChangeDelegate = null;
            m_OnActionTimeChangeDelegate = null;
            m_OnActionEnterGeoDelegate = null;
            m_OnRefuelDelegate = null;
            m_OnSensorDefinitionDelegate = null;
            m_OnSensorChangeDelegate = null;
            m_OnAlertRegionDelegate = null;
            m_OnAlertMaxSpeedDelegate = null;
            m_OnAlertWorkTimeDelegate = null;
            m_OnAlertSensorDelegate = null;
            m_OnRegionDelegate = null;
            m_OnRegionGroupDelegate = null;
            m_OnIgnoredRefuelDelegate = null;
            m_OnActionMovementTagDelegate = null;
            m_OnCombinedAlertDelegate = null;
            m_OnCombinedAlertInfoDelegate = null;
            m_OnActionFakeIntervalDelegate = null;
            // These explicit nulls match the field defaults. A delegate field added to this class
            // needs a matching dispatch method below with the same null check.
            m_OnFleetNotificationTypeDelegate = null;
        }

		#region _ISTMapDeviceConstructorEvents Members

		/// <summary>
		///	Sink helper calls this method when the 'OnActionBegin' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnActionBegin"/> for more specified information 
        public void OnActionBegin(STActionBegin _argaction)
        {
            // All sinks advised on one connection point receive every event, and the null check
            // makes this sink ignore events it has no handler for. An exception from the handler
            // is not caught here; interop returns it to the event source as a failure HRESULT.
            if (m_OnActionBeginDelegate != null) m_OnActionBeginDelegate(_argaction);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnActionEnd' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnActionEnd"/> for more specified information 
        public void OnActionEnd(STActionEnd _argaction)
        {
            // The action object is handed on as received. Nothing here reads or copies its
            // contents.
            if (m_OnActionEndDelegate != null) m_OnActionEndDelegate(_argaction);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnActionStop' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnActionStop"/> for more specified information 
        public void OnActionStop(STActionStop _argaction)
        {
            // Null means no handler for this event on this sink, so the call does nothing.
            if (m_OnActionStopDelegate != null) m_OnActionStopDelegate(_argaction);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnActionBreak' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnActionBreak"/> for more specified information 
        public void OnActionBreak(STActionBreak _argaction)
        {
            // Null means no handler for this event on this sink, so the call does nothing.
            if (m_OnActionBreakDelegate != null) m_OnActionBreakDelegate(_argaction);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnActionManeuver' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnActionManeuver"/> for more specified information 
        public void OnActionManeuver(STActionManeuver _argaction)
        {
            if (m_OnActionManeuverDelegate != null) m_OnActionManeuverDelegate(_argaction);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnActionLogInterval' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnActionLogInterval"/> for more specified information 
        public void OnActionLogInterval(STActionLogInterval _argaction)
        {
            if (m_OnActionLogIntervalDelegate != null) m_OnActionLogIntervalDelegate(_argaction);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnActionDriverChange' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnActionDriverChange"/> for more specified information 
        public void OnActionDriverChange(STActionDriverChange _argaction)
        {
            if (m_OnActionDriverChangeDelegate != null) m_OnActionDriverChangeDelegate(_argaction);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnActionTimeChange' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnActionTimeChange"/> for more specified information 
        public void OnActionTimeChange(STActionTimeChange _argaction)
        {
            if (m_OnActionTimeChangeDelegate != null) m_OnActionTimeChangeDelegate(_argaction);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnActionEnterGeo' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnActionEnterGeo"/> for more specified information 
        public void OnActionEnterGeo(STActionEnterGeo _argaction)
        {
            if (m_OnActionEnterGeoDelegate != null) m_OnActionEnterGeoDelegate(_argaction);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnRefuel' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnRefuel"/> for more specified information 
        public void OnRefuel(STRefuel _argrefuel)
        {
            // Refuels and ignored refuels arrive through separate events and separate delegates,
            // so a handler on one never sees the other.
            if (m_OnRefuelDelegate != null) m_OnRefuelDelegate(_argrefuel);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnSensorDefinition' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnSensorDefinition"/> for more specified information 
        public void OnSensorDefinition(STSensorDefinition _argSensorDefinition)
        {
            // Sensor definitions and sensor changes are separate events, and each needs its own
            // handler.
            if (m_OnSensorDefinitionDelegate != null) m_OnSensorDefinitionDelegate(_argSensorDefinition);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnSensorChange' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnSensorChange"/> for more specified information 
        public void OnSensorChange(STDigitalSensorChange _argSensorChange)
        {
            // The argument type is a digital sensor change, forwarded without inspection.
            if (m_OnSensorChangeDelegate != null) m_OnSensorChangeDelegate(_argSensorChange);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnAlertRegion' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnAlertRegion"/> for more specified information 
        public void OnAlertRegion(int _argposIndex, int _argevtTime, int _argdeviceId, int _argregionId, double _arglongitude, double _arglatitude, int _argradius, int _argeventType, int _argairTime)
        {
            // Nine values pass straight through in declaration order. Longitude comes before
            // latitude and both are double, so a handler that swaps them still compiles. The same
            // holds for the int arguments.
            if (m_OnAlertRegionDelegate != null) m_OnAlertRegionDelegate(_argposIndex, _argevtTime, _argdeviceId, _argregionId, _arglongitude, _arglatitude, _argradius, _argeventType, _argairTime);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnAlertMaxSpeed' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnAlertMaxSpeed"/> for more specified information 
        public void OnAlertMaxSpeed(int _argposIndex, int _argevtTime, int _argdeviceId, int _argspeed, double _arglongitude, double _arglatitude, int _argauthorized, int _argduration, int _argeventType, int _argairTime)
        {
            // Ten arguments in declaration order. Speed, authorized and duration are ints
            // forwarded without conversion or range check.
            if (m_OnAlertMaxSpeedDelegate != null) m_OnAlertMaxSpeedDelegate(_argposIndex, _argevtTime, _argdeviceId, _argspeed, _arglongitude, _arglatitude, _argauthorized, _argduration, _argeventType, _argairTime);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnAlertWorkTime' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnAlertWorkTime"/> for more specified information 
        public void OnAlertWorkTime(int _argposIndex, int _argevtTime, int _argdeviceId, int _arghoursOfWork, double _arglongitude, double _arglatitude, int _argrequired, int _argEntry, int _argeventType, int _argairTime)
        {
            // hoursOfWork, required and Entry are forwarded as received. This method reads none of
            // them.
            if (m_OnAlertWorkTimeDelegate != null) m_OnAlertWorkTimeDelegate(_argposIndex, _argevtTime, _argdeviceId, _arghoursOfWork, _arglongitude, _arglatitude, _argrequired, _argEntry, _argeventType, _argairTime);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnAlertSensor' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnAlertSensor"/> for more specified information 
        public void OnAlertSensor(int _argposIndex, int _argevtTime, int _argdeviceId, int _argsensorId, double _arglongitude, double _arglatitude, int _argstateChangedTo, int _argeventType, int _argairTime)
        {
            // stateChangedTo is forwarded as an int. No mapping to a sensor state is done here.
            if (m_OnAlertSensorDelegate != null) m_OnAlertSensorDelegate(_argposIndex, _argevtTime, _argdeviceId, _argsensorId, _arglongitude, _arglatitude, _argstateChangedTo, _argeventType, _argairTime);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnRegion' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnRegion"/> for more specified information 
        public void OnRegion(STRegion _argRegion)
        {
            // Regions and region groups are separate events, and a handler on one does not receive
            // the other.
            if (m_OnRegionDelegate != null) m_OnRegionDelegate(_argRegion);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnRegionGroup' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnRegionGroup"/> for more specified information 
        public void OnRegionGroup(STRegionGroup _argpRegionGrp)
        {
            if (m_OnRegionGroupDelegate != null) m_OnRegionGroupDelegate(_argpRegionGrp);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnIgnoredRefuel' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnIgnoredRefuel"/> for more specified information 
        public void OnIgnoredRefuel(STIgnoredRefuel _argpIgnoredRefuel)
        {
            if (m_OnIgnoredRefuelDelegate != null) m_OnIgnoredRefuelDelegate(_argpIgnoredRefuel);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnActionMovementTag' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnActionMovementTag"/> for more specified information 
        public void OnActionMovementTag(STActionMovementTag _argaction)
        {
            if (m_OnActionMovementTagDelegate != null) m_OnActionMovementTagDelegate(_argaction);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnCombinedAlert' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnCombinedAlert"/> for more specified information 
        public void OnCombinedAlert(double _argexitLongitude, double _argexitLatitude, string _argexitTime, string _argenterTime, int _argexitRegionId, int _argenterRegionId, int _argalertCount, int _argarrivalCount)
        {
            // Exit and enter times arrive as strings and are forwarded unparsed, so any format
            // handling belongs to the handler. The exit coordinates come first, longitude before
            // latitude.
            if (m_OnCombinedAlertDelegate != null) m_OnCombinedAlertDelegate(_argexitLongitude, _argexitLatitude, _argexitTime, _argenterTime, _argexitRegionId, _argenterRegionId, _argalertCount, _argarrivalCount);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnCombinedAlertInfo' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnCombinedAlertInfo"/> for more specified information 
        public void OnCombinedAlertInfo(string _argmessageType, int _argregionId, string _argexitTime, string _argenterTime)
        {
            // messageType is forwarded as a string, and its value is not checked here. exitTime
            // and enterTime follow the same unparsed-string rule as OnCombinedAlert.
            if (m_OnCombinedAlertInfoDelegate != null) m_OnCombinedAlertInfoDelegate(_argmessageType, _argregionId, _argexitTime, _argenterTime);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnActionFakeInterval' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnActionFakeInterval"/> for more specified information 
        public void OnActionFakeInterval(STActionFakeInterval _argaction)
        {
            // Null means no handler for this event on this sink, so the call does nothing.
            if (m_OnActionFakeIntervalDelegate != null) m_OnActionFakeIntervalDelegate(_argaction);
        }

		/// <summary>
		///	Sink helper calls this method when the 'OnFleetNotificationType' event is fired.
		/// </summary>
		/// <see cref="STMapDeviceConstructor.OnFleetNotificationType"/> for more specified information 
        public void OnFleetNotificationType(int _argdeviceId, string _argxmlData)
        {
            // xmlData is handed over as a raw string and is neither parsed nor validated here. A
            // null string from the source reaches the handler as null.
            if (m_OnFleetNotificationTypeDelegate != null) m_OnFleetNotificationTypeDelegate(_argdeviceId, _argxmlData);
        }
		#endregion
	}


}

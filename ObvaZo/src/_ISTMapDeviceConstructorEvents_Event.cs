/*
 * Declares the managed events a client subscribes to in order to receive the map-device
 * constructor's callbacks. The runtime sends each add and remove of a handler to the provider type
 * named in ComEventInterface, which does the connecting. ComVisible(false) keeps the interface out
 * of COM export, and FHidden hides it in type library browsers.
 */
using System.Runtime.InteropServices;

namespace ObvaZo
{
    /// <summary>
    /// Managed events of the map-device constructor: each event subscribes through
    /// _ISTMapDeviceConstructorEvents_EventProvider to the source interface method of the same name.
    /// </summary>
    [ComEventInterface(typeof(_ISTMapDeviceConstructorEvents), typeof(_ISTMapDeviceConstructorEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ISTMapDeviceConstructorEvents_Event
    {
        /// <summary>
        /// Each handler type is a delegate named after the source interface and the event. A
        /// handler's parameters come from that delegate, so changing one means changing the
        /// delegate and the provider together.
        /// </summary>
        event _ISTMapDeviceConstructorEvents_OnActionBeginEventHandler OnActionBegin;
        event _ISTMapDeviceConstructorEvents_OnActionEndEventHandler OnActionEnd;
        event _ISTMapDeviceConstructorEvents_OnActionStopEventHandler OnActionStop;
        event _ISTMapDeviceConstructorEvents_OnActionBreakEventHandler OnActionBreak;
        event _ISTMapDeviceConstructorEvents_OnActionManeuverEventHandler OnActionManeuver;
        event _ISTMapDeviceConstructorEvents_OnActionLogIntervalEventHandler OnActionLogInterval;
        event _ISTMapDeviceConstructorEvents_OnActionDriverChangeEventHandler OnActionDriverChange;
        event _ISTMapDeviceConstructorEvents_OnActionTimeChangeEventHandler OnActionTimeChange;
        event _ISTMapDeviceConstructorEvents_OnActionEnterGeoEventHandler OnActionEnterGeo;
        event _ISTMapDeviceConstructorEvents_OnRefuelEventHandler OnRefuel;
        event _ISTMapDeviceConstructorEvents_OnSensorDefinitionEventHandler OnSensorDefinition;
        event _ISTMapDeviceConstructorEvents_OnSensorChangeEventHandler OnSensorChange;
        event _ISTMapDeviceConstructorEvents_OnAlertRegionEventHandler OnAlertRegion;
        event _ISTMapDeviceConstructorEvents_OnAlertMaxSpeedEventHandler OnAlertMaxSpeed;
        event _ISTMapDeviceConstructorEvents_OnAlertWorkTimeEventHandler OnAlertWorkTime;
        event _ISTMapDeviceConstructorEvents_OnAlertSensorEventHandler OnAlertSensor;
        event _ISTMapDeviceConstructorEvents_OnRegionEventHandler OnRegion;
        event _ISTMapDeviceConstructorEvents_OnRegionGroupEventHandler OnRegionGroup;
        event _ISTMapDeviceConstructorEvents_OnIgnoredRefuelEventHandler OnIgnoredRefuel;
        event _ISTMapDeviceConstructorEvents_OnActionMovementTagEventHandler OnActionMovementTag;
        event _ISTMapDeviceConstructorEvents_OnCombinedAlertEventHandler OnCombinedAlert;
        event _ISTMapDeviceConstructorEvents_OnCombinedAlertInfoEventHandler OnCombinedAlertInfo;
        event _ISTMapDeviceConstructorEvents_OnActionFakeIntervalEventHandler OnActionFakeInterval;
        /// <summary>
        /// An event with no subscriber gets no handler call from the provider, so a client hears
        /// only the callbacks it subscribed to.
        /// </summary>
        event _ISTMapDeviceConstructorEvents_OnFleetNotificationTypeEventHandler OnFleetNotificationType;
    }
}

/*
 * Declares a dispatch-only callback interface of an existing COM component, so each call arrives
 * through IDispatch and is routed to a member by its DispId, not by its position. Its twenty-four
 * callbacks cover actions, refuels, sensors, regions, alerts and notification types. Most pass one
 * COM object, while the alert callbacks and OnFleetNotificationType pass flat int, double and BSTR
 * arguments. Each delegate declared alongside copies one of these signatures exactly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	/// <summary>
	/// InterfaceType(2) is ComInterfaceType.InterfaceIsIDispatch and TypeLibType(4096) is
	/// TypeLibTypeFlags.FDispatchable. With ComImport, these make the runtime treat this as an
	/// existing dispinterface rather than a managed one, so the Guid must stay equal to the
	/// component's own interface identifier.
	/// </summary>
	[InterfaceType(2)]
	[Guid("7EF23880-3284-4DA7-BD93-2D6C0FE8F46F")]
	[ComImport]
	[TypeLibType(4096)]
	public interface _ISTMapDeviceConstructorEvents
	{
		/// <summary>
		/// The component invokes members by DispId. Renumbering or duplicating a DispId sends calls
		/// to the wrong member, while reordering the declarations changes nothing. The runtime and
		/// InternalCall MethodImpl flags leave the body to COM interop.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnActionBegin([In][MarshalAs(UnmanagedType.Interface)] STActionBegin pBegin);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnActionEnd([In][MarshalAs(UnmanagedType.Interface)] STActionEnd pEnd);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnActionStop([In][MarshalAs(UnmanagedType.Interface)] STActionStop pStop);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnActionBreak([In][MarshalAs(UnmanagedType.Interface)] STActionBreak pBreak);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnActionManeuver([In][MarshalAs(UnmanagedType.Interface)] STActionManeuver pManeuver);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnActionLogInterval([In][MarshalAs(UnmanagedType.Interface)] STActionLogInterval pLogInterval);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnActionDriverChange([In][MarshalAs(UnmanagedType.Interface)] STActionDriverChange pDriverChange);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnActionTimeChange([In][MarshalAs(UnmanagedType.Interface)] STActionTimeChange pTimeChange);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnActionEnterGeo([In][MarshalAs(UnmanagedType.Interface)] STActionEnterGeo pEnterGeo);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnRefuel([In][MarshalAs(UnmanagedType.Interface)] STRefuel pRefuel);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnSensorDefinition([In][MarshalAs(UnmanagedType.Interface)] STSensorDefinition pSensorDefinition);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnSensorChange([In][MarshalAs(UnmanagedType.Interface)] STDigitalSensorChange pSensorChange);

		/// <summary>
		/// The four alert callbacks share their first seven parameters: time, type, device id, a
		/// begin flag, Longitude, Latitude and alert id. Only the trailing ones differ. The
		/// flag-like values such as bBegin and bInside are plain int, not bool.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnAlertRegion([In] int nTime, [In] int nType, [In] int nDeviceId, [In] int bBegin, [In] double Longitude, [In] double Latitude, [In] int nAlertID, [In] int bInside, [In] int nRuleType);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnAlertMaxSpeed([In] int nTime, [In] int nType, [In] int nDeviceId, [In] int nBegin, [In] double Longitude, [In] double Latitude, [In] int nAlertID, [In] int nMaxSpeed, [In] int nCurSpeed, [In] int numPoints);

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnAlertWorkTime([In] int nTime, [In] int nType, [In] int nDeviceId, [In] int nBegin, [In] double Longitude, [In] double Latitude, [In] int nAlertID, [In] int nWorkDays, [In] int nStartTime, [In] int nStopTime);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnAlertSensor([In] int nTime, [In] int nType, [In] int nDeviceId, [In] int nBegin, [In] double Longitude, [In] double Latitude, [In] int nAlertID, [In] int bInside, [In] int nSensorType);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnRegion([In][MarshalAs(UnmanagedType.Interface)] STRegion pRegion);

		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnRegionGroup([In][MarshalAs(UnmanagedType.Interface)] STRegionGroup pRegion);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnIgnoredRefuel([In][MarshalAs(UnmanagedType.Interface)] STIgnoredRefuel pIgnoredRefuel);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnActionMovementTag([In][MarshalAs(UnmanagedType.Interface)] STActionMovementTag pTag);

		/// <summary>
		/// The order differs from the other alerts: latitude comes before longitude, and device id
		/// and time follow the two BSTR texts, so handlers must not reuse the OnAlertRegion
		/// argument order.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnCombinedAlert([In] double dLatitude, [In] double dLongitude, [In][MarshalAs(UnmanagedType.BStr)] string AlarmText, [In][MarshalAs(UnmanagedType.BStr)] string AlarmName, [In] int AlarmID, [In] int nDeviceId, [In] int TimeStamp, [In] int bStart);

		/// <summary>
		/// Only text keyed by AlarmID is carried, with no device, time or position. This interface
		/// does not define the format of the criterion and restriction strings.
		/// </summary>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnCombinedAlertInfo([In][MarshalAs(UnmanagedType.BStr)] string AlarmName, [In] int AlarmID, [In][MarshalAs(UnmanagedType.BStr)] string AlertCriterions, [In][MarshalAs(UnmanagedType.BStr)] string AlertRestrictions);

		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnActionFakeInterval([In][MarshalAs(UnmanagedType.Interface)] STActionFakeInterval pFakeInterval);

		/// <summary>
		/// Carries only an ID and name pair, with the name marshaled as a BSTR.
		/// </summary>
		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnFleetNotificationType([In] int ID, [In][MarshalAs(UnmanagedType.BStr)] string Name);
	}
}

/*
 * Declares a COM manager over routes, courses, owners, timetables, bus stops and course statuses,
 * created with new STPTransportRouteManager() through the CoClass attribute. Methods prefixed with
 * Load take a time range, a day or nothing. Count members, either get-only properties or
 * Get...Count methods, sit beside getters that take an index and return one item as a COM
 * interface or through out parameters. Several getters, including every one ending in Hack, return
 * a whole VARIANT instead.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ObvaZo
{
	[Guid("5F272765-53B9-4585-8A0D-74A463F78795")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface ISTPTransportRouteManager
	{
		/// <summary>
		/// Four positional bools follow the time range; each crosses as a VARIANT_BOOL, and because
		/// they share a type, swapping two compiles without warning.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int Load(int tBegin, int tEnd, bool bLoadEnterLeaves, bool bOverrideCacheEnterLeave, bool bLoadBasicLineInfoOnly, bool bUseOldAnalysis);

		/// <summary>
		/// Get-only properties carry no MethodImpl attribute but are still forwarded to the COM
		/// object through their accessors, so reading one is a COM call, not a field read.
		/// </summary>
		[DispId(2)]
		int NumRoutes { get; }

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		STPTransportRoute GetRoute(int nRoute);

		/// <summary>
		/// DispIds 4 and 7 have no member in this interface.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		STPTransportCourse GetRouteCourse(int nCourse);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		STEnterLeave GetEnterLeave(int nIndex);

		/// <summary>
		/// Returns a VARIANT as object; whatever it holds arrives as the matching managed type, so
		/// the caller must test and cast it, and the same holds for the other object-returning
		/// members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAllEnterLeaveHack();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAllRouteCourseHack();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(10)]
		int GetDeviceNumberPerDay(int nDeviceId, int nLineID, int nYear, int nMonth, int nDay);

		[DispId(11)]
		int NumOwners { get; }

		/// <summary>
		/// Both results come back through out parameters; the owner name is copied from a BSTR that
		/// the COM side allocates and the marshaler frees.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(12)]
		void GetOwner(int nIndex, out int nOwnerId, [MarshalAs(UnmanagedType.BStr)] out string strOwnerName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAllNotesHack();

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetRouteHead(int nId);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(15)]
		int LoadAllRoutes(int tBegin, int tEnd);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(16)]
		int GetLineKilometers(int nOwnerId, int nLineID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(17)]
		int GetNumTimetablesForDay(int tBegin);

		/// <summary>
		/// Addressed by a time and an index, with the same first argument that
		/// GetNumTimetablesForDay takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CSTPTTimetableInfo GetTimetable(int tBegin, int nIndex);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int LoadTimetablesForPeriod(int tBegin, int tEnd);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object TimetableCoursePerDayPerBox(int tBegin, int nBoxID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(21)]
		int GetDayType(int nDay, int nMonth, int nYear, int nLineID);

		[DispId(22)]
		int NumNomenclatureDays { get; }

		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetNomenclatureDay(int nIndex, out int nId, [MarshalAs(UnmanagedType.BStr)] out string strName);

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void LoadNalogNumbersPerDay(int nTime, int nBoxID);

		/// <summary>
		/// Hands back two values at once: a VARIANT as the return and a BSTR string through the out
		/// parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(25)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetNalogNumber(int nIndex, [MarshalAs(UnmanagedType.BStr)] out string strNalogNumber);

		[DispId(26)]
		int NalogNumbersCount { get; }

		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void LoadAllBusStops();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(28)]
		int GetBusStopsCount();

		/// <summary>
		/// Shares its name with ISTPTransportCourse.GetBusStop, but belongs to a separate interface
		/// with its own DispId, so the two are not interchangeable.
		/// </summary>
		[DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		STPTransportBusStop GetBusStop(int nBusStop);

		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetStatusNameByID(int nId);

		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAllOwnerNotesHack();

		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAllMonitoringNotesHack();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(33)]
		void LoadAllCourseStatuses();

		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetCourseStatusesCount();

		/// <summary>
		/// Returns an interface pointer, so a null pointer from the COM side reaches the caller as
		/// null.
		/// </summary>
		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		STPTransportCourseStatus GetCourseStatus(int nIndex);
	}

	[ComImport, Guid("5F272765-53B9-4585-8A0D-74A463F78795"), CoClass(typeof(STPTransportRouteManagerClass))]
	public interface STPTransportRouteManager : ISTPTransportRouteManager { }
}

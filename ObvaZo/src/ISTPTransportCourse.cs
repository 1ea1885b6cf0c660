/*
 * Declares a read-only COM view of one course: five get-only properties dispatched by DispId,
 * including the NumBusStops count, and GetBusStop, which returns a bus stop interface by number;
 * new STPTransportCourse() creates STPTransportCourseClass.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ObvaZo
{
	[Guid("5F195A0B-AB50-4124-A9C0-5ED2252F35A6")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface ISTPTransportCourse
	{
		[DispId(1)]
		int DeviceID { get; }
		[DispId(2)]
		int DriverID { get; }
		[DispId(3)]
		int RouteID { get; }
		[DispId(4)]
		int TimeBegin { get; }
		[DispId(5)]
		int NumBusStops { get; }

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		STPTransportBusStop GetBusStop(int nBusStop);
	}

	[ComImport, Guid("5F195A0B-AB50-4124-A9C0-5ED2252F35A6"), CoClass(typeof(STPTransportCourseClass))]
	public interface STPTransportCourse : ISTPTransportCourse { }
}

/*
 * Declares a COM manager that loads data for a time range and hands out per-device data for a
 * month and year; GetDeviceData also writes two validity flags back through ref bools, which the
 * caller must assign before the call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ObvaZo
{
	[Guid("0A01B6A9-DEAC-41F0-987D-1A295EF57C29")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface ISTOldInfoManager
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1)]
		void LoadData(int nTimeBegin, int nTimeEnd);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		STDeviceOldData GetDeviceData(int nDeviceId, int nMonth, int nYear, ref bool bValidKilometers, ref bool bValidFuel);
	}

	[ComImport, Guid("0A01B6A9-DEAC-41F0-987D-1A295EF57C29"), CoClass(typeof(STOldInfoManagerClass))]
	public interface STOldInfoManager : ISTOldInfoManager { }
}

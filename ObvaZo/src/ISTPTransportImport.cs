/*
 * Declares a COM importer that opens a database from three BSTR strings and clears or adds
 * line-owner and subsidy entries for a given year and month, each call reporting success as a
 * bool; new STPTransportImport() creates STPTransportImportClass.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ObvaZo
{
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("F0FAA3BD-8338-4F3B-AD70-CE1CFA8F4942")]
	[ComImport]
	public interface ISTPTransportImport
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1)]
		bool LoadDatabase([MarshalAs(UnmanagedType.BStr)] string strDatabase, [MarshalAs(UnmanagedType.BStr)] string strUsername, [MarshalAs(UnmanagedType.BStr)] string password);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		bool ClearLineOwnerPerMonth(int nYear, int nMonth, int nLineID, int nOwnerId);

		/// <summary>
		/// boxes is a VARIANT passed by reference, so the COM side may replace the caller's object.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool AddLineOwnerPerMonth(int nYear, int nMonth, int nLineID, int nOwnerId, [MarshalAs(UnmanagedType.Struct)] ref object boxes);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		bool ClearSubsidyPerMonth(int nYear, int nMonth, int nOwnerId, int nLineID);

		/// <summary>
		/// nOwnerId precedes nLineID here and in ClearSubsidyPerMonth, the reverse of the
		/// line-owner methods; since all are ints, swapping them compiles silently, so follow each
		/// signature's own order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		bool AddSubsidyPerMonth(int nYear, int nMonth, int nOwnerId, double dSubsidy, int nLineID);
	}

	[ComImport, Guid("F0FAA3BD-8338-4F3B-AD70-CE1CFA8F4942"), CoClass(typeof(STPTransportImportClass))]
	public interface STPTransportImport : ISTPTransportImport { }
}

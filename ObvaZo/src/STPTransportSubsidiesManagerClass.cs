/*
 * Wraps a native COM object, created from its class GUID when constructed with new, that loads
 * transport-line subsidy and compensation data and hands it back as records. Every member is
 * extern and marked InternalCall, so each call is forwarded through the runtime to the native
 * object and none of the work runs in managed code. The members come in groups: a Load call that
 * takes a period and options, a count getter, and an indexed getter that returns a record
 * interface. The count and record getters take no period, so what they return depends on state the
 * native object keeps from earlier calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
    [ComImport]
    [Guid("273E02FA-8B42-4C2B-9ED9-B95D251A5723")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class STPTransportSubsidiesManagerClass : ISTPTransportSubsidiesManager, STPTransportSubsidiesManager
    {
        /// <summary>
        /// Both option flags are sbyte, a one-byte signed integer, rather than bool, so callers
        /// pass a numeric value.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadSubsidies(int nTimeBegin, int nTimeEnd, sbyte bRedistributeYear, sbyte bUseRealMileage);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetSubsidyRecordsCnt();
        /// <summary>
        /// The record comes back as a COM interface pointer wrapped for managed callers, so reading
        /// its properties means further calls into the native object.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STPTransportLineSubsidyInfo GetSubsidyRecord(int Index);
        /// <summary>
        /// Takes the same period and year flag as LoadSubsidies, but no mileage flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void LoadCompensations(int nTimeBegin, int nTimeEnd, sbyte bRedistributeYear);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern int GetCompensationRecordsCnt();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern STPTransportLineCompensationInfo GetCompensationRecord(int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern int GetInterurbanCompensationRecordsCnt();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STPTransportLineInterurbanCompensationInfo GetInterurbanCompensationRecord(int Index);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadSubsidiesDetailed(int nTimeBegin, int nTimeEnd);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetSubsidiesDetailedRecordsCnt();
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STPTransportSubsidyDetailedInfo GetSubsidiesDetailedRecord(int Index);
        /// <summary>
        /// Nothing is returned directly: all four results arrive through the out parameters, which
        /// the marshaler fills after the native call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        public virtual extern void GetAutomobileKoefPerMonth([In] int nAutomobileID, [In] int nTime, out double pKek, out double pKp, out int pCapacity, out int pPek);
        /// <summary>
        /// Unlike the other load calls, it takes no period and no flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(15)]
        public virtual extern void LoadSubsidiesOtherTickets();
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetSubsidyOtherTicketsCnt();
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern STPTransportSubsidyOtherTicket GetSubsidyOtherTicketRecord(int Index);
        /// <summary>
        /// Takes the same arguments as LoadSubsidies plus an int passenger limit, and the flags are
        /// again passed as sbyte.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadSubsidiesPassengerLimit(int nTimeBegin, int nTimeEnd, sbyte bRedistributeYear, sbyte bUseRealMileage, int nPassengerLimit);
    }
}

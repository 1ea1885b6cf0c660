/*
 * Declares the COM contract of a subsidy and compensation engine in the server, together with an
 * alias interface. Each data family has a count getter and a getter that takes an Index and
 * returns a record as a COM interface. Most families also have a void Load call that takes a time
 * window and flags, so its effect shows only through later calls on the same object. A failing
 * HRESULT from any call is raised as an exception rather than returned. Because the interface is
 * dual, declaration order fixes the vtable slots, so members must not be reordered or inserted.
 */
namespace ObvaZo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Dual COM interface flagged non-extensible, so late-bound callers may only use the listed
    /// DispIds. Every call runs in the COM server, and the managed side has no body for any member.
    /// </summary>
    [ComImport()]
    [Guid("1D3ACF8B-4569-4CE7-A8F5-117C1C5C7D15")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ISTPTransportSubsidiesManager {
        
        /// <summary>
        /// Both flags are one-byte signed values, so any value passed must fit in the sbyte range;
        /// how non-zero values are read is up to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void LoadSubsidies(
                    int nTimeBegin, 
                    int nTimeEnd, 
                    sbyte bRedistributeYear, 
                    sbyte bUseRealMileage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        int GetSubsidyRecordsCnt();
        
        /// <summary>
        /// Index is not checked on the managed side; any range check against GetSubsidyRecordsCnt
        /// happens only in the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STPTransportLineSubsidyInfo GetSubsidyRecord(int Index);
        
        /// <summary>
        /// Takes the same window and redistribution flag as LoadSubsidies but has no mileage flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void LoadCompensations(int nTimeBegin, int nTimeEnd, sbyte bRedistributeYear);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        int GetCompensationRecordsCnt();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STPTransportLineCompensationInfo GetCompensationRecord(int Index);
        
        /// <summary>
        /// No load method of its own is declared for interurban records; this count and its getter
        /// sit at DispIds 7 and 8.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        int GetInterurbanCompensationRecordsCnt();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STPTransportLineInterurbanCompensationInfo GetInterurbanCompensationRecord(int Index);
        
        /// <summary>
        /// DispIds jump from 8 to 11, and that gap must stay, since late-bound calls match members
        /// by number, not by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void LoadSubsidiesDetailed(int nTimeBegin, int nTimeEnd);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        int GetSubsidiesDetailedRecordsCnt();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STPTransportSubsidyDetailedInfo GetSubsidiesDetailedRecord(int Index);
        
        /// <summary>
        /// All four results come back through out parameters, so the caller must supply variables
        /// for each even if only one is needed; nAutomobileID and nTime are inputs only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void GetAutomobileKoefPerMonth(
                    [In()] int nAutomobileID, 
                    [In()] int nTime, 
                    out double pKek, 
                    out double pKp, 
                    out int pCapacity, 
                    out int pPek);
        
        /// <summary>
        /// Unlike the other Load methods here, this one takes no time window.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void LoadSubsidiesOtherTickets();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        int GetSubsidyOtherTicketsCnt();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STPTransportSubsidyOtherTicket GetSubsidyOtherTicketRecord(int Index);
        
        /// <summary>
        /// Takes the same first four parameters as LoadSubsidies, plus nPassengerLimit as a fifth
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void LoadSubsidiesPassengerLimit(
                    int nTimeBegin, 
                    int nTimeEnd, 
                    sbyte bRedistributeYear, 
                    sbyte bUseRealMileage, 
                    int nPassengerLimit);
    }
    
    /// <summary>
    /// Shares the Guid of ISTPTransportSubsidiesManager, and the CoClass attribute lets C# write
    /// new STPTransportSubsidiesManager(), which creates STPTransportSubsidiesManagerClass and
    /// returns it as this interface.
    /// </summary>
    [ComImport()]
    [Guid("1D3ACF8B-4569-4CE7-A8F5-117C1C5C7D15")]
    [CoClass(typeof(STPTransportSubsidiesManagerClass))]
    public interface STPTransportSubsidiesManager : ISTPTransportSubsidiesManager { }
}

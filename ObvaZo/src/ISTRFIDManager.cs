/*
 * Declares the COM contract for reading RFID card identifications from the server, together with a
 * creatable alias interface. Two load calls take either a time range or a single start time, along
 * with the in-out boxes VARIANT and a flag, and report their result as bool. Results are then read
 * by list position through a count and an index getter that return STRFIDCardInfo, or by a lookup
 * keyed on nHid. Declaration order fixes the vtable slots.
 */
namespace ObvaZo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Times are plain int values throughout. boxes is passed as a VARIANT by reference, so the
    /// server may replace it.
    /// </summary>
    [ComImport()]
    [Guid("DF13AC29-6D20-45D2-9791-800BB1884585")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ISTRFIDManager {
        
        /// <summary>
        /// CardID goes by reference as a BSTR, so the server can hand back a different string in it
        /// alongside the returned name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDriverName(
                    [MarshalAs(UnmanagedType.BStr)] string strMask, 
                    [MarshalAs(UnmanagedType.BStr)] ref string CardID, 
                    int Time);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        bool LoadRfidIdentificationsForPeriod(
                    int startTime, 
                    int endTime, 
                    [MarshalAs(UnmanagedType.Struct)] ref object boxes, 
                    bool bWelnefen);
        
        /// <summary>
        /// It has no parameters and no result, so any effect it has stays inside the server object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void GetRfidIdentificationsArray();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        int GetRfidIdentificationsCnt();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STRFIDCardInfo GetRfidIdentification(int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        bool LoadLastRfidIdentificationsBeforeTime(
                    int startTime, 
                    [MarshalAs(UnmanagedType.Struct)] ref object boxes, 
                    bool bWelnefen);
        
        /// <summary>
        /// Takes nHid rather than a list position, unlike GetRfidIdentification.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STRFIDCardInfo GetLastRfidIdentificationBeforeTime(int nHid);
    }
    
    /// <summary>
    /// The CoClass attribute lets new STRFIDManager() create STRFIDManagerClass.
    /// </summary>
    [ComImport()]
    [Guid("DF13AC29-6D20-45D2-9791-800BB1884585")]
    [CoClass(typeof(STRFIDManagerClass))]
    public interface STRFIDManager : ISTRFIDManager { }
}

/*
 * Wraps a creatable native COM object that looks up RFID card data: a driver name for a card at a
 * given time, and identifications loaded either for a period or as the last ones before a time.
 * The getters take only an index or an ID, so they read what the native object already holds from
 * a load call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
    [Guid("5D3B7A3E-3123-45B8-89D0-04A07414CC8F")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class STRFIDManagerClass : ISTRFIDManager, STRFIDManager
    {
        /// <summary>
        /// CardID is a by-reference BSTR marked In and Out, so the caller's string is sent to the
        /// native side, and whatever that side leaves in it is copied back into the caller's
        /// variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDriverName([MarshalAs(UnmanagedType.BStr), In] string strMask, [MarshalAs(UnmanagedType.BStr), In, Out] ref string CardID, [In] int Time);
        /// <summary>
        /// boxes is passed by reference as a VARIANT, and both the bool flag and the bool result
        /// cross COM as VARIANT_BOOL values.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool LoadRfidIdentificationsForPeriod([In] int startTime, [In] int endTime, [MarshalAs(UnmanagedType.Struct), In] ref object boxes, [In] bool bWelnefen);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetRfidIdentificationsArray();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern int GetRfidIdentificationsCnt();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern STRFIDCardInfo GetRfidIdentification([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern bool LoadLastRfidIdentificationsBeforeTime([In] int startTime, [MarshalAs(UnmanagedType.Struct), In] ref object boxes, [In] bool bWelnefen);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(7)]
        public virtual extern STRFIDCardInfo GetLastRfidIdentificationBeforeTime([In] int nHid);
    }
}

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
    /// <summary>
    /// COM coclass wrapper with a single call that both loads and counts.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("37E7311B-77B8-4484-9896-40B49BCCA390")]
    public class STRefuelRfidManagerClass : ISTRefuelRfidManager, STRefuelRfidManager
    {
        /// <summary>
        /// bWelnefen is an int flag here, while the RFID manager takes a bool.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int LoadRFIDIdentAndCount([In] int startTime, [In] int endTime, [In] int nHid, [In] int bWelnefen);
    }
}

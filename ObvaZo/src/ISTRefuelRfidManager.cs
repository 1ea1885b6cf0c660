/*
 * Declares a single-method COM contract, plus a creatable alias, that takes a time range, nHid and
 * a flag as plain ints and returns an int. The flag bWelnefen is an int here, whereas
 * ISTRFIDManager passes a flag of the same name as bool.
 */
namespace ObvaZo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("F725ACCA-0052-4F64-84DE-95ACE254F3A7")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ISTRefuelRfidManager {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        int LoadRFIDIdentAndCount(int startTime, int endTime, int nHid, int bWelnefen);
    }
    
    [ComImport()]
    [Guid("F725ACCA-0052-4F64-84DE-95ACE254F3A7")]
    [CoClass(typeof(STRefuelRfidManagerClass))]
    public interface STRefuelRfidManager : ISTRefuelRfidManager { }
}

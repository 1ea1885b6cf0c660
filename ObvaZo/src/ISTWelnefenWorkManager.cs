/*
 * Declares the COM contract for loading the work records of one box over a time window and reading
 * them through GetRecordsCnt and GetRecord, together with an alias interface. The alias is named
 * CSTWelnefenWorkManager and its CoClass attribute points to CSTWelnefenWorkManagerClass, so new
 * CSTWelnefenWorkManager() creates that class.
 */
namespace ObvaZo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("42178AD4-A46B-4F93-8664-696A09E94F5C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ISTWelnefenWorkManager {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void LoadWork(
                    [In()] int nBoxID, 
                    [In()] int nTimeBegin, 
                    [In()] int nTimeEnd);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        int GetRecordsCnt();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STWelnefenWorkInfo GetRecord([In()] int Index);
    }
    
    [ComImport()]
    [Guid("42178AD4-A46B-4F93-8664-696A09E94F5C")]
    [CoClass(typeof(CSTWelnefenWorkManagerClass))]
    public interface CSTWelnefenWorkManager : ISTWelnefenWorkManager { }
}

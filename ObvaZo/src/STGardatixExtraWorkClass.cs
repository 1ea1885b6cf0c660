/*
 * Managed wrapper for a COM class that callers can create with new, as FCanCreate allows. Every
 * property is extern with InternalCall accessors, so each get and set is carried out by the
 * runtime on the underlying COM object, not by managed code here. ClassInterfaceType.None means no
 * class interface is generated, so callers reach the object through the two interfaces it lists.
 */
namespace ObvaZo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Creatable coclass: the program makes one for a Gardatix group that has none and hands it to
    /// ISTGardatixManager.SetGardatixExtraWork. DispIds match ISTGardatixExtraWork.
    /// </summary>
    [ComImport()]
    [Guid("76056447-C62B-4796-85D4-25EC531A256E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class STGardatixExtraWorkClass : ISTGardatixExtraWork, STGardatixExtraWork {
        
        /// <summary>
        /// Late-bound callers find each property by these numbers, so renumbering one breaks the
        /// link with the interface member of the same number.
        /// </summary>
        [DispId(1)]
        public virtual extern int Valid { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(2)]
        public virtual extern double Percents { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(3)]
        public virtual extern double Kilometers { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(4)]
        public virtual extern int DriverID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(5)]
        public virtual extern string DriverCard { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(6)]
        public virtual extern int DriverDeviceID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}

/*
 * Wraps three creatable native COM objects: a device inventory with sensor accessors by index, a
 * region manager that counts and returns regions over a period, and a work manager for a box and
 * time range. Every member is an extern InternalCall stub with no managed body, so each call goes
 * straight to the native object and nothing is cached on the managed side. In the work manager
 * only LoadWork takes the box and range; its count and record reads take none.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ObvaZo
{
    /// <summary>
    /// Runtime callable wrapper for the native coclass; ClassInterface((short) 0) is
    /// ClassInterfaceType.None, so callers reach members only through IGardatixDevInventar, and every
    /// member must keep the DispId of the matching interface member.
    /// </summary>
    [TypeLibType(2), Guid("80984645-08B4-4E40-BF96-26D09EE8A3AE"), ClassInterface((short) 0), ComImport]
    public class GardatixDevInventarClass : IGardatixDevInventar, GardatixDevInventar
    {
        [DispId(1)]
        public virtual extern int DeviceID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(2)]
        public virtual extern int CheckRFID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(3)]
        public virtual extern int NumSensors { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The DispIds follow the native type library. Renumbering or reordering
        /// these declarations breaks dispatch calls, because the native object resolves members by
        /// DispId.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetSensorID(int nSensorIndex);
        /// <summary>
        /// The attribute order differs from its neighbours, which has no effect; only the DispId
        /// value binds the member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void SetSensorID(int nSensorIndex, int nSensorID);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetSensorState(int nSensorIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void SetSensorState(int nSensorIndex, int nState);
    }

    [Guid("A31F79BB-51FC-4E82-A3F8-FE71C09E2B08"), TypeLibType(2), ClassInterface((short) 0), ComImport]
    public class CSTDeviceRegionManagerClass : ICSTDeviceRegionManager, CSTDeviceRegionManager
    {
        /// <summary>
        /// The count comes back through the out pointer that the native method fills, while the
        /// managed return is void.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void GetRegionServicesCnt(int nDeviceId, int nPeriodBegin, int nPeriodEnd, out int nCnt);
        /// <summary>
        /// Struct marshaling returns a VARIANT, so the object's runtime type is whatever the native
        /// side stored in it, and callers must inspect or cast it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetClientRegions(int nIndex, out int nUnvisitedCount);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetRegionDestinationsCnt(int nDeviceGroupID, int nType, int nPeriodBegin, int nPeriodEnd);
        /// <summary>
        /// The returned interface pointer arrives wrapped as STRegion, which exposes the ISTRegion
        /// properties.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern STRegion GetDestinationRegion(int nIndex);
    }

    [TypeLibType(2), ClassInterface((short) 0), Guid("0CBE601A-DA86-4771-8826-D64AA0561D23"), ComImport]
    public class CSTWelnefenWorkManagerClass : ISTWelnefenWorkManager, CSTWelnefenWorkManager
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadWork([In] int nBoxID, [In] int nTimeBegin, [In] int nTimeEnd);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetRecordsCnt();
        /// <summary>
        /// STWelnefenWorkInfo is declared without members, so a record obtained here is an opaque
        /// COM object to managed code.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STWelnefenWorkInfo GetRecord([In] int Index);
    }
}

/*
 * Declares a tank record with read-only ID, device, name, type, capacity and coordinates, plus a
 * count and an index getter for its STTankSensor objects.
 */
namespace ObvaZo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("16D0C1BA-DF95-4C51-BBD6-443C16F73B56")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ISTTank {
        
        [DispId(1)]
        int TankID { get; }
        
        [DispId(2)]
        int DeviceID { get; }
        
        [DispId(3)]
        string Name { get; }
        
        [DispId(4)]
        int Type { get; }
        
        [DispId(5)]
        int Capacity { get; }
        
        [DispId(6)]
        double Longitude { get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        int GetSensorsCount();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STTankSensor GetSensor(int at);
        
        /// <summary>
        /// Latitude has DispId 9 and follows the sensor methods, while Longitude is DispId 6; its
        /// vtable slot comes from declaration order, so it must stay last rather than move next to
        /// Longitude.
        /// </summary>
        [DispId(9)]
        double Latitude { get; }
    }
    
    [ComImport()]
    [Guid("16D0C1BA-DF95-4C51-BBD6-443C16F73B56")]
    [CoClass(typeof(STTankClass))]
    public interface STTank : ISTTank { }
}

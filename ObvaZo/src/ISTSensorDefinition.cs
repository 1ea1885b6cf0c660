/*
 * Declares the COM contract of a sensor definition, together with a creatable alias interface.
 * Definition, Name, SensorID and Type can be read and written, while Usage, Metric and
 * IsCalibrated are read-only. A raw int value can be converted three ways: CalibrateValueStr
 * returns a BSTR, CalibrateValue returns an int and GetCalibratedValueF returns a double.
 */
namespace ObvaZo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("1C7BC57F-F1F5-49EB-A3A3-23F93A89F27C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ISTSensorDefinition {
        
        [DispId(1)]
        string Definition { get; set; }
        
        [DispId(2)]
        string Name { get; set; }
        
        [DispId(3)]
        int SensorID { get; set; }
        
        [DispId(4)]
        int Type { get; set; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CalibrateValueStr(int nValue);
        
        [DispId(6)]
        int Usage { get; }
        
        [DispId(7)]
        string Metric { get; }
        
        [DispId(8)]
        bool IsCalibrated { get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        int CalibrateValue(int nValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        double GetCalibratedValueF(int nSensValue);
        
        /// <summary>
        /// Both array getters return a VARIANT boxed as object, so the caller must cast to the type
        /// the server actually puts in it; a VARIANT holding a SAFEARRAY arrives as a managed
        /// array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetRangesArr();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetModesArr();
    }
    
    [ComImport()]
    [Guid("1C7BC57F-F1F5-49EB-A3A3-23F93A89F27C")]
    [CoClass(typeof(STSensorDefinitionClass))]
    public interface STSensorDefinition : ISTSensorDefinition { }
}

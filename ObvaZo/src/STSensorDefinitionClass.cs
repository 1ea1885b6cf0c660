/*
 * Wraps a creatable native COM object that describes one sensor. Its definition, name, ID and type
 * can be read and written, while usage, metric and calibration status are read-only. The three
 * calibration calls each take an int sensor value and return a text, an int or a double result.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [Guid("9594C644-D454-4538-8ACC-A2919CC3B23D")]
    public class STSensorDefinitionClass : ISTSensorDefinition, STSensorDefinition
    {
        /// <summary>
        /// The setters are extern as well, so an assignment is sent straight to the native object.
        /// </summary>
        [DispId(1)]
        public virtual extern string Definition { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(2)]
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(3)]
        public virtual extern int SensorID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(4)]
        public virtual extern int Type { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Differs from CalibrateValue and GetCalibratedValueF only in its return type; the BSTR
        /// comes back as a managed string.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CalibrateValueStr(int nValue);
        [DispId(6)]
        public virtual extern int Usage { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(7)]
        public virtual extern string Metric { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(8)]
        public virtual extern bool IsCalibrated { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern int CalibrateValue(int nValue);
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetCalibratedValueF(int nSensValue);
        /// <summary>
        /// The return value is a VARIANT turned into object, so the caller must test or cast its
        /// runtime type, because nothing in this signature fixes what it holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetRangesArr();
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetModesArr();
    }
}

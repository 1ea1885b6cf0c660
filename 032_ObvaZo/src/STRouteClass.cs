using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
    /// <summary>
    /// COM coclass wrapper; only GetNode (DispId 8) is declared here, and the rest of the route
    /// comes through its interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2342DAFC-55D4-4CF6-B556-56AB48F2F690")]
    public class STRouteClass : ISTRoute, STRoute
    {
        /// <summary>
        /// Returns a node of this route as a COM interface, selected by nNode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(8)]
        public virtual extern STRouteNode GetNode([In] int nNode);
    }
}

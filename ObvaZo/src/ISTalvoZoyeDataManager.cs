using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ObvaZo
{
	/// <summary>
	/// Dual, automation-compatible COM interface, so callers can bind through the vtable or
	/// late-bound through IDispatch.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("5F6FDF8C-1139-4BFA-8B02-B22240D1D50A")]
	[ComImport]
	public interface ISTalvoZoyeDataManager
	{
		/// <summary>
		/// Late-bound callers reach LoadData through dispatch ID 1, and COM interop supplies the
		/// body.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void LoadData(int nTimeBegin, int nTimeEnd);
	}

	/// <summary>
	/// Reuses the interface GUID; CoClass lets `new STalvoZoyeDataManager()` create
	/// STalvoZoyeDataManagerClass.
	/// </summary>
	[ComImport, Guid("5F6FDF8C-1139-4BFA-8B02-B22240D1D50A"), CoClass(typeof(STalvoZoyeDataManagerClass))]
	public interface STalvoZoyeDataManager : ISTalvoZoyeDataManager { }
}

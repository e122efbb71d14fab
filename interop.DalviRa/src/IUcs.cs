using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of UcsClass; its members are the ones the dispatch interface _IUcs declares,
/// and its name.
/// </summary>
[Guid("A9E3167B-DA40-4E2F-8EFC-DA9B386E9061")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IUcs : _IUcs
{
	/// <summary>
	/// Name of the coordinate system as the part shows it.
	/// </summary>
	[DispId(1610743808)]
	string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
}

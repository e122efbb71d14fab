/*
 * Dual, hidden interface for a coedge. Its members move from one coedge to its parent, partner,
 * edge, loop and neighbours, and each returns a plain ISelteviaEntity that callers must cast to
 * the interface they need.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Dispatch interface of a coedge; CoedgeClass implements it explicitly beside ICoedge.
/// </summary>
[Guid("209FFFD4-904A-4704-97BF-568B27923DAE")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface _ICoedge
{
	/// <summary>
	/// Because the interface is dual, members are also bound by vtable slot in declaration order,
	/// so reordering them here breaks calls.
	/// </summary>
	[DispId(1)]
	ISelteviaEntity Parent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

	[DispId(2)]
	ISelteviaEntity PartnerCoEdge { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

	[DispId(3)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	ISelteviaEntity GetEdge();

	[DispId(4)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	ISelteviaEntity GetLoop();

	[DispId(5)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	int GetSence();

	[DispId(6)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	ISelteviaEntity GetNextCoEdge();

	[DispId(7)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	ISelteviaEntity GetPreviousCoEdge();

	[DispId(8)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	int IsTolerant();

	/// <summary>
	/// Takes the other coedge as a general ISelteviaEntity; the int result comes back unconverted.
	/// </summary>
	[DispId(9)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	int IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity pCoedgeToCheck);
}

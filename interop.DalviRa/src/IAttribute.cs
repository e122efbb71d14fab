/*
 * Dual attribute interface whose hidden members read and write EliteAttribute and bind the
 * attribute to an entity. ComConversionLoss marks that the imported signatures lost type
 * information.
 */
using System;
using System.Runtime.InteropServices;
using _CompilerServices = System.Runtime.CompilerServices;

namespace interop.DalviRa
{
	[Guid("41D561E5-4519-11D4-B80F-006008719C4A"), 
	ComImport,
	ComConversionLoss, 
	TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IAttribute
	{
		/// <summary>
		/// The getter returns a native-sized nint while the setter takes an int by reference, and
		/// both share DispId 3.
		/// </summary>
		[DispId(3), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall), _CompilerServices.SpecialName, TypeLibFunc(TypeLibFuncFlags.FHidden)]
		nint get_EliteAttribute();

		[DispId(3), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall), _CompilerServices.SpecialName, TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void set_EliteAttribute([In] ref int pVal);

		[DispId(5), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void SetEntity([In] ref int iEnt, [In] int iInsertToElite);
	}
}

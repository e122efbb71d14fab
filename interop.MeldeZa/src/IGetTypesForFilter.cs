/*
 * Declares an IUnknown-based COM interface with one hidden query, IsTypeExist, which takes an
 * entity type and returns an int answer from the native server.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport()]
[Guid("3C86BD91-37BC-11D4-B78C-00105ACCAE9F")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGetTypesForFilter
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    int IsTypeExist([In] EntityEnumType iType);
}

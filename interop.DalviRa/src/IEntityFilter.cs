/*
 * Declares an IUnknown-based COM interface: Test passes an ISelteviaEntity to native code and
 * returns an int, and Type reads or sets an EFilterEnumType.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

[Guid("6C27ED01-363E-11D4-B78C-00105ACCAE9F")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[ComImport()]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IEntityFilter
{
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Test([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [DispId(0x60020001)]
        EFilterEnumType Type { [MethodImpl(MethodImplOptions.InternalCall)] get;
        // The setter is hidden from type-library browsers but can still be called.
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
}

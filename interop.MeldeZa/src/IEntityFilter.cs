using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Filter interface called per entity through its vtable. The filter coclasses of this library
/// implement only Test, so the Type accessors of the sibling declaration are left out here.
/// </summary>
[Guid("6C27ED01-363E-11D4-B78C-00105ACCAE9F")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[ComImport()]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IEntityFilter
{
        /// <summary>
        /// Int result where nonzero means the entity passes the filter, following COM convention.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Test([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
}

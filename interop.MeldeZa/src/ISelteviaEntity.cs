/*
 * Wraps a native model entity. Two hidden getter/setter pairs move native pointers in and out,
 * IsOwnerWireBody answers an int query, and Type reports the entity's kind. Members bind by vtable
 * position in declaration order, so their sequence must match the native interface exactly.
 */
namespace interop.MeldeZa
{
    [System.Runtime.InteropServices.Guid("7AB728E0-2B06-11D4-B7FF-00105ACCAC8E")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComConversionLoss]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ISelteviaEntity
    {
        /// <summary>
        /// The getter and setter are separate SpecialName methods. The getter yields a
        /// pointer-sized nint, while the setter receives the address of a caller's int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        nint get_EliteInternalEntity();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void set_EliteInternalEntity([System.Runtime.InteropServices.In] ref int oEntity);

        /// <summary>
        /// Follows the same pattern as the pair above: nint out, address of an int in, both hidden.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        nint get_EliteEntity();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void set_EliteEntity([System.Runtime.InteropServices.In] ref int oPath);

        /// <summary>
        /// Returns an int straight from native code, with no bool conversion applied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsOwnerWireBody();

        /// <summary>
        /// Kind of the entity (face, body, UCS, point data, ...).
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020001)]
        EntityEnumType Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}

/*
 * Declares the vtable-bound COM interface of a single entity: its id and type, hidden raw
 * accessors for two internal handles, its IGeometry3D and IModel, a readable and writable show
 * flag, and a liveness check. Members are bound by slot in declaration order, so the hidden
 * get/set pairs must stay where they are even though managed callers rarely use them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

[Guid("7AB728E0-2B06-11D4-B7FF-00105ACCAC8E")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[ComConversionLoss()]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport()]
public interface ISelteviaEntity
{
        [DispId(0x60020000)]
        int ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020001)]
        EntityEnumType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The hidden getters return raw nint values that the runtime does not manage, while each
        /// matching setter passes the address of a caller's int, so the two halves of a pair use
        /// different types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        nint get_EliteInternalEntity();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void set_EliteInternalEntity([In] ref int oEntity);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        nint get_EliteEntity();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void set_EliteEntity([In] ref int oPath);

        [DispId(0x60020006)]
        IGeometry3D Geometry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Returns an int rather than a bool, so callers test it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsOwnerWireBody();

        [DispId(0x60020008)]
        IModel Model { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Readable and writable int flag controlling visibility; the list-level Show in
        /// ISelteviaEntityList is write-only.
        /// </summary>
        [DispId(0x60020009)]
        int Show { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// IsAlive is a bool, unlike the int and short flags used elsewhere in these interfaces.
        /// </summary>
        [DispId(0x6002000B)]
        bool IsAlive { [MethodImpl(MethodImplOptions.InternalCall)] get; }
}

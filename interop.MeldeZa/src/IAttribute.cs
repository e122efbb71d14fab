/*
 * Dual COM interface for a named, typed attribute: Value travels as a VARIANT, Name as a BSTR and
 * Type as AttributeEnumType, whose setter is hidden. With no InterfaceType attribute it defaults
 * to a dual interface, so early-bound calls go through the vtable and the declared member order
 * fixes the slot each call uses.
 */
namespace interop.MeldeZa {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    [Guid("41D561E5-4519-11D4-B80F-006008719C4A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IAttribute {
        
        [DispId(1)]
        object Value {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(2)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The getter and setter of DispId 3 stay separate methods because their types differ, an
        /// IntPtr out and a ref int in, which one C# property cannot express.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [DispId(3)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        System.IntPtr get_EliteAttribute();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [DispId(3)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void set_EliteAttribute([In()] ref int pVal);

        [DispId(4)]
        AttributeEnumType Type {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: In()]
            set;
        }

        /// <summary>
        /// iEnt goes by reference as a raw int, and iInsertToElite is a plain int the COM side
        /// interprets.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SetEntity([In()] ref int iEnt, [In()] int iInsertToElite);
    }
}

/*
 * Declares a COM interface that creates, looks up, edits and deletes named sets and set folders,
 * tracks the active set by name, and reports where an entity is used. Sets are keyed by BSTR
 * names, and CreateSet and EditSet pair a name with an IEntityFilter. GetSet and GetSetFolder
 * return their object through an out parameter. Lists such as set names come back as VARIANTs
 * marshalled to object, and folder calls take the ISetFolder pointers this factory hands out.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa
{
    /// <summary>
    /// No InterfaceType attribute is given, so the interface is treated as dual. The member order
    /// must still match the native vtable, while the DispIds serve late-bound callers.
    /// </summary>
    [Guid("48650EA3-5C7D-11D4-B811-006008719C4A")]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    [ComImport()]
    public interface ISetsFactory
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISet CreateSet([In, MarshalAs(UnmanagedType.BStr)] string iSetName, [In, MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetSetNames();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void GetSet([In, MarshalAs(UnmanagedType.BStr)] string iSetName, [MarshalAs(UnmanagedType.Interface)] out ISet oSet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void DeleteSet([In, MarshalAs(UnmanagedType.BStr)] string iSetName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void EditSet([In, MarshalAs(UnmanagedType.BStr)] string iSetName, [In, MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object WhereUsed([In, MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEnt);

        /// <summary>
        /// Both accessors repeat the property's DispId, so the getter and setter map to one
        /// dispatch member for reading and writing the active set name.
        /// </summary>
        [DispId(1610743814)]
        string ActiveSet
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// HideOther and CreateSetFolder take their argument as a VARIANT, so the .NET object
        /// passed in is converted to a VARIANT before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        void HideOther([In, MarshalAs(UnmanagedType.Struct)] object iSetsName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISetFolder CreateSetFolder([In, MarshalAs(UnmanagedType.Struct)] object iSetsArray);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISetFolder CreateEmptySetFolder();

        /// <summary>
        /// MoveSet takes the set together with both the source and the target folder pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void MoveSet([In, MarshalAs(UnmanagedType.Interface)] ISet toMove, [In, MarshalAs(UnmanagedType.Interface)] ISetFolder aSource, [In, MarshalAs(UnmanagedType.Interface)] ISetFolder aTarget);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void DeleteSetFolder([In, MarshalAs(UnmanagedType.Interface)] ISetFolder aFolder);

        /// <summary>
        /// Like GetSet, GetSetFolder returns its result through an out parameter rather than a
        /// return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void GetSetFolder([In, MarshalAs(UnmanagedType.BStr)] string iSetFolderName, [MarshalAs(UnmanagedType.Interface)] out ISetFolder oSetFolder);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAllSetFolderNames();
    }
}

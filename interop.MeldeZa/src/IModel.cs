/*
 * Declares the main IUnknown-based COM interface for a model. It hands out the sets factory and
 * setup manager, and resolves entities and procedures by id. It exposes document metadata such as
 * unit, title, type and path, and it converts VARIANT points through Active2ModelTranslate and
 * Model2ActiveTranslate. Callers bind by vtable slot, so the declaration order of methods and
 * property accessors fixes the layout and must not be reordered.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport()]
[Guid("A4346A32-1464-11D4-B803-006008719C4A")]
[ComConversionLoss()]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IModel
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ISetsFactory GetSetsFactory();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ISelteviaEntity GetEntityById([In] int iId, [In][MarshalAs(UnmanagedType.Interface)] IModel IModel);

    /// <summary>
    /// These hidden accessors are plain SpecialName methods rather than a C# property, and the
    /// getter returns a raw IntPtr, not a wrapped COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    IntPtr get_AppModel();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void set_AppModel([In] ref int pVal);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void set_AppActiveModel([In] ref int pVal);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    IntPtr get_AppActiveModel();

    [DispId(1610678278)]
    string PID
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    [DispId(1610678279)]
    short ProcedureInEditMode
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;

        // The setter is flagged restricted and hidden, keeping it out of type library browsers and
        // scripting clients.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [param: In]
        set;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IPointData GetPoint3D();

    /// <summary>
    /// Points cross as VARIANTs in both directions, so the caller supplies whatever shape the
    /// server accepts and must cast the returned object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Active2ModelTranslate([In][MarshalAs(UnmanagedType.Struct)] object iActivePoint);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Model2ActiveTranslate([In][MarshalAs(UnmanagedType.Struct)] object iModelPoint);

    /// <summary>
    /// IndexerName makes this a C# indexer, used as model[entity], while COM and languages such as
    /// Visual Basic see it as the ProceduresOfEntity property.
    /// </summary>
    [IndexerName("ProceduresOfEntity")]
    [DispId(1610678284)]
    SelteviaEntityList this[[In][MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity]
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }

    [DispId(1610678285)]
    DocumentEnumUnit Unit
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    [DispId(1610678286)]
    string Title
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    [DispId(1610678287)]
    DocumentEnumType Type
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    [DispId(1610678288)]
    string Path
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    /// <summary>
    /// These return raw IUnknown objects, and casting one to an interface runs QueryInterface,
    /// which throws InvalidCastException if that interface is unsupported.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    object GetProcedureById([In] int iProcId);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    object GetProcByIdWithoutInit([In] int iProcId);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    object GetSelteviaSetupManager();
}

/*
 * Declares the application's dual COM interface, through which .NET code reaches the other
 * objects: the active document, an attribute factory, selection contexts, a preference manager and
 * more. Each call goes straight to the COM object. Because PreserveSig is not set, a failing
 * HRESULT is thrown as an exception. Returned interface pointers come back wrapped in
 * runtime-callable wrappers. The members must stay in their declared order, because that order
 * fixes the vtable slots.
 */
namespace interop.JalraNex;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


/// <summary>
/// ComImport with this GUID makes a cast of a COM object to IApplication issue QueryInterface for
/// this IID, so changing the GUID breaks the cast. Being dual, the first member GetPoolCommands
/// sits at vtable slot 7, after IUnknown's three and IDispatch's four methods. Each following
/// member takes the next slot, so inserting or reordering members shifts every later early-bound
/// call.
/// </summary>
[Guid("44E2DCB9-F4FA-11D3-B77C-00105ACCAE9F")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[ComConversionLoss()]
[ComImport()]
public interface IApplication
{
        [DispId(0x00000001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPoolCommands GetPoolCommands();
        
        [DispId(0x00000002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISelteviaDocument GetActiveDoc();
        
        [DispId(0x00000005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPdm GetPdm();
        
        [DispId(0x00000006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetActiveDocument([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaDocument iDocument);
        
        [DispId(0x00000007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAttributeFactory GetAttributeFactory();
        
        /// <summary>
        /// The second argument is marshaled as a plain 32-bit int, not as a bool.
        /// </summary>
        [DispId(0x00000008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRestriction([In] RestrictionEnumType iType, [In] int ISet);
        
        /// <summary>
        /// FHidden only hides the member from type-library browsers; it stays callable from .NET.
        /// </summary>
        [DispId(0x0000000A)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RevokeActive();
        
        /// <summary>
        /// The result comes back as a bare IUnknown wrapped in object, as with the other
        /// object-returning members here. The caller must cast it to an interface the object
        /// supports, and a failed cast throws InvalidCastException.
        /// </summary>
        [DispId(0x0000000B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetLicense();
        
        [DispId(0x0000000C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetDI();
        
        /// <summary>
        /// nint is pointer-sized: 4 bytes in a 32-bit process and 8 in a 64-bit one.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(0x0000000D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        nint GetLong();
        
        /// <summary>
        /// iRti is passed by reference, so the callee receives the address of the caller's int
        /// rather than a copy of its value.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(0x0000000E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUdpInt([In] ref int iRti, [In] [MarshalAs(UnmanagedType.IUnknown)] object iUdp);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(0x0000000F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetUdpInt([In] ref int iRti);
        
        [DispId(0x00000010)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDimUpdate([In] ref int iDim, [In] ref int IModel);
        
        [DispId(0x00000011)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        nint GetDimUpdate();
        
        [DispId(0x00000012)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearDimMap([In] ref int IModel);
        
        /// <summary>
        /// Each call returns a new selection context; its active model is set through
        /// ISelteviaContext.ActiveModel.
        /// </summary>
        [DispId(0x00000014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISelteviaContext CreateContext();
        
        /// <summary>
        /// Returned as a 64-bit long in every process, unlike the pointer-sized nint returned by
        /// GetLong and GetDimUpdate.
        /// </summary>
        [DispId(0x00000017)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        long GetMainHWND();
        
        [DispId(0x00000019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetActiveViewOpenGlService();
        
        [DispId(0x0000001A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IExternalPaneManager GetExternalPaneManager();
        
        [DispId(0x0000001B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetSelteviaCatalogTemplate();
        
        [DispId(0x0000001C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateExternalHelpToken();
        
        [DispId(0x0000001D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCurrentExternalHelpToken([In] [MarshalAs(UnmanagedType.IUnknown)] object oUnknownDS);
        
        [DispId(0x0000001E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPreferenceManager GetPreferenceManager();

        /// <summary>
        /// Version of the running application, e.g. "2026.3".
        /// </summary>
        [DispId(40)]
        string Version { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
}

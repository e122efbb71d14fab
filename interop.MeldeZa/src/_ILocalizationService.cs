/*
 * Declares the COM dual interface through which managed code fetches text from the component by
 * numeric id. GetString takes a single id, GetMenuItemString takes a menu id and a sub-item id,
 * and LoadUserLibrary passes a string in and returns an int. Strings cross as BSTRs, and all
 * members are InternalCall.
 */
namespace interop.MeldeZa
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// Dispatch interface for LocalizationService
    /// </summary>
    [ComImport()]
    [Guid("66630970-A5C6-48B5-91EA-D372C43592FA")]
    [TypeLibType(((short)(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    public interface _ILocalizationService
    {
        
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetString([In()] int iId);
        
        /// <summary>
        /// Although the parameter is named oString, it is an input marshalled as a BSTR, and the
        /// int result is returned unchanged.
        /// </summary>
        [DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int LoadUserLibrary([In()] [MarshalAs(UnmanagedType.BStr)] string oString);
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetMenuItemString([In()] int iMenuId, [In()] int iMenuSubItemId);
    }
}

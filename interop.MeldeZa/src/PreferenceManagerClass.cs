/*
 * Wraps a COM preference manager that returns a Preference looked up by category, parameter name
 * and document id.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport]
[Guid("5EB76C35-B18C-47B6-89F3-6C6FB09C65C5")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
public class PreferenceManagerClass : IPreferenceManager, PreferenceManager, _IPreferenceManager {
    /// <summary>
    /// iDocId defaults to 0 here. The default applies only to calls made through this public
    /// method.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern Preference GetPreference([In] PreferenceCategory iCategoryName, [In] [MarshalAs(UnmanagedType.BStr)] string iParamName, int iDocId = 0);
    /// <summary>
    /// This explicit _IPreferenceManager implementation has no default, so callers going through
    /// that interface must pass iDocId themselves.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    extern Preference _IPreferenceManager.GetPreference([In] PreferenceCategory iCategoryName, [In] [MarshalAs(UnmanagedType.BStr)] string iParamName, int iDocId);
}

/*
 * Wraps one COM preference value, which is read either as an integer or as a BSTR string. The
 * public methods and the explicit _IPreference methods are separate extern stubs.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("C42DC27D-BD8E-460E-BED0-D4C4630C5DE6")]
[ClassInterface(ClassInterfaceType.None)]
public class PreferenceClass : IPreference, Preference, _IPreference {
    /// <summary>
    /// The bool result is returned alongside the out value, so callers check it before trusting
    /// that value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool GetValue(out int oIntValue);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool GetStringValue([MarshalAs(UnmanagedType.BStr)] out string oStrValue);
    /// <summary>
    /// Explicit implementations: these are reached only through a _IPreference reference, not
    /// through PreferenceClass directly.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern bool _IPreference.GetValue(out int oValue);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern bool _IPreference.GetStringValue([MarshalAs(UnmanagedType.BStr)] out string oStrValue);
}

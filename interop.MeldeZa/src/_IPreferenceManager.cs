/*
 * Looks up one preference over COM by category and BSTR parameter name and returns a Preference
 * wrapper. iDocId is optional, and 0 is passed when it is omitted.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[ComImport]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[Guid("C58F1F1F-F146-4A77-809C-04084E0ECA5B")]
public interface _IPreferenceManager
{
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Preference GetPreference([In] PreferenceCategory iCategoryName,
        [In][MarshalAs(UnmanagedType.BStr)] string iParamName,
        [Optional][DefaultParameterValue(0)][In] int iDocId);
}

/*
 * Creatable COM class that checks a module's license, reports the last license error, and reads
 * identifier strings for the machine and host.
 */
namespace interop.DalviRa;

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[Guid("167F4A36-EE98-438B-AC64-0FD7E688B830")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class SelteviaLicenseClass : ISelteviaLicense, SelteviaLicense
{
   [DispId(1)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern int CheckModule([In][MarshalAs(UnmanagedType.BStr)] string iModule);

   [DispId(2)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern int GetLicenseLastError([In] int iShowMessage);

   /// <summary>
   /// All four identifiers arrive in one call through out BSTR parameters. A failing HRESULT
   /// surfaces as an exception, so a caller gets them together or not at all.
   /// </summary>
   [DispId(3)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern void GetIDs([MarshalAs(UnmanagedType.BStr)] out string oHaspID, [MarshalAs(UnmanagedType.BStr)] out string oOldHaspID, [MarshalAs(UnmanagedType.BStr)] out string oEthernetID, [MarshalAs(UnmanagedType.BStr)] out string oDiskSerialNum);

   /// <summary>
   /// Takes the module name as a BSTR and returns the host id as a managed string.
   /// </summary>
   [DispId(4)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.BStr)]
   public virtual extern string GetClientHostID([In][MarshalAs(UnmanagedType.BStr)] string iModule);
}

/*
 * Creatable COM class whose one dispatch method returns the application object.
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
[Guid("30CEFEEC-375A-40F5-9804-E9D24C4C56FF")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class SelteviaApplicationProviderClass : IApplicationProvider, SelteviaApplicationProvider
{
   /// <summary>
   /// The result is a bare IUnknown wrapped in object, so callers cast it to the interface they
   /// need.
   /// </summary>
   [DispId(1)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.IUnknown)]
   public virtual extern Object GetApplication();
}

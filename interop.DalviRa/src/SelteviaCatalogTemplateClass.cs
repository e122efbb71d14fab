/*
 * Creatable COM class whose eight dispatch methods load a catalog from a path and read its
 * parameter names and values. They also count and read its rows and create a document from one
 * row.
 */
namespace interop.DalviRa;

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

[ComImport]
[Guid("362995A3-5478-42B7-A998-51294E149BC9")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class SelteviaCatalogTemplateClass : ISelteviaCatalogTemplate, SelteviaCatalogTemplate
{
   [DispId(1)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern void LoadCatalog([In][MarshalAs(UnmanagedType.BStr)] string aFullPath);

   /// <summary>
   /// Results marked Struct come back as VARIANTs, so the caller must test the returned object's
   /// runtime type before using it.
   /// </summary>
   [DispId(2)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.Struct)]
   public virtual extern Object GetParameterValue([In][MarshalAs(UnmanagedType.BStr)] string aParamName);

   [DispId(3)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.Struct)]
   public virtual extern Object GetAllCatalogParametersName();

   /// <summary>
   /// The row count is a plain int, with no VARIANT to unwrap.
   /// </summary>
   [DispId(4)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern int GetNumberOfRows();

   [DispId(5)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern int GetRowIndexByRowNumber([In] int iRowNumber);

   [DispId(6)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.Struct)]
   public virtual extern Object GetRowData([In] int iItemIndex);

   [DispId(7)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern void CreateDocument([In] int iItemIndex, [In][MarshalAs(UnmanagedType.BStr)] string aFullPath);

   /// <summary>
   /// Returns a bare IUnknown wrapped in object, which the caller casts to the interface it needs.
   /// </summary>
   [DispId(8)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.IUnknown)]
   public virtual extern Object GetCSelteviaCatalogInterface();
}

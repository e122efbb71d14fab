/*
 * Wraps a COM coedge entity so managed code can navigate and query it. Every member is extern with
 * InternalCall, so the runtime forwards each call to the underlying COM object and no logic runs
 * in managed code. Navigation methods return further ISelteviaEntity objects, attribute methods
 * take and return IAttribute, and the filter methods work with IEntityFilter objects such as
 * FilterOrClass, FilterPointClass and FilterSetClass. The explicit _ICoedge members repeat the
 * navigation methods and add Parent and PartnerCoEdge, which can be reached only through an
 * _ICoedge reference.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa
{
	/// <summary>
	/// Using new on this ComImport class creates the COM object registered under its Guid. No class
	/// interface is exposed, so callers work through the listed interfaces.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("BDB65BBA-07ED-4325-AAEF-7A277A60F812")]
	[ComConversionLoss]
	[ClassInterface(ClassInterfaceType.None)]
	public class CoedgeClass : ICoedge, Coedge, ISelteviaEntity, IAttributeSink, IEntityQuery, _ICoedge
	{
	    /// <summary>
	    /// The DispId fixes this property's identifier under IDispatch. The value comes back as an
	    /// EntityEnumType, such as cmCoedge, which is 19.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(0x60020001)]
	    public virtual extern EntityEnumType Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// GetEdge, GetLoop and the two neighbour methods type their result only as
		/// ISelteviaEntity. Callers must cast it to reach other members, and a cast the COM object
		/// does not support throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISelteviaEntity GetEdge();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISelteviaEntity GetLoop();
		/// <summary>
		/// GetSence returns a plain int with no enum, so the COM object alone gives each value its
		/// meaning.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetSence();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISelteviaEntity GetNextCoEdge();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISelteviaEntity GetPreviousCoEdge();
		/// <summary>
		/// IsTolerant, IsEqual and IsOwnerWireBody return int rather than bool, so C# callers must
		/// compare the result to a value; it cannot serve directly as a condition.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsTolerant();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity pCoedgeToCheck);
		/// <summary>
		/// The hidden Elite accessors expose raw native addresses as IntPtr, and the runtime
		/// neither reference-counts nor releases what they point to.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern IntPtr get_EliteInternalEntity();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void set_EliteInternalEntity([In] ref int oEntity);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern IntPtr get_EliteEntity();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void set_EliteEntity([In] ref int oPath);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsOwnerWireBody();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([In] [MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach([In] [MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);
		/// <summary>
		/// The name travels as a BSTR, so a null string arrives as a null BSTR; the lookup itself
		/// happens in the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IAttribute GetAttribute([In] AttributeEnumType iType, [In] [MarshalAs(UnmanagedType.BStr)] string iName);
		/// <summary>
		/// The attributes come back as a VARIANT converted to object, so check its runtime type
		/// before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetAttributes();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SelteviaEntityList Select();
		/// <summary>
		/// SetFilter and GetFilter take and return IEntityFilter. CreateFilter builds one from an
		/// EFilterEnumType, for example cmFilterOr, which is 7.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetFilter([In] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEntityFilter GetFilter();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEntityFilter CreateFilter([In] EFilterEnumType iType);
		/// <summary>
		/// The members ending in an underscore have the same parameters and results as the entity,
		/// attribute and query members above, and are likewise carried out by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern IntPtr get_EliteEntity_();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void set_EliteEntity_([In] ref int oPath);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern IntPtr get_EliteInternalEntity_();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void set_EliteInternalEntity_([In] ref int oEntity);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsOwnerWireBody_();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach_([In] [MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach_([In] [MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IAttribute GetAttribute_([In] AttributeEnumType iType, [In] [MarshalAs(UnmanagedType.BStr)] string iName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SelteviaEntityList Select_();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetFilter_([In] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEntityFilter GetFilter_();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEntityFilter CreateFilter_([In] EFilterEnumType iType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetAttributes_();
		/// <summary>
		/// Parent and PartnerCoEdge are explicit _ICoedge members, so they can be reached only
		/// after casting the object to _ICoedge.
		/// </summary>
		extern ISelteviaEntity _ICoedge.Parent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ISelteviaEntity _ICoedge.PartnerCoEdge
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Calls made through an _ICoedge reference reach these explicit members rather than the
		/// public virtual ones of the same name, though both go to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISelteviaEntity _ICoedge.GetEdge();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISelteviaEntity _ICoedge.GetLoop();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int _ICoedge.GetSence();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISelteviaEntity _ICoedge.GetNextCoEdge();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISelteviaEntity _ICoedge.GetPreviousCoEdge();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int _ICoedge.IsTolerant();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int _ICoedge.IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity pCoedgeToCheck);
	}
}

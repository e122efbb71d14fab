/*
 * Wraps a COM sketch constraint as a creatable .NET class whose members have no managed body, so
 * each call goes to the native object. A constraint holds an indexed list of sketch objects and a
 * separate indexed list of help points. ObjectsCount and HelpPointsCount report their sizes, and
 * the Get and Set methods address entries by int index. The _ISkConstraint members repeat these
 * operations as explicit implementations and add ConstraintType, Id, Type and Used, which this
 * class exposes only through an _ISkConstraint reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	/// <summary>
	/// The Guid is the class identifier the runtime uses to create the native constraint when the
	/// class is constructed with new.
	/// </summary>
	[ComImport]
	[ComConversionLoss]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("C8A4BDD3-7C36-11D4-8109-00105A72D215")]
	public class SkConstraintClass : ISkConstraint, SkConstraint, ISkObject, _ISkConstraint
	{
		/// <summary>
		/// ObjectsCount pairs with GetObject and SetObject. How an out-of-range Index is handled is
		/// decided by the COM object, since nothing here checks it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ObjectsCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISkObject GetObject([In] int Index);

		/// <summary>
		/// The object is passed as an ISkObject interface pointer. Any class implementing
		/// ISkObject, such as SkArcClass or SkAngularDimClass, can therefore be handed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObject([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] ISkObject Object);

		/// <summary>
		/// HelpPointsCount pairs with GetHelpPoint and SetHelpPoint, which work like the object
		/// list but hold SkPoint interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int HelpPointsCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SkPoint GetHelpPoint([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetHelpPoint([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] SkPoint Point);

		/// <summary>
		/// This is the hidden native-geometry pair. It returns an IntPtr and accepts an int by
		/// reference with In direction.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern IntPtr get_SkGeom();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void set_SkGeom([In] ref int Geom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void IsValid();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern int Add([In] ref int Sketch);

		extern int _ISkConstraint.Id
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern SketchObjectType _ISkConstraint.Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int _ISkConstraint.Used
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		extern void _ISkConstraint.IsValid();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		extern int _ISkConstraint.Add([In] ref int Sketch);

		/// <summary>
		/// ConstraintType reads and writes a SketchConstraintType enum value. Being explicit, it
		/// needs a cast such as ((_ISkConstraint)c).ConstraintType.
		/// </summary>
		extern SketchConstraintType _ISkConstraint.ConstraintType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// These explicit members repeat the public count, get and set methods for callers holding
		/// an _ISkConstraint reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int _ISkConstraint.ObjectsCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISkObject _ISkConstraint.GetObject([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void _ISkConstraint.SetObject([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] ISkObject Object);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int _ISkConstraint.HelpPointsCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern SkPoint _ISkConstraint.GetHelpPoint([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void _ISkConstraint.SetHelpPoint([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] SkPoint Point);
	}
}

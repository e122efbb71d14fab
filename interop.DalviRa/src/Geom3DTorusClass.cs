/*
 * Wraps a COM coclass for a toroidal surface in a runtime-callable class whose extern InternalCall
 * members each forward straight to the COM object. Object results and inputs marked
 * UnmanagedType.Struct travel as VARIANTs, so callers cast results themselves. Several members
 * exist in two forms: a public one and either an underscore-suffixed twin or an explicit
 * _IGeom3DTorus implementation. Which body a call reaches depends on the name used or on the
 * static type of the reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[Guid("EE2D0BF0-CF5E-11D4-B850-00105ACCAC8E")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class Geom3DTorusClass : IGeom3DTorus, Geom3DTorus, IGeometry3D, IGeom3DSurface, _IGeom3DTorus
	{
		/// <summary>
		/// This read-only property is public and virtual, so it can be read straight from a
		/// Geom3DTorusClass reference without a cast.
		/// </summary>
		public virtual extern T_SurfaceSense Sense { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// This public shape test has an explicit twin further down, reached only through an
		/// _IGeom3DTorus reference. A call made through the class type comes here instead. The same
		/// split holds for IsApple, IsDoughnut, IsHollow, IsLemon and IsVortex.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsReverseV();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsApple();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsDoughnut();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsHollow();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsLemon();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsVortex();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern short IsValid();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Evaluate([In] double iU, [In] double iV);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object NormalFromPoint([In] double iX, [In] double iY, [In] double iZ);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int TestPoint([In] [MarshalAs(UnmanagedType.Struct)] object iPoint);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object ParametersByPoint([In] [MarshalAs(UnmanagedType.Struct)] object iPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsPlanar();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsParametric();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double ParamPeriodU();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double ParamPeriodV();

		/// <summary>
		/// Because a method named Normal is declared here, the Normal property of _IGeom3DTorus can
		/// only be implemented explicitly. C# does not allow a method and a property with the same
		/// name in one class.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Normal([In] [MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object DiscontinuitiesU([In] int iOrder);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object DiscontinuitiesV([In] int iOrder);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object ClosestPoint([In] [MarshalAs(UnmanagedType.Struct)] object inPoint);

		/// <summary>
		/// All four results come back through out parameters: two doubles, each followed by a
		/// VARIANT. Callers must declare all four, even if they only need one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Curvature([In] double iU, [In] double iV, out double oC1, [MarshalAs(UnmanagedType.Struct)] out object oC1Dir, out double oC2, [MarshalAs(UnmanagedType.Struct)] out object oC2Dir);

		/// <summary>
		/// Both values are returned through out parameters, and the method itself returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetMinMaxRadius(out double oMin, out double oMax);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double Area();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double Perimeter();

		/// <summary>
		/// The suffix separates this member from IsValid, whose signature it repeats and which C#
		/// would otherwise reject as a duplicate. The same holds for each underscore member below,
		/// and each forwards on its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern short IsValid_();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update_();

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetEntity_([In] ref int iEntity);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Evaluate_([In] double iU, [In] double iV);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object NormalFromPoint_([In] double iX, [In] double iY, [In] double iZ);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int TestPoint_([In] [MarshalAs(UnmanagedType.Struct)] object iPoint);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object ParametersByPoint_([In] [MarshalAs(UnmanagedType.Struct)] object iPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsPlanar_();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsParametric_();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double ParamPeriodU_();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double ParamPeriodV_();

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Normal_([In] [MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object DiscontinuitiesU_([In] int iOrder);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object DiscontinuitiesV_([In] int iOrder);

		extern object _IGeom3DTorus.Center
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		/// <summary>
		/// This explicit property is read only through ((_IGeom3DTorus)obj).Normal. From a
		/// class-typed reference, Normal resolves to the two-argument method instead.
		/// </summary>
		extern object _IGeom3DTorus.Normal
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		extern object _IGeom3DTorus.OriginDir
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		extern double _IGeom3DTorus.MajorRadius
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern double _IGeom3DTorus.MinorRadius
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int _IGeom3DTorus.IsReverseV();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int _IGeom3DTorus.IsApple();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int _IGeom3DTorus.IsDoughnut();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int _IGeom3DTorus.IsHollow();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int _IGeom3DTorus.IsLemon();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int _IGeom3DTorus.IsVortex();

		/// <summary>
		/// FHidden hides this from type-library browsers only. The int goes by reference, so the
		/// COM side gets its address. SetEntityPath and SetGeometry follow the same pattern.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetEntity([In] ref int iEntity);

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetEntityPath([In] ref int iEntity);

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetGeometry([In] ref int iGeom);
	}
}

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa
{
	/// <summary>
	/// Runtime-callable wrapper for a COM coclass: every member is InternalCall, so each call is
	/// forwarded by the runtime to the native object identified by the Guid and no managed body
	/// exists. FCanCreate means `new SelteviaCommandClass()` activates that coclass through COM.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("5DE1FF25-F263-11D3-B77C-00105ACCAE9F")]
	public class SelteviaCommandClass : ISelteviaCommand, SelteviaCommand, ICreateCommand, ISelteviaCommandRibbonSupport, ISelteviaCommandConnection, _ISelteviaCommand
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Execute();
		/// <summary>
		/// Returns an int used as a COM boolean: zero means false and any nonzero value means true,
		/// so test against zero rather than comparing to 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Enable();
		/// <summary>
		/// BStr marshaling turns the native string into a managed string and frees the native copy,
		/// so the caller owns nothing that needs releasing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetTooltip();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetDescription();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPrompt();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetMenuPath();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetToolbarName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsBelongToDoc([In] ECommandCategory iType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetCategoryName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetCommandName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ShowInMenu();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ShowInToolbar();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetRibbonTabName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetRibbonGroupName();
		/// <summary>
		/// The command handle is passed by reference as an int, so only a 32-bit value crosses the
		/// boundary; the native side receives a pointer to the caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConnectEliteCommand([In] ref int iCommand);
		/// <summary>
		/// Explicit _ISelteviaCommand implementations must stay in step with the public members above;
		/// COM dispatches by vtable slot, so their order inside the interface decides which native
		/// method runs, and reordering declarations here or in the interface silently calls the
		/// wrong function.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void _ISelteviaCommand.Execute();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int _ISelteviaCommand.Enable();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string _ISelteviaCommand.GetTooltip();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string _ISelteviaCommand.GetDescription();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string _ISelteviaCommand.GetPrompt();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string _ISelteviaCommand.GetMenuPath();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string _ISelteviaCommand.GetToolbarName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int _ISelteviaCommand.IsBelongToDoc([In] ECommandCategory iType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string _ISelteviaCommand.GetCategoryName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string _ISelteviaCommand.GetCommandName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int _ISelteviaCommand.ShowInMenu();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int _ISelteviaCommand.ShowInToolbar();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void _ISelteviaCommand.ConnectEliteCommand([In] ref int iCommand);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string _ISelteviaCommand.GetRibbonTabName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string _ISelteviaCommand.GetRibbonGroupName();
	}

	[ComImport]
	[Guid("3A63FCB0-2CE0-11D4-B7FF-00105ACCAC8E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class SelteviaEntityListClass : ISelteviaEntityList, SelteviaEntityList, IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard DISPID_NEWENUM, which lets foreach and scripting clients
		/// enumerate the list. The custom marshaler wraps the native IEnumVARIANT as an
		/// IEnumerator; it is loaded by full assembly name, so that strong name must resolve on the
		/// target framework.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
		/// <summary>
		/// Appends every entity of another list. The parameter is the coclass interface rather than
		/// ISelteviaEntityList, so the marshaler expects that interface on the argument.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddFromList([In] [MarshalAs(UnmanagedType.Interface)] SelteviaEntityList iEntity);
		/// <summary>
		/// Nonzero when the entity is already in the list, zero otherwise. Checking before Add lets
		/// callers avoid inserting an entity twice.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsEntityExist([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
	}

	/// <summary>
	/// ComConversionLoss marks members whose native signature could not be expressed exactly, such
	/// as the IntPtr and ref int accessors below; use those values only as opaque handles.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("BDB65BBA-07ED-4325-AAEF-7A277A60F812")]
	[ComConversionLoss]
	[ClassInterface(ClassInterfaceType.None)]
	public class CoedgeClass : ICoedge, Coedge, ISelteviaEntity, IAttributeSink, IEntityQuery, _ICoedge
	{
	    [System.Runtime.InteropServices.DispId(0x60020001)]
	    public virtual extern EntityEnumType Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISelteviaEntity GetEdge();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISelteviaEntity GetLoop();
		/// <summary>
		/// Name kept as it stands in the type library; renaming it would break binding to the
		/// native method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetSence();
		/// <summary>
		/// Next and previous give the neighbouring coedges within the same loop, so repeated calls
		/// from one coedge walk its loop. Stop once the starting coedge comes back; a test for null
		/// alone may never end the walk.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISelteviaEntity GetNextCoEdge();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISelteviaEntity GetPreviousCoEdge();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsTolerant();
		/// <summary>
		/// Compares against another coedge through the native side; managed reference equality of
		/// two wrappers is not a reliable substitute. Returns nonzero when they are equal.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity pCoedgeToCheck);
		/// <summary>
		/// Hidden accessors that expose native pointers as IntPtr. The setters take ref int, which
		/// holds only 32 bits, so a pointer cannot round-trip through get and set on a 64-bit
		/// process.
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
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IAttribute GetAttribute([In] AttributeEnumType iType, [In] [MarshalAs(UnmanagedType.BStr)] string iName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetAttributes();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SelteviaEntityList Select();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetFilter([In] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEntityFilter GetFilter();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEntityFilter CreateFilter([In] EFilterEnumType iType);
		/// <summary>
		/// Underscore-suffixed members mirror those above for a second inherited interface whose
		/// names collide; each must keep its own declaration so both vtables are filled.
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
		/// Parent and PartnerCoEdge can be reached only through the _ICoedge interface because they
		/// are implemented explicitly; cast to _ICoedge to read them.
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

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("EF9BE049-85EF-4067-B67A-8A1769FF4ABB")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ContextClass : ISelteviaContext, Context
	{
		/// <summary>
		/// Returns a VARIANT, usually an array, so the result must be cast after checking its
		/// runtime type. An empty selection may come back as null or as an empty array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetSelectedPoints();
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("59D112EA-983A-4B3D-8F4B-CC3A71408083")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CreateInstanceClass : ICreateInstance, CreateInstance, IModuleVersion
	{
		/// <summary>
		/// Registers a factory under an integer type key; CreateInstance with the same key asks
		/// that factory for an object, and Remove drops the key. Each key has meaning only on the
		/// native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Add([In] int iType, [In] [MarshalAs(UnmanagedType.Interface)] CreateInstance iInstance);
		/// <summary>
		/// Returned as a raw IUnknown, so the caller must cast to the expected interface; the cast
		/// fails with InvalidCastException if that interface is not supported.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object CreateInstance([In] int iType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Remove([In] int iType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Register([In] [MarshalAs(UnmanagedType.Interface)] CreateInstance iMaster);
		/// <summary>
		/// Releases native-side registrations; do not use instances created through this object
		/// after calling it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Free();
		/// <summary>
		/// Comes from IModuleVersion and returns the module version string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Get();
	}
}

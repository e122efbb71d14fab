using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// A primitive of a display figure. It starts at the origin along +Z; its Transform places it in
/// the model and Color is a Win32 RGB value.
/// </summary>
[Guid("E251AA0A-8927-402A-A30F-43CE2D07C85D")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IDisplayFigureAttribute
{
	IModelTransformation Transform
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.Interface)]
		set;
	}

	int Color { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
}

/// <summary>
/// Sphere primitive (cmDisplayFigureSphere), centred at the origin of its transform.
/// </summary>
[Guid("0E6EA5BC-7EEA-4899-BC85-CAFE5888F938")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IDisplayFigureSphere
{
	double Radius { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
}

/// <summary>
/// Cylinder primitive (cmDisplayFigureCylinder) from (0,0,0) to (0,0,Height) before its transform.
/// </summary>
[Guid("63105DDF-C875-49C1-BC87-14D11D275E5E")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IDisplayFigureCylinder
{
	double Radius { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

	double Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
}

/// <summary>
/// Cone primitive (cmDisplayFigureCone) from Radius1 at (0,0,0) to Radius2 at (0,0,Height) before
/// its transform.
/// </summary>
[Guid("65E8D556-EF2D-4917-ABF9-FB81FDA4523A")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IDisplayFigureCone
{
	double Radius1 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

	double Radius2 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

	double Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
}

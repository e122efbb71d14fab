/*
 * Wraps a COM command pool as a creatable class. It looks up commands by category and name or by
 * numeric id, lists regular and plugin command names, runs a plugin command by class name, and
 * maps a plugin command name to its id. All members are extern stubs forwarded to the COM object.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("5DE1FF23-F263-11D3-B77C-00105ACCAE9F")]
public class PoolCommandsClass : IPoolCommands, PoolCommands {
    /// <summary>
    /// The DispIds on these methods run in one consecutive sequence, and late-bound callers depend
    /// on each value staying as it is.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(1610743808)]
    public virtual extern SelteviaCommand GetCommand([In] [MarshalAs(UnmanagedType.BStr)] string iCategoryName, [In] [MarshalAs(UnmanagedType.BStr)] string iCommandName);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(1610743809)]
    public virtual extern SelteviaCommand GetCommandById([In] int iId);
    /// <summary>
    /// Both name lists come back as VARIANTs, boxed as object, and callers must unpack them.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(1610743810)]
    public virtual extern object GetCommandsNames();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(1610743811)]
    public virtual extern object GetPluginCommandsNames();
    /// <summary>
    /// Identifies the plugin command by class name, whereas GetPluginCommandId takes a command name
    /// and returns an int id.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743812)]
    public virtual extern void ExecutePluginCommand([In] [MarshalAs(UnmanagedType.BStr)] string iClassName);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743813)]
    public virtual extern int GetPluginCommandId([In] [MarshalAs(UnmanagedType.BStr)] string iCommandName);
}

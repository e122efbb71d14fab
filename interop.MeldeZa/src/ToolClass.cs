/*
 * Wraps a COM tool object whose methods are interaction callbacks. They cover the tool being
 * pushed or popped, mouse and keyboard input, cursor requests, entity drag, highlight, press,
 * release and pick events, clearing the selection, and figure changes. Each is an extern stub
 * forwarded to the COM object.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("C12D33B2-D0C2-11D4-B7B6-00105ACCAE9F")]
[ClassInterface(ClassInterfaceType.None)]
public class ToolClass : ITool, Tool, IToolEvents, IPickToolEvents, IFigureEvent {
    /// <summary>
    /// The tool helper arrives as a VARIANT, boxed as object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnToolPushed([In] [MarshalAs(UnmanagedType.Struct)] object iToolHelper);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnToolPoped();
    /// <summary>
    /// The event kind comes from MouseEventType, together with integer X and Y positions.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnMouseEvent([In] MouseEventType iType, [In] int iXPos, [In] int iYPos);
    /// <summary>
    /// Passes the character code, the repeat count and a flags value as plain integers.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnKeyboardEvent([In] int iChar, [In] int iRepCnt, [In] int iFlags);
    /// <summary>
    /// Returns an OLE picture, which is the cursor image for the given position.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern stdole.IPicture OnSetCursor([In] int iXPos, [In] int iYPos);
    /// <summary>
    /// Returns an int, not a bool, so callers get the raw value from the COM side.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int OnBlockPop();
    /// <summary>
    /// The drag, highlight, press and release callbacks each pass the entity together with the X
    /// and Y position.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnEntityDraged([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity, [In] int iXPos, [In] int iYPos);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnEntityHighlighted([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity, [In] int iXPos, [In] int iYPos);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnEntityPressed([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity, [In] int iXPos, [In] int iYPos);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnEntityReleased([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity, [In] int iXPos, [In] int iYPos);
    /// <summary>
    /// A pick passes only the entity, while OnNoEntityPicked below passes only the position.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnEntityPicked([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnNoEntityPicked([In] int iXPos, [In] int iYPos);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnClearSelection();
    /// <summary>
    /// Passes the kind of interaction and the IInteraction object it concerns.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FigureChange([In] InteractionType iType, [In] [MarshalAs(UnmanagedType.Interface)] IInteraction oInteraction);
}

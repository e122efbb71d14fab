/*
 * Declares a hidden, vtable-bound COM interface whose one method, OnPressed, takes no arguments,
 * so an implementation learns only that a press happened, not which button was pressed.
 */
namespace interop.DalviRa
{
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(272)))]
    [global::System.Runtime.InteropServices.Guid("6AE4161D-47D5-4BC3-A12D-EB43F4C1A6B3")]
    [global::System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    public interface IGuideBarButtonEventsDelegator
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPressed();
    }
}

/*
 * Declares the vtable-bound COM interface of a bar that is created for a named view and can then
 * be activated, shown, hidden and given buttons. Buttons come out of CreateButton and go back in
 * through AddButton and EnableButton, always typed as GuideBarButton and marshaled as interface
 * pointers. Slots follow declaration order, so members must not be reordered.
 */
namespace interop.DalviRa
{
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(256)))]
    [global::System.Runtime.InteropServices.Guid("3B69D111-BEAB-4F26-9093-6C2E3FB03086")]
    [global::System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    public interface IGuideBar
    {
        /// <summary>
        /// iViewName is marshaled as a BSTR, so a null string reaches native code as a null BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Create([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string iViewName);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Activate();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Show();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Hide();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddButton([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.GuideBarButton iButton);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::interop.DalviRa.GuideBarButton CreateButton();

        /// <summary>
        /// Returns an int, not a bool, so callers must test it themselves; nothing here limits it
        /// to 0 and 1.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsShown();

        /// <summary>
        /// iEnable is likewise an int flag, passed by value next to the button's interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableButton([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.GuideBarButton iButton, [global::System.Runtime.InteropServices.In()] int iEnable);
    }
}

/*
 * Runtime-callable wrapper for a guide bar COM object that also implements IInteraction. It raises
 * events declared in _IGuideBarEvents, which .NET code subscribes to through
 * _IGuideBarEvents_Event. Creating, showing and hiding the bar and managing its buttons are all
 * forwarded to the COM object.
 */
using System;
using System.Runtime.InteropServices;
using _CompilerServices = System.Runtime.CompilerServices;

namespace interop.DalviRa
{
	[ComImport, Guid("BDB21113-B712-4928-B34E-19FAFEFAD6CC"),
     ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("interop.DalviRa._IGuideBarEvents\0\0"), 
	 TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GuideBarClass : IGuideBar, GuideBar, _IGuideBarEvents_Event, IInteraction
	{
		/// <summary>
		/// The view name is marshalled as a BSTR.
		/// </summary>
		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Create([MarshalAs(UnmanagedType.BStr), In] string iViewName);

		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Activate();

		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Show();

		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Hide();

		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddButton([MarshalAs(UnmanagedType.Interface), In] GuideBarButton iButton);

		/// <summary>
		/// CreateButton returns a GuideBarButton, the same type that AddButton and EnableButton
		/// take.
		/// </summary>
		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern GuideBarButton CreateButton();

		/// <summary>
		/// IsShown and EnableButton use int rather than bool for their flag, so callers compare
		/// against or pass integer values.
		/// </summary>
		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int IsShown();

		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void EnableButton([MarshalAs(UnmanagedType.Interface), In] GuideBarButton iButton, [In] int iEnable);
	}
}

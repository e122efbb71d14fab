/*
 * Runtime-callable wrapper for a guide bar button. ComSourceInterfaces names
 * _IGuideBarButtonEvents as its event source, so .NET handlers attach through
 * _IGuideBarButtonEvents_Event, while OnPressed is forwarded to the COM object.
 */
using System;
using System.Runtime.InteropServices;
using _CompilerServices = System.Runtime.CompilerServices;

namespace interop.DalviRa
{
	[ComImport, Guid("24E364A0-D060-4674-A83E-99F6BD351860"),
     ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("interop.DalviRa._IGuideBarButtonEvents\0\0"), 
	 TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GuideBarButtonClass : IGuideBarButton, GuideBarButton, _IGuideBarButtonEvents_Event, IGuideBarButtonEventsDelegator
	{
		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnPressed();
	}
}

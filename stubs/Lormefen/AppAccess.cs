// Stand-in of the CAD's AppAccess type library (interop.SelteviaAppAccess): the COM entry point
// through which an add-in reaches the running Lormefen. Only the members the add-in calls.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.SelteviaAppAccess
{
    [Guid("5C0E3A51-2D4B-4B7E-9F1A-6C2D8E4F7A10")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IAppAccess
    {
        /// <summary>The running application (an IApplication).</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetApplication();
    }

    [Guid("5C0E3A51-2D4B-4B7E-9F1A-6C2D8E4F7A10")]
    [CoClass(typeof(AppAccessClass))]
    [ComImport]
    public interface AppAccess : IAppAccess
    {
    }

    [Guid("8E61B0C2-4F3D-4A9B-B5E7-1D2C3B4A5F60")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class AppAccessClass : IAppAccess, AppAccess
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetApplication();
    }
}

// Stand-in of the CAD's modeller type library (interop.SelteviaMdlrAPI): a document that holds a
// model. Only the member the add-in calls.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.SelteviaMdlrAPI
{
    [Guid("3F9D2B7A-61C4-4E85-A0B3-7C5D9E1F2A48")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IModelContainer
    {
        /// <summary>The model of the document; it answers IEntityQuery.</summary>
        object Model { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }
}

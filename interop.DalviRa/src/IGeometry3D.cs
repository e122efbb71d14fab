/*
 * Declares a COM interface bound through its IUnknown vtable, so the runtime calls each member by
 * slot position and the five declarations must keep the native order. IsValid returns a short and
 * Update takes no arguments. The three hidden Set methods each hand native code the address of a
 * caller's int. A failing HRESULT from any call is raised as a managed exception.
 */
namespace interop.DalviRa
{
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(256)))]
    [global::System.Runtime.InteropServices.Guid("01F4EAD2-D0F5-11D4-B855-00105ACCAC8E")]
    [global::System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    public interface IGeometry3D
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short IsValid();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Update();

        /// <summary>
        /// The In ref int passes a pointer to the caller's variable, which is valid only for the
        /// duration of the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        void SetEntity([global::System.Runtime.InteropServices.In()] ref int iEntity);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        void SetEntityPath([global::System.Runtime.InteropServices.In()] ref int iEntity);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        void SetGeometry([global::System.Runtime.InteropServices.In()] ref int iGeom);
    }
}

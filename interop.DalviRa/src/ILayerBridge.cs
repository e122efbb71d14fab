/*
 * Declares a vtable-bound COM interface with one hidden setter that passes a pointer to the
 * caller's int together with a second int by value. Unlike the neighbouring interfaces, it carries
 * no TypeLibType attribute.
 */
namespace interop.DalviRa
{
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("23314844-1E42-4CF4-B9A6-5F1536F9C8EB")]
    [global::System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    public interface ILayerBridge
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        void set_ShowEntities([global::System.Runtime.InteropServices.In()] ref int iEntities, [global::System.Runtime.InteropServices.In()] int p1);
    }
}

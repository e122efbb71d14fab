/*
 * Declares a vtable-bound COM callback interface made of Begin/End pairs for objects and faces,
 * plus calls for single vertices and facets. Each Begin method takes an int id but each End method
 * takes none, so an implementation that must know what ended has to keep the id from the matching
 * Begin. OnFacet passes three more ints named as vertex ids, which an implementation can match
 * against ids received in OnVertex.
 */
namespace interop.DalviRa
{
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(256)))]
    [global::System.Runtime.InteropServices.Guid("E44DD210-CAB1-11D4-B84E-00105ACCAC8E")]
    [global::System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    public interface ILMCallback
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnObjectBegin([global::System.Runtime.InteropServices.In()] int iId);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnObjectEnd();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFaceBegin([global::System.Runtime.InteropServices.In()] int iId);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFaceEnd();

        /// <summary>
        /// Each vertex arrives as an id and eight doubles in fixed order: X, Y, Z, then I, J, K,
        /// then U, V. An implementation that swaps parameters silently mixes these groups.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnVertex([global::System.Runtime.InteropServices.In()] int iId, [global::System.Runtime.InteropServices.In()] double iX, [global::System.Runtime.InteropServices.In()] double iY, [global::System.Runtime.InteropServices.In()] double iZ, [global::System.Runtime.InteropServices.In()] double iI, [global::System.Runtime.InteropServices.In()] double iJ, [global::System.Runtime.InteropServices.In()] double iK, [global::System.Runtime.InteropServices.In()] double iU, [global::System.Runtime.InteropServices.In()] double iV);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFacet([global::System.Runtime.InteropServices.In()] int iId, [global::System.Runtime.InteropServices.In()] int iVID1, [global::System.Runtime.InteropServices.In()] int iVID2, [global::System.Runtime.InteropServices.In()] int iVID3);
    }
}

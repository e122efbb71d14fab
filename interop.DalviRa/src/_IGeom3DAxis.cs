/*
 * Declares the dual COM interface for an axis entity: a validity check, a refresh and hidden
 * entity binding. It also has read-only start point, end point and vector getters, each returned
 * as a VARIANT that surfaces in .NET as object.
 */
namespace interop.DalviRa
{
using System.Runtime.InteropServices;
[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("180EDB18-6C0F-4660-9ED6-CB4391449DEB")]
public interface _IGeom3DAxis
{
    [DispId(4)]
    short IsValid_();
    [DispId(5)]
    void Update_();
    [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(6)]
    void SetEntity_([In] ref int iEntity);
    [DispId(7)]
    object StartPoint { [DispId(7)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    [DispId(8)]
    object EndPoint { [DispId(8)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    [DispId(9)]
    object Vector { [DispId(9)] [return: MarshalAs(UnmanagedType.Struct)] get; }
}
}

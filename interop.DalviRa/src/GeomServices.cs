using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of GeomServicesClass; it shares the Guid of its default interface IGeomServices.
/// </summary>
[Guid("C6E83059-08F0-4CE3-9AEE-0F30146A3794")]
[CoClass(typeof(GeomServicesClass))]
[ComImport]
public interface GeomServices : IGeomServices
{
}

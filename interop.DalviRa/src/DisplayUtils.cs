using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of DisplayUtilsClass; it shares the Guid of its default interface IDisplayUtils.
/// </summary>
[Guid("5A5C8549-0ED9-475E-980B-B9AE72116009")]
[CoClass(typeof(DisplayUtilsClass))]
[ComImport]
public interface DisplayUtils : IDisplayUtils
{
}

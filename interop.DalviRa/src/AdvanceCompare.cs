using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of AdvanceCompareClass; it shares the Guid of its default interface IAdvanceCompare.
/// </summary>
[Guid("BE7DBDD2-255B-4BB1-9AE5-97DC6EFCD4A6")]
[CoClass(typeof(AdvanceCompareClass))]
[ComImport]
public interface AdvanceCompare : IAdvanceCompare
{
}

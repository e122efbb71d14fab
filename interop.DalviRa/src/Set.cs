using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SetClass; it shares the Guid of its default interface ISet.
/// </summary>
[Guid("FCD80AAE-DCF2-42FC-A7E9-E84714C9109E")]
[CoClass(typeof(SetClass))]
[ComImport]
public interface Set : ISet
{
}

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of UcsClass; it shares the Guid of its default interface IUcs.
/// </summary>
[Guid("A9E3167B-DA40-4E2F-8EFC-DA9B386E9061")]
[CoClass(typeof(UcsClass))]
[ComImport]
public interface Ucs : IUcs
{
}

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of CoedgeClass; it shares the Guid of its default interface ICoedge.
/// </summary>
[Guid("34B70B57-3C7C-4C4A-8C25-D7D093EDBE35")]
[CoClass(typeof(CoedgeClass))]
[ComImport]
public interface Coedge : ICoedge
{
}

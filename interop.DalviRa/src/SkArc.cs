using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SkArcClass; it shares the Guid of its default interface ISkArc.
/// </summary>
[Guid("4BF54B30-BEE0-11D4-811D-00105A72D215")]
[CoClass(typeof(SkArcClass))]
[ComImport]
public interface SkArc : ISkArc
{
}

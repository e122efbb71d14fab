using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of LoopClass; it shares the Guid of its default interface ILoop.
/// </summary>
[Guid("F4CE63B9-3F96-11D4-B80D-006008719C4A")]
[CoClass(typeof(LoopClass))]
[ComImport]
public interface Loop : ILoop
{
}

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of PolyLineClass; it shares the Guid of its default interface IPolyLine.
/// </summary>
[Guid("A19DCAE3-819F-4A1C-A09D-F268813CD5EC")]
[CoClass(typeof(PolyLineClass))]
[ComImport]
public interface PolyLine : IPolyLine
{
}

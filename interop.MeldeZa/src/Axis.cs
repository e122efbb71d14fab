using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of AxisClass; it shares the Guid of its default interface IAxis.
/// </summary>
[Guid("25C8A040-E579-4761-B45C-D186ED2421AF")]
[CoClass(typeof(AxisClass))]
[ComImport]
public interface Axis : IAxis
{
}

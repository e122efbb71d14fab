using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SkEllipseClass; it shares the Guid of its default interface ISkEllipse.
/// </summary>
[Guid("049D10B4-CFDA-47B2-A3EB-685B0CCF2B14")]
[CoClass(typeof(SkEllipseClass))]
[ComImport]
public interface SkEllipse : ISkEllipse
{
}

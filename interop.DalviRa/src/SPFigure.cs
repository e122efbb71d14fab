using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SPFigureClass; it shares the Guid of its default interface ISPFigure.
/// </summary>
[Guid("006F31A1-4676-4A70-B65F-21B607D3DFD3")]
[CoClass(typeof(SPFigureClass))]
[ComImport]
public interface SPFigure : ISPFigure
{
}

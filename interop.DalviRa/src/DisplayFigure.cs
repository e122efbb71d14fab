using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of DisplayFigureClass; it shares the Guid of its default interface IDisplayFigure.
/// </summary>
[Guid("DBF88632-2A8E-47A6-A602-4F478A0E9C9C")]
[CoClass(typeof(DisplayFigureClass))]
[ComImport]
public interface DisplayFigure : IDisplayFigure
{
}

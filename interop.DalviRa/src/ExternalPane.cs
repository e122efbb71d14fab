using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of ExternalPaneClass; it shares the Guid of its default interface IExternalPane.
/// </summary>
[Guid("D0C4113D-D03B-43DD-9488-245F75DA12DE")]
[CoClass(typeof(ExternalPaneClass))]
[ComImport]
public interface ExternalPane : IExternalPane
{
}

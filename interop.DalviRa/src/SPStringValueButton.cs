using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SPStringValueButtonClass; it shares the Guid of its default interface ISPStringValueButton.
/// </summary>
[Guid("31ADBC97-9D18-4A65-B6F9-5D4DED7FA41D")]
[CoClass(typeof(SPStringValueButtonClass))]
[ComImport]
public interface SPStringValueButton : ISPStringValueButton
{
}

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SPSliderControlClass; it shares the Guid of its default interface ISPSliderControl.
/// </summary>
[Guid("0C1218C2-8E9B-42E6-B114-EDDFFA305B6D")]
[CoClass(typeof(SPSliderControlClass))]
[ComImport]
public interface SPSliderControl : ISPSliderControl
{
}

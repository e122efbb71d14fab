using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of ToolClass; it shares the Guid of its default interface ITool.
/// </summary>
[Guid("24E46D84-F4E8-11D4-B7C4-00105ACCAE9F")]
[CoClass(typeof(ToolClass))]
[ComImport]
public interface Tool : ITool
{
}

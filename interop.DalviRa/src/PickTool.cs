using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of PickToolClass; it shares the Guid of its default interface IPickTool.
/// </summary>
[Guid("D43B0936-073B-11D5-B7CA-00105ACCAE9F")]
[CoClass(typeof(PickToolClass))]
[ComImport]
public interface PickTool : IPickTool
{
}

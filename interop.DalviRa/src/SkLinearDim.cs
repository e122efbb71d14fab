using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SkLinearDimClass; it shares the Guid of its default interface ISkDimension.
/// </summary>
[Guid("7E5D7554-A304-4B38-8E07-A600D45F3FB0")]
[CoClass(typeof(SkLinearDimClass))]
[ComImport]
public interface SkLinearDim : ISkDimension
{
}

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SkPointClass; it shares the Guid of its default interface ISkPoint.
/// </summary>
[Guid("42CF65FC-4539-4A2B-8A3A-D8EC9CA4FF47")]
[CoClass(typeof(SkPointClass))]
[ComImport]
public interface SkPoint : ISkPoint
{
}

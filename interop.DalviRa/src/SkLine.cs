using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SkLineClass; it shares the Guid of its default interface ISkLine.
/// </summary>
[Guid("F912BCA1-5B12-4F74-B389-DB59ADFB644E")]
[CoClass(typeof(SkLineClass))]
[ComImport]
public interface SkLine : ISkLine
{
}

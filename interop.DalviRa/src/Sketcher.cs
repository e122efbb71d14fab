using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SketcherClass; it shares the Guid of its default interface ISketcher.
/// </summary>
[Guid("A52FC8DB-3413-42D2-BD99-A5C0D55BEE3C")]
[CoClass(typeof(SketcherClass))]
[ComImport]
public interface Sketcher : ISketcher
{
}

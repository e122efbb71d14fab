using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of StlEntityClass; it shares the Guid of its default interface IStlEntity.
/// </summary>
[Guid("CF707A73-D0EA-4D1B-9972-BCD1877C2A1C")]
[CoClass(typeof(StlEntityClass))]
[ComImport]
public interface StlEntity : IStlEntity
{
}

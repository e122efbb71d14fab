using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SkConstraintClass; it shares the Guid of its default interface ISkConstraint.
/// </summary>
[Guid("1FA10721-9A11-4601-A9A8-E89EFD958168")]
[CoClass(typeof(SkConstraintClass))]
[ComImport]
public interface SkConstraint : ISkConstraint
{
}

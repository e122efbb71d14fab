using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of ContextClass; it shares the Guid of its default interface ISelteviaContext.
/// </summary>
[Guid("A485C5C4-242C-47FC-9D64-B7CEBF8716D9")]
[CoClass(typeof(ContextClass))]
[ComImport]
public interface Context : ISelteviaContext
{
}

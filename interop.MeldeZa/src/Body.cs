using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of BodyClass; it shares the Guid of its default interface IBody.
/// </summary>
[Guid("6E270950-2B21-11D4-B7FF-00105ACCAC8E")]
[CoClass(typeof(BodyClass))]
[ComImport]
public interface Body : IBody
{
}

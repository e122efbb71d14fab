using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of WireClass; it shares the Guid of its default interface IWire.
/// </summary>
[Guid("55FF4EA3-89E7-402E-8BDE-D483B719074E")]
[CoClass(typeof(WireClass))]
[ComImport]
public interface Wire : IWire
{
}

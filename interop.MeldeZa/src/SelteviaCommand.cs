using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of SelteviaCommandClass; it shares the Guid of its default interface ISelteviaCommand.
/// </summary>
[Guid("5DE1FF24-F263-11D3-B77C-00105ACCAE9F")]
[CoClass(typeof(SelteviaCommandClass))]
[ComImport]
public interface SelteviaCommand : ISelteviaCommand
{
}

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of CreateInstanceClass; it shares the Guid of its default interface ICreateInstance.
/// </summary>
[Guid("02D517C0-0FA9-11D4-B77F-00105ACCAE9F")]
[CoClass(typeof(CreateInstanceClass))]
[ComImport]
public interface CreateInstance : ICreateInstance
{
}

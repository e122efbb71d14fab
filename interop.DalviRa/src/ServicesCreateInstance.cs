using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of ServicesCreateInstanceClass; it shares the Guid of its default interface ICreateInstance.
/// </summary>
[Guid("02D517C0-0FA9-11D4-B77F-00105ACCAE9F")]
[CoClass(typeof(ServicesCreateInstanceClass))]
[ComImport]
public interface ServicesCreateInstance : ICreateInstance
{
}

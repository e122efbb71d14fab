using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SPManagerClass; it shares the Guid of its default interface ISPManager.
/// </summary>
[Guid("B7FA1572-2E5E-4034-8143-5E0A91EF7470")]
[CoClass(typeof(SPManagerClass))]
[ComImport]
public interface SPManager : ISPManager
{
}

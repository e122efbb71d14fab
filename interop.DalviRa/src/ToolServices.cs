using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of ToolServicesClass; it shares the Guid of its default interface IToolServices.
/// </summary>
[Guid("22FF2C89-75A0-4566-86F5-B824BB629427")]
[CoClass(typeof(ToolServicesClass))]
[ComImport]
public interface ToolServices : IToolServices
{
}

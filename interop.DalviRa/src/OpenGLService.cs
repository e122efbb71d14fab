using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of OpenGLServiceClass; it shares the Guid of its default interface IOpenGLService.
/// </summary>
[Guid("D2E43B9B-3715-40E0-A40E-F0A864CB73AD")]
[CoClass(typeof(OpenGLServiceClass))]
[ComImport]
public interface OpenGLService : IOpenGLService
{
}

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of CaptureImageClass; it shares the Guid of its default interface ICaptureImage.
/// </summary>
[Guid("CF8470D1-5AC1-4CE7-84DF-B7835F1D7E43")]
[CoClass(typeof(CaptureImageClass))]
[ComImport]
public interface CaptureImage : ICaptureImage
{
}

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of WaitCursorClass; it shares the Guid of its default interface IWaitCursor.
/// </summary>
[Guid("43EF6293-E661-11D6-A78F-000476215633")]
[CoClass(typeof(WaitCursorClass))]
[ComImport]
public interface WaitCursor : IWaitCursor
{
}

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of QuickSplitManagerClass; it shares the Guid of its default interface IQuickSplitManager.
/// </summary>
[Guid("38EABEAF-57D5-4B50-A080-A93BA56BB6C5")]
[CoClass(typeof(QuickSplitManagerClass))]
[ComImport]
public interface QuickSplitManager : IQuickSplitManager
{
}

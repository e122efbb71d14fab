using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SkSlotClass; it shares the Guid of its default interface ISkSlot.
/// </summary>
[Guid("DEB96CE1-8506-49B6-9024-9081C3688744")]
[CoClass(typeof(SkSlotClass))]
[ComImport]
public interface SkSlot : ISkSlot
{
}

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SetFolderClass; it shares the Guid of its default interface ISetFolder.
/// </summary>
[Guid("1A2732D4-EE6A-4C81-BFCB-ABE75A6692F1")]
[CoClass(typeof(SetFolderClass))]
[ComImport]
public interface SetFolder : ISetFolder
{
}

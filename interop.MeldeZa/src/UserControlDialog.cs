using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of UserControlDialogClass; it shares the Guid of its default interface IUserControlDialog.
/// </summary>
[Guid("403921C2-0686-4819-9C6E-ACB5A812DA46")]
[CoClass(typeof(UserControlDialogClass))]
[ComImport]
public interface UserControlDialog : IUserControlDialog
{
}

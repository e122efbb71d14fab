using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of UserMessageClass; it shares the Guid of its default interface IUserMessage.
/// </summary>
[Guid("67C2974C-370D-4D0C-96AF-8F2316387D74")]
[CoClass(typeof(UserMessageClass))]
[ComImport]
public interface UserMessage : IUserMessage
{
}

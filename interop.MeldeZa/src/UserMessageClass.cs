/*
 * Wraps a creatable COM message coclass whose one member, SetPrompt, forwards the prompt string to
 * the COM object as a BSTR.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("AE497E46-F895-4DB1-838A-986794FD679A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class UserMessageClass : IUserMessage, UserMessage, IInteraction
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPrompt([In][MarshalAs(UnmanagedType.BStr)] string iPrompt);
    }
}

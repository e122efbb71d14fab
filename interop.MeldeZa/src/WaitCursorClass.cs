/*
 * Wraps a creatable COM wait-cursor coclass whose Start and Stop calls are forwarded to the COM
 * object. No field here tracks a pending Start, so pairing the two calls is up to the callers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("43EF6294-E661-11D6-A78F-000476215633")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class WaitCursorClass : IWaitCursor, WaitCursor, IInteraction
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
    }
}

/*
 * Declares a vtable-bound COM interface that creates, looks up and removes IInteraction objects.
 * CreateInteraction builds one from an InteractionType, GetInteraction fetches one by id,
 * RemoveInteraction takes back an object obtained earlier, and GetActiveInteractions returns the
 * current set as a VARIANT.
 */
namespace interop.DalviRa
{
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(256)))]
    [global::System.Runtime.InteropServices.Guid("7BFE853C-A775-4FC7-8134-9FF53D4CA374")]
    [global::System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    public interface IInteractionSink
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::interop.DalviRa.IInteraction CreateInteraction([global::System.Runtime.InteropServices.In()] global::interop.DalviRa.InteractionType iType);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveInteraction([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.IInteraction IInteraction);

        /// <summary>
        /// iId is a 16-bit short, so ids outside -32768 to 32767 cannot be passed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::interop.DalviRa.IInteraction GetInteraction([global::System.Runtime.InteropServices.In()] short iId);

        /// <summary>
        /// The VARIANT arrives as a plain object whose shape this declaration does not fix, so
        /// callers must check its runtime type before casting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetActiveInteractions();

    }
}

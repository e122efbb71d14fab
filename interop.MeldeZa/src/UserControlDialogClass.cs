/*
 * Wraps a creatable COM dialog coclass whose members are all extern InternalCall stubs forwarded
 * to the COM object. ComSourceInterfaces names _IUserControlDialogEvents as its event source, so
 * managed handlers attach through the _IUserControlDialogEvents_Event interface it implements.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("A66E10D4-339D-4DCC-98B7-09583A384BC3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("interop.MeldeZa._IUserControlDialogEvents\0\0")]
    [ComImport]
    public class UserControlDialogClass : IUserControlDialog, UserControlDialog, _IUserControlDialogEvents_Event, ISupportHelp, IInteraction
    {
        /// <summary>
        /// The control name goes as a BSTR, and [Optional] lets callers leave out the IDataPile
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetControl([In][MarshalAs(UnmanagedType.BStr)] string iControl, [Optional][MarshalAs(UnmanagedType.Interface)] IDataPile IDataPile);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Create();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetHelpTopic([In][MarshalAs(UnmanagedType.BStr)] string iFileName, [In][MarshalAs(UnmanagedType.BStr)] string iTopic);

        /// <summary>
        /// Both help values come back as BSTR out parameters and are converted to managed strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetHelpTopic([MarshalAs(UnmanagedType.BStr)] out string oFileName, [MarshalAs(UnmanagedType.BStr)] out string oTopic);
    }
}

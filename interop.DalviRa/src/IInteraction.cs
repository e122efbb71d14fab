using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// An interaction object created through IInteractionSink.
/// </summary>
[Guid("BC2F086E-D065-437E-BE7C-073FC6A203C5")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IInteraction
{
}

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of PoolCommandsClass; it shares the Guid of its default interface IPoolCommands.
/// </summary>
[Guid("12B010EA-1FB9-4A0E-9913-06F3600223EB")]
[CoClass(typeof(PoolCommandsClass))]
[ComImport]
public interface PoolCommands : IPoolCommands
{
}

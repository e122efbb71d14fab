using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of PreferenceClass; it shares the Guid of its default interface IPreference.
/// </summary>
[Guid("CADC085A-B300-4DFD-A729-CD22D09143F6")]
[CoClass(typeof(PreferenceClass))]
[ComImport]
public interface Preference : IPreference
{
}

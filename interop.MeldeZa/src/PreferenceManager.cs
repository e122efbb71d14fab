using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of PreferenceManagerClass; it shares the Guid of its default interface IPreferenceManager.
/// </summary>
[Guid("361C7DAF-31B9-413D-98B7-615F44D2D005")]
[CoClass(typeof(PreferenceManagerClass))]
[ComImport]
public interface PreferenceManager : IPreferenceManager
{
}

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of GuideBarClass; it shares the Guid of its default interface IGuideBar.
/// </summary>
[Guid("3B69D111-BEAB-4F26-9093-6C2E3FB03086")]
[CoClass(typeof(GuideBarClass))]
[ComImport]
public interface GuideBar : IGuideBar
{
}

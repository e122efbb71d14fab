using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of GuideBarButtonClass; it shares the Guid of its default interface IGuideBarButton.
/// </summary>
[Guid("780639C5-6B4B-4359-9EDB-7F0F3097E22B")]
[CoClass(typeof(GuideBarButtonClass))]
[ComImport]
public interface GuideBarButton : IGuideBarButton
{
}

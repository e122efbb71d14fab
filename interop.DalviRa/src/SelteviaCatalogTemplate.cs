using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SelteviaCatalogTemplateClass; it shares the Guid of its default interface ISelteviaCatalogTemplate.
/// </summary>
[Guid("1E10DDA4-2F31-4AF1-AF3B-A5EBBBAB7DC8")]
[CoClass(typeof(SelteviaCatalogTemplateClass))]
[ComImport]
public interface SelteviaCatalogTemplate : ISelteviaCatalogTemplate
{
}

/*
 * Document kinds whose values are separate bits: 1, 2, 4 and 8.
 */
namespace interop.DalviRa;

public enum DocumentEnumType
{
	cmPart = 1,
	cmAssembly = 2,
	cmNc = 4,
	cmDrafting = 8,
	/// <summary>
	/// cmAll is 15, which is 1|2|4|8.
	/// </summary>
	cmAll = 15
}

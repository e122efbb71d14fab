/*
 * Lists control kinds for SPFigureClass.AddControl. The values are 1, 2 and 5, so 3 and 4 map to
 * no member.
 */
namespace interop.DalviRa
{
	public enum SPControlType
	{
		cmSPStringValueButton = 1,
		cmSPValueButton,
		cmSPButton = 5
	}
}

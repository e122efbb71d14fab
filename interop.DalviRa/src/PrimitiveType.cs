/*
 * Lists display figure kinds numbered from 30: cmDisplayFigureCone = 30, cmDisplayFigureBox = 31,
 * and so on up to cmDisplayFigureImage = 37.
 */
namespace interop.DalviRa
{
	public enum PrimitiveType
	{
		cmDisplayFigureCone = 30,
		cmDisplayFigureBox,
		cmDisplayFigureSphere,
		cmDisplayFigureTorus,
		cmDisplayFigureDisk,
		cmDisplayFigureCylinder,
		cmDisplayFigurePoint,
		cmDisplayFigureImage
	}
}

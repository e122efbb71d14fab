/*
 * Lists rendering options numbered from 1: shade = 1, wire frame = 2, transparency = 3.
 */
namespace interop.DalviRa
{
	public enum RenderOption
	{
		cmRenderShade = 1,
		cmRenderWireFrame,
		cmRenderTransparency
	}
}

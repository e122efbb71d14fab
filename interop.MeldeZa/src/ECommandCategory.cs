namespace interop.MeldeZa;

/// <summary>
/// Document category a command is offered in; the host asks ISelteviaCommand.IsBelongToDoc once per
/// category.
/// </summary>
public enum ECommandCategory
{
	CastModelingModule = 0,
	Drawing2D3D = 1,
	Drawing2D = 2
}

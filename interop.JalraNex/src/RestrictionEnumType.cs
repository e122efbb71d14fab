/*
 * Application restriction kinds numbered from 1, so cmAppImmediateTool equals 7.
 */
namespace interop.JalraNex;

public enum RestrictionEnumType
{
	cmAppViewsSwitch = 1,
	cmAppDocsSwitch,
	cmAppClose,
	cmAppCommands,
	cmAppAllEvents,
	cmAppPickTool,
	cmAppImmediateTool
}

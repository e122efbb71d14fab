/*
 * Pane action codes for PaneProcessMessage; each "-ing" code is one below its "-ed" code.
 */
namespace interop.JalraNex;

public enum PaneProcessingMsg
{
	cmPaneActionClosing = 2,
	cmPaneActionClosed = 3,
	cmPaneActionDocking = 4,
	cmPaneActionDocked = 5,
	cmPaneActionPinning = 8,
	cmPaneActionPinned = 9,
	cmPaneActionUnpinning = 18,
	cmPaneActionUnpinned = 19
}

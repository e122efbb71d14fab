namespace interop.DalviRa;

/// <summary>
/// Where an external pane first docks; its values come from the type library and none is named by
/// this library's callers.
/// </summary>
public enum InitialPanePosition
{
}

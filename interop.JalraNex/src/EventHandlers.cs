/*
 * Declares the delegate types that handlers of document, feature, dimension, undo-redo and pane
 * events must match, each named after the event it serves. ComVisible(false) keeps every one of
 * these types out of what COM can see.
 */
using System.Runtime.InteropServices;

namespace interop.JalraNex;

[ComVisible(false)]
public delegate void _IDocumentEvents_OnDocumentModifiedEventHandler(string docName, int modelRti);

[ComVisible(false)]
public delegate void _IDocumentEvents_OnDocumentSavedCleanEventHandler(string docName, int modelRti);

/// <summary>
/// The five feature delegates share one parameter list, so a single method can be attached to the
/// added, removed, modified, suppressed and unsuppressed events alike.
/// </summary>
[ComVisible(false)]
public delegate void _IFeatureEvents_OnFeatureAddedEventHandler(string path, string featureName, int suppressState, int features);

[ComVisible(false)]
public delegate void _IFeatureEvents_OnFeatureRemovedEventHandler(string path, string featureName, int suppressState, int features);

[ComVisible(false)]
public delegate void _IFeatureEvents_OnFeatureModifiedEventHandler(string path, string featureName, int suppressState, int features);

[ComVisible(false)]
public delegate void _IFeatureEvents_OnFeatureSuppressedEventHandler(string path, string featureName, int suppressState, int features);

[ComVisible(false)]
public delegate void _IFeatureEvents_OnFeatureUnsuppressedEventHandler(string path, string featureName, int suppressState, int features);

/// <summary>
/// The update handler takes the tolerance twice, as the double tolleranceValue and as the string
/// tolleranceString, alongside the isDriven and isRadial flags.
/// </summary>
[ComVisible(false)]
public delegate void _IDimensionEvents_OnDimensionUpdatedEventHandler(string path, string dimensionName, double value, double tolleranceValue, string tolleranceString, string name, bool isDriven, bool isRadial, string namespacePath, int suppressState, string partName, int features);

[ComVisible(false)]
public delegate void _IDimensionEvents_OnDimensionRenamedEventHandler(string path, string oldName, string dimensionName, string namespacePath, int suppressState, string partName, int features);

[ComVisible(false)]
public delegate void _IUndoRedoEvents_OnUndoItemAddedEventHandler(string itemName);

[ComVisible(false)]
public delegate void _IUndoRedoEvents_OnRedoItemAddedEventHandler(string itemName);

/// <summary>
/// The pane handler receives the pane both as the int aPaneID and as aPaneName, along with the
/// control name and a PaneProcessingMsg value.
/// </summary>
[ComVisible(false)]
public delegate void _IPaneEvents_PaneProcessMessageEventHandler(int aPaneID, string aPaneName, string aControlname, PaneProcessingMsg aPaneProcessingMsgID);

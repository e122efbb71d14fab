/*
 * Handler getting the short stage index OnStageReleased forwards unchanged.
 */
namespace interop.DalviRa
{
using System.Runtime.InteropServices;
[ComVisible(false)]
public delegate void _IFeatureGuideEvents_OnStageReleasedEventHandler([In] short iStageIndex);
}

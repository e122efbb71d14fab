/*
 * Argumentless handler the events sink calls for OnApply when one is set.
 */
namespace interop.DalviRa
{
using System.Runtime.InteropServices;
[ComVisible(false)]
public delegate void _IFeatureGuideEvents_OnApplyEventHandler();
}

/*
 * Acts as the COM sink for dimension events, relaying each callback with its arguments unchanged
 * to the delegate in the matching field; a callback whose field is null is dropped.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
namespace interop.JalraNex
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDimensionEvents_SinkHelper : _IDimensionEvents
    {
        public _IDimensionEvents_OnDimensionUpdatedEventHandler m_OnDimensionUpdatedDelegate;
        public _IDimensionEvents_OnDimensionRenamedEventHandler m_OnDimensionRenamedDelegate;
        /// <summary>
        /// Starts at 0 and is set by whoever advises this sink to the cookie that connection
        /// returns.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Passes all twelve arguments through in the same order, so the handler sees exactly what
        /// the source sent.
        /// </summary>
        public void OnDimensionUpdated(string path, string dimensionName, double value, double tolleranceValue, string tolleranceString, string name, bool isDriven, bool isRadial, string namespacePath, int suppressState, string partName, int features)
        {
            if (m_OnDimensionUpdatedDelegate != null)
            {
                m_OnDimensionUpdatedDelegate(path, dimensionName, value, tolleranceValue, tolleranceString, name, isDriven, isRadial, namespacePath, suppressState, partName, features);
                return;
            }
        }
        public void OnDimensionRenamed(string path, string oldName, string dimensionName, string namespacePath, int suppressState, string partName, int features)
        {
            if (m_OnDimensionRenamedDelegate != null)
            {
                m_OnDimensionRenamedDelegate(path, oldName, dimensionName, namespacePath, suppressState, partName, features);
                return;
            }
        }
        /// <summary>
        /// Internal, so only this assembly creates sinks; both delegates start null, so a new sink
        /// ignores every callback until a handler is assigned.
        /// </summary>
        internal _IDimensionEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnDimensionUpdatedDelegate = null;
            m_OnDimensionRenamedDelegate = null;
        }
    }
}

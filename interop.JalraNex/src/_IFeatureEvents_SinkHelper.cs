/*
 * Receives the five _IFeatureEvents notifications and hands each one, with its four arguments
 * unchanged, to the matching public delegate field. Code in this assembly creates the sink through
 * the internal constructor, which leaves every delegate null and the cookie at 0, and then assigns
 * handlers. Callers reach the sink through the _IFeatureEvents interface it implements. A
 * notification whose delegate field is still null is dropped without error.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
namespace interop.JalraNex
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IFeatureEvents_SinkHelper : _IFeatureEvents
    {
        /// <summary>
        /// This is a multicast delegate, so every handler combined into it runs in order with the
        /// same arguments, and an exception from one handler stops the rest.
        /// </summary>
        public _IFeatureEvents_OnFeatureAddedEventHandler m_OnFeatureAddedDelegate;
        public _IFeatureEvents_OnFeatureRemovedEventHandler m_OnFeatureRemovedDelegate;
        public _IFeatureEvents_OnFeatureModifiedEventHandler m_OnFeatureModifiedDelegate;
        public _IFeatureEvents_OnFeatureSuppressedEventHandler m_OnFeatureSuppressedDelegate;
        public _IFeatureEvents_OnFeatureUnsuppressedEventHandler m_OnFeatureUnsuppressedDelegate;
        /// <summary>
        /// Public cookie slot for code outside the class; the constructor starts it at 0.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// A null delegate means no handler is attached, so nothing runs; otherwise any exception
        /// from a handler propagates out of this method to its caller.
        /// </summary>
        public void OnFeatureAdded(string path, string featureName, int suppressState, int features)
        {
            if (m_OnFeatureAddedDelegate != null)
            {
                m_OnFeatureAddedDelegate(path, featureName, suppressState, features);
                return;
            }
        }
        public void OnFeatureRemoved(string path, string featureName, int suppressState, int features)
        {
            if (m_OnFeatureRemovedDelegate != null)
            {
                m_OnFeatureRemovedDelegate(path, featureName, suppressState, features);
                return;
            }
        }
        public void OnFeatureModified(string path, string featureName, int suppressState, int features)
        {
            if (m_OnFeatureModifiedDelegate != null)
            {
                m_OnFeatureModifiedDelegate(path, featureName, suppressState, features);
                return;
            }
        }
        public void OnFeatureSuppressed(string path, string featureName, int suppressState, int features)
        {
            if (m_OnFeatureSuppressedDelegate != null)
            {
                m_OnFeatureSuppressedDelegate(path, featureName, suppressState, features);
                return;
            }
        }
        public void OnFeatureUnsuppressed(string path, string featureName, int suppressState, int features)
        {
            if (m_OnFeatureUnsuppressedDelegate != null)
            {
                m_OnFeatureUnsuppressedDelegate(path, featureName, suppressState, features);
                return;
            }
        }
        internal _IFeatureEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnFeatureAddedDelegate = null;
            m_OnFeatureRemovedDelegate = null;
            m_OnFeatureModifiedDelegate = null;
            m_OnFeatureSuppressedDelegate = null;
            m_OnFeatureUnsuppressedDelegate = null;
        }
    }
}

/*
 * Serves as the COM sink for document events, handing each callback's path and flags to the
 * delegate in its matching field and ignoring callbacks whose field is null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
namespace interop.JalraNex
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDocumentEvents_SinkHelper : _IDocumentEvents
    {
        public _IDocumentEvents_OnDocumentModifiedEventHandler m_OnDocumentModifiedDelegate;
        public _IDocumentEvents_OnDocumentSavedCleanEventHandler m_OnDocumentSavedCleanDelegate;
        /// <summary>
        /// The provider sets this to the cookie that Advise returned, and remove passes it to
        /// Unadvise.
        /// </summary>
        public int m_dwCookie;
        public void OnDocumentModified(string path, int flags)
        {
            if (m_OnDocumentModifiedDelegate != null)
            {
                m_OnDocumentModifiedDelegate(path, flags);
                return;
            }
        }
        public void OnDocumentSavedClean(string path, int flags)
        {
            if (m_OnDocumentSavedCleanDelegate != null)
            {
                m_OnDocumentSavedCleanDelegate(path, flags);
                return;
            }
        }
        /// <summary>
        /// Both delegates start null; the provider sets just one of them after advising.
        /// </summary>
        internal _IDocumentEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnDocumentModifiedDelegate = null;
            m_OnDocumentSavedCleanDelegate = null;
        }
    }
}

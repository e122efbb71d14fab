namespace interop.JalraNex
{
    internal sealed partial class _IApplicationEvents_EventProvider
    {
        ~_IApplicationEvents_EventProvider()
        {
            this.ReleaseSinks();
        }

        /// <summary>
        /// Unadvises every sink still connected and releases the connection point; Dispose and the
        /// destructor both end here, and a provider with no subscriber has nothing to release.
        /// </summary>
        private void ReleaseSinks()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null) return;
                foreach (_IApplicationEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
            catch (System.Exception)
            {
                // The source may already be gone; there is nothing left to unadvise then.
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IDocumentEvents_EventProvider
    {
        ~_IDocumentEvents_EventProvider()
        {
            this.ReleaseSinks();
        }

        /// <summary>
        /// Unadvises every sink still connected and releases the connection point; Dispose and the
        /// destructor both end here, and a provider with no subscriber has nothing to release.
        /// </summary>
        private void ReleaseSinks()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null) return;
                foreach (_IDocumentEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
            catch (System.Exception)
            {
                // The source may already be gone; there is nothing left to unadvise then.
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IFeatureEvents_EventProvider
    {
        ~_IFeatureEvents_EventProvider()
        {
            this.ReleaseSinks();
        }

        /// <summary>
        /// Unadvises every sink still connected and releases the connection point; Dispose and the
        /// destructor both end here, and a provider with no subscriber has nothing to release.
        /// </summary>
        private void ReleaseSinks()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null) return;
                foreach (_IFeatureEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
            catch (System.Exception)
            {
                // The source may already be gone; there is nothing left to unadvise then.
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IDimensionEvents_EventProvider
    {
        ~_IDimensionEvents_EventProvider()
        {
            this.ReleaseSinks();
        }

        /// <summary>
        /// Unadvises every sink still connected and releases the connection point; Dispose and the
        /// destructor both end here, and a provider with no subscriber has nothing to release.
        /// </summary>
        private void ReleaseSinks()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null) return;
                foreach (_IDimensionEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
            catch (System.Exception)
            {
                // The source may already be gone; there is nothing left to unadvise then.
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IUndoRedoEvents_EventProvider
    {
        ~_IUndoRedoEvents_EventProvider()
        {
            this.ReleaseSinks();
        }

        /// <summary>
        /// Unadvises every sink still connected and releases the connection point; Dispose and the
        /// destructor both end here, and a provider with no subscriber has nothing to release.
        /// </summary>
        private void ReleaseSinks()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null) return;
                foreach (_IUndoRedoEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
            catch (System.Exception)
            {
                // The source may already be gone; there is nothing left to unadvise then.
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IPaneEvents_EventProvider
    {
        ~_IPaneEvents_EventProvider()
        {
            this.ReleaseSinks();
        }

        /// <summary>
        /// Unadvises every sink still connected and releases the connection point; Dispose and the
        /// destructor both end here, and a provider with no subscriber has nothing to release.
        /// </summary>
        private void ReleaseSinks()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null) return;
                foreach (_IPaneEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
            catch (System.Exception)
            {
                // The source may already be gone; there is nothing left to unadvise then.
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}

namespace interop.DalviRa
{
    internal sealed partial class _IFeatureGuideEvents_EventProvider
    {
        ~_IFeatureGuideEvents_EventProvider()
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
                foreach (_IFeatureGuideEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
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

    internal sealed partial class _IFeatureGuideStageEvents_EventProvider
    {
        ~_IFeatureGuideStageEvents_EventProvider()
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
                foreach (_IFeatureGuideStageEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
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

    internal sealed partial class _IGuideBarEvents_EventProvider
    {
        ~_IGuideBarEvents_EventProvider()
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
                foreach (_IGuideBarEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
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

namespace interop.DalviRa
{
    /// <summary>
    /// The destructor and Dispose of an event provider end here: every sink still connected is
    /// unadvised and the connection point released; a provider with no subscriber has nothing to
    /// release.
    /// </summary>
    internal static class EventSinks
    {
        internal static void Release(object provider, ref System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint,
            ref System.Collections.ArrayList sinks, System.Func<object, int> cookieOf)
        {
            System.Threading.Monitor.Enter(provider);
            try
            {
                if (connectionPoint == null) return;
                foreach (object sink in sinks)
                    connectionPoint.Unadvise(cookieOf(sink));
                System.Runtime.InteropServices.Marshal.ReleaseComObject(connectionPoint);
                connectionPoint = null;
                sinks = null;
            }
            catch (System.Exception)
            {
                // The source may already be gone; there is nothing left to unadvise then.
            }
            finally
            {
                System.Threading.Monitor.Exit(provider);
            }
        }
    }

    internal sealed partial class _IFeatureGuideEvents_EventProvider
    {
        ~_IFeatureGuideEvents_EventProvider()
        {
            this.ReleaseSinks();
        }

        private void ReleaseSinks()
            => EventSinks.Release(this, ref this.m_ConnectionPoint, ref this.m_aEventSinkHelpers, s => ((_IFeatureGuideEvents_SinkHelper)s).m_dwCookie);
    }

    internal sealed partial class _IFeatureGuideStageEvents_EventProvider
    {
        ~_IFeatureGuideStageEvents_EventProvider()
        {
            this.ReleaseSinks();
        }

        private void ReleaseSinks()
            => EventSinks.Release(this, ref this.m_ConnectionPoint, ref this.m_aEventSinkHelpers, s => ((_IFeatureGuideStageEvents_SinkHelper)s).m_dwCookie);
    }

    internal sealed partial class _IGuideBarEvents_EventProvider
    {
        ~_IGuideBarEvents_EventProvider()
        {
            this.ReleaseSinks();
        }

        private void ReleaseSinks()
            => EventSinks.Release(this, ref this.m_ConnectionPoint, ref this.m_aEventSinkHelpers, s => ((_IGuideBarEvents_SinkHelper)s).m_dwCookie);
    }
}

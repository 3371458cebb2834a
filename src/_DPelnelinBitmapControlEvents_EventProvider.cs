namespace ValsaVel
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    // Metadata-generated wrapper for events exposed by the COM object
    internal sealed partial class _DPelnelinBitmapControlEvents_EventProvider : 
        _DPelnelinBitmapControlEvents_Event, 
        IDisposable
    {
        
        // Field to hold the connection point container object for this event source.
        private WeakReference m_wkConnectionPointContainer;
        
        // Collection of EventSinkHelper objects representing event sinks connected via this event provider
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until Init runs. Init fills it together with the sink list.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        // Initializes metadata-generated event source wrapper
        private void Init()
        {
            IConnectionPoint tmp;
            Guid g = typeof(_DPelnelinBitmapControlEvents).GUID;
            ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new ArrayList();
        }
        
        public _DPelnelinBitmapControlEvents_EventProvider(object pContainer)
        {
            // Held weakly so the provider does not keep the control alive. The cast fails if
            // pContainer lacks IConnectionPointContainer.
            m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer)(pContainer)));
        }
        
        // Unadvises every sink still listed and releases the connection point
        ~_DPelnelinBitmapControlEvents_EventProvider()
        {
            int iEventCounter;
            int iLimit;
            _DPelnelinBitmapControlEvents_SinkHelper pSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint != null))
                {
                    iLimit = m_aEventSinkHelpers.Count;
                    for (iEventCounter = 0; (iEventCounter < iLimit); iEventCounter = (iEventCounter + 1))
                    {
                        pSinkHelper = ((_DPelnelinBitmapControlEvents_SinkHelper)(m_aEventSinkHelpers[iEventCounter]));
                        this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
                // A finalizer lets no exception out.
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        // Clean up class instance
        public void Dispose()
        {
            // Runs Finalize via reflection, then suppresses finalization so it does not run twice.
            GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}

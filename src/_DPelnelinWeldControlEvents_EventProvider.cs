/*
 * Connects managed SelChange handlers to a COM control's connection point for
 * _DPelnelinWeldControlEvents. The first add fetches the connection point lazily through Init.
 * Each added handler gets its own sink helper, which is advised separately and kept in a list
 * together with its cookie. A removal unadvises one matching sink and, when that was the last one,
 * releases the connection point so that a later add starts over. The destructor, which Dispose
 * also runs, unadvises whatever is still listed, and a lock on the instance serializes all of
 * these steps.
 */
namespace ValsaVel
{
    
    
    /// <summary>
    /// _DPelnelinWeldControlEvents_EventProvider
    /// </summary>
    internal sealed partial class _DPelnelinWeldControlEvents_EventProvider : _DPelnelinWeldControlEvents_Event, System.IDisposable
    {
        
        // Private fields...
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Null until the first successful Init and again after the last sink is removed;
        /// remove_SelChange treats null as nothing to do.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        // Constructor
        public _DPelnelinWeldControlEvents_EventProvider(object connectionPointContainer)
        {
            // Held weakly, so the provider does not keep the control alive. The cast makes an
            // argument that is not a container fail here, at construction.
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer)), false);
        }
        
        // Private member methods...
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pLocalvar = null;
            // The connection point is found by the GUID of the source interface. If
            // FindConnectionPoint throws, neither field is set, so the next add calls Init again.
            System.Guid localGUID = typeof(_DPelnelinWeldControlEvents).GUID;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref localGUID, out pLocalvar);
            m_ConnectionPoint = pLocalvar;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        
        // Event _DPelnelinWeldControlEvents_SelChangeEventHandler 
        /// <summary>
        /// Event _DPelnelinWeldControlEvents_SelChangeEventHandler
        /// </summary>
        public void add_SelChange(_DPelnelinWeldControlEvents_SelChangeEventHandler value)
        {
            lock (this) {
                // Null both before the first add and after the last removal, so in either case the
                // connection point is fetched again.
                if((m_ConnectionPoint == null))
                {
                    Init();
                }
                // One helper is created per add, even for a handler already added, so adding the
                // same handler twice gives two sinks, and each needs its own removal.
                _DPelnelinWeldControlEvents_SinkHelper tmpSinkHelper = new _DPelnelinWeldControlEvents_SinkHelper();
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // Assigned after Advise, so if Advise throws, nothing is listed.
                tmpSinkHelper.m_SelChangeDelegate = value;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        public void remove_SelChange(_DPelnelinWeldControlEvents_SelChangeEventHandler value)
        {
            lock (this) {
                if((m_aEventSinkHelpers == null))
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1))
                {
                    _DPelnelinWeldControlEvents_SinkHelper tmpSinkHelper = ((_DPelnelinWeldControlEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    // Matches by delegate equality and stops at the first match; a handler that
                    // was never added leaves everything unchanged.
                    if (((tmpSinkHelper.m_SelChangeDelegate != null) 
                                && tmpSinkHelper.m_SelChangeDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // count was read before RemoveAt, so a value of 1 means the list is now
                        // empty.
                        if ((count <= 1))
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Breaking right after RemoveAt keeps the loop from reading indexes that
                        // have shifted.
                        break;
                    }
                }
            }
        }
        
        // Explicit events of _DPelnelinWeldControlEvents_Event, forwarding to the methods above
        event _DPelnelinWeldControlEvents_SelChangeEventHandler _DPelnelinWeldControlEvents_Event.SelChange
        {
            add { add_SelChange(value); }
            remove { remove_SelChange(value); }
        }
        
        // Finalizer: unadvises every sink still listed and releases the connection point.
        ~_DPelnelinWeldControlEvents_EventProvider()
        {
            // Exceptions are swallowed, so this cleanup never throws out of finalization or out of
            // Dispose.
            try
            {
                lock (this) {
                    // Null when no handler was ever added or all were removed, leaving nothing to
                    // unadvise.
                    if ((m_ConnectionPoint != null))
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < count); i = (i + 1))
                        {
                            _DPelnelinWeldControlEvents_SinkHelper tmpSinkHelper = ((_DPelnelinWeldControlEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }
        
        #region IDisposable Support
        public void Dispose()
        {
            // Runs the destructor's body by finding it as the non-public instance method Finalize,
            // then suppresses finalization so the garbage collector does not run it a second time.
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, System.Type.EmptyTypes, null).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}

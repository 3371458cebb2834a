/*
 * Connects .NET handlers for the SelChange event to the COM control's connection point for
 * _DPelnelinMaterialControlEvents. The container is held only weakly, and Init creates the
 * connection point and the sink list on the first add. Each handler gets its own sink helper,
 * advised on its own, and the list keeps its cookie and delegate. Removal unadvises the first
 * helper whose delegate is equal to the one given, and releases the connection point once the list
 * is empty, so a later add goes through Init again. The finalizer, and Dispose by way of it,
 * unadvise any sinks that are left.
 */
namespace ValsaVel
{
    
    
    /// <summary>
    /// _DPelnelinMaterialControlEvents_EventProvider
    /// </summary>
    internal sealed partial class _DPelnelinMaterialControlEvents_EventProvider : _DPelnelinMaterialControlEvents_Event, System.IDisposable
    {
        
        // Private fields...
        private System.WeakReference m_wkConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        // Constructor
        public _DPelnelinMaterialControlEvents_EventProvider(object connectionPointContainer)
        {
            // The cast throws at construction if the object does not implement
            // IConnectionPointContainer, and the weak reference does not keep the control alive.
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer)), false);
        }
        
        // Private member methods...
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pLocalvar = null;
            // The source interface's GUID is the IID the container uses to choose the matching
            // connection point.
            System.Guid localGUID = typeof(_DPelnelinMaterialControlEvents).GUID;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref localGUID, out pLocalvar);
            m_ConnectionPoint = pLocalvar;
            // Both fields are set here and cleared together in remove_SelChange, so the list is
            // null exactly when the connection point is null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        
        // Event _DPelnelinMaterialControlEvents_SelChangeEventHandler 
        /// <summary>
        /// Event _DPelnelinMaterialControlEvents_SelChangeEventHandler
        /// </summary>
        public void add_SelChange(_DPelnelinMaterialControlEvents_SelChangeEventHandler value)
        {
            // Locking on the instance makes add, remove and the finalizer's cleanup take turns on
            // the shared list and connection point.
            lock (this) {
                if((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DPelnelinMaterialControlEvents_SinkHelper tmpSinkHelper = new _DPelnelinMaterialControlEvents_SinkHelper();
                // Advise writes the cookie straight into the helper's field, and the delegate is
                // assigned only after the sink is connected.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_SelChangeDelegate = value;
                // If the same handler is added twice, it gets two helpers and two connections, and
                // each remove call takes away one of them.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        public void remove_SelChange(_DPelnelinMaterialControlEvents_SelChangeEventHandler value)
        {
            lock (this) {
                if((m_aEventSinkHelpers == null))
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1))
                {
                    _DPelnelinMaterialControlEvents_SinkHelper tmpSinkHelper = ((_DPelnelinMaterialControlEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    // Delegates are equal when they have the same target and method, so a new
                    // delegate instance for the same method still matches.
                    if (((tmpSinkHelper.m_SelChangeDelegate != null) 
                                && tmpSinkHelper.m_SelChangeDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // count is read before RemoveAt, so count <= 1 means the list has just
                        // become empty. With two handlers, the first remove sees 2 and keeps the
                        // connection point, and the second sees 1, so it releases it and nulls
                        // both fields.
                        if ((count <= 1))
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Only the first matching helper is removed.
                        break;
                    }
                }
            }
        }
        
        // Explicit events of _DPelnelinMaterialControlEvents_Event, forwarding to the methods above
        event _DPelnelinMaterialControlEvents_SelChangeEventHandler _DPelnelinMaterialControlEvents_Event.SelChange
        {
            add { add_SelChange(value); }
            remove { remove_SelChange(value); }
        }
        
        // Finalizer: unadvises every sink still listed and releases the connection point.
        ~_DPelnelinMaterialControlEvents_EventProvider()
        {
            try
            {
                lock (this) {
                    // The list is always set whenever the connection point is, so it can be read
                    // here without a null check. Exceptions from the COM calls are swallowed by
                    // the catch below.
                    if ((m_ConnectionPoint != null))
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < count); i = (i + 1))
                        {
                            _DPelnelinMaterialControlEvents_SinkHelper tmpSinkHelper = ((_DPelnelinMaterialControlEvents_SinkHelper)(m_aEventSinkHelpers[i]));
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
            // C# does not let code call Finalize directly, so the finalizer body is reached
            // through reflection.
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, System.Type.EmptyTypes, null).Invoke(this, null);
            // Stops the garbage collector from running the finalizer a second time after Dispose.
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}

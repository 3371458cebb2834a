/*
 * Connects .NET delegates to the outgoing event interface of a COM grid control through a COM
 * connection point. Each add_ method finds the connection point through Init when there is none,
 * advises a new sink helper, stores the caller's delegate on it and keeps the sink in a shared
 * list. Each remove_ method unadvises the first sink whose delegate for that event equals the one
 * given, and releases the connection point once the list empties. The explicit interface events
 * forward to these methods, and every path that touches the shared fields locks on the instance.
 * The finalizer, also run by Dispose, unadvises whatever sinks remain and releases the connection
 * point.
 */
namespace ValsaVel
{
    
    
    /// <summary>
    /// _DPelnelinOCXGridEvents_EventProvider
    /// </summary>
    internal sealed partial class _DPelnelinOCXGridEvents_EventProvider : _DPelnelinOCXGridEvents_Event, System.IDisposable
    {
        
        // Private fields...
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per subscription, across all six events. It is null until Init
        /// runs, and it is set back to null together with m_ConnectionPoint when the last sink is
        /// removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means no connection is active; every add_ method tests it to decide whether
        /// Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        // Constructor
        public _DPelnelinOCXGridEvents_EventProvider(object connectionPointContainer)
        {
            // The container is held weakly, so this provider does not keep it alive. The cast
            // throws InvalidCastException at once if the object does not implement
            // IConnectionPointContainer. If the container has been collected before Init runs,
            // Target is null and the FindConnectionPoint call throws NullReferenceException.
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer)), false);
        }
        
        // Private member methods...
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pLocalvar = null;
            // FindConnectionPoint takes this as the ID of the outgoing interface whose connection
            // point is wanted.
            System.Guid localGUID = typeof(_DPelnelinOCXGridEvents).GUID;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref localGUID, out pLocalvar);
            // The connection point is kept for every later Advise, Unadvise and the final
            // ReleaseComObject.
            m_ConnectionPoint = pLocalvar;
            // A fresh empty list is created each time a connection point is obtained. Init only
            // runs when m_ConnectionPoint is null, and remove_ clears both fields together, so no
            // stored sink is lost here.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        
        // Event _DPelnelinOCXGridEvents_OnLButtonDblClkEventHandler 
        /// <summary>
        /// Event _DPelnelinOCXGridEvents_OnLButtonDblClkEventHandler
        /// </summary>
        public void add_OnLButtonDblClk(_DPelnelinOCXGridEvents_OnLButtonDblClkEventHandler value)
        {
            // Add, remove and the finalizer all lock the same instance, so the list, the cookies
            // and the connection point always change together.
            lock (this) {
                if((m_ConnectionPoint == null))
                {
                    // Runs on the first subscription and again after a remove_ has released the
                    // connection because the list emptied.
                    Init();
                }
                // A new sink is made for every call, even for a delegate that is already
                // subscribed. Adding the same handler twice advises twice with two cookies, and
                // each remove_ call then undoes one of them.
                _DPelnelinOCXGridEvents_SinkHelper tmpSinkHelper = new _DPelnelinOCXGridEvents_SinkHelper();
                // Advise runs before the sink is stored. If it throws, nothing is added to the
                // list, and the cookie is never recorded.
                // The cookie is the only way to undo this Advise; remove passes it to Unadvise.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // The delegate is set only after Advise succeeds. Only this event's field is
                // assigned on this sink.
                tmpSinkHelper.m_OnLButtonDblClkDelegate = value;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Returns silently when nothing was ever added or the last sink was already removed. If no
        /// sink matches, nothing changes.
        /// </summary>
        public void remove_OnLButtonDblClk(_DPelnelinOCXGridEvents_OnLButtonDblClkEventHandler value)
        {
            lock (this) {
                if((m_aEventSinkHelpers == null))
                {
                    return;
                }
                // Count is read before the loop. This holds up because the loop breaks right after
                // RemoveAt, so the shrunk list is never indexed again.
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1))
                {
                    _DPelnelinOCXGridEvents_SinkHelper tmpSinkHelper = ((_DPelnelinOCXGridEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    // Sinks made for other events have a null field here and are skipped. Delegate
                    // Equals compares target and method, so a separately created delegate for the
                    // same method and object still matches.
                    if (((tmpSinkHelper.m_OnLButtonDblClkDelegate != null) 
                                && tmpSinkHelper.m_OnLButtonDblClkDelegate.Equals(value)))
                    {
                        // Example: three sinks with a match at i = 1. The sink is removed, its
                        // cookie is unadvised, and because count was 3 the connection stays open.
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The sink leaves the list before Unadvise. If Unadvise throws, the sink
                        // is already gone from the list and the exception reaches the caller.
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // Count holds the size before removal, so a value of 1 means the list is
                        // now empty. The connection point is then released and both fields are
                        // nulled, which makes the next add_ call go through Init again.
                        if ((count <= 1))
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // Event _DPelnelinOCXGridEvents_OnGridCellEditedEventHandler 
        /// <summary>
        /// Event _DPelnelinOCXGridEvents_OnGridCellEditedEventHandler
        /// </summary>
        public void add_OnGridCellEdited(_DPelnelinOCXGridEvents_OnGridCellEditedEventHandler value)
        {
            // Follows the same pattern as add_OnLButtonDblClk, storing the delegate in
            // m_OnGridCellEditedDelegate.
            lock (this) {
                if((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DPelnelinOCXGridEvents_SinkHelper tmpSinkHelper = new _DPelnelinOCXGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_OnGridCellEditedDelegate = value;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Matches only sinks whose m_OnGridCellEditedDelegate equals value. Removal, cookie
        /// handling and the release at the end work as in remove_OnLButtonDblClk.
        /// </summary>
        public void remove_OnGridCellEdited(_DPelnelinOCXGridEvents_OnGridCellEditedEventHandler value)
        {
            lock (this) {
                if((m_aEventSinkHelpers == null))
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1))
                {
                    _DPelnelinOCXGridEvents_SinkHelper tmpSinkHelper = ((_DPelnelinOCXGridEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((tmpSinkHelper.m_OnGridCellEditedDelegate != null) 
                                && tmpSinkHelper.m_OnGridCellEditedDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if ((count <= 1))
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // Event _DPelnelinOCXGridEvents_OnFillComboItemsEventHandler 
        /// <summary>
        /// Event _DPelnelinOCXGridEvents_OnFillComboItemsEventHandler
        /// </summary>
        public void add_OnFillComboItems(_DPelnelinOCXGridEvents_OnFillComboItemsEventHandler value)
        {
            // Same lazy Init, Advise and store sequence, here for the fill-combo-items delegate.
            lock (this) {
                if((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DPelnelinOCXGridEvents_SinkHelper tmpSinkHelper = new _DPelnelinOCXGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_OnFillComboItemsDelegate = value;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first sink whose fill-combo delegate equals value. The list is shared with
        /// the other events, so the connection is released only when no sink of any event remains.
        /// </summary>
        public void remove_OnFillComboItems(_DPelnelinOCXGridEvents_OnFillComboItemsEventHandler value)
        {
            lock (this) {
                if((m_aEventSinkHelpers == null))
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1))
                {
                    _DPelnelinOCXGridEvents_SinkHelper tmpSinkHelper = ((_DPelnelinOCXGridEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((tmpSinkHelper.m_OnFillComboItemsDelegate != null) 
                                && tmpSinkHelper.m_OnFillComboItemsDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if ((count <= 1))
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // Event _DPelnelinOCXGridEvents_OnFillListItemsEventHandler 
        /// <summary>
        /// Event _DPelnelinOCXGridEvents_OnFillListItemsEventHandler
        /// </summary>
        public void add_OnFillListItems(_DPelnelinOCXGridEvents_OnFillListItemsEventHandler value)
        {
            // Same subscription sequence, storing into m_OnFillListItemsDelegate after Advise.
            lock (this) {
                if((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DPelnelinOCXGridEvents_SinkHelper tmpSinkHelper = new _DPelnelinOCXGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_OnFillListItemsDelegate = value;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Same search-and-unadvise logic, keyed on m_OnFillListItemsDelegate.
        /// </summary>
        public void remove_OnFillListItems(_DPelnelinOCXGridEvents_OnFillListItemsEventHandler value)
        {
            lock (this) {
                if((m_aEventSinkHelpers == null))
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1))
                {
                    _DPelnelinOCXGridEvents_SinkHelper tmpSinkHelper = ((_DPelnelinOCXGridEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((tmpSinkHelper.m_OnFillListItemsDelegate != null) 
                                && tmpSinkHelper.m_OnFillListItemsDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if ((count <= 1))
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // Event _DPelnelinOCXGridEvents_OnCheckBoxClickedEventHandler 
        /// <summary>
        /// Event _DPelnelinOCXGridEvents_OnCheckBoxClickedEventHandler
        /// </summary>
        public void add_OnCheckBoxClicked(_DPelnelinOCXGridEvents_OnCheckBoxClickedEventHandler value)
        {
            // Same subscription sequence, storing into m_OnCheckBoxClickedDelegate.
            lock (this) {
                if((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DPelnelinOCXGridEvents_SinkHelper tmpSinkHelper = new _DPelnelinOCXGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_OnCheckBoxClickedDelegate = value;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Same search-and-unadvise logic, keyed on m_OnCheckBoxClickedDelegate.
        /// </summary>
        public void remove_OnCheckBoxClicked(_DPelnelinOCXGridEvents_OnCheckBoxClickedEventHandler value)
        {
            lock (this) {
                if((m_aEventSinkHelpers == null))
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1))
                {
                    _DPelnelinOCXGridEvents_SinkHelper tmpSinkHelper = ((_DPelnelinOCXGridEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((tmpSinkHelper.m_OnCheckBoxClickedDelegate != null) 
                                && tmpSinkHelper.m_OnCheckBoxClickedDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if ((count <= 1))
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // Event _DPelnelinOCXGridEvents_OnLButtonClickEventHandler 
        /// <summary>
        /// Event _DPelnelinOCXGridEvents_OnLButtonClickEventHandler
        /// </summary>
        public void add_OnLButtonClick(_DPelnelinOCXGridEvents_OnLButtonClickEventHandler value)
        {
            // Same subscription sequence, storing into m_OnLButtonClickDelegate.
            lock (this) {
                if((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DPelnelinOCXGridEvents_SinkHelper tmpSinkHelper = new _DPelnelinOCXGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_OnLButtonClickDelegate = value;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Same search-and-unadvise logic, keyed on m_OnLButtonClickDelegate.
        /// </summary>
        public void remove_OnLButtonClick(_DPelnelinOCXGridEvents_OnLButtonClickEventHandler value)
        {
            lock (this) {
                if((m_aEventSinkHelpers == null))
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1))
                {
                    _DPelnelinOCXGridEvents_SinkHelper tmpSinkHelper = ((_DPelnelinOCXGridEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((tmpSinkHelper.m_OnLButtonClickDelegate != null) 
                                && tmpSinkHelper.m_OnLButtonClickDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if ((count <= 1))
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // Explicit events of _DPelnelinOCXGridEvents_Event, forwarding to the methods above
        event _DPelnelinOCXGridEvents_OnLButtonDblClkEventHandler _DPelnelinOCXGridEvents_Event.OnLButtonDblClk
        {
            // These are explicit interface implementations, so += and -= through
            // _DPelnelinOCXGridEvents_Event reach the public add_ and remove_ methods, which can
            // also be called directly.
            add { add_OnLButtonDblClk(value); }
            remove { remove_OnLButtonDblClk(value); }
        }
        
        event _DPelnelinOCXGridEvents_OnGridCellEditedEventHandler _DPelnelinOCXGridEvents_Event.OnGridCellEdited
        {
            add { add_OnGridCellEdited(value); }
            remove { remove_OnGridCellEdited(value); }
        }
        
        event _DPelnelinOCXGridEvents_OnFillComboItemsEventHandler _DPelnelinOCXGridEvents_Event.OnFillComboItems
        {
            add { add_OnFillComboItems(value); }
            remove { remove_OnFillComboItems(value); }
        }
        
        event _DPelnelinOCXGridEvents_OnFillListItemsEventHandler _DPelnelinOCXGridEvents_Event.OnFillListItems
        {
            add { add_OnFillListItems(value); }
            remove { remove_OnFillListItems(value); }
        }
        
        event _DPelnelinOCXGridEvents_OnCheckBoxClickedEventHandler _DPelnelinOCXGridEvents_Event.OnCheckBoxClicked
        {
            add { add_OnCheckBoxClicked(value); }
            remove { remove_OnCheckBoxClicked(value); }
        }
        
        event _DPelnelinOCXGridEvents_OnLButtonClickEventHandler _DPelnelinOCXGridEvents_Event.OnLButtonClick
        {
            add { add_OnLButtonClick(value); }
            remove { remove_OnLButtonClick(value); }
        }
        
        // Finalizer: unadvises every sink still listed and releases the connection point.
        ~_DPelnelinOCXGridEvents_EventProvider()
        {
            // Every exception is caught and dropped, so a failing Unadvise or release never
            // escapes the finalizer.
            try
            {
                lock (this) {
                    // A non-null connection point implies a non-null list, since Init and the
                    // final remove_ set the two fields together.
                    if ((m_ConnectionPoint != null))
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < count); i = (i + 1))
                        {
                            _DPelnelinOCXGridEvents_SinkHelper tmpSinkHelper = ((_DPelnelinOCXGridEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Uses the cookie each sink received from Advise. Sinks already
                            // removed through remove_ are no longer in the list and are not
                            // unadvised twice.
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        }
                        // The fields are not cleared here. A second run is prevented by Dispose
                        // calling SuppressFinalize after it has run this body.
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
            // Dispose looks up the parameterless non-public instance Finalize method, which the
            // destructor above defines, and invokes it by reflection. It then suppresses
            // finalization so the GC does not run the same cleanup again.
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, System.Type.EmptyTypes, null).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}

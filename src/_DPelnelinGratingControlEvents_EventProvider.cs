/*
 * Turns .NET subscriptions to the grating control's two events into COM connection point advises.
 * The first add looks up the connection point for _DPelnelinGratingControlEvents on the weakly
 * held container. After that, each add creates one sink helper, advises it and lists it. A remove
 * finds a helper by delegate equality and unadvises it, and removing the last listed helper
 * releases the connection point. Adds, removes and the finalizer all lock the provider instance,
 * and Dispose runs the finalizer body early to unadvise whatever is still listed.
 */
namespace ValsaVel
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    // Metadata-generated wrapper for events exposed by the COM object
    internal sealed partial class _DPelnelinGratingControlEvents_EventProvider : 
        _DPelnelinGratingControlEvents_Event, 
        IDisposable
    {
        
        // Field to hold the connection point container object for this event source.
        private WeakReference m_wkConnectionPointContainer;
        
        // Collection of EventSinkHelper objects representing event sinks connected via this event provider
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no sink is advised. The add methods call Init when they find null.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        // Initializes metadata-generated event source wrapper
        private void Init()
        {
            IConnectionPoint tmp;
            // The source interface's GUID is the key the container uses to choose the connection
            // point.
            Guid g = typeof(_DPelnelinGratingControlEvents).GUID;
            ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref g, out tmp);
            // tmp is stored only after the lookup returns. A failed lookup leaves
            // m_ConnectionPoint null, so the next add tries Init again.
            m_ConnectionPoint = tmp;
            // Each Init starts a fresh list. The remove that releases the point also nulls the
            // list, so outside the finalizer both fields are null together or set together.
            m_aEventSinkHelpers = new ArrayList();
        }
        
        // Method to allow caller to register a delegate to receive events
        public void add_GratingChange(_DPelnelinGratingControlEvents_GratingChangeEventHandler value)
        {
            _DPelnelinGratingControlEvents_SinkHelper pSinkHelper;
            // lockTaken tells the finally block whether Monitor.Enter actually took the lock, so
            // Exit runs only for a lock that is held.
            bool lockTaken = false;
            try
            {
                // Locks on the provider itself, so adds, removes and the finalizer on one provider
                // run one at a time.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // Every add gets its own sink, even for a delegate already added: adding the same
                // handler twice advises two sinks.
                pSinkHelper = new _DPelnelinGratingControlEvents_SinkHelper();
                // If Advise throws, the sink never receives its delegate or a place in the list,
                // and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(pSinkHelper, out pSinkHelper.m_dwCookie);
                pSinkHelper.m_GratingChangeDelegate = value;
                // The list is what the removes search and what the finalizer unadvises; a sink
                // left out of it could not be disconnected from this class.
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        // Method to remove a registered event delegate
        public void remove_GratingChange(_DPelnelinGratingControlEvents_GratingChangeEventHandler value)
        {
            int iEventCounter;
            int iLimit;
            _DPelnelinGratingControlEvents_SinkHelper pSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list means no sink is advised, so removing a handler from a provider that
                // has none does nothing.
                if ((m_aEventSinkHelpers != null))
                {
                    iLimit = m_aEventSinkHelpers.Count;
                    // Linear search. Only the first sink whose delegate equals value is removed,
                    // so a handler added twice needs two removes.
                    for (iEventCounter = 0; (iEventCounter < iLimit); iEventCounter = (iEventCounter + 1))
                    {
                        pSinkHelper = ((_DPelnelinGratingControlEvents_SinkHelper)(m_aEventSinkHelpers[iEventCounter]));
                        // The null check skips sinks created by add_DropDown, because this class
                        // never sets their GratingChange delegate.
                        if (((pSinkHelper.m_GratingChangeDelegate != null) 
                                    && pSinkHelper.m_GratingChangeDelegate.Equals(value)))
                        {
                            // RemoveAt shifts later items down, but the loop breaks right after
                            // the match, so the stale iLimit is never used as an index.
                            m_aEventSinkHelpers.RemoveAt(iEventCounter);
                            // The cookie saved by Advise tells the connection point which sink to
                            // drop.
                            this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // iLimit is the count before removal. With two sinks listed, removing
                            // one leaves one and keeps the point open; with exactly one, the code
                            // below releases it.
                            if ((iLimit > 1))
                            {
                                break;
                            }
                            // The last sink is gone, so release the connection point and null both
                            // fields; the next add then runs Init again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        // Method to allow caller to register a delegate to receive events
        public void add_DropDown(_DPelnelinGratingControlEvents_DropDownEventHandler value)
        {
            _DPelnelinGratingControlEvents_SinkHelper pSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Same sequence as add_GratingChange. Sinks for both events share one list and one
                // connection point.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                pSinkHelper = new _DPelnelinGratingControlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(pSinkHelper, out pSinkHelper.m_dwCookie);
                pSinkHelper.m_DropDownDelegate = value;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        // Method to remove a registered event delegate
        public void remove_DropDown(_DPelnelinGratingControlEvents_DropDownEventHandler value)
        {
            int iEventCounter;
            int iLimit;
            _DPelnelinGratingControlEvents_SinkHelper pSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    iLimit = m_aEventSinkHelpers.Count;
                    for (iEventCounter = 0; (iEventCounter < iLimit); iEventCounter = (iEventCounter + 1))
                    {
                        pSinkHelper = ((_DPelnelinGratingControlEvents_SinkHelper)(m_aEventSinkHelpers[iEventCounter]));
                        // Each sink holds one kind of delegate, so a DropDown remove never
                        // unadvises a GratingChange sink.
                        if (((pSinkHelper.m_DropDownDelegate != null) 
                                    && pSinkHelper.m_DropDownDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(iEventCounter);
                            this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // The count includes GratingChange sinks. Removing the last DropDown
                            // handler therefore keeps the connection open while any GratingChange
                            // handler remains.
                            if ((iLimit > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Keeps only a weak reference to the container, so the provider does not hold the COM
        /// object alive; Init reads its Target each time it runs.
        /// </summary>
        public _DPelnelinGratingControlEvents_EventProvider(object pContainer)
        {
            // The cast runs at construction, so a pContainer that does not support
            // IConnectionPointContainer fails here with InvalidCastException.
            m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer)(pContainer)));
        }
        
        /// <summary>
        /// Explicit implementations: code holding the _Event interface reaches add_GratingChange
        /// and remove_GratingChange through these accessors.
        /// </summary>
        event _DPelnelinGratingControlEvents_GratingChangeEventHandler _DPelnelinGratingControlEvents_Event.GratingChange
        {
            add { add_GratingChange(value); }
            remove { remove_GratingChange(value); }
        }
        
        /// <summary>
        /// Routes DropDown subscriptions to add_DropDown and remove_DropDown in the same way.
        /// </summary>
        event _DPelnelinGratingControlEvents_DropDownEventHandler _DPelnelinGratingControlEvents_Event.DropDown
        {
            add { add_DropDown(value); }
            remove { remove_DropDown(value); }
        }
        
        // Unadvises every sink still listed and releases the connection point
        ~_DPelnelinGratingControlEvents_EventProvider()
        {
            int iEventCounter;
            int iLimit;
            _DPelnelinGratingControlEvents_SinkHelper pSinkHelper;
            bool lockTaken = false;
            try
            {
                // Takes the same lock as the add and remove methods, so it cannot run while one of
                // them is changing the list.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Only an open connection point has sinks to unadvise, and the list is set
                // whenever the point is.
                if ((m_ConnectionPoint != null))
                {
                    iLimit = m_aEventSinkHelpers.Count;
                    // Unadvises every listed sink of either event by its cookie.
                    for (iEventCounter = 0; (iEventCounter < iLimit); iEventCounter = (iEventCounter + 1))
                    {
                        pSinkHelper = ((_DPelnelinGratingControlEvents_SinkHelper)(m_aEventSinkHelpers[iEventCounter]));
                        this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                    }
                    // Released once, after the loop has unadvised the sinks.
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
            // Runs the finalizer body now through reflection, because C# code cannot call a
            // finalizer directly.
            GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(this, null);
            // The cleanup has already run, so the collector does not need to run the finalizer
            // again later.
            GC.SuppressFinalize(this);
        }
    }
}

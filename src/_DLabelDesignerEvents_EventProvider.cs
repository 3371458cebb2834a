/*
 * Connects .NET handlers for the OnTextChanged event to a COM container through its connection
 * point, holding the container only through a weak reference. The connection point is looked up
 * lazily by Init on the first add, and each added handler is advised as its own sink helper,
 * listed with its cookie. Removing the only listed handler unadvises it, releases the connection
 * point and drops the list, so the next add looks it up again. Add, remove and the finalizer all
 * lock on this instance around the shared connection point and list, and Dispose runs the
 * finalizer directly.
 */
namespace ValsaVel
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    // Metadata-generated wrapper for events exposed by the COM object
    internal sealed partial class _DLabelDesignerEvents_EventProvider : 
        _DLabelDesignerEvents_Event, 
        IDisposable
    {
        
        // Field to hold the connection point container object for this event source.
        private WeakReference m_wkConnectionPointContainer;
        
        // Collection of EventSinkHelper objects representing event sinks connected via this event provider
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add and again after the last sink is removed; add tests this null
        /// to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        // Initializes metadata-generated event source wrapper
        private void Init()
        {
            IConnectionPoint tmp;
            // A collected container leaves Target null, and the lookup then throws.
            Guid g = typeof(_DLabelDesignerEvents).GUID;
            ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new ArrayList();
        }
        
        // Method to allow caller to register a delegate to receive events
        public void add_OnTextChanged(_DLabelDesignerEvents_OnTextChangedEventHandler value)
        {
            _DLabelDesignerEvents_SinkHelper pSinkHelper;
            // Monitor.Enter sets lockTaken only once the lock is held, so the finally block exits
            // only a lock that was really entered.
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                pSinkHelper = new _DLabelDesignerEvents_SinkHelper();
                // One sink per handler. If Advise throws, nothing is listed and nothing needs
                // undoing.
                // Unadvise later requires exactly this cookie.
                this.m_ConnectionPoint.Advise(pSinkHelper, out pSinkHelper.m_dwCookie);
                pSinkHelper.m_OnTextChangedDelegate = value;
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
        public void remove_OnTextChanged(_DLabelDesignerEvents_OnTextChangedEventHandler value)
        {
            int iEventCounter;
            int iLimit;
            _DLabelDesignerEvents_SinkHelper pSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null if no handler was ever added or the last one has been removed, in which
                // case removing does nothing.
                if ((m_aEventSinkHelpers != null))
                {
                    iLimit = m_aEventSinkHelpers.Count;
                    for (iEventCounter = 0; (iEventCounter < iLimit); iEventCounter = (iEventCounter + 1))
                    {
                        pSinkHelper = ((_DLabelDesignerEvents_SinkHelper)(m_aEventSinkHelpers[iEventCounter]));
                        // Delegate.Equals compares target and method, so a null value or one never
                        // added matches nothing and changes no state; a handler added twice has
                        // two helpers, and only the first match is removed per call.
                        if (((pSinkHelper.m_OnTextChangedDelegate != null) 
                                    && pSinkHelper.m_OnTextChangedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(iEventCounter);
                            this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // iLimit is the count taken before RemoveAt: with 2 helpers listed it
                            // is 2, so one helper is left and the connection stays open; with 1 it
                            // is 1 and the list is now empty.
                            if ((iLimit > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // With both fields null, the next add sees no connection point and
                            // calls Init to look it up again.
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
        
        public _DLabelDesignerEvents_EventProvider(object pContainer)
        {
            // The cast requires the object to implement IConnectionPointContainer; keeping only a
            // weak reference means this provider does not keep the container alive.
            m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer)(pContainer)));
        }
        
        /// <summary>
        /// The interface event forwards to the public methods, so both paths share one lock and one
        /// helper list.
        /// </summary>
        event _DLabelDesignerEvents_OnTextChangedEventHandler _DLabelDesignerEvents_Event.OnTextChanged
        {
            add { add_OnTextChanged(value); }
            remove { remove_OnTextChanged(value); }
        }
        
        // Unadvises every sink still listed and releases the connection point
        ~_DLabelDesignerEvents_EventProvider()
        {
            int iEventCounter;
            int iLimit;
            _DLabelDesignerEvents_SinkHelper pSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A non-null connection point implies the list exists, because Init sets both and
                // remove clears both together.
                if ((m_ConnectionPoint != null))
                {
                    iLimit = m_aEventSinkHelpers.Count;
                    for (iEventCounter = 0; (iEventCounter < iLimit); iEventCounter = (iEventCounter + 1))
                    {
                        pSinkHelper = ((_DLabelDesignerEvents_SinkHelper)(m_aEventSinkHelpers[iEventCounter]));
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
            // The destructor is this type's Finalize method, so invoking it through reflection
            // runs the unadvise-and-release steps on demand.
            GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(this, null);
            // Stops the garbage collector from running the finalizer a second time after Dispose
            // has run it.
            GC.SuppressFinalize(this);
        }
    }
}

/*
 * Connects .NET handlers for three COM events, ProfileChanged, CheckPressed and DropDown, to a
 * single connection point on a container that is only weakly referenced. All three events share
 * one connection point and one list of sink helpers; the first add of any of them calls Init, and
 * every add advises a new helper that carries just that one handler and its cookie. Removing a
 * handler unadvises the first helper holding an equal delegate for that event, and the connection
 * point is released and both fields cleared only when that helper was the last one in the list,
 * whatever its event. A lock on this instance guards add, remove and the finalizer, and Dispose
 * runs the finalizer itself.
 */
namespace ValsaVel
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    // Metadata-generated wrapper for events exposed by the COM object
    internal sealed partial class _DPelnelinProfileControlEvents_EventProvider : 
        _DPelnelinProfileControlEvents_Event, 
        IDisposable
    {
        
        // Field to hold the connection point container object for this event source.
        private WeakReference m_wkConnectionPointContainer;
        
        // Collection of EventSinkHelper objects representing event sinks connected via this event provider
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null before the first add of any of the three events and after the last helper of any
        /// event is removed; each add tests it to decide whether Init runs.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        // Initializes metadata-generated event source wrapper
        private void Init()
        {
            IConnectionPoint tmp;
            // A failing lookup surfaces as an exception and leaves m_ConnectionPoint null.
            Guid g = typeof(_DPelnelinProfileControlEvents).GUID;
            ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            // The list holds helpers for all three events together, so its count mixes them.
            m_aEventSinkHelpers = new ArrayList();
        }
        
        // Method to allow caller to register a delegate to receive events
        public void add_ProfileChanged(_DPelnelinProfileControlEvents_ProfileChangedEventHandler value)
        {
            _DPelnelinProfileControlEvents_SinkHelper pSinkHelper;
            // Monitor.Enter sets this only after acquiring the lock, so the finally block never
            // exits a lock that was not taken.
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Whichever event is subscribed first triggers the lookup; later adds for any
                // event reuse the same connection point.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                pSinkHelper = new _DPelnelinProfileControlEvents_SinkHelper();
                // Each handler gets its own sink and cookie. If Advise throws, the helper never
                // reaches the list, so there is nothing to undo.
                // The cookie is the only handle for unadvising this sink later.
                this.m_ConnectionPoint.Advise(pSinkHelper, out pSinkHelper.m_dwCookie);
                pSinkHelper.m_ProfileChangedDelegate = value;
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
        public void remove_ProfileChanged(_DPelnelinProfileControlEvents_ProfileChangedEventHandler value)
        {
            int iEventCounter;
            int iLimit;
            _DPelnelinProfileControlEvents_SinkHelper pSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list means no helper of any event is advised, so removal does nothing.
                if ((m_aEventSinkHelpers != null))
                {
                    iLimit = m_aEventSinkHelpers.Count;
                    for (iEventCounter = 0; (iEventCounter < iLimit); iEventCounter = (iEventCounter + 1))
                    {
                        pSinkHelper = ((_DPelnelinProfileControlEvents_SinkHelper)(m_aEventSinkHelpers[iEventCounter]));
                        // Only helpers with this event's delegate set can match, since each add
                        // here sets just one delegate field; helpers belonging to the other two
                        // events are skipped. Equality is by target and method, so a null value or
                        // one never added matches nothing.
                        if (((pSinkHelper.m_ProfileChangedDelegate != null) 
                                    && pSinkHelper.m_ProfileChangedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(iEventCounter);
                            this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // iLimit counts helpers of all three events before removal. Example:
                            // one ProfileChanged helper and one DropDown helper give iLimit 2, so
                            // removing the ProfileChanged handler leaves the connection open for
                            // DropDown; only with a single helper listed does release follow.
                            if ((iLimit > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // With both fields null, the next add of any event calls Init again.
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
        public void add_CheckPressed(_DPelnelinProfileControlEvents_CheckPressedEventHandler value)
        {
            _DPelnelinProfileControlEvents_SinkHelper pSinkHelper;
            bool lockTaken = false;
            try
            {
                // Shares the one lock with the other two events' add and remove methods, so the
                // list is never changed by two of them at once.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                pSinkHelper = new _DPelnelinProfileControlEvents_SinkHelper();
                // A separate sink per handler; if Advise throws, the helper is not listed, and
                // otherwise the cookie is later the only way to unadvise it.
                this.m_ConnectionPoint.Advise(pSinkHelper, out pSinkHelper.m_dwCookie);
                pSinkHelper.m_CheckPressedDelegate = value;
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
        public void remove_CheckPressed(_DPelnelinProfileControlEvents_CheckPressedEventHandler value)
        {
            int iEventCounter;
            int iLimit;
            _DPelnelinProfileControlEvents_SinkHelper pSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    iLimit = m_aEventSinkHelpers.Count;
                    for (iEventCounter = 0; (iEventCounter < iLimit); iEventCounter = (iEventCounter + 1))
                    {
                        pSinkHelper = ((_DPelnelinProfileControlEvents_SinkHelper)(m_aEventSinkHelpers[iEventCounter]));
                        // Helpers created for ProfileChanged or DropDown do not match here,
                        // because this add sets only the CheckPressed delegate on its helper.
                        if (((pSinkHelper.m_CheckPressedDelegate != null) 
                                    && pSinkHelper.m_CheckPressedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(iEventCounter);
                            this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // The count covers all events, so release happens only when this was
                            // the very last helper of any kind.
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
        
        // Method to allow caller to register a delegate to receive events
        public void add_DropDown(_DPelnelinProfileControlEvents_DropDownEventHandler value)
        {
            _DPelnelinProfileControlEvents_SinkHelper pSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                pSinkHelper = new _DPelnelinProfileControlEvents_SinkHelper();
                // As with the other events, the helper is listed only after Advise returns a
                // cookie without throwing.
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
        public void remove_DropDown(_DPelnelinProfileControlEvents_DropDownEventHandler value)
        {
            int iEventCounter;
            int iLimit;
            _DPelnelinProfileControlEvents_SinkHelper pSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    iLimit = m_aEventSinkHelpers.Count;
                    for (iEventCounter = 0; (iEventCounter < iLimit); iEventCounter = (iEventCounter + 1))
                    {
                        pSinkHelper = ((_DPelnelinProfileControlEvents_SinkHelper)(m_aEventSinkHelpers[iEventCounter]));
                        // Only DropDown helpers can match; the first one equal to value is removed
                        // and the search stops.
                        if (((pSinkHelper.m_DropDownDelegate != null) 
                                    && pSinkHelper.m_DropDownDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(iEventCounter);
                            this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // With helpers still listed for any event, the connection point stays
                            // open and the method stops here.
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
        
        public _DPelnelinProfileControlEvents_EventProvider(object pContainer)
        {
            // The object must implement IConnectionPointContainer or the cast throws; holding only
            // a weak reference leaves its lifetime to other owners.
            m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer)(pContainer)));
        }
        
        /// <summary>
        /// Each of the three interface events forwards to its public add and remove pair, so all
        /// paths share the same lock and list.
        /// </summary>
        event _DPelnelinProfileControlEvents_ProfileChangedEventHandler _DPelnelinProfileControlEvents_Event.ProfileChanged
        {
            add { add_ProfileChanged(value); }
            remove { remove_ProfileChanged(value); }
        }
        
        event _DPelnelinProfileControlEvents_CheckPressedEventHandler _DPelnelinProfileControlEvents_Event.CheckPressed
        {
            add { add_CheckPressed(value); }
            remove { remove_CheckPressed(value); }
        }
        
        event _DPelnelinProfileControlEvents_DropDownEventHandler _DPelnelinProfileControlEvents_Event.DropDown
        {
            add { add_DropDown(value); }
            remove { remove_DropDown(value); }
        }
        
        // Unadvises every sink still listed and releases the connection point
        ~_DPelnelinProfileControlEvents_EventProvider()
        {
            int iEventCounter;
            int iLimit;
            _DPelnelinProfileControlEvents_SinkHelper pSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint != null))
                {
                    // A non-null connection point comes with a list, since Init sets both and
                    // remove clears both; helpers of all three events are unadvised here.
                    iLimit = m_aEventSinkHelpers.Count;
                    for (iEventCounter = 0; (iEventCounter < iLimit); iEventCounter = (iEventCounter + 1))
                    {
                        pSinkHelper = ((_DPelnelinProfileControlEvents_SinkHelper)(m_aEventSinkHelpers[iEventCounter]));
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
            // The destructor is this type's Finalize method; invoking it through reflection
            // unadvises every listed helper and releases the connection point now.
            GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(this, null);
            // The finalizer has already done its work, so the garbage collector is told not to run
            // it again.
            GC.SuppressFinalize(this);
        }
    }
}

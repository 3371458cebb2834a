/*
 * Routes the Click event of a COM container's connection point to .NET handlers, keeping the
 * container reachable only through a weak reference. The first add calls Init to find the
 * connection point and create the helper list; every add after that advises one new sink helper
 * carrying one handler and its cookie. Remove unadvises the first helper whose handler matches,
 * and when that helper was the only one listed it also releases the connection point and clears
 * both fields. The connection point and list are shared state, guarded by a lock on this instance
 * in add, remove and the finalizer; Dispose calls the finalizer itself.
 */
namespace ValsaVel
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    // Metadata-generated wrapper for events exposed by the COM object
    internal sealed partial class _DPelnelinCheckBoxControlEvents_EventProvider : 
        _DPelnelinCheckBoxControlEvents_Event, 
        IDisposable
    {
        
        // Field to hold the connection point container object for this event source.
        private WeakReference m_wkConnectionPointContainer;
        
        // Collection of EventSinkHelper objects representing event sinks connected via this event provider
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Serves as the flag for lazy setup: null means Init has not run yet, or that the last
        /// handler was removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        // Initializes metadata-generated event source wrapper
        private void Init()
        {
            IConnectionPoint tmp;
            // If the container has been collected, Target is null and the lookup throws.
            Guid g = typeof(_DPelnelinCheckBoxControlEvents).GUID;
            ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            // The list is created alongside the connection point, so the two are non-null or null
            // together.
            m_aEventSinkHelpers = new ArrayList();
        }
        
        // Method to allow caller to register a delegate to receive events
        public void add_Click(_DPelnelinCheckBoxControlEvents_ClickEventHandler value)
        {
            _DPelnelinCheckBoxControlEvents_SinkHelper pSinkHelper;
            // Passed by ref so Monitor.Enter can report whether the lock was acquired; the finally
            // block releases only in that case.
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Only the first add, or the first after everything was removed, pays for the
                // container lookup.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                pSinkHelper = new _DPelnelinCheckBoxControlEvents_SinkHelper();
                // A separate sink per handler. If Advise throws, the helper never reaches the
                // list.
                // Kept because Unadvise needs this cookie.
                this.m_ConnectionPoint.Advise(pSinkHelper, out pSinkHelper.m_dwCookie);
                pSinkHelper.m_ClickDelegate = value;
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
        public void remove_Click(_DPelnelinCheckBoxControlEvents_ClickEventHandler value)
        {
            int iEventCounter;
            int iLimit;
            _DPelnelinCheckBoxControlEvents_SinkHelper pSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list means nothing is advised, so removing any handler is then a no-op.
                if ((m_aEventSinkHelpers != null))
                {
                    iLimit = m_aEventSinkHelpers.Count;
                    for (iEventCounter = 0; (iEventCounter < iLimit); iEventCounter = (iEventCounter + 1))
                    {
                        pSinkHelper = ((_DPelnelinCheckBoxControlEvents_SinkHelper)(m_aEventSinkHelpers[iEventCounter]));
                        // Equality is by delegate target and method; a value that was never added,
                        // or null, matches no helper and leaves the list untouched.
                        if (((pSinkHelper.m_ClickDelegate != null) 
                                    && pSinkHelper.m_ClickDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(iEventCounter);
                            this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // iLimit holds the count before removal: with 3 helpers it is 3, two
                            // remain and the method stops here; with 1 the list has just become
                            // empty.
                            if ((iLimit > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Clearing both fields sends the next add back through Init for a
                            // fresh lookup.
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
        
        public _DPelnelinCheckBoxControlEvents_EventProvider(object pContainer)
        {
            // Throws if the object does not implement IConnectionPointContainer; the weak
            // reference leaves the container's lifetime to its other owners.
            m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer)(pContainer)));
        }
        
        /// <summary>
        /// Both the interface event and the public add and remove methods end up in the same locked
        /// code.
        /// </summary>
        event _DPelnelinCheckBoxControlEvents_ClickEventHandler _DPelnelinCheckBoxControlEvents_Event.Click
        {
            add { add_Click(value); }
            remove { remove_Click(value); }
        }
        
        // Unadvises every sink still listed and releases the connection point
        ~_DPelnelinCheckBoxControlEvents_EventProvider()
        {
            int iEventCounter;
            int iLimit;
            _DPelnelinCheckBoxControlEvents_SinkHelper pSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint != null))
                {
                    // The list can be read safely here, since a non-null connection point always
                    // comes with a list from Init.
                    iLimit = m_aEventSinkHelpers.Count;
                    for (iEventCounter = 0; (iEventCounter < iLimit); iEventCounter = (iEventCounter + 1))
                    {
                        pSinkHelper = ((_DPelnelinCheckBoxControlEvents_SinkHelper)(m_aEventSinkHelpers[iEventCounter]));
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
            // Runs the destructor, which is this type's Finalize method, immediately rather than
            // waiting for collection.
            GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(this, null);
            // The finalizer has already run, so it is suppressed to keep the garbage collector
            // from repeating it.
            GC.SuppressFinalize(this);
        }
    }
}

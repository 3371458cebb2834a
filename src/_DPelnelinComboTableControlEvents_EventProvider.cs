/*
 * Attaches .NET handlers for the SelChange event to a COM container's connection point, with the
 * container held through a weak reference. Init, called from the first add, finds the connection
 * point and creates the list of sink helpers; each add then advises a new helper holding one
 * handler and the cookie returned for it. Remove unadvises a matching helper, and once the last
 * listed helper is gone it releases the connection point and resets both fields to null. The same
 * lock on this instance guards add, remove and the finalizer, and Dispose invokes the finalizer
 * itself.
 */
namespace ValsaVel
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    // Metadata-generated wrapper for events exposed by the COM object
    internal sealed partial class _DPelnelinComboTableControlEvents_EventProvider : 
        _DPelnelinComboTableControlEvents_Event, 
        IDisposable
    {
        
        // Field to hold the connection point container object for this event source.
        private WeakReference m_wkConnectionPointContainer;
        
        // Collection of EventSinkHelper objects representing event sinks connected via this event provider
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null both before the first add and after the last removal; add uses that to trigger
        /// Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        // Initializes metadata-generated event source wrapper
        private void Init()
        {
            IConnectionPoint tmp;
            // If the container has been collected, Target is null and the lookup throws.
            Guid g = typeof(_DPelnelinComboTableControlEvents).GUID;
            ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            // Created together with the connection point and cleared together with it in remove.
            m_aEventSinkHelpers = new ArrayList();
        }
        
        // Method to allow caller to register a delegate to receive events
        public void add_SelChange(_DPelnelinComboTableControlEvents_SelChangeEventHandler value)
        {
            _DPelnelinComboTableControlEvents_SinkHelper pSinkHelper;
            // Monitor.Enter sets this flag only after acquiring the lock, so Exit in the finally
            // block never runs for a lock not held.
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The container is looked up only here, on the first add or the first after
                // everything was removed.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                pSinkHelper = new _DPelnelinComboTableControlEvents_SinkHelper();
                // Each handler gets a separate sink; the cookie returned is the only handle for
                // unadvising it later, and if Advise throws, the helper is never listed.
                this.m_ConnectionPoint.Advise(pSinkHelper, out pSinkHelper.m_dwCookie);
                pSinkHelper.m_SelChangeDelegate = value;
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
        public void remove_SelChange(_DPelnelinComboTableControlEvents_SelChangeEventHandler value)
        {
            int iEventCounter;
            int iLimit;
            _DPelnelinComboTableControlEvents_SinkHelper pSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // No list means nothing was advised, so the call does nothing.
                if ((m_aEventSinkHelpers != null))
                {
                    iLimit = m_aEventSinkHelpers.Count;
                    for (iEventCounter = 0; (iEventCounter < iLimit); iEventCounter = (iEventCounter + 1))
                    {
                        pSinkHelper = ((_DPelnelinComboTableControlEvents_SinkHelper)(m_aEventSinkHelpers[iEventCounter]));
                        // A null value or a handler never added matches no helper; a handler added
                        // twice is removed one helper per call, the first match first.
                        if (((pSinkHelper.m_SelChangeDelegate != null) 
                                    && pSinkHelper.m_SelChangeDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(iEventCounter);
                            this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // iLimit is the count before RemoveAt, so 2 or more means at least one
                            // helper is still listed and the connection stays; with exactly 1 the
                            // list is now empty.
                            if ((iLimit > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Both fields go null together so the next add repeats the lookup
                            // through Init.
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
        
        public _DPelnelinComboTableControlEvents_EventProvider(object pContainer)
        {
            // The cast fails if the object does not implement IConnectionPointContainer; a weak
            // reference means the container's lifetime is decided elsewhere.
            m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer)(pContainer)));
        }
        
        /// <summary>
        /// Subscribing through the interface lands in the same locked add and remove methods.
        /// </summary>
        event _DPelnelinComboTableControlEvents_SelChangeEventHandler _DPelnelinComboTableControlEvents_Event.SelChange
        {
            add { add_SelChange(value); }
            remove { remove_SelChange(value); }
        }
        
        // Unadvises every sink still listed and releases the connection point
        ~_DPelnelinComboTableControlEvents_EventProvider()
        {
            int iEventCounter;
            int iLimit;
            _DPelnelinComboTableControlEvents_SinkHelper pSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint != null))
                {
                    // Init sets the list together with the connection point, so it exists whenever
                    // this branch runs.
                    iLimit = m_aEventSinkHelpers.Count;
                    for (iEventCounter = 0; (iEventCounter < iLimit); iEventCounter = (iEventCounter + 1))
                    {
                        pSinkHelper = ((_DPelnelinComboTableControlEvents_SinkHelper)(m_aEventSinkHelpers[iEventCounter]));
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
            // The destructor is this type's Finalize method; calling it through reflection
            // unadvises all listed sinks right away.
            GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(this, null);
            // Prevents a second run of the finalizer by the garbage collector.
            GC.SuppressFinalize(this);
        }
    }
}

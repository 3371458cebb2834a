/*
 * Connects .NET event handlers to a COM object's connection point for the _DBoltStandardsEvents
 * outgoing interface. Each add_ method wraps one handler in its own
 * _DBoltStandardsEvents_SinkHelper, advises that helper on the connection point and keeps it, with
 * its cookie, in a list shared by all six events. The matching remove_ method finds the first
 * helper holding an equal delegate, unadvises it and drops it. Init looks the connection point up
 * lazily on an add, and it is released when the last listed helper is removed, so the next add
 * looks it up again. The list and connection point are changed only under lock(this), and Dispose
 * or finalization unadvises whatever helpers remain.
 */
namespace ValsaVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    internal sealed partial class _DBoltStandardsEvents_EventProvider : _DBoltStandardsEvents_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so this provider does not keep the COM container alive; once the container
        /// is collected, Target is null and Init's cast and call throw NullReferenceException.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, for all six events together, in add order;
        /// null before the first Init and again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Set together with the list by Init and cleared together with it by the remove_ methods;
		/// the add_ methods test this field to decide whether Init must run.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Must be called under the lock while m_ConnectionPoint is null. If FindConnectionPoint
        /// fails, the interop call throws before either field is assigned, so the next add simply
        /// tries again.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // The GUID of the _DBoltStandardsEvents interface selects which outgoing interface's
            // connection point the container returns.
            Guid guid = typeof(_DBoltStandardsEvents).GUID;
            ((IConnectionPointContainer) m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out pCP);
			
            m_ConnectionPoint = pCP;
            // A fresh list is made here, so a lookup after the last remove starts empty.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Handlers are not combined into one delegate: adding the same delegate twice advises two
        /// helpers with two cookies, and it takes two removes to drop both.
        /// </summary>
        public void add_BoltStandardChanged(_DBoltStandardsEvents_BoltStandardChangedEventHandler value)
        {
            _DBoltStandardsEvents_SinkHelper sinkHelper;

            lock (this)
            {
                // Covers the first subscriber and the first one after everything was removed, when
                // the connection point has been released and nulled.
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new _DBoltStandardsEvents_SinkHelper();
                // If Advise throws, the helper never reaches the list, so remove never holds a
                // cookie that was not issued.
                // Unadvise accepts only this cookie, so it must stay with the helper.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // Only this event's delegate field is set; the helper's other delegate fields stay
                // null, which lets the other events' remove_ methods skip it.
                sinkHelper.m_BoltStandardChangedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        } 

        /// <summary>
        /// Removes at most one subscription: the first listed helper whose BoltStandardChanged
        /// delegate equals value. A value that was never added, or null, matches nothing and the
        /// call does nothing.
        /// </summary>
        public void remove_BoltStandardChanged(_DBoltStandardsEvents_BoltStandardChangedEventHandler value)
        {
            lock (this)
            {
                // Null means no Init has run since construction, or the last helper was removed.
                if (m_aEventSinkHelpers == null)
                    return;
 
                // count is read before RemoveAt, so count <= 1 below means this helper was the
                // only one listed. Example: with two BoltChanged handlers and one BoltSetChanged
                // handler listed, count is 3, so removing one of them keeps the connection point.
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _DBoltStandardsEvents_SinkHelper eventSinkHelper = (_DBoltStandardsEvents_SinkHelper) m_aEventSinkHelpers[index];

                    // The null check skips helpers made for other events; delegate Equals compares
                    // target and method, so a new delegate for the same method on the same
                    // instance still matches.
                    if (eventSinkHelper.m_BoltStandardChangedDelegate != null && eventSinkHelper.m_BoltStandardChangedDelegate.Equals(value))
                    {
                        // Removing inside the loop works only because the loop breaks right after;
                        // later indices shift down and count is then stale.
                        m_aEventSinkHelpers.RemoveAt(index);
                        // The cookie stored at Advise time is what identifies this helper's
                        // subscription to the connection point.
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // Last helper gone: release the runtime callable wrapper and null both
                        // fields, so the next add runs Init again instead of using a released
                        // object.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } 

        /// <summary>
        /// Same steps as add_BoltStandardChanged, storing value in the helper's BoltMaterialChanged
        /// field.
        /// </summary>
        public void add_BoltMaterialChanged(_DBoltStandardsEvents_BoltMaterialChangedEventHandler value)
        {
            _DBoltStandardsEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new _DBoltStandardsEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_BoltMaterialChangedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        } 

        /// <summary>
        /// Same search as remove_BoltStandardChanged but matching only the BoltMaterialChanged
        /// field; because the list is shared, helpers of other events keep count above 1 and the
        /// connection point alive.
        /// </summary>
        public void remove_BoltMaterialChanged(_DBoltStandardsEvents_BoltMaterialChangedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
 
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _DBoltStandardsEvents_SinkHelper eventSinkHelper = (_DBoltStandardsEvents_SinkHelper) m_aEventSinkHelpers[index];

                    if (eventSinkHelper.m_BoltMaterialChangedDelegate != null && eventSinkHelper.m_BoltMaterialChangedDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } 

        /// <summary>
        /// Same steps as add_BoltStandardChanged, storing value in the helper's BoltSetChanged
        /// field.
        /// </summary>
        public void add_BoltSetChanged(_DBoltStandardsEvents_BoltSetChangedEventHandler value)
        {
            _DBoltStandardsEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new _DBoltStandardsEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_BoltSetChangedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        } 

        /// <summary>
        /// Same search and release rule as the other remove_ methods, matching only the
        /// BoltSetChanged field.
        /// </summary>
        public void remove_BoltSetChanged(_DBoltStandardsEvents_BoltSetChangedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
 
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _DBoltStandardsEvents_SinkHelper eventSinkHelper = (_DBoltStandardsEvents_SinkHelper) m_aEventSinkHelpers[index];

                    if (eventSinkHelper.m_BoltSetChangedDelegate != null && eventSinkHelper.m_BoltSetChangedDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } 

        /// <summary>
        /// Same steps as add_BoltStandardChanged, storing value in the helper's BoltDiameterChanged
        /// field.
        /// </summary>
        public void add_BoltDiameterChanged(_DBoltStandardsEvents_BoltDiameterChangedEventHandler value)
        {
            _DBoltStandardsEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new _DBoltStandardsEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_BoltDiameterChangedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        } 

        /// <summary>
        /// Same search and release rule as the other remove_ methods, matching only the
        /// BoltDiameterChanged field.
        /// </summary>
        public void remove_BoltDiameterChanged(_DBoltStandardsEvents_BoltDiameterChangedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
 
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _DBoltStandardsEvents_SinkHelper eventSinkHelper = (_DBoltStandardsEvents_SinkHelper) m_aEventSinkHelpers[index];

                    if (eventSinkHelper.m_BoltDiameterChangedDelegate != null && eventSinkHelper.m_BoltDiameterChangedDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } 

        /// <summary>
        /// Same steps as add_BoltStandardChanged, storing value in the helper's BoltChanged field.
        /// </summary>
        public void add_BoltChanged(_DBoltStandardsEvents_BoltChangedEventHandler value)
        {
            _DBoltStandardsEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new _DBoltStandardsEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_BoltChangedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        } 

        /// <summary>
        /// Same search and release rule as the other remove_ methods, matching only the BoltChanged
        /// field.
        /// </summary>
        public void remove_BoltChanged(_DBoltStandardsEvents_BoltChangedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
 
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _DBoltStandardsEvents_SinkHelper eventSinkHelper = (_DBoltStandardsEvents_SinkHelper) m_aEventSinkHelpers[index];

                    if (eventSinkHelper.m_BoltChangedDelegate != null && eventSinkHelper.m_BoltChangedDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } 

        /// <summary>
        /// Same steps as add_BoltStandardChanged, storing value in the helper's AnchorLengthChanged
        /// field.
        /// </summary>
        public void add_AnchorLengthChanged(_DBoltStandardsEvents_AnchorLengthChangedEventHandler value)
        {
            _DBoltStandardsEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                sinkHelper = new _DBoltStandardsEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_AnchorLengthChangedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        } 

        /// <summary>
        /// Same search and release rule as the other remove_ methods, matching only the
        /// AnchorLengthChanged field.
        /// </summary>
        public void remove_AnchorLengthChanged(_DBoltStandardsEvents_AnchorLengthChangedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
 
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _DBoltStandardsEvents_SinkHelper eventSinkHelper = (_DBoltStandardsEvents_SinkHelper) m_aEventSinkHelpers[index];

                    if (eventSinkHelper.m_AnchorLengthChangedDelegate != null && eventSinkHelper.m_AnchorLengthChangedDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } 

        /// <summary>
        /// The cast throws InvalidCastException unless container implements
        /// IConnectionPointContainer; nothing is looked up until the first add.
        /// </summary>
        public _DBoltStandardsEvents_EventProvider(object container)
        {
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) container, false);
        }

        /// <summary>
        /// The explicit interface events forward to the add_/remove_ methods, so subscribing
        /// through _DBoltStandardsEvents_Event runs the locked advise and unadvise logic above.
        /// </summary>
        event _DBoltStandardsEvents_BoltStandardChangedEventHandler _DBoltStandardsEvents_Event.BoltStandardChanged
        {
            add { add_BoltStandardChanged(value); }
            remove { remove_BoltStandardChanged(value); }
        }

        event _DBoltStandardsEvents_BoltMaterialChangedEventHandler _DBoltStandardsEvents_Event.BoltMaterialChanged
        {
            add { add_BoltMaterialChanged(value); }
            remove { remove_BoltMaterialChanged(value); }
        }

        event _DBoltStandardsEvents_BoltSetChangedEventHandler _DBoltStandardsEvents_Event.BoltSetChanged
        {
            add { add_BoltSetChanged(value); }
            remove { remove_BoltSetChanged(value); }
        }

        event _DBoltStandardsEvents_BoltDiameterChangedEventHandler _DBoltStandardsEvents_Event.BoltDiameterChanged
        {
            add { add_BoltDiameterChanged(value); }
            remove { remove_BoltDiameterChanged(value); }
        }

        event _DBoltStandardsEvents_BoltChangedEventHandler _DBoltStandardsEvents_Event.BoltChanged
        {
            add { add_BoltChanged(value); }
            remove { remove_BoltChanged(value); }
        }

        event _DBoltStandardsEvents_AnchorLengthChangedEventHandler _DBoltStandardsEvents_Event.AnchorLengthChanged
        {
            add { add_AnchorLengthChanged(value); }
            remove { remove_AnchorLengthChanged(value); }
        }

        /// <summary>
        /// Unadvises every sink still listed and releases the connection point. A finalizer lets
        /// no exception out.
        /// </summary>
        ~_DBoltStandardsEvents_EventProvider()
        {
            try
            {
                // Same lock as add and remove, so a remove running at the same time through
                // Dispose cannot release the connection point in the middle of this loop.
                lock (this)
                {
                    // Null here means nothing is advised: either no add ran, or the last remove
                    // already released the connection point.
                    if (m_ConnectionPoint != null)
                    {
                        // The list is non-null here, because Init assigns it right after the
                        // connection point and remove clears both together.
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; ++index)
                        {
                            _DBoltStandardsEvents_SinkHelper eventSinkHelper = (_DBoltStandardsEvents_SinkHelper) m_aEventSinkHelpers[index];
                            // An exception from any Unadvise ends the loop, skips the release
                            // below and is swallowed by the catch.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            // A C# destructor is the protected instance Finalize method, so this lookup finds it
            // and runs the same unadvise-and-release now; SuppressFinalize then keeps the GC from
            // running it a second time.
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, System.Type.EmptyTypes, null).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}

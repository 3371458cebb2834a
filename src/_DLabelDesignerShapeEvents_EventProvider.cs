/*
 * Holds a weakly referenced COM connection-point container for the _DLabelDesignerShapeEvents
 * outgoing interface and tears down its connection point. Init looks the connection point up by
 * that interface's GUID and starts an empty helper list. The finalizer, or Dispose, which runs it
 * at once and then suppresses finalization, unadvises each listed
 * _DLabelDesignerShapeEvents_SinkHelper by its cookie and releases the connection point; it does
 * nothing while the connection point is null.
 */
namespace ValsaVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    internal sealed partial class _DLabelDesignerShapeEvents_EventProvider : _DLabelDesignerShapeEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak so the provider does not keep the container alive; once Target is null, Init's cast
        /// and call throw NullReferenceException.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint pCP = null;
            Guid guid = typeof(_DLabelDesignerShapeEvents).GUID;
            ((IConnectionPointContainer) m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out pCP);
			
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        public _DLabelDesignerShapeEvents_EventProvider(object container)
        {
            // Throws InvalidCastException unless container implements IConnectionPointContainer.
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) container, false);
        }

        /// <summary>
        /// Unadvises every sink still listed and releases the connection point. A finalizer lets
        /// no exception out.
        /// </summary>
        ~_DLabelDesignerShapeEvents_EventProvider()
        {
            try
            {
                lock (this)
                {
                    if (m_ConnectionPoint != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; ++index)
                        {
                            _DLabelDesignerShapeEvents_SinkHelper eventSinkHelper = (_DLabelDesignerShapeEvents_SinkHelper) m_aEventSinkHelpers[index];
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
            // Runs the protected Finalize method by reflection, then SuppressFinalize stops the GC
            // from running it again.
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, System.Type.EmptyTypes, null).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}

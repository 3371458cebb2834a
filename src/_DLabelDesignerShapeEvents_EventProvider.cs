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
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs whenever no connection point is held, and finds it on the container by the event
        /// interface ID.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            Guid guid = new Guid(0x76ee5972, 0x6e6b, 0x44ad, 0xb0, 0xd7, 0x5a, 0xb5, 0x3a, 0xd7, 
                0x37, 0x9a);
            ((IConnectionPointContainer) m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out pCP);
			
            m_ConnectionPoint = (IConnectionPoint) pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        public _DLabelDesignerShapeEvents_EventProvider(object container)
        {
            // Held weakly so the provider does not keep the control alive; if the container has
            // been collected, Init throws.
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) container, false);
        }

        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}

/*
 * Receives calls through the _DBoltStandardsEvents interface and forwards each one to a matching
 * delegate field, one field per event method. Each method checks its own field and does nothing
 * when it is null, so an event with no handler assigned is dropped. The constructor starts every
 * delegate at null and the cookie at zero, leaving callers to assign the fields afterwards.
 */
namespace ValsaVel {
    using System.Runtime.InteropServices;

    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class _DBoltStandardsEvents_SinkHelper : _DBoltStandardsEvents {
        /// <summary>
        /// Public fields, so outside code can assign or replace a handler at any time; a multicast
        /// delegate lets one field reach several handlers.
        /// </summary>
        public _DBoltStandardsEvents_BoltStandardChangedEventHandler m_BoltStandardChangedDelegate;
        public _DBoltStandardsEvents_BoltMaterialChangedEventHandler m_BoltMaterialChangedDelegate;
        public _DBoltStandardsEvents_BoltSetChangedEventHandler m_BoltSetChangedDelegate;
        public _DBoltStandardsEvents_BoltDiameterChangedEventHandler m_BoltDiameterChangedDelegate;
        public _DBoltStandardsEvents_BoltChangedEventHandler m_BoltChangedDelegate;
        public _DBoltStandardsEvents_AnchorLengthChangedEventHandler m_AnchorLengthChangedDelegate;
        public int m_dwCookie;

        public void BoltStandardChanged() {
            // Invoking an unassigned handler would throw NullReferenceException, so the call
            // happens only when a delegate is set.
            if ((this.m_BoltStandardChangedDelegate != null)) {
                this.m_BoltStandardChangedDelegate();
            }
        }

        public void BoltMaterialChanged() {
            if ((this.m_BoltMaterialChangedDelegate != null)) {
                this.m_BoltMaterialChangedDelegate();
            }
        }

        public void BoltSetChanged() {
            if ((this.m_BoltSetChangedDelegate != null)) {
                this.m_BoltSetChangedDelegate();
            }
        }

        public void BoltDiameterChanged() {
            if ((this.m_BoltDiameterChangedDelegate != null)) {
                this.m_BoltDiameterChangedDelegate();
            }
        }

        public void BoltChanged() {
            if ((this.m_BoltChangedDelegate != null)) {
                this.m_BoltChangedDelegate();
            }
        }

        public void AnchorLengthChanged() {
            if ((this.m_AnchorLengthChangedDelegate != null)) {
                this.m_AnchorLengthChangedDelegate();
            }
        }

        internal _DBoltStandardsEvents_SinkHelper() {
            m_dwCookie = 0;
            m_BoltStandardChangedDelegate = null;
            m_BoltMaterialChangedDelegate = null;
            m_BoltSetChangedDelegate = null;
            m_BoltDiameterChangedDelegate = null;
            m_BoltChangedDelegate = null;
            m_AnchorLengthChangedDelegate = null;
        }
    }
}

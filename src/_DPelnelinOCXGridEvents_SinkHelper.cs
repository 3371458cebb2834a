/*
 * Receives the grid's event calls and passes each one to the delegate stored for it. With
 * ClassInterfaceType.None, COM sees only the _DPelnelinOCXGridEvents methods on this object. Every
 * method checks its delegate first and returns without doing anything if none is set. m_dwCookie
 * holds the connection cookie needed to disconnect the sink later.
 */
namespace ValsaVel {
    using System.Runtime.InteropServices;

    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class _DPelnelinOCXGridEvents_SinkHelper : _DPelnelinOCXGridEvents {
        public _DPelnelinOCXGridEvents_OnLButtonDblClkEventHandler m_OnLButtonDblClkDelegate;
        public _DPelnelinOCXGridEvents_OnGridCellEditedEventHandler m_OnGridCellEditedDelegate;
        public _DPelnelinOCXGridEvents_OnFillComboItemsEventHandler m_OnFillComboItemsDelegate;
        public _DPelnelinOCXGridEvents_OnFillListItemsEventHandler m_OnFillListItemsDelegate;
        public _DPelnelinOCXGridEvents_OnCheckBoxClickedEventHandler m_OnCheckBoxClickedDelegate;
        public _DPelnelinOCXGridEvents_OnLButtonClickEventHandler m_OnLButtonClickDelegate;
        /// <summary>
        /// This is a field rather than a property, so it can be the out target of an Advise call.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The parameter names differ from the interface's, which has no effect because calls are
        /// bound by DispId and argument position.
        /// </summary>
        public void OnLButtonDblClk(int row, int column) {
            if ((this.m_OnLButtonDblClkDelegate != null)) {
                this.m_OnLButtonDblClkDelegate(row, column);
            }
        }

        public void OnGridCellEdited(int row, int column) {
            if ((this.m_OnGridCellEditedDelegate != null)) {
                this.m_OnGridCellEditedDelegate(row, column);
            }
        }

        public void OnFillComboItems(int column) {
            if ((this.m_OnFillComboItemsDelegate != null)) {
                this.m_OnFillComboItemsDelegate(column);
            }
        }

        public void OnFillListItems(int column) {
            if ((this.m_OnFillListItemsDelegate != null)) {
                this.m_OnFillListItemsDelegate(column);
            }
        }

        public void OnCheckBoxClicked(int row, int column, short state) {
            if ((this.m_OnCheckBoxClickedDelegate != null)) {
                this.m_OnCheckBoxClickedDelegate(row, column, state);
            }
        }

        public void OnLButtonClick(int row, int column) {
            if ((this.m_OnLButtonClickDelegate != null)) {
                this.m_OnLButtonClickDelegate(row, column);
            }
        }

        /// <summary>
        /// Only this assembly can create a sink, and every sink starts with cookie 0 and no
        /// delegates.
        /// </summary>
        internal _DPelnelinOCXGridEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnLButtonDblClkDelegate = null;
            m_OnGridCellEditedDelegate = null;
            m_OnFillComboItemsDelegate = null;
            m_OnFillListItemsDelegate = null;
            m_OnCheckBoxClickedDelegate = null;
            m_OnLButtonClickDelegate = null;
        }
    }
}

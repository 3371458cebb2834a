/*
 * Acts as the COM sink for the combo table control's SelChange notification. It passes each call
 * on to one stored .NET delegate and keeps in m_dwCookie the value that identifies its connection.
 */
namespace ValsaVel
{
    // Summary:
    //     COM sink helper class
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DPelnelinComboTableControlEvents_SinkHelper : _DPelnelinComboTableControlEvents
    {
        // Summary:
        //     EventHandler variable
        public _DPelnelinComboTableControlEvents_SelChangeEventHandler m_SelChangeDelegate;
        
        // Summary:
        //     EventHandler cookie variable
        public int m_dwCookie;

        // Summary:
        //     EventHandler function
        public void SelChange()
        {
            // Without a stored delegate the notification is dropped, so a call arriving before a
            // handler is set is harmless.
            if (m_SelChangeDelegate != null)
            {
                m_SelChangeDelegate();
            }
        }

        internal _DPelnelinComboTableControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_SelChangeDelegate = null;
        }
    }
}

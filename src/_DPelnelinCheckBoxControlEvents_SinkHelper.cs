/*
 * Acts as the COM sink for the check box control's Click notification. It forwards each call to
 * one stored .NET delegate and keeps in m_dwCookie the value needed to disconnect it.
 */
namespace ValsaVel
{
    // Summary:
    //     COM sink helper class
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DPelnelinCheckBoxControlEvents_SinkHelper : _DPelnelinCheckBoxControlEvents
    {
        // Summary:
        //     EventHandler variable
        public _DPelnelinCheckBoxControlEvents_ClickEventHandler m_ClickDelegate;
        
        // Summary:
        //     EventHandler cookie variable
        public int m_dwCookie;

        // Summary:
        //     EventHandler function
        public void Click()
        {
            // A Click that arrives before any delegate is stored is ignored instead of throwing.
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
            }
        }

        internal _DPelnelinCheckBoxControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
        }
    }
}

/*
 * The sink object given to the profile control's connection point. COM calls ProfileChanged,
 * CheckPressed and DropDown on it, and each call goes to the delegate stored for that event. If no
 * delegate is stored, the call is ignored. m_dwCookie keeps the cookie returned when the sink was
 * connected, which is needed to disconnect it.
 */
namespace ValsaVel
{
    // Summary:
    //     COM sink helper class
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DPelnelinProfileControlEvents_SinkHelper : _DPelnelinProfileControlEvents
    {
        // Summary:
        //     EventHandler variable
        public _DPelnelinProfileControlEvents_ProfileChangedEventHandler m_ProfileChangedDelegate;
        
        // Summary:
        //     EventHandler variable
        public _DPelnelinProfileControlEvents_CheckPressedEventHandler m_CheckPressedDelegate;
        
        // Summary:
        //     EventHandler variable
        public _DPelnelinProfileControlEvents_DropDownEventHandler m_DropDownDelegate;
        
        // Summary:
        //     EventHandler cookie variable
        public int m_dwCookie;

        // Summary:
        //     EventHandler function
        public void ProfileChanged()
        {
            // With no handler attached, the call returns without doing anything.
            if (m_ProfileChangedDelegate != null)
            {
                m_ProfileChangedDelegate();
            }
        }

        // Summary:
        //     EventHandler function
        public void CheckPressed()
        {
            if (m_CheckPressedDelegate != null)
            {
                m_CheckPressedDelegate();
            }
        }

        // Summary:
        //     EventHandler function
        public void DropDown(int bShow, int x, int y)
        {
            // The three arguments are passed to the handler unchanged.
            if (m_DropDownDelegate != null)
            {
                m_DropDownDelegate(bShow, x, y);
            }
        }

        /// <summary>
        /// Only code in this assembly can create a sink, and it starts with no handlers and a
        /// cookie of 0 until it is connected.
        /// </summary>
        internal _DPelnelinProfileControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ProfileChangedDelegate = null;
            m_CheckPressedDelegate = null;
            m_DropDownDelegate = null;
        }
    }
}

/*
 * Receives the ValueChanged call made on the COM event interface and passes it to the stored
 * managed delegate. It does nothing while no delegate is set. The cookie field holds the number
 * that Advise returns for this sink.
 */
namespace ValsaVel
{
    // Summary:
    //     COM sink helper class
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DPelnelinUnitControlEvents_SinkHelper : _DPelnelinUnitControlEvents
    {
        // Summary:
        //     EventHandler variable
        public _DPelnelinUnitControlEvents_ValueChangedEventHandler m_ValueChangedDelegate;
        
        // Summary:
        //     EventHandler cookie variable
        public int m_dwCookie;

        // Summary:
        //     EventHandler function
        public void ValueChanged()
        {
            // The delegate stays null until a handler is assigned, so a call that arrives earlier
            // is ignored.
            if (m_ValueChangedDelegate != null)
            {
                m_ValueChangedDelegate();
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers. The cookie is 0 until Advise writes the
        /// real one.
        /// </summary>
        internal _DPelnelinUnitControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ValueChangedDelegate = null;
        }
    }
}

/*
 * Acts as the COM sink for the designer's text change notification and forwards each call to one
 * stored .NET delegate. m_dwCookie keeps the value that identifies this sink's connection so it
 * can be disconnected later.
 */
namespace ValsaVel
{
    // Summary:
    //     COM sink helper class
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DLabelDesignerEvents_SinkHelper : _DLabelDesignerEvents
    {
        // Summary:
        //     EventHandler variable
        public _DLabelDesignerEvents_OnTextChangedEventHandler m_OnTextChangedDelegate;
        
        // Summary:
        //     EventHandler cookie variable
        public int m_dwCookie;

        // Summary:
        //     EventHandler function
        public void OnTextChanged()
        {
            // A call that arrives while no delegate is set does nothing instead of throwing.
            if (m_OnTextChangedDelegate != null)
            {
                m_OnTextChangedDelegate();
            }
        }

        internal _DLabelDesignerEvents_SinkHelper()
        {
            // Both fields start empty: a cookie of 0 and no delegate until a subscriber fills them
            // in.
            m_dwCookie = 0;
            m_OnTextChangedDelegate = null;
        }
    }
}

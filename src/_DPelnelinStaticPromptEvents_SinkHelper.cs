/*
 * The sink for the static prompt control. It has no event methods, only m_dwCookie, which holds
 * the cookie of its connection.
 */
namespace ValsaVel
{
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DPelnelinStaticPromptEvents_SinkHelper : _DPelnelinStaticPromptEvents
    {
        public int m_dwCookie;

        internal _DPelnelinStaticPromptEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}

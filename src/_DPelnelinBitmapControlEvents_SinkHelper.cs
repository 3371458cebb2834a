/*
 * Acts as the sink for the bitmap control's event source. It implements no event methods, so it
 * holds only the connection cookie.
 */
namespace ValsaVel
{
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DPelnelinBitmapControlEvents_SinkHelper : _DPelnelinBitmapControlEvents
    {
        public int m_dwCookie;

        internal _DPelnelinBitmapControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}

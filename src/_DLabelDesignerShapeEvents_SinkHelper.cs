/*
 * Acts as the sink for the shape's event interface, which declares no events, so it holds only the
 * cookie from connecting.
 */
namespace ValsaVel
{
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DLabelDesignerShapeEvents_SinkHelper : _DLabelDesignerShapeEvents
    {
        public int m_dwCookie;

        internal _DLabelDesignerShapeEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}

/*
 * Receives the grating control's event calls through the _DPelnelinGratingControlEvents interface
 * and passes each one on to the delegate stored for it. When that delegate is unset, the call does
 * nothing.
 */
namespace ValsaVel
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// With ClassInterfaceType.None, COM callers reach this object only through the events
    /// interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DPelnelinGratingControlEvents_SinkHelper : _DPelnelinGratingControlEvents
    {
        public int m_dwCookie;
        public _DPelnelinGratingControlEvents_DropDownEventHandler m_DropDownDelegate;
        public _DPelnelinGratingControlEvents_GratingChangeEventHandler m_GratingChangeDelegate;

        internal _DPelnelinGratingControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_GratingChangeDelegate = null;
            this.m_DropDownDelegate = null;
        }

        /// <summary>
        /// bShow, x and y are handed to the delegate unchanged.
        /// </summary>
        public void DropDown(int bShow, int x, int y)
        {
            if (this.m_DropDownDelegate != null)
            {
                this.m_DropDownDelegate(bShow, x, y);
            }
        }

        public void GratingChange()
        {
            if (this.m_GratingChangeDelegate != null)
            {
                this.m_GratingChangeDelegate();
            }
        }
    }
}

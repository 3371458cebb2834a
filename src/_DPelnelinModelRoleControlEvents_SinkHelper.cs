/*
 * Forwards the model role control's SelChange event and its name argument to m_SelChangeDelegate,
 * and ignores the call while no delegate is assigned.
 */
namespace ValsaVel
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DPelnelinModelRoleControlEvents_SinkHelper : _DPelnelinModelRoleControlEvents
    {
        public int m_dwCookie;
        public _DPelnelinModelRoleControlEvents_SelChangeEventHandler m_SelChangeDelegate;

        internal _DPelnelinModelRoleControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_SelChangeDelegate = null;
        }

        /// <summary>
        /// The selected name passes through as-is, including null or an empty string.
        /// </summary>
        public void SelChange(string name)
        {
            if (this.m_SelChangeDelegate != null)
            {
                this.m_SelChangeDelegate(name);
            }
        }
    }
}

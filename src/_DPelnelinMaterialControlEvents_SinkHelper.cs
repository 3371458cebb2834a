/*
 * Forwards the material control's SelChange event to m_SelChangeDelegate when one is set, so a
 * call with no handler is silently dropped.
 */
namespace ValsaVel
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DPelnelinMaterialControlEvents_SinkHelper : _DPelnelinMaterialControlEvents
    {
        public int m_dwCookie;
        public _DPelnelinMaterialControlEvents_SelChangeEventHandler m_SelChangeDelegate;

        /// <summary>
        /// The constructor is internal, so only code in this assembly creates sink instances, and
        /// both fields start empty.
        /// </summary>
        internal _DPelnelinMaterialControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_SelChangeDelegate = null;
        }

        public void SelChange(string name)
        {
            if (this.m_SelChangeDelegate != null)
            {
                this.m_SelChangeDelegate(name);
            }
        }
    }
}

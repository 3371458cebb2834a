/*
 * Receives the weld control's SelChange call through the _DPelnelinWeldControlEvents interface and
 * relays the name to m_SelChangeDelegate when that delegate is non-null.
 */
namespace ValsaVel
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// FHidden marks the type as hidden in a type library, and ClassInterfaceType.None exposes no
    /// class interface of its own.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DPelnelinWeldControlEvents_SinkHelper : _DPelnelinWeldControlEvents
    {
        public int m_dwCookie;
        public _DPelnelinWeldControlEvents_SelChangeEventHandler m_SelChangeDelegate;

        internal _DPelnelinWeldControlEvents_SinkHelper()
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

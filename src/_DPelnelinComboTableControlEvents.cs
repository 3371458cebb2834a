/*
 * Lets .NET handlers receive selection changes from a COM combo table control. Subscribing through
 * the event interface goes to the named provider type, which links each handler to the control's
 * SelChange calls.
 */
namespace ValsaVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComVisible(false)]
    public delegate void _DPelnelinComboTableControlEvents_SelChangeEventHandler();

    [Guid("8ADD9221-9FB4-4C31-BDFA-3B81983C0DEB")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPelnelinComboTableControlEvents
    {
        /// <summary>
        /// The control invokes this by dispatch id 7; the event carries no arguments, so a handler
        /// gets no selection data from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(7)]
        void SelChange();
    }

    [ComEventInterface(typeof(_DPelnelinComboTableControlEvents), typeof(_DPelnelinComboTableControlEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DPelnelinComboTableControlEvents_Event
    {
        event _DPelnelinComboTableControlEvents_SelChangeEventHandler SelChange;
    }
}

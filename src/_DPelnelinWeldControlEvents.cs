/*
 * Declares the dispatch source interface whose SelChange call carries a name as a BSTR, together
 * with a delegate of the same shape. It also declares the managed _Event interface, whose
 * SelChange event is mapped to _DPelnelinWeldControlEvents_EventProvider, so += and -= on it
 * advise and unadvise sinks on the control.
 */
namespace ValsaVel
{
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("AE1891B7-FA49-4A4E-AA24-51C455CF8B81")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DPelnelinWeldControlEvents
    {
        /// <summary>
        /// DispId 1 is the number a caller fires to reach this member. The tests fire the weld
        /// control with 1 and "fillet".
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void SelChange([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string name);
    }

    /// <summary>
    /// Same parameter list as SelChange, so a sink can forward the string unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DPelnelinWeldControlEvents_SelChangeEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string name);

    /// <summary>
    /// Pairs the event interface with its provider type; StandInControl.Events reads this attribute
    /// to create the provider.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(_DPelnelinWeldControlEvents), typeof(_DPelnelinWeldControlEvents_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _DPelnelinWeldControlEvents_Event
    {
        event _DPelnelinWeldControlEvents_SelChangeEventHandler SelChange;
    }
}

/*
 * Carries the model role control's SelChange event, with its name string, to .NET handlers. The
 * dispatch interface is what the control calls, the delegate gives handlers the same signature,
 * and the event interface joins them through the named provider type.
 */
namespace ValsaVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("432B184B-B6C5-4FAE-8DC8-2D1F87B73D4E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DPelnelinModelRoleControlEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SelChange([MarshalAs(UnmanagedType.BStr)] string name);
    }


    /// <summary>
    /// The delegate is declared after the interface that uses it; C# allows this, so their order in
    /// the file does not matter.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPelnelinModelRoleControlEvents_SelChangeEventHandler([MarshalAs(UnmanagedType.BStr)] string name);

    [ComEventInterface(typeof(_DPelnelinModelRoleControlEvents), typeof(_DPelnelinModelRoleControlEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DPelnelinModelRoleControlEvents_Event
    {
        event _DPelnelinModelRoleControlEvents_SelChangeEventHandler SelChange;
    }
}

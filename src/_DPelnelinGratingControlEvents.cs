/*
 * Carries the grating control's two events, GratingChange and DropDown, from the COM control to
 * .NET handlers. The delegates fix the handler signatures, the dispatch interface is what the
 * control invokes, and the event interface is what handlers subscribe to through the named
 * provider type.
 */
namespace ValsaVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// bShow arrives as an int, not a bool, so a handler tests it against zero; x and y are plain
    /// ints with no unit stated on this side.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPelnelinGratingControlEvents_DropDownEventHandler(int bShow, 
        int x, int y);

    [ComVisible(false)]
    public delegate void _DPelnelinGratingControlEvents_GratingChangeEventHandler();


    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("5A6B3997-18B9-4381-9A33-7682C33A419F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPelnelinGratingControlEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1)]
        void GratingChange();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(2)]
        void DropDown(int bShow, int x, int y);
    }

    [ComEventInterface(typeof(_DPelnelinGratingControlEvents), typeof(_DPelnelinGratingControlEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DPelnelinGratingControlEvents_Event
    {
        event _DPelnelinGratingControlEvents_GratingChangeEventHandler GratingChange;
        event _DPelnelinGratingControlEvents_DropDownEventHandler DropDown;
    }
}

/*
 * Declares the dispatch interface for a COM bitmap control, its event source, and the managed
 * event interface that binds to that source. Calls go through IDispatch by dispatch id. The event
 * source declares no methods, so the managed event interface offers no events to subscribe to.
 */
namespace ValsaVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden))]
    [Guid("30E1DC7A-6136-4898-8D30-9087D945DFF0")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPelnelinBitmapControl
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(2)]
        void SetHasFrame(bool newValue);

        /// <summary>
        /// Both arguments are passed by reference, so any values the control writes come back in
        /// the caller's own width and height variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(3)]
        void GetImageSize(ref int width, ref int height);

        /// <summary>
        /// Both strings travel as BSTRs by reference, so the caller must pass assignable variables,
        /// and any value the control writes back replaces them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(4)]
        void SetPicture([MarshalAs(UnmanagedType.BStr)] ref string pbstrFullPathOrResId, 
            [MarshalAs(UnmanagedType.BStr)] ref string pbstrDllNameWithoutExtension);
    }

    [Guid("DB4BE0F4-7497-4D83-A271-2B1DA3C20F6E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DPelnelinBitmapControlEvents
    {
    }

    [ComEventInterface(typeof(_DPelnelinBitmapControlEvents), typeof(_DPelnelinBitmapControlEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DPelnelinBitmapControlEvents_Event
    {
    }
}

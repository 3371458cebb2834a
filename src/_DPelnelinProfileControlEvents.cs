/*
 * Declares the profile control's three outgoing events, the .NET event interface that exposes
 * them, and the matching delegates. The ComEventInterface attribute names
 * _DPelnelinProfileControlEvents_EventProvider as the type that connects subscriptions to the
 * control.
 */
namespace ValsaVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("59D7E259-929C-40B4-9900-651F2600E5A8"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPelnelinProfileControlEvents
    {
        /// <summary>
        /// DispId 20 is written in decimal and equals 0x14, so the three IDs run 0x14, 0x15 and
        /// 0x16.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        void ProfileChanged();
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CheckPressed();
        /// <summary>
        /// DropDown passes bShow and the x and y position as three 32-bit integers, and its
        /// delegate has the same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
        void DropDown(int bShow, int x, int y);
    }

    [ComEventInterface(typeof(_DPelnelinProfileControlEvents), typeof(_DPelnelinProfileControlEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DPelnelinProfileControlEvents_Event
    {
        event _DPelnelinProfileControlEvents_ProfileChangedEventHandler ProfileChanged;
        event _DPelnelinProfileControlEvents_CheckPressedEventHandler CheckPressed;
        event _DPelnelinProfileControlEvents_DropDownEventHandler DropDown;
    }

    [ComVisible(false)]
    public delegate void _DPelnelinProfileControlEvents_CheckPressedEventHandler();

    [ComVisible(false)]
    public delegate void _DPelnelinProfileControlEvents_DropDownEventHandler(int bShow, int x, int y);

    [ComVisible(false)]
    public delegate void _DPelnelinProfileControlEvents_ProfileChangedEventHandler();
}

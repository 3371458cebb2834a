/*
 * Declares the unit control's outgoing interface with its single ValueChanged event at DispId 1,
 * the .NET event interface that exposes it, and the parameterless delegate that a handler must
 * match.
 */
namespace ValsaVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("1872DBCA-839B-4587-9C08-FCCAB7488496"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPelnelinUnitControlEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ValueChanged();
    }

    [ComEventInterface(typeof(_DPelnelinUnitControlEvents), typeof(_DPelnelinUnitControlEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DPelnelinUnitControlEvents_Event
    {
        event _DPelnelinUnitControlEvents_ValueChangedEventHandler ValueChanged;
    }

    [ComVisible(false)]
    public delegate void _DPelnelinUnitControlEvents_ValueChangedEventHandler();
}

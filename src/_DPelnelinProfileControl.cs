/*
 * Declares the profile control's dispatch interface, which adds and removes accepted classes and
 * class groups, resets the control and gives it a units object. Calls go through IDispatch and are
 * bound by DispId.
 */
namespace ValsaVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("4076768B-993C-48DC-9017-D6BA682946A2"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPelnelinProfileControl
    {
        /// <summary>
        /// Strings are marshalled as BSTRs.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AppendAcceptedClass([MarshalAs(UnmanagedType.BStr)] string newAcceptedClass);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
        void RemoveAcceptedClass([MarshalAs(UnmanagedType.BStr)] string AcceptedClass);
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AppendAcceptedClassGroup([MarshalAs(UnmanagedType.BStr)] string SubtypeName);
        /// <summary>
        /// The DispIds skip values (0x13 to 0x18, 0x19 to 0x1b), so each must stay as the control
        /// defines it and not be renumbered.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveAcceptedClassGroup([MarshalAs(UnmanagedType.BStr)] string SubtypeName);
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Reset();
        /// <summary>
        /// The units object is passed to the control as a raw IUnknown pointer.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetUnits([MarshalAs(UnmanagedType.IUnknown)] object pUnitsMan);
    }
}

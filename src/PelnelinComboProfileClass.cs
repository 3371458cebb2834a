/*
 * Exposes a COM profile control to managed code. Constructing the PelnelinComboProfile interface
 * creates a PelnelinComboProfileClass through its CoClass link. Each extern member forwards to the
 * COM object by its dispatch id. Handlers added to the events are wired to the source interface
 * named on the class.
 */
namespace ValsaVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("4076768B-993C-48DC-9017-D6BA682946A2"), CoClass(typeof(PelnelinComboProfileClass))]
    public interface PelnelinComboProfile : _DPelnelinProfileControl, _DPelnelinProfileControlEvents_Event
    {
    }

    /// <summary>
    /// The source-interface string is a null-separated list that ends in a double null.
    /// ClassInterface None means callers reach the members only through the implemented interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComSourceInterfaces("ValsaVel._DPelnelinProfileControlEvents\0\0"), Guid("574D51EF-85F9-415C-81CE-5A0FC45B1F79"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class PelnelinComboProfileClass : _DPelnelinProfileControl, PelnelinComboProfile, _DPelnelinProfileControlEvents_Event
    {
        /// <summary>
        /// String arguments are passed as BSTRs. Each DispId must match the COM object's dispatch
        /// id for the call to reach the right member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        public virtual extern void AppendAcceptedClass([MarshalAs(UnmanagedType.BStr)] string newAcceptedClass);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        public virtual extern void AppendAcceptedClassGroup([MarshalAs(UnmanagedType.BStr)] string SubtypeName);
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAcceptedClass([MarshalAs(UnmanagedType.BStr)] string AcceptedClass);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        public virtual extern void RemoveAcceptedClassGroup([MarshalAs(UnmanagedType.BStr)] string SubtypeName);
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
        /// <summary>
        /// The units object is handed over as a bare IUnknown pointer, not a typed interface.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUnits([MarshalAs(UnmanagedType.IUnknown)] object pUnitsMan);
        /// <summary>
        /// Adding or removing a handler subscribes to, or leaves, the COM object's event source for
        /// the interface named on the class.
        /// </summary>
        public virtual extern event _DPelnelinProfileControlEvents_ProfileChangedEventHandler ProfileChanged;
        public virtual extern event _DPelnelinProfileControlEvents_CheckPressedEventHandler CheckPressed;
        public virtual extern event _DPelnelinProfileControlEvents_DropDownEventHandler DropDown;
    }
}

/*
 * Declares the dispatch interface of a COM grating control: getters and setters for a label key
 * and a label length. Each call takes a GratingControls value that selects the entry read or
 * written.
 */
namespace ValsaVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [Guid("6BBA2602-9BD8-4306-B5BB-4CB6CE026B68")]
    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden))]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPelnelinGratingControl
    {
        /// <summary>
        /// The int results come back as the control returns them, with no check on this side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(2)]
        int GetLabelDBKey(GratingControls ctrl);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(3)]
        void SetLabelDBKey(GratingControls ctrl, int nNewValue);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(4)]
        int GetLabelLength(GratingControls ctrl);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(5)]
        void SetLabelLength(GratingControls ctrl, int nNewValue);
    }
}

/*
 * Exposes a COM bitmap control to managed code. Constructing the PelnelinControls interface
 * creates a PelnelinControlsClass through its CoClass link, and each extern method forwards to the
 * COM object by dispatch id.
 */
namespace ValsaVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("30E1DC7A-6136-4898-8D30-9087D945DFF0"), CoClass(typeof(PelnelinControlsClass))]
    public interface PelnelinControls : _DPelnelinBitmapControl, _DPelnelinBitmapControlEvents_Event
    {
    }

    [ComSourceInterfaces("ValsaVel._DPelnelinBitmapControlEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("916DA9C4-75E2-46C6-A41F-E1522ECCF871"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComImport]
    public class PelnelinControlsClass : _DPelnelinBitmapControl, PelnelinControls, _DPelnelinBitmapControlEvents_Event
    {
        /// <summary>
        /// Both arguments are ref, so the control writes the width and height back into the
        /// caller's variables.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetImageSize(ref int width, ref int height);
        /// <summary>
        /// Both strings are ref BSTRs, so any value the control replaces is copied back to the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void SetPicture([MarshalAs(UnmanagedType.BStr)] ref string pbstrFullPathOrResId, [MarshalAs(UnmanagedType.BStr)] ref string pbstrDllNameWithoutExtension);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void SetHasFrame(bool newValue);
    }
}

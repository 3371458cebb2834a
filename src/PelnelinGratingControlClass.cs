/*
 * Exposes a COM grating control to managed code. Constructing PelnelinGratingControl creates a
 * PelnelinGratingControlClass through its CoClass link. Extern members forward by dispatch id, and
 * the two events attach to the source interface named on the class.
 */
namespace ValsaVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("6BBA2602-9BD8-4306-B5BB-4CB6CE026B68"), CoClass(typeof(PelnelinGratingControlClass))]
    public interface PelnelinGratingControl : _DPelnelinGratingControl, _DPelnelinGratingControlEvents_Event
    {
    }

    [ComSourceInterfaces("ValsaVel._DPelnelinGratingControlEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComImport, Guid("CCDDD738-9CDA-4677-8885-057F0256F61C")]
    public class PelnelinGratingControlClass : _DPelnelinGratingControl, PelnelinGratingControl, _DPelnelinGratingControlEvents_Event
    {
        /// <summary>
        /// Getters return the int straight from the COM object. The setters pass the new int
        /// together with the same kind of GratingControls argument.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetLabelDBKey(GratingControls ctrl);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetLabelLength(GratingControls ctrl);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void SetLabelDBKey(GratingControls ctrl, int nNewValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void SetLabelLength(GratingControls ctrl, int nNewValue);
        /// <summary>
        /// Adding a handler to either event subscribes through the COM object's connection point
        /// for the named source interface.
        /// </summary>
        public virtual extern event _DPelnelinGratingControlEvents_GratingChangeEventHandler GratingChange;
        public virtual extern event _DPelnelinGratingControlEvents_DropDownEventHandler DropDown;
    }
}

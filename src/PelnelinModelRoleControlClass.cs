/*
 * Exposes a COM model-role control to managed code, with the same shape as the material control.
 * The interface creates PelnelinModelRoleControlClass through its CoClass link. Extern methods
 * forward by dispatch id, and SelChange attaches to the named event source.
 */
namespace ValsaVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("D57D8CBF-5EB6-4DB8-B774-C754416C016F"), CoClass(typeof(PelnelinModelRoleControlClass))]
    public interface PelnelinModelRoleControl : _DPelnelinModelRoleControl, _DPelnelinModelRoleControlEvents_Event
    {
    }

    [ComSourceInterfaces("ValsaVel._DPelnelinModelRoleControlEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), Guid("EECAC4EE-AA4C-471C-AD0A-C1557EB828DC"), ComImport]
    public class PelnelinModelRoleControlClass : _DPelnelinModelRoleControl, PelnelinModelRoleControl, _DPelnelinModelRoleControlEvents_Event
    {
        /// <summary>
        /// The key is passed in as a BSTR string and is returned the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void SelectItemByKey([MarshalAs(UnmanagedType.BStr)] string Key);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern string getSelectedItemKey();
        /// <summary>
        /// Unlike the material control's enum setter, this takes a plain int, so nothing on the
        /// managed side limits which values get through.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void SetObjectType(int objectType);
        public virtual extern event _DPelnelinModelRoleControlEvents_SelChangeEventHandler SelChange;
    }
}

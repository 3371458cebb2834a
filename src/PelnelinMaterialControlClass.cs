/*
 * Exposes a COM material control to managed code. Constructing PelnelinMaterialControl creates a
 * PelnelinMaterialControlClass through the CoClass link. Extern methods forward by dispatch id,
 * and SelChange attaches to the named event source.
 */
namespace ValsaVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("9828613E-D802-4FEE-BA18-0D7043745142"), CoClass(typeof(PelnelinMaterialControlClass))]
    public interface PelnelinMaterialControl : _DPelnelinMaterialControl, _DPelnelinMaterialControlEvents_Event
    {
    }

    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ValsaVel._DPelnelinMaterialControlEvents\0\0"), Guid("7318CBF5-0A83-47DA-9357-192504E946FB"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class PelnelinMaterialControlClass : _DPelnelinMaterialControl, PelnelinMaterialControl, _DPelnelinMaterialControlEvents_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void SelectItemByKey([MarshalAs(UnmanagedType.BStr)] string Key);
        /// <summary>
        /// The key comes back as a BSTR, which the marshaler turns into a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern string getSelectedItemKey();
        /// <summary>
        /// ComAliasName records that this parameter is typed as the type library's eGroupingRole
        /// alias. The value itself is passed as the enum.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetGroupingRole([ComAliasName("ValsaVel.eGroupingRole")] eGroupingRole newGroupingRole);
        public virtual extern event _DPelnelinMaterialControlEvents_SelChangeEventHandler SelChange;
    }
}

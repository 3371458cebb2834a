/*
 * Declares the dispatch interface of a COM material control. It selects an item by key, reads back
 * the selected item's key as a string, and sets a grouping role.
 */
namespace ValsaVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("9828613E-D802-4FEE-BA18-0D7043745142")]
    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden))]
    public interface _DPelnelinMaterialControl
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(4)]
        void SelectItemByKey([MarshalAs(UnmanagedType.BStr)]  string Key);

        /// <summary>
        /// Keys cross as BSTRs both in and out; the returned key is a new managed string, so
        /// changing it does not touch the control.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(5)]
        string getSelectedItemKey();

        /// <summary>
        /// ComAliasName records that this enum maps to the type library's eGroupingRole.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(6)]
        void SetGroupingRole([ComAliasName("ValsaVel.eGroupingRole")]  eGroupingRole newGroupingRole);
    }
}

/*
 * Declares the dispatch interface of a COM model role control. It has the same key-based select
 * and read calls as the material control, but SetObjectType takes a plain int in place of a
 * grouping role.
 */
namespace ValsaVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden))]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    [Guid("D57D8CBF-5EB6-4DB8-B774-C754416C016F")]
    public interface _DPelnelinModelRoleControl
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(4)]
        void SelectItemByKey([MarshalAs(UnmanagedType.BStr)] string Key);

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        string getSelectedItemKey();

        /// <summary>
        /// The int is passed as is; the control decides which values are valid.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SetObjectType(int objectType);
    }
}

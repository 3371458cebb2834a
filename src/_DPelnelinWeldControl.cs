/*
 * Declares the dispatch interface through which managed code calls three members of
 * _DPelnelinWeldControl: one takes an integer key, one returns an integer key and one returns a
 * bool, each bound by DispId.
 */
namespace ValsaVel
{
    /// <summary>
    /// ComImport with InterfaceIsIDispatch means the runtime supplies the implementation and sends
    /// each call through IDispatch with the DispId given below.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("1DCFA644-9428-44B4-930D-CB1ABA8BD352")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DPelnelinWeldControl
    {
        /// <summary>
        /// DispIds here start at 2, and no member of this interface uses 1.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(2)]
        void SelectItemByKey(int Key);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(3)]
        int getSelectedItemKey();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(4)]
        bool IsCombiWelding();
    }
}

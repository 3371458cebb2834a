/*
 * Declares the label designer's event source. It has a dispatch interface with a single member, a
 * parameterless delegate for it, and the .NET event interface that ComEventInterface routes to
 * _DLabelDesignerEvents_EventProvider.
 */
namespace ValsaVel
{
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("2D7E932C-4677-4509-880E-C453E83366F8")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DLabelDesignerEvents
    {
        /// <summary>
        /// Dispatch ID 1 is the only member, so OnTextChanged is the one notification the designer
        /// sends through this interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void OnTextChanged();
    }

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DLabelDesignerEvents_OnTextChangedEventHandler();

    [global::System.Runtime.InteropServices.ComEventInterface(typeof(_DLabelDesignerEvents), typeof(_DLabelDesignerEvents_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _DLabelDesignerEvents_Event
    {
        /// <summary>
        /// Adding or removing a handler here goes through the provider named on the interface, not
        /// through the dispatch interface itself.
        /// </summary>
        event _DLabelDesignerEvents_OnTextChangedEventHandler OnTextChanged;
    }
}

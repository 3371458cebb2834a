/*
 * Describes the bolt standards' COM event source in three layers. The COM object calls through the
 * dispatch interface _DBoltStandardsEvents. Each event has one parameterless delegate type. The
 * .NET events are exposed by _DBoltStandardsEvents_Event. ComEventInterface links that last
 * interface to _DBoltStandardsEvents_EventProvider, so adding a handler through
 * _DBoltStandardsEvents_Event is routed to that provider.
 */
namespace ValsaVel
{
    /// <summary>
    /// The COM object reaches these members through IDispatch, so the DispId on each member, not
    /// its name or position, decides which member a call reaches.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("8BDCF330-0B41-4FFF-9167-E0867E93BBB9")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DBoltStandardsEvents
    {
        /// <summary>
        /// Like every member here it takes no arguments, so a handler learns only that the change
        /// happened, not the new value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void BoltStandardChanged();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(2)]
        void BoltMaterialChanged();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(3)]
        void BoltSetChanged();

        /// <summary>
        /// The IDs run 1 to 6 in declaration order. A new event needs an unused ID, its own
        /// delegate type, and a matching event in the _Event interface below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(4)]
        void BoltDiameterChanged();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(5)]
        void BoltChanged();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(6)]
        void AnchorLengthChanged();
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of what COM sees; they exist only so that
    /// .NET handlers can be typed.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBoltStandardsEvents_AnchorLengthChangedEventHandler();

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBoltStandardsEvents_BoltChangedEventHandler();

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBoltStandardsEvents_BoltDiameterChangedEventHandler();

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBoltStandardsEvents_BoltMaterialChangedEventHandler();

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBoltStandardsEvents_BoltSetChangedEventHandler();

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBoltStandardsEvents_BoltStandardChangedEventHandler();

    /// <summary>
    /// Hidden and not visible to COM; .NET code subscribes here, and ComEventInterface names the
    /// provider that turns subscriptions into connections.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(_DBoltStandardsEvents), typeof(_DBoltStandardsEvents_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _DBoltStandardsEvents_Event
    {
        /// <summary>
        /// The event names match the source methods. Their order here does not follow the dispatch
        /// IDs; BoltStandardChanged (ID 1) comes before BoltMaterialChanged (ID 2), but the
        /// grouping differs from the interface above.
        /// </summary>
        event _DBoltStandardsEvents_BoltStandardChangedEventHandler BoltStandardChanged;
        event _DBoltStandardsEvents_BoltMaterialChangedEventHandler BoltMaterialChanged;
        event _DBoltStandardsEvents_BoltSetChangedEventHandler BoltSetChanged;
        event _DBoltStandardsEvents_BoltDiameterChangedEventHandler BoltDiameterChanged;
        event _DBoltStandardsEvents_BoltChangedEventHandler BoltChanged;
        event _DBoltStandardsEvents_AnchorLengthChangedEventHandler AnchorLengthChanged;
    }
}

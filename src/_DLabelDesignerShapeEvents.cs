namespace ValsaVel
{
    /// <summary>
    /// The label designer shape's source interface. It declares no events, so its sink and
    /// provider only connect and disconnect.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("76EE5972-6E6B-44AD-B0D7-5AB53AD7379A")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DLabelDesignerShapeEvents
    {
    }

    [global::System.Runtime.InteropServices.ComEventInterface(typeof(_DLabelDesignerShapeEvents), typeof(_DLabelDesignerShapeEvents_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _DLabelDesignerShapeEvents_Event
    {
    }
}

namespace ValsaVel
{
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Source interface of the static prompt control. It declares no events, so its sink and
    /// provider only connect and disconnect.
    /// </summary>
    [Guid("A2364219-F660-49EB-86F5-20F66863556B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DPelnelinStaticPromptEvents
    {
    }

    [ComEventInterface(typeof(_DPelnelinStaticPromptEvents), typeof(_DPelnelinStaticPromptEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DPelnelinStaticPromptEvents_Event
    {
    }
}

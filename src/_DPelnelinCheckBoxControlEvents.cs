/*
 * Exposes the Click event of a COM check box control to .NET code. The dispatch interface is what
 * the control calls, the event interface lets handlers subscribe with +=, and the named provider
 * type joins the two.
 */
namespace ValsaVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComVisible(false)]
    public delegate void _DPelnelinCheckBoxControlEvents_ClickEventHandler();


    [Guid("74A271AA-92D6-42AE-BA00-5EDB2C1326AA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DPelnelinCheckBoxControlEvents
    {
        /// <summary>
        /// Dispatch id -600 is the standard stock Click id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(-600)]
        void Click();
    }

    [ComEventInterface(typeof(_DPelnelinCheckBoxControlEvents), typeof(_DPelnelinCheckBoxControlEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DPelnelinCheckBoxControlEvents_Event
    {
        event _DPelnelinCheckBoxControlEvents_ClickEventHandler Click;
    }
}

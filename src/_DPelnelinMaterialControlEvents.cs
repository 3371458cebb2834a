/*
 * Passes the material control's SelChange event, with its name string, from the COM control to
 * .NET handlers. The delegate and the dispatch method share the BSTR parameter, so the string
 * reaches handlers as a managed string.
 */
namespace ValsaVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComVisible(false)]
    public delegate void _DPelnelinMaterialControlEvents_SelChangeEventHandler([MarshalAs(UnmanagedType.BStr)]  string name);

    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("1ED58D8E-C456-4BB5-B744-656F26B10A33")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DPelnelinMaterialControlEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1)]
        void SelChange([MarshalAs(UnmanagedType.BStr)] string name);
    }

    /// <summary>
    /// Handlers added with += go through the named provider type, which connects them to the
    /// control's event source.
    /// </summary>
    [ComEventInterface(typeof(_DPelnelinMaterialControlEvents), typeof(_DPelnelinMaterialControlEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DPelnelinMaterialControlEvents_Event
    {
        event _DPelnelinMaterialControlEvents_SelChangeEventHandler SelChange;
    }
}

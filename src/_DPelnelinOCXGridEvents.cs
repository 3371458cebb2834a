/*
 * Declares the grid control's dispatch source interface, the .NET event interface that presents
 * those callbacks as events, and one delegate per event. The ComEventInterface attribute ties the
 * event interface to its provider type, which is what connects a sink to the control when a
 * handler subscribes. Each delegate has the same parameters as its source method, so a sink can
 * hand the arguments on unchanged.
 */
namespace ValsaVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the ID of the control's outgoing interface. Calls arrive through IDispatch and
    /// are matched by DispId, which runs from 1 to 6 here.
    /// </summary>
    [ComImport, Guid("C64A65A8-AD9A-4856-8218-1180EEFCDE65"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPelnelinOCXGridEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLButtonDblClk(int nRow, int nCol);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void OnGridCellEdited(int nRow, int nCol);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void OnFillComboItems(int nCol);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnFillListItems(int nCol);
        /// <summary>
        /// The check state arrives as a 16-bit short, and the matching delegate keeps that type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void OnCheckBoxClicked(int nRow, int nCol, short nCheck);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLButtonClick(int nRow, int nCol);
    }

    /// <summary>
    /// The grid's events as .NET events; the runtime hands out a _DPelnelinOCXGridEvents_EventProvider
    /// for this interface, which connects one sink per handler to the grid's connection point.
    /// </summary>
    [ComEventInterface(typeof(_DPelnelinOCXGridEvents), typeof(_DPelnelinOCXGridEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DPelnelinOCXGridEvents_Event
    {
        event _DPelnelinOCXGridEvents_OnLButtonDblClkEventHandler OnLButtonDblClk;
        event _DPelnelinOCXGridEvents_OnGridCellEditedEventHandler OnGridCellEdited;
        event _DPelnelinOCXGridEvents_OnFillComboItemsEventHandler OnFillComboItems;
        event _DPelnelinOCXGridEvents_OnFillListItemsEventHandler OnFillListItems;
        event _DPelnelinOCXGridEvents_OnCheckBoxClickedEventHandler OnCheckBoxClicked;
        event _DPelnelinOCXGridEvents_OnLButtonClickEventHandler OnLButtonClick;
    }

    /// <summary>
    /// Delegates marked ComVisible(false) live only on the .NET side and are not exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPelnelinOCXGridEvents_OnCheckBoxClickedEventHandler(int nRow, int nCol, short nCheck);

    [ComVisible(false)]
    public delegate void _DPelnelinOCXGridEvents_OnFillComboItemsEventHandler(int nCol);

    [ComVisible(false)]
    public delegate void _DPelnelinOCXGridEvents_OnFillListItemsEventHandler(int nCol);

    [ComVisible(false)]
    public delegate void _DPelnelinOCXGridEvents_OnGridCellEditedEventHandler(int nRow, int nCol);

    [ComVisible(false)]
    public delegate void _DPelnelinOCXGridEvents_OnLButtonClickEventHandler(int nRow, int nCol);

    [ComVisible(false)]
    public delegate void _DPelnelinOCXGridEvents_OnLButtonDblClkEventHandler(int nRow, int nCol);
}

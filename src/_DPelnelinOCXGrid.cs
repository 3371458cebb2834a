/*
 * Declares the managed face of a grid ActiveX control's dispatch interface, so .NET code can drive
 * the control through COM late binding rather than a vtable. None of the members has a managed
 * body: the runtime sends each call through IDispatch::Invoke using the member's DispId, and the
 * control does the work. Each get_/set_ pair shares one DispId and forms an indexed property keyed
 * by row, column or both, with the new value as the setter's last argument. The ComAliasName tags
 * keep the type library's names for colors and enums.
 */
namespace ValsaVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must equal the control's dispatch interface ID, or the cast from the control object
    /// fails. InterfaceIsIDispatch means only the DispIds matter for routing, not member order.
    /// FHidden keeps the interface out of object browsers.
    /// </summary>
    [ComImport, Guid("17E26038-9908-4532-9B64-FF56752EDDB5"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPelnelinOCXGrid
    {
        /// <summary>
        /// Getter and setter reach the same DispId and differ only in invoke kind (property get
        /// versus put), so both must keep 9. Here p1 is the width to store for nColumn.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        int get_ColumnWidth(int nColumn);
        [SpecialName, DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_ColumnWidth(int nColumn, int p1);
        /// <summary>
        /// Colors cross as raw uint OLE_COLOR values, not System.Drawing.Color, so convert with
        /// ColorTranslator.ToOle and FromOle at the call site.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_CellBkColor(int nRow, int nCol);
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void set_CellBkColor(int nRow, int nCol, [ComAliasName("stdole.OLE_COLOR")] uint p2);
        [DispId(11), SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_CellFgColor(int nRow, int nCol);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        void set_CellFgColor(int nRow, int nCol, [ComAliasName("stdole.OLE_COLOR")] uint p2);
        /// <summary>
        /// The column type uses the same enum that InsertColumn takes, so a column's type can be
        /// set when it is created or changed later through this property.
        /// </summary>
        [DispId(12), SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("ValsaVel.eColumnType")]
        eColumnType get_ColumnType(int nCol);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(12)]
        void set_ColumnType(int nCol, [ComAliasName("ValsaVel.eColumnType")] eColumnType p1);
        /// <summary>
        /// These column-wide data type and unit properties have per-cell counterparts at DispIds
        /// 0x30 and 0x31, which take a row as well.
        /// </summary>
        [DispId(13), SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("ValsaVel.eCellDataType")]
        eCellDataType get_ColumnDataType(int nCol);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13), SpecialName]
        void set_ColumnDataType(int nCol, [ComAliasName("ValsaVel.eCellDataType")] eCellDataType p1);
        [return: ComAliasName("ValsaVel.eCellUnitType")]
        [DispId(14), SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        eCellUnitType get_ColumnUnits(int nCol);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        void set_ColumnUnits(int nCol, [ComAliasName("ValsaVel.eCellUnitType")] eCellUnitType p1);
        /// <summary>
        /// The double, integer and text properties below read and write the same cell address
        /// through three typed views, each with its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(15)]
        double get_ItemDoubleValue(int nRow, int nCol);
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        void set_ItemDoubleValue(int nRow, int nCol, double p2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(0x10)]
        int get_ItemIntegerValue(int nRow, int nCol);
        [DispId(0x10), SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_ItemIntegerValue(int nRow, int nCol, int p2);
        /// <summary>
        /// The text travels as a BSTR, marshalled to and from a managed string in each direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(0x11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ItemTextValue(int nRow, int nCol);
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
        void set_ItemTextValue(int nRow, int nCol, [MarshalAs(UnmanagedType.BStr)] string p2);
        /// <summary>
        /// The row and column of the focused cell come from two separate calls, so read both to
        /// locate it.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetFocusCellRow();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13)]
        int GetFocusCellColumn();
        /// <summary>
        /// The flag is a 16-bit integer rather than a bool. This holds for every short flag in this
        /// interface, so callers pass the numeric value the control expects.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnableCell(int nRow, int nCol, short bEnable);
        /// <summary>
        /// The heading is a by-ref BSTR, so after the call the caller's string variable holds
        /// whatever the control leaves in it. The column's type, data type and units are fixed at
        /// insertion through the three enum arguments.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int InsertColumn([MarshalAs(UnmanagedType.BStr)] ref string strHeading, int nFormat, int nCol, [ComAliasName("ValsaVel.eColumnType")] eColumnType nType, [ComAliasName("ValsaVel.eCellDataType")] eCellDataType dataType, [ComAliasName("ValsaVel.eCellUnitType")] eCellUnitType unitType);
        /// <summary>
        /// The heading is passed by ref here as well, with the same in/out effect on the caller's
        /// variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
        int InsertRow([MarshalAs(UnmanagedType.BStr)] ref string strHeading, int nRow);
        /// <summary>
        /// The delete methods report through a bool return value. Because of PreserveSig, no
        /// exception is raised from an HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
        bool DeleteColumn(int nCol);
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool DeleteRow(int nRow);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
        bool DeleteAllItems();
        /// <summary>
        /// The value is a by-ref BSTR, so the caller's variable may come back changed.
        /// </summary>
        [DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddStringToControl([MarshalAs(UnmanagedType.BStr)] ref string newValue);
        /// <summary>
        /// The sort column and a short ascending flag drive the ordering, and the control reports
        /// the outcome as a bool.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SortItems(int nCol, short bAscending);
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetChecked(int nRow, int nCol, short nChecked);
        /// <summary>
        /// The auto-size and expand methods come in three scopes: one row or column, all rows or
        /// all columns, and the whole grid.
        /// </summary>
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AutoSizeRow(int nRow);
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AutoSizeColumn(int nCol);
        [DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AutoSizeRows();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        void AutoSizeColumns();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x21)]
        void AutoSize();
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExpandColumnsToFit();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x23)]
        void ExpandRowsToFit();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x24)]
        void ExpandToFit();
        /// <summary>
        /// Unlike the per-cell short flags, this switch is a real bool for the whole grid.
        /// </summary>
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetEditable(bool bEditable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26)]
        void RedrawCell(int nRow, int nCol);
        /// <summary>
        /// The combo column receives a table by name. The name is passed by value, so the caller's
        /// string is not changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        void AddTableToComboCol(int nColumn, [MarshalAs(UnmanagedType.BStr)] string tableName);
        /// <summary>
        /// Each cell can hold an integer key and a string key. They are plain method pairs with
        /// separate DispIds rather than indexed properties.
        /// </summary>
        [DispId(0x2a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetLongKey(int nRow, int nCol, int nNewValue);
        [DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetLongKey(int nRow, int nCol);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2c)]
        void SetStringKey(int nRow, int nCol, [MarshalAs(UnmanagedType.BStr)] string lpszNewValue);
        [DispId(0x2d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStringKey(int nRow, int nCol);
        /// <summary>
        /// This indexed property works like the value properties, keyed by row and column with p2
        /// as the new name.
        /// </summary>
        [DispId(0x2e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ProfileName(int nRow, int nCol);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2e), SpecialName]
        void set_ProfileName(int nRow, int nCol, [MarshalAs(UnmanagedType.BStr)] string p2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2f)]
        void SetCellReadOnly(int nRow, int nCol, short bReadOnly);
        /// <summary>
        /// This is the per-cell form of the column data type. Both forms exist, so a cell and its
        /// column can be addressed separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x30), SpecialName]
        [return: ComAliasName("ValsaVel.eCellDataType")]
        eCellDataType get_dataType(int nRow, int nCol);
        [DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        void set_dataType(int nRow, int nCol, [ComAliasName("ValsaVel.eCellDataType")] eCellDataType p2);
        [DispId(0x31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        [return: ComAliasName("ValsaVel.eCellUnitType")]
        eCellUnitType get_Units(int nRow, int nCol);
        [DispId(0x31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        void set_Units(int nRow, int nCol, [ComAliasName("ValsaVel.eCellUnitType")] eCellUnitType p2);
        /// <summary>
        /// RedrawCell refreshes one address, and this method refreshes all cells.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RedrawAllCells();
        /// <summary>
        /// The class group string is appended, so repeated calls add to what the control already
        /// holds.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AppendProfileAcceptedClassGroup([MarshalAs(UnmanagedType.BStr)] string strClassGroup);
        /// <summary>
        /// The dispatch ID -552 is the standard OLE DISPID_ABOUTBOX, which ActiveX controls expose
        /// to show their about dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }
}

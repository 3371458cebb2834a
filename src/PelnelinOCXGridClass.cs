/*
 * Binds managed code to a COM ActiveX grid control. The interface PelnelinOCXGrid names
 * PelnelinOCXGridClass as its coclass, so `new PelnelinOCXGrid()` in C# creates the COM object
 * registered under the class Guid and returns it typed as that interface. None of the extern
 * members has a managed body; each is an InternalCall that the runtime forwards to the live COM
 * object, matched by its DispId. Column and cell properties that take index arguments appear as
 * get_/set_ method pairs sharing one DispId, with the new value as the setter's last parameter.
 * The control's notifications reach managed handlers through the event interface named in
 * ComSourceInterfaces and the extern events at the end of the class.
 */
namespace ValsaVel {
    /// <summary>
    /// The interface declares no members of its own; it joins the method interface and the event
    /// interface into one type. The CoClass attribute is what lets `new` be used on this interface,
    /// while the object actually created is PelnelinOCXGridClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("17E26038-9908-4532-9B64-FF56752EDDB5")]
    [System.Runtime.InteropServices.CoClass(typeof(PelnelinOCXGridClass))]
    public interface PelnelinOCXGrid : _DPelnelinOCXGrid, _DPelnelinOCXGridEvents_Event {
    }

    /// <summary>
    /// FCanCreate lets the runtime create an instance from the class Guid, and FControl marks the
    /// type as a control to be hosted on a form. ClassInterfaceType.None means no class interface
    /// is generated, so callers go through _DPelnelinOCXGrid or PelnelinOCXGrid. The
    /// ComSourceInterfaces string is a list of event interface names ended by a double null, with
    /// one entry here.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("ValsaVel._DPelnelinOCXGridEvents\0\0")]
    [System.Runtime.InteropServices.Guid("02633A54-53DA-4506-A8C5-C510C181F23C")]
    public class PelnelinOCXGridClass : _DPelnelinOCXGrid, PelnelinOCXGrid, _DPelnelinOCXGridEvents_Event {
        
        /// <summary>
        /// Read half of an indexed COM property. C# properties cannot take an index argument unless
        /// they are an indexer, so get_ColumnWidth and set_ColumnWidth share DispId 9 and together
        /// act as one property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern int get_ColumnWidth(int nColumn);
        
        /// <summary>
        /// Write half of ColumnWidth. nColumn picks the column and p1 is the new width, so
        /// set_ColumnWidth(2, 120) sets column 2 to 120 in whatever unit the control measures
        /// widths.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern void set_ColumnWidth(int nColumn, int p1);
        
        /// <summary>
        /// The OLE_COLOR alias arrives as a raw uint, not a System.Drawing.Color. In the stdole
        /// layout the low three bytes hold red, green and blue with red lowest, so 0x000000FF is
        /// pure red and 0x00FF0000 is pure blue. Converting to Color is left to the caller, for
        /// example ColorTranslator.FromOle after a cast to int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_CellBkColor(int nRow, int nCol);
        
        /// <summary>
        /// Row comes first, then column, then the colour. Both indexes are int, so swapping them
        /// still compiles and silently colours a different cell.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern void set_CellBkColor(int nRow, int nCol, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint p2);
        
        /// <summary>
        /// Foreground counterpart of get_CellBkColor under its own DispId 11, using the same
        /// OLE_COLOR layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_CellFgColor(int nRow, int nCol);
        
        /// <summary>
        /// Pairs with get_CellFgColor under DispId 11; p2 is the colour stored for the cell at
        /// nRow, nCol.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern void set_CellFgColor(int nRow, int nCol, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint p2);
        
        /// <summary>
        /// The alias keeps the type library's own enum name, eColumnType, and not the ColumnType
        /// enum in ColumnType.cs. Any mapping between the two has to go through their numeric
        /// values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        [return: System.Runtime.InteropServices.ComAliasName("ValsaVel.eColumnType")]
        public virtual extern eColumnType get_ColumnType(int nCol);
        
        /// <summary>
        /// The value p1 follows the column index, as in every setter here. It is the enum itself
        /// that crosses the call, so the control receives its underlying number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern void set_ColumnType(int nCol, [System.Runtime.InteropServices.ComAliasName("ValsaVel.eColumnType")] eColumnType p1);
        
        /// <summary>
        /// Column-level data type, indexed by column alone. The per-cell data type is a separate
        /// property, get_dataType under DispId 48, so reading this one does not read a cell's own
        /// setting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        [return: System.Runtime.InteropServices.ComAliasName("ValsaVel.eCellDataType")]
        public virtual extern eCellDataType get_ColumnDataType(int nCol);
        
        /// <summary>
        /// Write half of ColumnDataType under DispId 13; p1 is the type applied to column nCol.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern void set_ColumnDataType(int nCol, [System.Runtime.InteropServices.ComAliasName("ValsaVel.eCellDataType")] eCellDataType p1);
        
        /// <summary>
        /// Column-level units, indexed by column alone; per-cell units are the separate
        /// get_Units/set_Units pair under DispId 49.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        [return: System.Runtime.InteropServices.ComAliasName("ValsaVel.eCellUnitType")]
        public virtual extern eCellUnitType get_ColumnUnits(int nCol);
        
        /// <summary>
        /// Write half of ColumnUnits under DispId 14; p1 is the unit applied to column nCol.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern void set_ColumnUnits(int nCol, [System.Runtime.InteropServices.ComAliasName("ValsaVel.eCellUnitType")] eCellUnitType p1);
        
        /// <summary>
        /// First of three typed accessors for a cell value, DispIds 15 to 17: double, int and text.
        /// Each is a separate call into the control, and any conversion between the forms happens
        /// there, not in this binding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern double get_ItemDoubleValue(int nRow, int nCol);
        
        /// <summary>
        /// Stores a double into the cell at nRow, nCol; p2 is the value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern void set_ItemDoubleValue(int nRow, int nCol, double p2);
        
        /// <summary>
        /// Integer form of the cell value under DispId 16, distinct from the double accessor under
        /// DispId 15.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        public virtual extern int get_ItemIntegerValue(int nRow, int nCol);
        
        /// <summary>
        /// Stores an int into the cell; p2 is the value, written through DispId 16.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        public virtual extern void set_ItemIntegerValue(int nRow, int nCol, int p2);
        
        /// <summary>
        /// Text travels as a BSTR, which the marshaler converts to a managed string and frees. A
        /// null BSTR comes back as null, so callers should not assume a non-null result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_ItemTextValue(int nRow, int nCol);
        
        /// <summary>
        /// The managed string is marshaled into a BSTR for the call. Passing null sends a null
        /// BSTR, and what the cell makes of that is decided by the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        public virtual extern void set_ItemTextValue(int nRow, int nCol, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p2);
        
        /// <summary>
        /// Row and column of the focus cell come from two separate calls. If focus moves between
        /// them, the pair can describe two different cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        public virtual extern int GetFocusCellRow();
        
        /// <summary>
        /// Column half of the focus position; it is read independently of GetFocusCellRow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        public virtual extern int GetFocusCellColumn();
        
        /// <summary>
        /// The enable flag is a short rather than a bool, so no bool conversion happens on the
        /// managed side and the caller supplies the number itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        public virtual extern void EnableCell(int nRow, int nCol, short bEnable);
        
        /// <summary>
        /// strHeading is passed by reference as a BSTR. The caller must pass a variable, not a
        /// literal, and that variable holds whatever string the control leaves in it after the
        /// call. The three enums fix the column's kind, data type and units in one call instead of
        /// three separate setters. The int result is returned as the control produced it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern int InsertColumn([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strHeading, int nFormat, int nCol, [System.Runtime.InteropServices.ComAliasName("ValsaVel.eColumnType")] eColumnType nType, [System.Runtime.InteropServices.ComAliasName("ValsaVel.eCellDataType")] eCellDataType dataType, [System.Runtime.InteropServices.ComAliasName("ValsaVel.eCellUnitType")] eCellUnitType unitType);
        
        /// <summary>
        /// Like InsertColumn, the heading is a ref BSTR, so the caller's variable can come back
        /// changed. nRow is the insert position, and the int result is the control's own return
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        public virtual extern int InsertRow([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strHeading, int nRow);
        
        /// <summary>
        /// The bool result is the control's report of whether the column was removed; check it
        /// rather than assume the column is gone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        public virtual extern bool DeleteColumn(int nCol);
        
        /// <summary>
        /// Same contract as DeleteColumn, but for the row at nRow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        public virtual extern bool DeleteRow(int nRow);
        
        /// <summary>
        /// Clears the grid's items in a single call instead of looping over DeleteRow; the bool is
        /// the control's outcome.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        public virtual extern bool DeleteAllItems();
        
        /// <summary>
        /// newValue is a ref BSTR, so the caller must pass a variable, and the control may leave a
        /// different string in it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(26)]
        public virtual extern void AddStringToControl([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string newValue);
        
        /// <summary>
        /// The sort direction is a short flag rather than a bool, so the caller chooses the number
        /// passed. The bool result reports whether the control performed the sort.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(27)]
        public virtual extern bool SortItems(int nCol, short bAscending);
        
        /// <summary>
        /// The check state is passed as a short, which leaves room for values other than two; the
        /// control decides what each number means.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(28)]
        public virtual extern void SetChecked(int nRow, int nCol, short nChecked);
        
        /// <summary>
        /// Sizing is split across DispIds 29 to 33 for one row, one column, all rows, all columns
        /// or everything. A call sizes only what it names.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        public virtual extern void AutoSizeRow(int nRow);
        
        /// <summary>
        /// Sizes the single column nCol, leaving the other columns as they are.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        public virtual extern void AutoSizeColumn(int nCol);
        
        /// <summary>
        /// Sizes every row in one call instead of looping over AutoSizeRow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(31)]
        public virtual extern void AutoSizeRows();
        
        /// <summary>
        /// Sizes every column in one call instead of looping over AutoSizeColumn.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(32)]
        public virtual extern void AutoSizeColumns();
        
        /// <summary>
        /// Combined sizing of rows and columns under DispId 33.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(33)]
        public virtual extern void AutoSize();
        
        /// <summary>
        /// The Expand calls, DispIds 34 to 36, split by columns, rows or both, in the same way as
        /// the AutoSize family.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(34)]
        public virtual extern void ExpandColumnsToFit();
        
        /// <summary>
        /// Row counterpart of ExpandColumnsToFit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(35)]
        public virtual extern void ExpandRowsToFit();
        
        /// <summary>
        /// Expands rows and columns together in one call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(36)]
        public virtual extern void ExpandToFit();
        
        /// <summary>
        /// Grid-wide editing switch taking a real bool, unlike the per-cell SetCellReadOnly, which
        /// takes a short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(37)]
        public virtual extern void SetEditable(bool bEditable);
        
        /// <summary>
        /// Repaints one cell; cell setters here do not call it themselves, so use it when a change
        /// is not yet visible.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(38)]
        public virtual extern void RedrawCell(int nRow, int nCol);
        
        /// <summary>
        /// tableName is passed by value, so unlike the ref string members the control cannot hand
        /// back a changed name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(40)]
        public virtual extern void AddTableToComboCol(int nColumn, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tableName);
        
        /// <summary>
        /// The long key is a separate setter and getter with different DispIds, 42 and 43, not a
        /// shared property pair. Values stored here are read back with GetLongKey at the same row
        /// and column.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(42)]
        public virtual extern void SetLongKey(int nRow, int nCol, int nNewValue);
        
        /// <summary>
        /// Returns the int stored by SetLongKey for the cell at nRow, nCol.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(43)]
        public virtual extern int GetLongKey(int nRow, int nCol);
        
        /// <summary>
        /// String counterpart of SetLongKey under its own DispId 44; the value is marshaled as a
        /// BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(44)]
        public virtual extern void SetStringKey(int nRow, int nCol, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszNewValue);
        
        /// <summary>
        /// Reads the string stored by SetStringKey. As with any BSTR result, it may come back null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(45)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetStringKey(int nRow, int nCol);
        
        /// <summary>
        /// ProfileName is a real indexed property: the getter and setter share DispId 46, unlike
        /// the key members above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(46)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_ProfileName(int nRow, int nCol);
        
        /// <summary>
        /// Write half of ProfileName; p2 is the string for the cell at nRow, nCol.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(46)]
        public virtual extern void set_ProfileName(int nRow, int nCol, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p2);
        
        /// <summary>
        /// Per-cell read-only flag passed as a short, separate from the grid-wide SetEditable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(47)]
        public virtual extern void SetCellReadOnly(int nRow, int nCol, short bReadOnly);
        
        /// <summary>
        /// Per-cell data type under DispId 48, separate from the column-level ColumnDataType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(48)]
        [return: System.Runtime.InteropServices.ComAliasName("ValsaVel.eCellDataType")]
        public virtual extern eCellDataType get_dataType(int nRow, int nCol);
        
        /// <summary>
        /// Write half of dataType; p2 applies to the single cell at nRow, nCol.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(48)]
        public virtual extern void set_dataType(int nRow, int nCol, [System.Runtime.InteropServices.ComAliasName("ValsaVel.eCellDataType")] eCellDataType p2);
        
        /// <summary>
        /// Per-cell units under DispId 49, separate from the column-level ColumnUnits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(49)]
        [return: System.Runtime.InteropServices.ComAliasName("ValsaVel.eCellUnitType")]
        public virtual extern eCellUnitType get_Units(int nRow, int nCol);
        
        /// <summary>
        /// Write half of Units; p2 applies to the single cell.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(49)]
        public virtual extern void set_Units(int nRow, int nCol, [System.Runtime.InteropServices.ComAliasName("ValsaVel.eCellUnitType")] eCellUnitType p2);
        
        /// <summary>
        /// Repaints every cell in one call instead of calling RedrawCell for each.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(50)]
        public virtual extern void RedrawAllCells();
        
        /// <summary>
        /// Adds one class group per call, passed by value as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(51)]
        public virtual extern void AppendProfileAcceptedClassGroup([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strClassGroup);
        
        /// <summary>
        /// -552 is the standard OLE DISPID_ABOUTBOX identifier, which is why this id falls outside
        /// the control's own positive range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// The events are extern here. Handlers attach through the _DPelnelinOCXGridEvents_Event
        /// interface the class implements, and each delegate type fixes the arguments a handler
        /// receives.
        /// </summary>
        public virtual extern event _DPelnelinOCXGridEvents_OnLButtonDblClkEventHandler OnLButtonDblClk;
        public virtual extern event _DPelnelinOCXGridEvents_OnGridCellEditedEventHandler OnGridCellEdited;
        public virtual extern event _DPelnelinOCXGridEvents_OnFillComboItemsEventHandler OnFillComboItems;
        public virtual extern event _DPelnelinOCXGridEvents_OnFillListItemsEventHandler OnFillListItems;
        public virtual extern event _DPelnelinOCXGridEvents_OnCheckBoxClickedEventHandler OnCheckBoxClicked;
        /// <summary>
        /// Single click and double click are declared as separate events with their own delegate
        /// types, so a handler must be attached to each one it needs.
        /// </summary>
        public virtual extern event _DPelnelinOCXGridEvents_OnLButtonClickEventHandler OnLButtonClick;
    }
}

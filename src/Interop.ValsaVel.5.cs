namespace ValsaVel
{
    /// <summary>
    /// Dispatch-only interface: every call goes through IDispatch::Invoke by DispId, so the DispId
    /// values, not the member order, must match what the native control exposes. A changed DispId
    /// compiles fine and only fails at run time. FHidden only hides the interface from type-library
    /// browsers.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("1DCFA644-9428-44B4-930D-CB1ABA8BD352")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DPelnelinWeldControl
    {
        /// <summary>
        /// PreserveSig and InternalCall on each member mean the runtime supplies the call and the
        /// declared return type is the result, not an HRESULT wrapper. Keep these attributes
        /// identical on any member you add.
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

    /// <summary>
    /// Source interface for the weld control's events. Handlers attach through the matching
    /// delegate below, so the parameter list here and the delegate's must stay identical.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("AE1891B7-FA49-4A4E-AA24-51C455CF8B81")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DPelnelinWeldControlEvents
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void SelChange([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string name);
    }

    /// <summary>
    /// ComVisible(false) keeps this managed-only delegate out of the exported type information. Its
    /// signature must mirror SelChange above.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DPelnelinWeldControlEvents_SelChangeEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string name);

    [global::System.Runtime.InteropServices.ComEventInterface(typeof(_DPelnelinWeldControlEvents), typeof(_DPelnelinWeldControlEvents_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _DPelnelinWeldControlEvents_Event
    {
        event _DPelnelinWeldControlEvents_SelChangeEventHandler SelChange;
    }

    /// <summary>
    /// Source interface for the bolt and anchor picker. Each DispId from 1 to 6 pairs with one of
    /// the parameterless delegates below, and a handler is tied to the notification only by that
    /// pairing.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("8BDCF330-0B41-4FFF-9167-E0867E93BBB9")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DBoltStandardsEvents
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void BoltStandardChanged();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(2)]
        void BoltMaterialChanged();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(3)]
        void BoltSetChanged();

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

    [global::System.Runtime.InteropServices.ComEventInterface(typeof(_DBoltStandardsEvents), typeof(_DBoltStandardsEvents_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _DBoltStandardsEvents_Event
    {
        event _DBoltStandardsEvents_BoltStandardChangedEventHandler BoltStandardChanged;
        event _DBoltStandardsEvents_BoltMaterialChangedEventHandler BoltMaterialChanged;
        event _DBoltStandardsEvents_BoltSetChangedEventHandler BoltSetChanged;
        event _DBoltStandardsEvents_BoltDiameterChangedEventHandler BoltDiameterChanged;
        event _DBoltStandardsEvents_BoltChangedEventHandler BoltChanged;
        event _DBoltStandardsEvents_AnchorLengthChangedEventHandler AnchorLengthChanged;
    }

    /// <summary>
    /// Setup surface of the label designer. Several setters take an object marshalled as a raw
    /// IUnknown pointer, so the argument must be a COM object, or a managed object the runtime can
    /// expose through IUnknown.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("AFCE4983-3953-4A53-9B59-3B5CEDC8D56B")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DLabelDesigner
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(3)]
        void SetGenericString([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(4)]
        void SetListOfSizes([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(5)]
        void SetDefaultFont([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFontFace);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(6)]
        void SetDefaultSize(double dSize);

        /// <summary>
        /// Takes a colour index, whereas SetBkColor below takes a colour value. The two integers
        /// are not interchangeable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(7)]
        void SetDefaultColor(int colorIdx);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(8)]
        void SetGUIIUnits([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);

        /// <summary>
        /// The enable flag is an int, not a bool, so callers pass an integer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(9)]
        void Enable(int bEnable);

        /// <summary>
        /// The result comes back through the out parameter, not through a return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(10)]
        void ProcessKeyDown(int nCode, [global::System.Runtime.InteropServices.Out] out int ret);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(11)]
        void SetGenericStringGroups([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(12)]
        void SetObjectTypeKey(int Key);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(13)]
        void SetGenericStringForExamples([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(14)]
        void SetBkColor(int color);

        /// <summary>
        /// Bold, italic and underline defaults are each passed as an int flag, in the same way as
        /// Enable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(15)]
        void SetDefaultBold(int bold);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(16)]
        void SetDefaultItalic(int italic);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(17)]
        void SetDefaultUnderline(int underline);
    }

    /// <summary>
    /// Raises only OnTextChanged, which carries no arguments. Listeners must read the current text
    /// back from the control themselves.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("2D7E932C-4677-4509-880E-C453E83366F8")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DLabelDesignerEvents
    {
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
        event _DLabelDesignerEvents_OnTextChangedEventHandler OnTextChanged;
    }

    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("5863B4CA-A423-468F-8BDF-B56EFCD3EAA3")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DLabelDesignerShape
    {
        /// <summary>
        /// Width and height are typed as stdole pixel sizes, so they are device pixels rather than
        /// logical or unit-scaled values.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(7)]
        int SetSize([global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_XSIZE_PIXELS")] int cx, [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_YSIZE_PIXELS")] int cy);

        /// <summary>
        /// These parameterless members at DispIds 8 to 14 are distinguished only by their DispId.
        /// Renaming them is harmless, but renumbering them is not.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(8)]
        void bold();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(9)]
        void italic();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(10)]
        void Size();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(11)]
        void Face();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(12)]
        void color();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(13)]
        void Token();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(14)]
        void Function();
    }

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

    /// <summary>
    /// Members are numbered implicitly from 0: kUnits = 0 through kString = 3. Inserting or
    /// reordering members shifts every later value, and any number already exchanged or stored
    /// would then name a different member.
    /// </summary>
    public enum eCellDataType
    {
        kUnits,

        kDouble,

        kInteger,

        kString
    }

    /// <summary>
    /// Implicitly numbered 0 to 7 in declaration order, so new members belong at the end. For
    /// example, kUnitDistanceGUI is 3 and kUnitMoment is 7.
    /// </summary>
    public enum eCellUnitType
    {
        kUnitDistance,

        kUnitAngle,

        kUnitWeight,

        kUnitDistanceGUI,

        kUnitArea,

        kUnitVolume,

        kUnitForce,

        kUnitMoment
    }

    /// <summary>
    /// Implicitly numbered 0 to 7. Like the other cell enums, the position of each member is its
    /// value.
    /// </summary>
    public enum eColumnType
    {
        kEditBox,

        kListBox,

        kComboBox,

        kCheckBox,

        kProfileEdit,

        kButton,

        kWeldEdit,

        kCrumbCombo
    }

    /// <summary>
    /// The page values are distinct powers of two, so pages combine with bitwise OR. For example,
    /// kAnglePage | kLengthPage = 1 | 8 = 9, and a test such as (value &amp; kWeightPage) != 0
    /// picks out one page. kNull (0) means no page.
    /// </summary>
    public enum eFirstPage
    {
        kNull = 0,

        kAnglePage = 1,

        kAreaPage = 2,

        kWeightPage = 4,

        kLengthPage = 8,

        kWeightPerDistancePage = 16,

        /// <summary>
        /// 255 sets all eight low bits, so it contains every page listed here (1 + 2 + 4 + 8 + 16 =
        /// 31) as well as the three unused bits above them.
        /// </summary>
        kAllPages = 255
    }

    /// <summary>
    /// Numbering starts at 1 and there is no zero member. An unassigned field, which is default 0,
    /// therefore matches neither kBeam nor kPlate.
    /// </summary>
    public enum eGroupingRole
    {
        kBeam = 1,

        kPlate = 2
    }

}

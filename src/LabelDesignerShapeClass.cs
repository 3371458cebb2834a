/*
 * Declares the managed face of a COM control: an interface bound to a creatable class, so C# code
 * can write new LabelDesignerShape() and get a LabelDesignerShapeClass, which the runtime
 * activates by its class GUID. Each call on the class is sent by the runtime to the COM object and
 * matched by its dispatch id. Events from the control come back through the source interface named
 * on the class.
 */
namespace ValsaVel
{
    /// <summary>
    /// CoClass lets C# code write new LabelDesignerShape(); C# turns that into construction of
    /// LabelDesignerShapeClass, so callers can hold only the interface type.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("5863B4CA-A423-468F-8BDF-B56EFCD3EAA3")]
    [global::System.Runtime.InteropServices.CoClass(typeof(LabelDesignerShapeClass))]
    public interface LabelDesignerShape : _DLabelDesignerShape, _DLabelDesignerShapeEvents_Event
    {
    }

    /// <summary>
    /// Constructing this class activates the COM object registered under this GUID. ClassInterface
    /// None means no extra class interface is exposed. ComSourceInterfaces names the outgoing event
    /// interface in a string ended by two null characters, so renaming that interface without
    /// updating the string breaks event hookup.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("96A00BF4-262B-4AF7-A193-E3D977FCE75F")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("ValsaVel._DLabelDesignerShapeEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibType((global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl))]
    public class LabelDesignerShapeClass : _DLabelDesignerShape, LabelDesignerShape, _DLabelDesignerShapeEvents_Event
    {
        
        /// <summary>
        /// Sizes the control in pixels, as the OLE_XSIZE_PIXELS and OLE_YSIZE_PIXELS aliases on cx
        /// and cy mark; the int result is handed to the caller as the COM side returns it, and its
        /// meaning is set there.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern int SetSize([global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XSIZE_PIXELS")] int cx, [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YSIZE_PIXELS")] int cy);

        /// <summary>
        /// Each of these parameterless calls is matched to a member of the COM object by its
        /// dispatch id, 8 to 14 in order, so changing an id rebinds the call to a different member.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void bold();

        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void italic();

        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Size();

        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Face();

        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void color();

        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Token();

        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Function();
    }
}

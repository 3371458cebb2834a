/*
 * Declares the weld control's COM type in two halves. The PelnelinWeldControl interface is tied by
 * CoClass to PelnelinWeldControlClass, so writing new PelnelinWeldControl() creates the class. The
 * class members have no managed body; the runtime carries each call to the COM object by its
 * dispatch ID. ComSourceInterfaces names _DPelnelinWeldControlEvents as the event source, so
 * SelChange handlers are attached to that source interface.
 */
namespace ValsaVel {
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("1DCFA644-9428-44B4-930D-CB1ABA8BD352")]
    [System.Runtime.InteropServices.CoClass(typeof(PelnelinWeldControlClass))]
    public interface PelnelinWeldControl : _DPelnelinWeldControl, _DPelnelinWeldControlEvents_Event {
    }

    /// <summary>
    /// COM wrapper for the native weld picker. It has the same extern, PreserveSig pattern as the
    /// grid class, PelnelinOCXGridClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ComSourceInterfaces("ValsaVel._DPelnelinWeldControlEvents\0\0")]
    [System.Runtime.InteropServices.Guid("C90B8331-9DA7-41DD-8D66-1EA945C33621")]
    public class PelnelinWeldControlClass : _DPelnelinWeldControl, PelnelinWeldControl, _DPelnelinWeldControlEvents_Event {
        
        /// <summary>
        /// Dispatch ID 2 selects an item by its integer key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void SelectItemByKey(int Key);
        
        /// <summary>
        /// PreserveSig makes the int come back as the method's own result instead of being read as
        /// an HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern int getSelectedItemKey();
        
        /// <summary>
        /// Dispatch ID 4; the bool result is marshaled back from the COM object's reply.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern bool IsCombiWelding();
        
        /// <summary>
        /// Extern event: adding or removing a handler is handled by the runtime's COM event support
        /// for the source interface named on the class.
        /// </summary>
        public virtual extern event _DPelnelinWeldControlEvents_SelChangeEventHandler SelChange;
    }
}

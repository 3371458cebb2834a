namespace ValsaVel
{
    // Summary:
    //     COM sink helper class
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DPelnelinProfileControlEvents_SinkHelper : _DPelnelinProfileControlEvents
    {
        // Summary:
        //     EventHandler variable
        public _DPelnelinProfileControlEvents_ProfileChangedEventHandler m_ProfileChangedDelegate;
        
        // Summary:
        //     EventHandler variable
        public _DPelnelinProfileControlEvents_CheckPressedEventHandler m_CheckPressedDelegate;
        
        // Summary:
        //     EventHandler variable
        public _DPelnelinProfileControlEvents_DropDownEventHandler m_DropDownDelegate;
        
        // Summary:
        //     EventHandler cookie variable
        public int m_dwCookie;

        // Summary:
        //     EventHandler function
        public void ProfileChanged()
        {
            // With no handler registered the event is dropped silently; invoking a null delegate
            // would throw, and the exception would reach the native control as a failed call.
            if (m_ProfileChangedDelegate != null)
            {
                m_ProfileChangedDelegate();
            }
        }

        // Summary:
        //     EventHandler function
        public void CheckPressed()
        {
            if (m_CheckPressedDelegate != null)
            {
                m_CheckPressedDelegate();
            }
        }

        // Summary:
        //     EventHandler function
        public void DropDown(int a, int b, int c)
        {
            // The three arguments are passed to the handler unchanged and in the same order;
            // nothing here checks their range.
            if (m_DropDownDelegate != null)
            {
                m_DropDownDelegate(a, b, c);
            }
        }

        /// <summary>
        /// Being internal, only code in this assembly can create a sink, so every sink starts with
        /// a zero cookie and no handler.
        /// </summary>
        internal _DPelnelinProfileControlEvents_SinkHelper()
        {
            // A zero cookie marks a sink that has not yet been given a connection cookie; the
            // nonzero cookie is kept for disconnecting the same link later.
            m_dwCookie = 0;
            // Each delegate starts null so events arriving before a handler is attached are
            // ignored, not invoked.
            m_ProfileChangedDelegate = null;
            m_CheckPressedDelegate = null;
            m_DropDownDelegate = null;
        }
    }

    /// <summary>
    /// This sink holds only a cookie and forwards no events, so it can be connected to keep the
    /// link alive without any handler being called.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DPelnelinBitmapControlEvents_SinkHelper : _DPelnelinBitmapControlEvents
    {
        public int m_dwCookie;

        internal _DPelnelinBitmapControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    /// <summary>
    /// This sink holds only a cookie and forwards no events, like the bitmap sink.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DPelnelinStaticPromptEvents_SinkHelper : _DPelnelinStaticPromptEvents
    {
        public int m_dwCookie;

        internal _DPelnelinStaticPromptEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    // Summary:
    //     COM sink helper class
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DPelnelinComboTableControlEvents_SinkHelper : _DPelnelinComboTableControlEvents
    {
        // Summary:
        //     EventHandler variable
        public _DPelnelinComboTableControlEvents_SelChangeEventHandler m_SelChangeDelegate;
        
        // Summary:
        //     EventHandler cookie variable
        public int m_dwCookie;

        // Summary:
        //     EventHandler function
        public void SelChange()
        {
            // The selection change carries no arguments, so the handler must query the control
            // itself for the new selection.
            if (m_SelChangeDelegate != null)
            {
                m_SelChangeDelegate();
            }
        }

        internal _DPelnelinComboTableControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_SelChangeDelegate = null;
        }
    }

    // Summary:
    //     COM sink helper class
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DPelnelinUnitControlEvents_SinkHelper : _DPelnelinUnitControlEvents
    {
        // Summary:
        //     EventHandler variable
        public _DPelnelinUnitControlEvents_ValueChangedEventHandler m_ValueChangedDelegate;
        
        // Summary:
        //     EventHandler cookie variable
        public int m_dwCookie;

        // Summary:
        //     EventHandler function
        public void ValueChanged()
        {
            // As in the other sinks, a missing handler means the value change is ignored rather
            // than raised as an error.
            if (m_ValueChangedDelegate != null)
            {
                m_ValueChangedDelegate();
            }
        }

        internal _DPelnelinUnitControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ValueChangedDelegate = null;
        }
    }

    // Summary:
    //     COM sink helper class
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DPelnelinCheckBoxControlEvents_SinkHelper : _DPelnelinCheckBoxControlEvents
    {
        // Summary:
        //     EventHandler variable
        public _DPelnelinCheckBoxControlEvents_ClickEventHandler m_ClickDelegate;
        
        // Summary:
        //     EventHandler cookie variable
        public int m_dwCookie;

        // Summary:
        //     EventHandler function
        public void Click()
        {
            // A click with no handler is ignored; assigning m_ClickDelegate later starts
            // forwarding without reconnecting.
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
            }
        }

        internal _DPelnelinCheckBoxControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
        }
    }

    // Summary:
    //     COM sink helper class
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DLabelDesignerEvents_SinkHelper : _DLabelDesignerEvents
    {
        // Summary:
        //     EventHandler variable
        public _DLabelDesignerEvents_OnTextChangedEventHandler m_OnTextChangedDelegate;
        
        // Summary:
        //     EventHandler cookie variable
        public int m_dwCookie;

        // Summary:
        //     EventHandler function
        public void OnTextChanged()
        {
            // The text edit is forwarded without the new text; the handler must read it from the
            // control.
            if (m_OnTextChangedDelegate != null)
            {
                m_OnTextChangedDelegate();
            }
        }

        internal _DLabelDesignerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnTextChangedDelegate = null;
        }
    }

    /// <summary>
    /// This sink holds only a cookie and forwards no events, like the bitmap and static prompt
    /// sinks.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DLabelDesignerShapeEvents_SinkHelper : _DLabelDesignerShapeEvents
    {
        public int m_dwCookie;

        internal _DLabelDesignerShapeEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}

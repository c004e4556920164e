namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebCheckboxBaseDescription : Description
    {
        /// <summary>
        /// Virtual so that WebCheckboxDescription can report "WebCheckbox". Plain base instances
        /// report "WebCheckboxBase".
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebCheckboxBase";
            }
        }

        /// <summary>
        /// Sets/Gets the value of the input
        /// </summary>
        private string _value;
        /// <summary>
        /// Independent of Checked. Assigning either one leaves the other and its dirty state
        /// untouched.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("value")]
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                MarkDirty("Value");
            }
        }

        /// <summary>
        /// Gets or sets whether the input is checked.
        /// </summary>
        private bool _checked;
        [System.Runtime.CompilerServices.ClientName("checked")]
        public bool Checked
        {
            get
            {
                return _checked;
            }
            set
            {
                _checked = value;
                MarkDirty("Checked");
            }
        }

        /// <summary>
        /// Sets the `label` position
        /// </summary>
        private string _labelPosition;
        /// <summary>
        /// A plain string. The metadata lists the names After and Before, but nothing here checks
        /// the value, so any string or null is stored.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("labelPosition")]
        public string LabelPosition
        {
            get
            {
                return _labelPosition;
            }
            set
            {
                _labelPosition = value;
                MarkDirty("LabelPosition");
            }
        }

        /// <summary>
        /// Sets whether the control is disabled
        /// </summary>
        private bool _disabled;
        [System.Runtime.CompilerServices.ClientName("disabled")]
        public bool Disabled
        {
            get
            {
                return _disabled;
            }
            set
            {
                _disabled = value;
                MarkDirty("Disabled");
            }
        }

        /// <summary>
        /// Sets whether the control is required
        /// </summary>
        private bool _required;
        [System.Runtime.CompilerServices.ClientName("required")]
        public bool Required
        {
            get
            {
                return _required;
            }
            set
            {
                _required = value;
                MarkDirty("Required");
            }
        }

        /// <summary>
        /// Sets the default value of the control
        /// </summary>
        private bool _defaultChecked;
        /// <summary>
        /// Separate from Checked. Setting a default does not change the current checked state.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("defaultChecked")]
        public bool DefaultChecked
        {
            get
            {
                return _defaultChecked;
            }
            set
            {
                _defaultChecked = value;
                MarkDirty("DefaultChecked");
            }
        }

        /// <summary>
        /// Sets the `input` name
        /// </summary>
        private string _name;
        [System.Runtime.CompilerServices.ClientName("name")]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                MarkDirty("Name");
            }
        }

        /// <summary>
        /// Sets whether the `input` is invalid
        /// </summary>
        private bool _invalid;
        [System.Runtime.CompilerServices.ClientName("invalid")]
        public bool Invalid
        {
            get
            {
                return _invalid;
            }
            set
            {
                _invalid = value;
                MarkDirty("Invalid");
            }
        }

        /// <summary>
        /// Raised when the component is **changed by user interaction** - can be from mouse click or keyboard **ENTER** or **SPACEBAR** action
        /// </summary>
        private string _change;
        /// <summary>
        /// The backing field is named _change, but the property, the metadata key and the MarkDirty
        /// string all use ChangeRef. A rename must keep those three equal. The metadata maps this
        /// key to the "change" event.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("changeRef")]
        public string ChangeRef
        {
            get
            {
                return _change;
            }
            set
            {
                _change = value;
                MarkDirty("ChangeRef");
            }
        }

        /// <summary>
        /// Emitted when the input gains focus.
        /// </summary>
        private string _focus;
        /// <summary>
        /// Unlike ChangeRef, the metadata for FocusRef and BlurRef adds ":skipWCPrefix" after the
        /// event name.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("focusRef")]
        public string FocusRef
        {
            get
            {
                return _focus;
            }
            set
            {
                _focus = value;
                MarkDirty("FocusRef");
            }
        }

        /// <summary>
        /// Emitted when the input loses focus.
        /// </summary>
        private string _blur;
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("blurRef")]
        public string BlurRef
        {
            get
            {
                return _blur;
            }
            set
            {
                _blur = value;
                MarkDirty("BlurRef");
            }
        }
    }
}

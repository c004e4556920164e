using System;

namespace FenvaVan.Blazor.Controls.Description {
    [System.Runtime.CompilerServices.DontHide, System.Runtime.CompilerServices.DontObfuscate]
    public class WebRadioDescription : Description {
        private string _value;
        private bool _checked;
        private string _labelPosition;
        private bool _disabled;
        private bool _required;
        private bool _defaultChecked;
        private string _name;
        private bool _invalid;
        private string _change;
        private string _focus;
        private string _blur;

        /// <summary>
        /// Matches the name under which WebRadioDescriptionMetadata registers the constructor.
        /// </summary>
        public virtual string Type {
            get { return "WebRadio"; }
        }

        public WebRadioDescription() {
        }

        [System.Runtime.CompilerServices.ClientName("value")]
        public string Value {
            get {
                return _value;
            }

            set {
                _value = value;
                MarkDirty("Value");
            }
        }

        /// <summary>
        /// Checked and DefaultChecked are separate values, and setting one does not change the
        /// other.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("checked")]
        public bool Checked {
            get {
                return _checked;
            }

            set {
                _checked = value;
                MarkDirty("Checked");
            }
        }

        /// <summary>
        /// The metadata names After and Before, but the setter accepts any string.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("labelPosition")]
        public string LabelPosition {
            get {
                return _labelPosition;
            }

            set {
                _labelPosition = value;
                MarkDirty("LabelPosition");
            }
        }

        [System.Runtime.CompilerServices.ClientName("disabled")]
        public bool Disabled {
            get {
                return _disabled;
            }

            set {
                _disabled = value;
                MarkDirty("Disabled");
            }
        }

        [System.Runtime.CompilerServices.ClientName("required")]
        public bool Required {
            get {
                return _required;
            }

            set {
                _required = value;
                MarkDirty("Required");
            }
        }

        [System.Runtime.CompilerServices.ClientName("defaultChecked")]
        public bool DefaultChecked {
            get {
                return _defaultChecked;
            }

            set {
                _defaultChecked = value;
                MarkDirty("DefaultChecked");
            }
        }

        /// <summary>
        /// Stored per radio. Nothing here ties it to a WebRadioGroupDescription's Name.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("name")]
        public string Name {
            get {
                return _name;
            }

            set {
                _name = value;
                MarkDirty("Name");
            }
        }

        [System.Runtime.CompilerServices.ClientName("invalid")]
        public bool Invalid {
            get {
                return _invalid;
            }

            set {
                _invalid = value;
                MarkDirty("Invalid");
            }
        }

        /// <summary>
        /// ChangeRef, FocusRef and BlurRef are held in _change, _focus and _blur. Their dirty names
        /// end in Ref to match the metadata keys.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("changeRef")]
        public string ChangeRef {
            get {
                return _change;
            }

            set {
                _change = value;
                MarkDirty("ChangeRef");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("focusRef")]
        public string FocusRef {
            get {
                return _focus;
            }

            set {
                _focus = value;
                MarkDirty("FocusRef");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("blurRef")]
        public string BlurRef {
            get {
                return _blur;
            }

            set {
                _blur = value;
                MarkDirty("BlurRef");
            }
        }
    }
}

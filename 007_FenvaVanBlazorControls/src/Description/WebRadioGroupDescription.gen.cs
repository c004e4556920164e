using System;

namespace FenvaVan.Blazor.Controls.Description {
    [System.Runtime.CompilerServices.DontHide, System.Runtime.CompilerServices.DontObfuscate]
    public class WebRadioGroupDescription : Description {
        private string _alignment;
        private string _defaultValue;
        private string _name;
        private string _value;
        private string _change;

        /// <summary>
        /// Matches the name that WebRadioGroupDescriptionMetadata registers.
        /// </summary>
        public virtual string Type {
            get { return "WebRadioGroup"; }
        }

        public WebRadioGroupDescription() {
        }

        [System.Runtime.CompilerServices.ClientName("alignment")]
        public string Alignment {
            get {
                return _alignment;
            }

            set {
                _alignment = value;
                MarkDirty("Alignment");
            }
        }

        [System.Runtime.CompilerServices.ClientName("defaultValue")]
        public string DefaultValue {
            get {
                return _defaultValue;
            }

            set {
                _defaultValue = value;
                MarkDirty("DefaultValue");
            }
        }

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
    }
}

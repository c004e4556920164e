using System;

namespace FenvaVan.Blazor.Controls.Description {
    [System.Runtime.CompilerServices.DontHide, System.Runtime.CompilerServices.DontObfuscate]
    public class WebRadioChangeEventArgsDetailDescription : Description {
        private bool _checked;
        private string _value;

        public virtual string Type {
            get { return "WebRadioChangeEventArgsDetail"; }
        }

        public WebRadioChangeEventArgsDetailDescription() {
        }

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

        [System.Runtime.CompilerServices.DontObfuscate]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscate]
        private static string __marshalByValueAlias = "RadioChangeEventArgsDetail";
    }
}

using System;

namespace FenvaVan.Blazor.Controls.Description {
    [System.Runtime.CompilerServices.DontHide, System.Runtime.CompilerServices.DontObfuscate]
    public class WebRadioChangeEventArgsDescription : Description {
        private WebRadioChangeEventArgsDetailDescription _detail;

        public virtual string Type {
            get { return "WebRadioChangeEventArgs"; }
        }

        public WebRadioChangeEventArgsDescription() {
        }

        [System.Runtime.CompilerServices.ClientName("detail")]
        public WebRadioChangeEventArgsDetailDescription Detail {
            get {
                return _detail;
            }

            set {
                _detail = value;
                MarkDirty("Detail");
            }
        }

        [System.Runtime.CompilerServices.DontObfuscate]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscate]
        private static string __marshalByValueAlias = "RadioChangeEventArgs";
    }
}

using System;

namespace FenvaVan.Blazor.Controls.Description {
    [System.Runtime.CompilerServices.DontHide, System.Runtime.CompilerServices.DontObfuscate]
    public class WebPivotValueEventArgsDescription : Description {
        private WebPivotValueDetailDescription _detail;

        public virtual string Type {
            get { return "WebPivotValueEventArgs"; }
        }

        public WebPivotValueEventArgsDescription() {
        }

        [System.Runtime.CompilerServices.ClientName("detail")]
        public WebPivotValueDetailDescription Detail {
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
        private static string __marshalByValueAlias = "PivotValueEventArgs";
    }
}

using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Util;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Event arguments passed by value. The alias DimensionsChangeEventArgs matches the
    /// __qualifiedNameTS entry in the metadata class.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDimensionsChangeEventArgsDescription : Description {

        /// <summary>
        /// Must equal the name that WebDimensionsChangeEventArgsDescriptionMetadata passes to
        /// RegisterDescriptionConstructor and Register.
        /// </summary>
        public virtual string Type {
            get {
                return "WebDimensionsChangeEventArgs";
            }
        }

        public WebDimensionsChangeEventArgsDescription() : base() {
        }

        WebDimensionsChangeDetailDescription _detail;
        [ClientName("detail")]
        public WebDimensionsChangeDetailDescription Detail {
            get {
                return _detail;
            }
            set {
                _detail = value;
                MarkDirty("Detail");
            }
        }

        [DontObfuscate]
        static private bool __marshalByValue = true;
        [DontObfuscate]
        static private string __marshalByValueAlias = "DimensionsChangeEventArgs";

    }
}

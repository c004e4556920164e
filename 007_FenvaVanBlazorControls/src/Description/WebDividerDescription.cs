using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Util;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Divider settings. The string Type returns must match "WebDivider" as used in
    /// WebDividerDescriptionMetadata.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDividerDescription : Description {

        public virtual string Type {
            get {
                return "WebDivider";
            }
        }

        public WebDividerDescription() : base() {
        }

        /// <summary>
        /// Each setter stores the value and calls MarkDirty with the property name, even when the
        /// value is unchanged. That string must match both the property name and its metadata key.
        /// </summary>
        bool _vertical;
        [ClientName("vertical")]
        public bool Vertical {
            get {
                return _vertical;
            }
            set {
                _vertical = value;
                MarkDirty("Vertical");
            }
        }

        bool _middle;
        [ClientName("middle")]
        public bool Middle {
            get {
                return _middle;
            }
            set {
                _middle = value;
                MarkDirty("Middle");
            }
        }

        /// <summary>
        /// Not checked here. The metadata lists Solid and Dashed as the named values.
        /// </summary>
        string _lineType;
        [ClientName("lineType")]
        public string LineType {
            get {
                return _lineType;
            }
            set {
                _lineType = value;
                MarkDirty("LineType");
            }
        }
    }
}

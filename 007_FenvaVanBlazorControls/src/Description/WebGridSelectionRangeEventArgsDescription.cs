using FenvaVan.Blazor.Controls;
using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Defines the properties and events available for a TS type.
    /// </summary> 
    [DontObfuscate]
    [DontHide]
    public class WebGridSelectionRangeEventArgsDescription : Description {
        /// <summary>
        /// Null until set; the metadata registers WebGridSelectionRangeDetail alongside this type,
        /// so the nested value is described as well.
        /// </summary>
        WebGridSelectionRangeDetailDescription _detail;

        [DontObfuscate]
        static bool __marshalByValue = true;
        [DontObfuscate]
        static string __marshalByValueAlias = "GridSelectionRangeEventArgs";

        /// <inheritdoc/>
        public virtual string Type => "WebGridSelectionRangeEventArgs";

        /// <summary>
        /// Initializes an instance of the <see cref="WebGridSelectionRangeEventArgsDescription"/> class.
        /// </summary>
        public WebGridSelectionRangeEventArgsDescription() { }
        /// <summary>
        /// The cell selection range.
        /// </summary>
        [ClientName("detail")]
        public WebGridSelectionRangeDetailDescription Detail {
            get {
                return _detail;
            }
            // Replacing the detail object marks Detail dirty; changing fields on the same detail
            // instance marks only that instance.
            set {
                _detail = value;
                MarkDirty("Detail");
            }
        }
    }
}

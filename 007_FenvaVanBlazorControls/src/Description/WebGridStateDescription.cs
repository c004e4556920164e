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
    public class WebGridStateDescription : WebGridStateBaseDirectiveDescription {
        /// <summary>
        /// Backs StateParsedRef; the dirty name and the client name follow the property, not this
        /// field.
        /// </summary>
        string _stateParsed;

        /// <inheritdoc/>
        public override string Type => "WebGridState";

        /// <summary>
        /// Initializes an instance of the <see cref="WebGridStateDescription"/> class.
        /// </summary>
        public WebGridStateDescription() { }
        /// <summary>
        /// Event emitted whenever the state has been applied
        /// </summary>
        [ClientName("stateParsedRef")]
        [NativeProperty]
        public string StateParsedRef {
            get {
                return _stateParsed;
            }
            // The metadata maps this property to the client stateParsed event as an EventRef
            // entry.
            set {
                _stateParsed = value;
                MarkDirty("StateParsedRef");
            }
        }
    }
}

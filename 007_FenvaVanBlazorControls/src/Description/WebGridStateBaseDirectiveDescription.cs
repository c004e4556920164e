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
    public class WebGridStateBaseDirectiveDescription : Description {
        /// <summary>
        /// Registering this type also registers WebGridStateOptions, the type of Options.
        /// </summary>
        WebGridStateOptionsDescription _options;
        string _name;

        /// <inheritdoc/>
        public virtual string Type => "WebGridStateBaseDirective";

        /// <summary>
        /// Initializes an instance of the <see cref="WebGridStateBaseDirectiveDescription"/> class.
        /// </summary>
        public WebGridStateBaseDirectiveDescription() { }
        /// <summary>
        /// The options to be imported as a filter.
        /// </summary>
        [ClientName("options")]
        public WebGridStateOptionsDescription Options {
            get {
                return _options;
            }
            // Replacing Options marks it dirty; edits made inside the same options object do not
            // pass through this setter.
            set {
                _options = value;
                MarkDirty("Options");
            }
        }

        /// <summary>
        /// Sets the name of the grid state export and import.
        /// </summary>
        [ClientName("name")]
        public string Name {
            get {
                return _name;
            }
            set {
                _name = value;
                MarkDirty("Name");
            }
        }
    }
}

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
    public class WebGridScrollEventArgsDetailDescription : WebBaseEventArgsDetailDescription {
        string _direction;
        object _event;
        double _scrollPosition;

        [DontObfuscate]
        static bool __marshalByValue = true;
        /// <summary>
        /// The alias matches the __qualifiedNameTS value written by
        /// WebGridScrollEventArgsDetailDescriptionMetadata.
        /// </summary>
        [DontObfuscate]
        static string __marshalByValueAlias = "GridScrollEventArgsDetail";

        /// <inheritdoc/>
        public override string Type => "WebGridScrollEventArgsDetail";

        /// <summary>
        /// Initializes an instance of the <see cref="WebGridScrollEventArgsDetailDescription"/> class.
        /// </summary>
        public WebGridScrollEventArgsDetailDescription() { }
        /// <summary>
        /// The Direction of the scroll - 'left', 'right', 'up' or 'down'.
        /// </summary>
        [ClientName("direction")]
        public string Direction {
            get {
                return _direction;
            }
            // Each setter marks the property dirty under its C# name, which must match the key in
            // the metadata dictionary.
            set {
                // Any string is accepted; nothing here limits it to the four documented
                // directions.
                _direction = value;
                MarkDirty("Direction");
            }
        }

        /// <summary>
        /// The native Event arguments object instance.
        /// </summary>
        [ClientName("event")]
        public object Event {
            get {
                return _event;
            }
            // Held as an untyped object; the metadata lists it as Unknown, so no typed conversion
            // is described for it.
            set {
                _event = value;
                MarkDirty("Event");
            }
        }

        /// <summary>
        /// The new scrol position.
        /// </summary>
        [ClientName("scrollPosition")]
        public double ScrollPosition {
            get {
                return _scrollPosition;
            }
            set {
                _scrollPosition = value;
                MarkDirty("ScrollPosition");
            }
        }
    }
}

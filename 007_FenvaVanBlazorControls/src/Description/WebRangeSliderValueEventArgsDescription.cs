using System.Collections.Generic;
using System;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Event arguments for range slider events. All of the payload is carried in Detail.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebRangeSliderValueEventArgsDescription: Description
    {
        private WebRangeSliderValueDescription _detail;
        public virtual string Type { get { return "WebRangeSliderValueEventArgs"; } }

        public WebRangeSliderValueEventArgsDescription() : base () {}
        /// <summary>
        /// Gets or sets the detail object on the event arguments.  It allows control of creation of event args on the Web Component side.
        /// </summary>
        [ClientName("detail")]
        public WebRangeSliderValueDescription Detail { 
            get { return this._detail; } 
            set {
                _detail = value; 
                // Null is accepted and still marks Detail dirty.
                MarkDirty("Detail");
            }
        }
    }

    public class WebRangeSliderValueEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);

            // Detail is an ExportedType entry, so its value description is registered as a
            // dependent once this table is marked.
            WebRangeSliderValueDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // type_token then additional type property
            metadata["__qualifiedNameTS"] = "String:RangeSliderValueEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Detail"] = "ExportedType:WebRangeSliderValue";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRangeSliderValueEventArgs", () => { return new WebRangeSliderValueEventArgsDescription(); });
            context.Register("WebRangeSliderValueEventArgs", _metadata);
        }
    }
}

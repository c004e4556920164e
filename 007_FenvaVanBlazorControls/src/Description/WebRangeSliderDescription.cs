using System.Collections.Generic;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;
    /// <summary>
    /// Settings description for the range slider. The Type string, the constructor key and the
    /// registry key in WebRangeSliderDescriptionMetadata.Register are all "WebRangeSlider" and need
    /// to stay the same string.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebRangeSliderDescription: WebSliderBaseDescription 
    {
        private double _lower;
        private double _upper;
        private string _thumbLabelLower;
        private string _thumbLabelUpper;

        private string _input;

        private string _change;
        public override string Type { get { return "WebRangeSlider"; } }

        public WebRangeSliderDescription() : base () {}

        /// <summary>
        /// Gets/sets the lower value of the range slider.
        /// </summary>
        /// <remarks>
        /// The base type handles the aria-valuenow. The control handles the type="range".
        /// </remarks>
        [ClientName("lower")]
        public double Lower { 
            get { return this._lower; } 
            // Lower is never checked against Upper here. Assigning the current value again still
            // marks the property dirty.
            set {
                _lower = value; 
                MarkDirty("Lower");
            }
        }
        /// <summary>
        /// Gets/sets the upper value of the range slider.
        /// </summary>
        /// <remarks>
        /// The base type handles the aria-valuenow. The control handles the type="range".
        /// </remarks>
        [ClientName("upper")]
        public double Upper { 
            get { return this._upper; } 
            set {
                _upper = value; 
                MarkDirty("Upper");
            }
        }
        /// <summary>
        /// Gets/sets the aria label of the lower thumb of the range slider
        /// </summary>
        [ClientName("thumbLabelLower")]
        public string ThumbLabelLower { 
            get { return this._thumbLabelLower; } 
            set {
                _thumbLabelLower = value; 
                MarkDirty("ThumbLabelLower");
            }
        }
        /// <summary>
        /// Gets/sets the aria label of the upper thumb of the range slider
        /// </summary>
        [ClientName("thumbLabelUpper")]
        public string ThumbLabelUpper { 
            get { return this._thumbLabelUpper; } 
            set {
                _thumbLabelUpper = value; 
                MarkDirty("ThumbLabelUpper");
            }
        }
        /// <summary>
        /// Event reference name for the "input" event of the WebRangeSlider.
        /// </summary>
        [ClientName("inputRef"), NativeProperty ]
        public string InputRef
        {
            get { return _input; }
            set
            {
                // InputRef holds the name of a handler reference, not a handler. The
                // "EventRef::input" entry in the metadata ties it to the input event, and
                // ChangeRef follows the same pattern for change.
                _input = value;
                MarkDirty("InputRef");
            }
        }
        /// <summary>
        /// Event reference name for the "change" event of the WebRangeSlider.
        /// </summary>
        [ClientName("changeRef"), NativeProperty ]
        public string ChangeRef
        {
            get { return _change; }
            set
            {
                _change = value;
                MarkDirty("ChangeRef");
            }
        }
    }

    public class WebRangeSliderDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// The table lives in a static field, so it is built once and every context receives the
        /// same instance. The check below skips the dependent registration for a context that
        /// already reports this table.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;
            // The mark comes before the dependent registration. Any re-entry into this method
            // during that registration therefore reaches the check above with this table already
            // marked.
            context.MarkSeen(_metadata);

            WebRangeSliderValueEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first, so any key the base also sets is overwritten by the
            // entries below.
            WebSliderBaseDescriptionMetadata.FillMetadata(metadata);
            // type_token then additional type property
            metadata["__qualifiedNameTS"] = "String:RangeSlider";
            metadata["__tagNameWC"] = "String:igc-range-slider";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Lower"] = "Number:double";
            metadata["Upper"] = "Number:double";
            metadata["ThumbLabelLower"] = "String";
            metadata["ThumbLabelUpper"] = "String";
            metadata["InputRef"] = "EventRef::input";
            metadata["ChangeRef"] = "EventRef::change";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata has to run first because _metadata stays null until it does. Only the
            // dependent registration can be skipped there; the constructor and table below are
            // handed to the context on every call.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRangeSlider", () => { return new WebRangeSliderDescription(); });
            context.Register("WebRangeSlider", _metadata);
        }
    }

    
    [DontObfuscate]
    public class WebRangeSliderDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The base module is registered before the value event args and the slider itself.
            WebSliderBaseDescriptionModule.Register(context);
            WebRangeSliderValueEventArgsDescriptionMetadata.Register(context);
            WebRangeSliderDescriptionMetadata.Register(context);
        }
    }
}

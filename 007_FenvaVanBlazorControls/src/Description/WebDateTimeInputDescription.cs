using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    #nullable enable

    /// <summary>
    /// The default description for WebDateTimeInput.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDateTimeInputDescription : WebMaskInputBaseDescription
    {
        /// <summary>
        /// Each setter stores the value and marks its property dirty on every assignment, including
        /// repeated or null values.
        /// </summary>
        private string? _inputFormat;
        /// <summary>
        /// Non-nullable DateTime fields read as DateTime.MinValue until they are assigned.
        /// </summary>
        private System.DateTime _value;
        private System.DateTime _min;
        private System.DateTime _max;
        private string? _displayFormat;
        /// <summary>
        /// Only the object reference is stored. Changes made inside the same
        /// DatePartDeltasDescription later are not marked dirty here.
        /// </summary>
        private DatePartDeltasDescription? _spinDelta;
        private bool _spinLoop;
        private string? _locale;
        private string? _change;

        /// <summary>
        /// Must equal the name registered in WebDateTimeInputDescriptionMetadata
        /// ("WebDateTimeInput").
        /// </summary>
        public override string Type => "WebDateTimeInput";

        /// <summary>
        /// Gets or sets the input format that restricts user input.
        /// </summary>
        /// <category>common</category>
        [ClientName("inputFormat")]
        public string? InputFormat
        {
            get => _inputFormat;
            set { _inputFormat = value; MarkDirty(nameof(InputFormat)); }
        }

        /// <summary>
        /// Gets or sets the value of the component.
        /// </summary>
        /// <category>common</category>
        [ClientName("value")]
        public System.DateTime Value
        {
            get => _value;
            set { _value = value; MarkDirty(nameof(Value)); }
        }

        /// <summary>
        /// Gets or sets the minimum value that restricts user input and is used in validity checks.
        /// </summary>
        /// <category>common</category>
        [ClientName("min")]
        public System.DateTime Min
        {
            // Min and Max are stored exactly as given. No ordering between them is applied here.
            get => _min;
            set { _min = value; MarkDirty(nameof(Min)); }
        }

        /// <summary>
        /// Gets or sets the maximum value that restricts user input and is used in validity checks.
        /// </summary>
        /// <category>common</category>
        [ClientName("max")]
        public System.DateTime Max
        {
            get => _max;
            set { _max = value; MarkDirty(nameof(Max)); }
        }

        /// <summary>
        /// Gets or sets the format used to display the value of the input.
        /// </summary>
        /// <category>common</category>
        [ClientName("displayFormat")]
        public string? DisplayFormat
        {
            get => _displayFormat;
            set { _displayFormat = value; MarkDirty(nameof(DisplayFormat)); }
        }

        /// <summary>
        /// Gets or sets the amount by which each date part increases/decreases when the user presses spin buttons.
        /// </summary>
        /// <category>common</category>
        [ClientName("spinDelta")]
        public DatePartDeltasDescription? SpinDelta
        {
            get => _spinDelta;
            set { _spinDelta = value; MarkDirty(nameof(SpinDelta)); }
        }

        /// <summary>
        /// Gets or sets whether the date will loop at boundaries.
        /// </summary>
        /// <category>common</category>
        [ClientName("spinLoop")]
        public bool SpinLoop
        {
            get => _spinLoop;
            set { _spinLoop = value; MarkDirty(nameof(SpinLoop)); }
        }

        /// <summary>
        /// Locale used for formatting and displaying the value in the input.
        /// </summary>
        /// <category>common</category>
        [ClientName("locale")]
        public string? Locale
        {
            get => _locale;
            set { _locale = value; MarkDirty(nameof(Locale)); }
        }

        /// <summary>
        /// Gets or sets a callback that is executed when the Change event occurs under the Web framework
        /// </summary>
        [NativeProperty]
        [ClientName("changeRef")]
        public string? ChangeRef
        {
            // Holds a callback reference string, which the metadata maps to the component's
            // "change" event.
            get => _change;
            set { _change = value; MarkDirty(nameof(ChangeRef)); }
        }

    }
}

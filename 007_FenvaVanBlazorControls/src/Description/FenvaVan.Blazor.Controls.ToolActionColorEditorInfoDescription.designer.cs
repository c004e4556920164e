namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Text.Json.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    

    /// <summary>
    /// Represents the description that describes how the object ToolActionColorEditorInfo is serialized and deserialized.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolActionColorEditorInfoDescription : ToolActionInfoDescription
    {
        /// <summary>
        /// Gets the type of the object that this description represents.
        /// </summary>
        public override string Type { get => "ToolActionColorEditorInfo"; }

        /// <summary>
        /// Creates a new instance of the <see cref="ToolActionColorEditorInfoDescription"/> class.
        /// </summary>
        public ToolActionColorEditorInfoDescription()
            : base()
        {
        }
        private string _value;

        /// <summary>
        /// Returns or sets the Value of this ToolActionColorEditorInfo
        /// </summary>
        [ClientName("value")]
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                MarkDirty("Value");
            }
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToolActionColorEditorInfo";
    }
}

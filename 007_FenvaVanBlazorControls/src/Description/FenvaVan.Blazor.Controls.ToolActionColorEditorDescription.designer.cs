namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Text.Json.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    

    /// <summary>
    /// Represents the description that describes how the object ToolActionColorEditor is serialized and deserialized.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolActionColorEditorDescription : ToolActionDescription
    {
        /// <summary>
        /// Gets the type of the object that this description represents.
        /// </summary>
        public override string Type { get => "ToolActionColorEditor"; }

        /// <summary>
        /// Creates a new instance of the <see cref="ToolActionColorEditorDescription"/> class.
        /// </summary>
        public ToolActionColorEditorDescription()
            : base()
        {
        }
        private string _value;

        /// <summary>
        /// Returns or sets the Value of this ToolActionColorEditor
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
    }
}

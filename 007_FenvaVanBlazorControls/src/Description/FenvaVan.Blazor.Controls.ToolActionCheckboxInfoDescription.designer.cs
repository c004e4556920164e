namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Text.Json.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    

    /// <summary>
    /// Represents the description that describes how the object ToolActionCheckboxInfo is serialized and deserialized.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolActionCheckboxInfoDescription : ToolActionInfoDescription
    {
        /// <summary>
        /// Gets the type of the object that this description represents.
        /// </summary>
        public override string Type { get => "ToolActionCheckboxInfo"; }

        /// <summary>
        /// Creates a new instance of the <see cref="ToolActionCheckboxInfoDescription"/> class.
        /// </summary>
        public ToolActionCheckboxInfoDescription()
            : base()
        {
        }
        private bool _isChecked;

        /// <summary>
        /// Returns or sets the IsChecked of this ToolActionCheckboxInfo
        /// </summary>
        [ClientName("isChecked")]
        public bool IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                _isChecked = value;
                MarkDirty("IsChecked");
            }
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToolActionCheckboxInfo";
    }
}

namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Text.Json.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    

    /// <summary>
    /// Represents the description that describes how the object ToolActionCombo is serialized and deserialized.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolActionComboDescription : ToolActionDescription
    {
        /// <summary>
        /// Gets the type of the object that this description represents.
        /// </summary>
        public override string Type { get => "ToolActionCombo"; }

        /// <summary>
        /// Creates a new instance of the <see cref="ToolActionComboDescription"/> class.
        /// </summary>
        public ToolActionComboDescription()
            : base()
        {
        }
        private string _dataSourceRef;

        /// <summary>
        /// Returns or sets the DataSourceRef of this ToolActionCombo
        /// </summary>
        [ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get
            {
                return _dataSourceRef;
            }
            set
            {
                _dataSourceRef = value;
                MarkDirty("DataSourceRef");
            }
        }
        private string _displayMemberPath;

        /// <summary>
        /// Returns or sets the DisplayMemberPath of this ToolActionCombo
        /// </summary>
        [ClientName("displayMemberPath")]
        public string DisplayMemberPath
        {
            get
            {
                return _displayMemberPath;
            }
            set
            {
                _displayMemberPath = value;
                MarkDirty("DisplayMemberPath");
            }
        }
        private string _valueMemberPath;

        /// <summary>
        /// Returns or sets the ValueMemberPath of this ToolActionCombo
        /// </summary>
        [ClientName("valueMemberPath")]
        public string ValueMemberPath
        {
            get
            {
                return _valueMemberPath;
            }
            set
            {
                _valueMemberPath = value;
                MarkDirty("ValueMemberPath");
            }
        }
        private object[] _selectedValues;

        /// <summary>
        /// Returns or sets the SelectedValues of this ToolActionCombo
        /// </summary>
        [ClientName("selectedValues")]
        public object[] SelectedValues
        {
            get
            {
                return _selectedValues;
            }
            set
            {
                _selectedValues = value;
                MarkDirty("SelectedValues");
            }
        }
    }
}

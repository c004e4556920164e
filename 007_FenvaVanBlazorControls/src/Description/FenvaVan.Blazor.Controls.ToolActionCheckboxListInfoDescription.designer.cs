namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Text.Json.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    

    /// <summary>
    /// Represents the description that describes how the object ToolActionCheckboxListInfo is serialized and deserialized.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolActionCheckboxListInfoDescription : ToolActionInfoDescription
    {
        /// <summary>
        /// Gets the type of the object that this description represents.
        /// </summary>
        public override string Type { get => "ToolActionCheckboxListInfo"; }

        /// <summary>
        /// Creates a new instance of the <see cref="ToolActionCheckboxListInfoDescription"/> class.
        /// </summary>
        public ToolActionCheckboxListInfoDescription()
            : base()
        {
        }
        private string _dataSourceRef;

        /// <summary>
        /// Returns or sets the DataSourceRef of this ToolActionCheckboxListInfo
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
        private string _dataMemberPath;

        /// <summary>
        /// Returns or sets the DataMemberPath of this ToolActionCheckboxListInfo
        /// </summary>
        [ClientName("dataMemberPath")]
        public string DataMemberPath
        {
            get
            {
                return _dataMemberPath;
            }
            set
            {
                _dataMemberPath = value;
                MarkDirty("DataMemberPath");
            }
        }
        private string _selectedMemberPath;

        /// <summary>
        /// Returns or sets the SelectedMemberPath of this ToolActionCheckboxListInfo
        /// </summary>
        [ClientName("selectedMemberPath")]
        public string SelectedMemberPath
        {
            get
            {
                return _selectedMemberPath;
            }
            set
            {
                _selectedMemberPath = value;
                MarkDirty("SelectedMemberPath");
            }
        }
        private bool _showSelectAll;

        /// <summary>
        /// Returns or sets the ShowSelectAll of this ToolActionCheckboxListInfo
        /// </summary>
        [ClientName("showSelectAll")]
        public bool ShowSelectAll
        {
            get
            {
                return _showSelectAll;
            }
            set
            {
                _showSelectAll = value;
                MarkDirty("ShowSelectAll");
            }
        }
        private string[] _primaryKey;

        /// <summary>
        /// Returns or sets the PrimaryKey of this ToolActionCheckboxListInfo
        /// </summary>
        [ClientName("primaryKey")]
        public string[] PrimaryKey
        {
            get
            {
                return _primaryKey;
            }
            set
            {
                _primaryKey = value;
                MarkDirty("PrimaryKey");
            }
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToolActionCheckboxListInfo";
    }
}

namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Text.Json.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    

    /// <summary>
    /// Represents the description that describes how the object ToolActionCheckboxList is serialized and deserialized.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolActionCheckboxListDescription : ToolActionDescription
    {
        /// <summary>
        /// Gets the type of the object that this description represents.
        /// </summary>
        public override string Type { get => "ToolActionCheckboxList"; }

        /// <summary>
        /// Creates a new instance of the <see cref="ToolActionCheckboxListDescription"/> class.
        /// </summary>
        public ToolActionCheckboxListDescription()
            : base()
        {
        }
        private string _dataSourceRef;

        /// <summary>
        /// Returns or sets the DataSourceRef of this ToolActionCheckboxList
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
        private string _selectedMemberPath;

        /// <summary>
        /// Returns or sets the SelectedMemberPath of this ToolActionCheckboxList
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
        /// Returns or sets the ShowSelectAll of this ToolActionCheckboxList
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
        private string _dataMemberPath;

        /// <summary>
        /// Returns or sets the DataMemberPath of this ToolActionCheckboxList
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
        private string[] _primaryKey;

        /// <summary>
        /// Returns or sets the PrimaryKey of this ToolActionCheckboxList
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
        private LayoutPrimaryKeyValueDescription[] _selectedKeys;

        /// <summary>
        /// Returns or sets the SelectedKeys of this ToolActionCheckboxList
        /// </summary>
        [ClientName("selectedKeys")]
        public LayoutPrimaryKeyValueDescription[] SelectedKeys
        {
            get
            {
                return _selectedKeys;
            }
            set
            {
                _selectedKeys = value;
                MarkDirty("SelectedKeys");
            }
        }
        private string _indexType;

        /// <summary>
        /// Returns or sets the IndexType of this ToolActionCheckboxList
        /// </summary>
        [ClientName("indexType")]
        public string IndexType
        {
            get
            {
                return _indexType;
            }
            set
            {
                _indexType = value;
                MarkDirty("IndexType");
            }
        }
    }
}

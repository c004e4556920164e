using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// One operand entry, as held in FilterCellInfoDescription.FilterOperands.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FilterOperandDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "FilterOperand";
            }
        }
        public FilterOperandDescription()
        {
        }
        /// <summary>
        /// The field name and the client name keep the "iD" casing. MarkDirty still has to use
        /// "ID", because that is the metadata key.
        /// </summary>
        private string _iD;
        [ClientName("iD")]
        public string ID
        {
            get
            {
                return _iD;
            }
            set
            {
                _iD = value;
                MarkDirty("ID");
            }
        }
        private string _displayName;
        [ClientName("displayName")]
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
                MarkDirty("DisplayName");
            }
        }
        private string _icon;
        [ClientName("icon")]
        public string Icon
        {
            get
            {
                return _icon;
            }
            set
            {
                _icon = value;
                MarkDirty("Icon");
            }
        }
        private bool _isInputRequired;
        [ClientName("isInputRequired")]
        public bool IsInputRequired
        {
            get
            {
                return _isInputRequired;
            }
            set
            {
                _isInputRequired = value;
                MarkDirty("IsInputRequired");
            }
        }
        /// <summary>
        /// EditorType is a string whose permitted names are Default, Text, Numeric, Date and Combo,
        /// as listed in "EditorType@names".
        /// </summary>
        private string _editorType;
        [ClientName("editorType")]
        public string EditorType
        {
            get
            {
                return _editorType;
            }
            set
            {
                _editorType = value;
                MarkDirty("EditorType");
            }
        }
        /// <summary>
        /// The metadata declares this as "EventRef::filterRequested". Registering FilterOperand
        /// also registers GridCustomFilterRequestedEventArgs.
        /// </summary>
        private string _filterRequested;
        [NativeProperty]
        [ClientName("filterRequestedRef")]
        public string FilterRequestedRef
        {
            get
            {
                return _filterRequested;
            }
            set
            {
                _filterRequested = value;
                MarkDirty("FilterRequestedRef");
            }
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "FilterOperand";
    }
}

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Filter cell settings layered on CellInfoDescription. Filter and FilterExpression hold nested
    /// descriptions whose metadata is registered by FilterCellInfoDescriptionMetadata.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FilterCellInfoDescription : CellInfoDescription
    {
        public override string Type
        {
            get
            {
                return "FilterCellInfo";
            }
        }
        public FilterCellInfoDescription()
        {
        }
        /// <summary>
        /// DataType is a free string. Its permitted names are listed under the "DataType@names"
        /// key, and nothing here rejects other values.
        /// </summary>
        private string _dataType;
        [ClientName("dataType")]
        public string DataType
        {
            get
            {
                return _dataType;
            }
            set
            {
                _dataType = value;
                MarkDirty("DataType");
            }
        }
        /// <summary>
        /// Only assigning a different object marks Filter dirty. Changing fields on the current
        /// condition object does not go through this setter.
        /// </summary>
        private ColumnFilterConditionDescription _filter;
        [ClientName("filter")]
        public ColumnFilterConditionDescription Filter
        {
            get
            {
                return _filter;
            }
            set
            {
                _filter = value;
                MarkDirty("Filter");
            }
        }
        private FilterExpressionDescription _filterExpression;
        [ClientName("filterExpression")]
        public FilterExpressionDescription FilterExpression
        {
            get
            {
                return _filterExpression;
            }
            set
            {
                _filterExpression = value;
                MarkDirty("FilterExpression");
            }
        }
        /// <summary>
        /// Replacing the array marks it dirty, but writing an element in place does not. The value
        /// may be null, which is the default.
        /// </summary>
        private FilterOperandDescription[] _filterOperands;
        [ClientName("filterOperands")]
        public FilterOperandDescription[] FilterOperands
        {
            get
            {
                return _filterOperands;
            }
            set
            {
                _filterOperands = value;
                MarkDirty("FilterOperands");
            }
        }
        /// <summary>
        /// OperatorType works the same way as DataType: it is a string whose names come from
        /// "OperatorType@names".
        /// </summary>
        private string _operatorType;
        [ClientName("operatorType")]
        public string OperatorType
        {
            get
            {
                return _operatorType;
            }
            set
            {
                _operatorType = value;
                MarkDirty("OperatorType");
            }
        }
        /// <summary>
        /// Stored as a plain string. The metadata gives it a DataRef type string.
        /// </summary>
        private string _filterValueRef;
        [ClientName("filterValueRef")]
        public string FilterValueRef
        {
            get
            {
                return _filterValueRef;
            }
            set
            {
                _filterValueRef = value;
                MarkDirty("FilterValueRef");
            }
        }
        /// <summary>
        /// The selector, editor and clear-icon positions are doubles that default to 0, with no
        /// range checks here.
        /// </summary>
        private double _selectorTop;
        [ClientName("selectorTop")]
        public double SelectorTop
        {
            get
            {
                return _selectorTop;
            }
            set
            {
                _selectorTop = value;
                MarkDirty("SelectorTop");
            }
        }
        private double _selectorLeft;
        [ClientName("selectorLeft")]
        public double SelectorLeft
        {
            get
            {
                return _selectorLeft;
            }
            set
            {
                _selectorLeft = value;
                MarkDirty("SelectorLeft");
            }
        }
        private double _editorTop;
        [ClientName("editorTop")]
        public double EditorTop
        {
            get
            {
                return _editorTop;
            }
            set
            {
                _editorTop = value;
                MarkDirty("EditorTop");
            }
        }
        private double _editorLeft;
        [ClientName("editorLeft")]
        public double EditorLeft
        {
            get
            {
                return _editorLeft;
            }
            set
            {
                _editorLeft = value;
                MarkDirty("EditorLeft");
            }
        }
        private double _clearIconTop;
        [ClientName("clearIconTop")]
        public double ClearIconTop
        {
            get
            {
                return _clearIconTop;
            }
            set
            {
                _clearIconTop = value;
                MarkDirty("ClearIconTop");
            }
        }
        private double _clearIconLeft;
        [ClientName("clearIconLeft")]
        public double ClearIconLeft
        {
            get
            {
                return _clearIconLeft;
            }
            set
            {
                _clearIconLeft = value;
                MarkDirty("ClearIconLeft");
            }
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "FilterCellModel";
    }
}

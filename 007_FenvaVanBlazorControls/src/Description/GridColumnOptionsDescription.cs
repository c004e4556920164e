using System;

using System.Runtime.CompilerServices;





namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes the whole column options menu: column name font, padding, which sections are
    /// shown, their captions, list density and colors, and the apply and cancel click hooks. Every
    /// setter stores the value and then calls MarkDirty with the property's own name. That name is
    /// also the key used in GridColumnOptionsDescriptionMetadata.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GridColumnOptionsDescription 
        : GridColumnOptionsBaseDescription
    {
        private string _columnNameFontFamily;
        private double _columnNameFontSize;
        private string _columnNameFontStyle;
        private string _columnNameFontWeight;
        private int _paddingLeft;
        private int _paddingTop;
        private int _paddingRight;
        private int _paddingBottom;
        private bool _headerVisible;
        private bool _sortOptionsVisible;
        private bool _moveOptionsVisible;
        private bool _pinOptionsVisible;
        private bool _hideOptionsVisible;
        private bool _groupOptionsVisible;
        private bool _filterOptionsVisible;
        private bool _summaryOptionsVisible;
        private string _sortHeaderCaption;
        private string _sortAscendingCaption;
        private string _sortDescendingCaption;
        private string _moveHeaderCaption;
        private string _moveLeftCaption;
        private string _moveRightCaption;
        private string _pinHeaderCaption;
        private string _pinLeftCaption;
        private string _pinRightCaption;
        private string _applyFiltersButtonCaption;
        private string _cancelFiltersButtonCaption;
        private string _clearColumnFiltersCaption;
        private string _summaryListDensity;
        private string _actualSummaryListDensity;
        private string _filterListDensity;
        private string _actualFilterListDensity;
        private string _filterListPlaceholderText;
        private string _summaryListTextColor;
        private string _summaryListBackground;
        /// <summary>
        /// These two fields back ApplyButtonClickRef and CancelButtonClickRef; the field names
        /// leave off the Ref suffix.
        /// </summary>
        private string _applyButtonClick;
        private string _cancelButtonClick;

        /// <summary>
        /// Same string that GridColumnOptionsDescriptionMetadata uses to register this type's
        /// constructor and metadata.
        /// </summary>
        public override string Type
        {
            get
            {
                return "GridColumnOptions";
            }
        }

        /// <summary>
        /// Nothing is marked dirty here. Strings start null, sizes and padding start at zero, and
        /// every visibility flag starts false.
        /// </summary>
        public GridColumnOptionsDescription()
        {
        } 


        /// <summary>
        /// Like the other three column name font settings, this is a NativeProperty. On web the
        /// metadata folds all four into columnNameTextStyle through a transform.
        /// </summary>
        [NativeProperty]
        [ClientName("columnNameFontFamily")]
        public string ColumnNameFontFamily
        {
            get
            {
                var value = _columnNameFontFamily;
                return value;
            }

            // Setters never compare with the old value, so assigning the same value again still
            // marks the property dirty.
            set
            {
                _columnNameFontFamily = value;
                MarkDirty("ColumnNameFontFamily");            
            }
        }
        
        /// <summary>
        /// Typed Number:double. A stored zero looks the same as a value never set, but assigning
        /// zero still marks it dirty.
        /// </summary>
        [NativeProperty]
        [ClientName("columnNameFontSize")]
        public double ColumnNameFontSize
        {
            get
            {
                var value = _columnNameFontSize;
                return value;
            }

            set
            {
                _columnNameFontSize = value;
                MarkDirty("ColumnNameFontSize");            
            }
        }
        
        /// <summary>
        /// On the xam and wf targets the metadata routes font style through ColumnNameFontFamily
        /// rather than a style property of its own.
        /// </summary>
        [NativeProperty]
        [ClientName("columnNameFontStyle")]
        public string ColumnNameFontStyle
        {
            get
            {
                var value = _columnNameFontStyle;
                return value;
            }

            set
            {
                _columnNameFontStyle = value;
                MarkDirty("ColumnNameFontStyle");            
            }
        }
        
        /// <summary>
        /// Routed the same way as font style: through ColumnNameFontFamily on xam and wf, and
        /// through columnNameTextStyle on web.
        /// </summary>
        [NativeProperty]
        [ClientName("columnNameFontWeight")]
        public string ColumnNameFontWeight
        {
            get
            {
                var value = _columnNameFontWeight;
                return value;
            }

            set
            {
                _columnNameFontWeight = value;
                MarkDirty("ColumnNameFontWeight");            
            }
        }
        
        /// <summary>
        /// Padding is a whole number (Number:int). No range check is made, so negative values are
        /// stored as given.
        /// </summary>
        [ClientName("paddingLeft")]
        public int PaddingLeft
        {
            get
            {
                var value = _paddingLeft;
                return value;
            }

            set
            {
                _paddingLeft = value;
                MarkDirty("PaddingLeft");            
            }
        }
        
        [ClientName("paddingTop")]
        public int PaddingTop
        {
            get
            {
                var value = _paddingTop;
                return value;
            }

            set
            {
                _paddingTop = value;
                MarkDirty("PaddingTop");            
            }
        }
        
        [ClientName("paddingRight")]
        public int PaddingRight
        {
            get
            {
                var value = _paddingRight;
                return value;
            }

            set
            {
                _paddingRight = value;
                MarkDirty("PaddingRight");            
            }
        }
        
        [ClientName("paddingBottom")]
        public int PaddingBottom
        {
            get
            {
                var value = _paddingBottom;
                return value;
            }

            set
            {
                _paddingBottom = value;
                MarkDirty("PaddingBottom");            
            }
        }
        
        /// <summary>
        /// Starts false, as do all the section flags below, until a value is assigned.
        /// </summary>
        [ClientName("headerVisible")]
        public bool HeaderVisible
        {
            get
            {
                var value = _headerVisible;
                return value;
            }

            set
            {
                _headerVisible = value;
                MarkDirty("HeaderVisible");            
            }
        }
        
        /// <summary>
        /// There is one flag per menu section: sort, move, pin, hide, group, filter and summary.
        /// Each maps to its own key in the metadata.
        /// </summary>
        [ClientName("sortOptionsVisible")]
        public bool SortOptionsVisible
        {
            get
            {
                var value = _sortOptionsVisible;
                return value;
            }

            set
            {
                _sortOptionsVisible = value;
                MarkDirty("SortOptionsVisible");            
            }
        }
        
        [ClientName("moveOptionsVisible")]
        public bool MoveOptionsVisible
        {
            get
            {
                var value = _moveOptionsVisible;
                return value;
            }

            set
            {
                _moveOptionsVisible = value;
                MarkDirty("MoveOptionsVisible");            
            }
        }
        
        [ClientName("pinOptionsVisible")]
        public bool PinOptionsVisible
        {
            get
            {
                var value = _pinOptionsVisible;
                return value;
            }

            set
            {
                _pinOptionsVisible = value;
                MarkDirty("PinOptionsVisible");            
            }
        }
        
        [ClientName("hideOptionsVisible")]
        public bool HideOptionsVisible
        {
            get
            {
                var value = _hideOptionsVisible;
                return value;
            }

            set
            {
                _hideOptionsVisible = value;
                MarkDirty("HideOptionsVisible");            
            }
        }
        
        [ClientName("groupOptionsVisible")]
        public bool GroupOptionsVisible
        {
            get
            {
                var value = _groupOptionsVisible;
                return value;
            }

            set
            {
                _groupOptionsVisible = value;
                MarkDirty("GroupOptionsVisible");            
            }
        }
        
        [ClientName("filterOptionsVisible")]
        public bool FilterOptionsVisible
        {
            get
            {
                var value = _filterOptionsVisible;
                return value;
            }

            set
            {
                _filterOptionsVisible = value;
                MarkDirty("FilterOptionsVisible");            
            }
        }
        
        [ClientName("summaryOptionsVisible")]
        public bool SummaryOptionsVisible
        {
            get
            {
                var value = _summaryOptionsVisible;
                return value;
            }

            set
            {
                _summaryOptionsVisible = value;
                MarkDirty("SummaryOptionsVisible");            
            }
        }
        
        [ClientName("sortHeaderCaption")]
        public string SortHeaderCaption
        {
            get
            {
                var value = _sortHeaderCaption;
                return value;
            }

            set
            {
                _sortHeaderCaption = value;
                MarkDirty("SortHeaderCaption");            
            }
        }
        
        [ClientName("sortAscendingCaption")]
        public string SortAscendingCaption
        {
            get
            {
                var value = _sortAscendingCaption;
                return value;
            }

            set
            {
                _sortAscendingCaption = value;
                MarkDirty("SortAscendingCaption");            
            }
        }
        
        [ClientName("sortDescendingCaption")]
        public string SortDescendingCaption
        {
            get
            {
                var value = _sortDescendingCaption;
                return value;
            }

            set
            {
                _sortDescendingCaption = value;
                MarkDirty("SortDescendingCaption");            
            }
        }
        
        [ClientName("moveHeaderCaption")]
        public string MoveHeaderCaption
        {
            get
            {
                var value = _moveHeaderCaption;
                return value;
            }

            set
            {
                _moveHeaderCaption = value;
                MarkDirty("MoveHeaderCaption");            
            }
        }
        
        /// <summary>
        /// Stored in its own field, separate from GridColumnMoveOptionsDescription.MoveLeftCaption.
        /// Setting one does not change the other.
        /// </summary>
        [ClientName("moveLeftCaption")]
        public string MoveLeftCaption
        {
            get
            {
                var value = _moveLeftCaption;
                return value;
            }

            set
            {
                _moveLeftCaption = value;
                MarkDirty("MoveLeftCaption");            
            }
        }
        
        /// <summary>
        /// Separate from GridColumnMoveOptionsDescription.MoveRightCaption, just as MoveLeftCaption
        /// is.
        /// </summary>
        [ClientName("moveRightCaption")]
        public string MoveRightCaption
        {
            get
            {
                var value = _moveRightCaption;
                return value;
            }

            set
            {
                _moveRightCaption = value;
                MarkDirty("MoveRightCaption");            
            }
        }
        
        [ClientName("pinHeaderCaption")]
        public string PinHeaderCaption
        {
            get
            {
                var value = _pinHeaderCaption;
                return value;
            }

            set
            {
                _pinHeaderCaption = value;
                MarkDirty("PinHeaderCaption");            
            }
        }
        
        [ClientName("pinLeftCaption")]
        public string PinLeftCaption
        {
            get
            {
                var value = _pinLeftCaption;
                return value;
            }

            set
            {
                _pinLeftCaption = value;
                MarkDirty("PinLeftCaption");            
            }
        }
        
        [ClientName("pinRightCaption")]
        public string PinRightCaption
        {
            get
            {
                var value = _pinRightCaption;
                return value;
            }

            set
            {
                _pinRightCaption = value;
                MarkDirty("PinRightCaption");            
            }
        }
        
        [ClientName("applyFiltersButtonCaption")]
        public string ApplyFiltersButtonCaption
        {
            get
            {
                var value = _applyFiltersButtonCaption;
                return value;
            }

            set
            {
                _applyFiltersButtonCaption = value;
                MarkDirty("ApplyFiltersButtonCaption");            
            }
        }
        
        [ClientName("cancelFiltersButtonCaption")]
        public string CancelFiltersButtonCaption
        {
            get
            {
                var value = _cancelFiltersButtonCaption;
                return value;
            }

            set
            {
                _cancelFiltersButtonCaption = value;
                MarkDirty("CancelFiltersButtonCaption");            
            }
        }
        
        /// <summary>
        /// Plain String in the metadata. An empty or null caption is stored as given.
        /// </summary>
        [ClientName("clearColumnFiltersCaption")]
        public string ClearColumnFiltersCaption
        {
            get
            {
                var value = _clearColumnFiltersCaption;
                return value;
            }

            set
            {
                _clearColumnFiltersCaption = value;
                MarkDirty("ClearColumnFiltersCaption");            
            }
        }
        
        /// <summary>
        /// Allowed names come from SummaryListDensity@names: Auto, Comfortable, Cosy, Compact and
        /// Minimal. The string is not checked against them here.
        /// </summary>
        [ClientName("summaryListDensity")]
        public string SummaryListDensity
        {
            get
            {
                var value = _summaryListDensity;
                return value;
            }

            set
            {
                _summaryListDensity = value;
                MarkDirty("SummaryListDensity");            
            }
        }
        
        /// <summary>
        /// Has a public setter, like SummaryListDensity. The two values are stored and marked dirty
        /// independently.
        /// </summary>
        [ClientName("actualSummaryListDensity")]
        public string ActualSummaryListDensity
        {
            get
            {
                var value = _actualSummaryListDensity;
                return value;
            }

            set
            {
                _actualSummaryListDensity = value;
                MarkDirty("ActualSummaryListDensity");            
            }
        }
        
        [ClientName("filterListDensity")]
        public string FilterListDensity
        {
            get
            {
                var value = _filterListDensity;
                return value;
            }

            set
            {
                _filterListDensity = value;
                MarkDirty("FilterListDensity");            
            }
        }
        
        /// <summary>
        /// Uses the same name list as FilterListDensity and is tracked separately from it.
        /// </summary>
        [ClientName("actualFilterListDensity")]
        public string ActualFilterListDensity
        {
            get
            {
                var value = _actualFilterListDensity;
                return value;
            }

            set
            {
                _actualFilterListDensity = value;
                MarkDirty("ActualFilterListDensity");            
            }
        }
        
        [ClientName("filterListPlaceholderText")]
        public string FilterListPlaceholderText
        {
            get
            {
                var value = _filterListPlaceholderText;
                return value;
            }

            set
            {
                _filterListPlaceholderText = value;
                MarkDirty("FilterListPlaceholderText");            
            }
        }
        
        /// <summary>
        /// Typed Brush in the metadata but held as a plain string, the same as
        /// SummaryListBackground.
        /// </summary>
        [ClientName("summaryListTextColor")]
        public string SummaryListTextColor
        {
            get
            {
                var value = _summaryListTextColor;
                return value;
            }

            set
            {
                _summaryListTextColor = value;
                MarkDirty("SummaryListTextColor");            
            }
        }
        
        [ClientName("summaryListBackground")]
        public string SummaryListBackground
        {
            get
            {
                var value = _summaryListBackground;
                return value;
            }

            set
            {
                _summaryListBackground = value;
                MarkDirty("SummaryListBackground");            
            }
        }
        
        /// <summary>
        /// Held as a string. The metadata types it as EventRef::applyButtonClick, which links this
        /// property to the client event of that name.
        /// </summary>
        [NativeProperty]
        [ClientName("applyButtonClickRef")]
        public string ApplyButtonClickRef
        {
            get
            {
                var value = _applyButtonClick;
                return value;
            }

            set
            {
                _applyButtonClick = value;
                MarkDirty("ApplyButtonClickRef");            
            }
        }
        
        /// <summary>
        /// Pairs with cancelButtonClick through EventRef, in the same way ApplyButtonClickRef does.
        /// </summary>
        [NativeProperty]
        [ClientName("cancelButtonClickRef")]
        public string CancelButtonClickRef
        {
            get
            {
                var value = _cancelButtonClick;
                return value;
            }

            set
            {
                _cancelButtonClick = value;
                MarkDirty("CancelButtonClickRef");            
            }
        }        
    }
}

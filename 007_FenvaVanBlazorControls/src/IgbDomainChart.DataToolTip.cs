using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    //<summary>
    /// Represents a domain chart
    /// </summary>
    public partial class IgbDomainChart : BaseRendererControl
    {
        /// <summary>
        /// Every settable property here follows one setter rule. The name is marked dirty when the
        /// new value differs from the stored one, or when the name is not dirty yet. So the first
        /// assignment always marks it, even if it equals the current value. Repeating the same
        /// value while the name is still dirty adds no further mark.
        /// </summary>
        [Parameter]
        public DataToolTipLayerGroupingMode DataToolTipGroupingMode
        {
            
            get
            {
                return _dataToolTipGroupingMode;
            }
            set
            {
                // The second test counts an unchanged value on its first assignment. For example,
                // assigning the current enum value right after construction is marked, but
                // assigning it again while still dirty is not.
                if(_dataToolTipGroupingMode != value || !IsPropDirty("DataToolTipGroupingMode"))
                {
                    // The key string is the property's own name. Keep the two in step if the
                    // property is renamed.
                    MarkPropDirty("DataToolTipGroupingMode");
                }
                // The field is written after MarkPropDirty, so it still holds the previous value
                // while that call runs.
                _dataToolTipGroupingMode = value;
            }
            
        }

        [Parameter]
        public double DataToolTipPositionOffsetX
        {
            
            get
            {
                return _dataToolTipPositionOffsetX;
            }
            set
            {
                // Doubles compare by IEEE rules. NaN != NaN is true, so assigning NaN marks the
                // property dirty on every set. 0.0 and -0.0 compare equal, so switching between
                // them marks nothing once the property is dirty.
                if(_dataToolTipPositionOffsetX != value || !IsPropDirty("DataToolTipPositionOffsetX"))
                {
                    MarkPropDirty("DataToolTipPositionOffsetX");
                }
                _dataToolTipPositionOffsetX = value;
            }
            
        }

        [Parameter]
        public double DataToolTipPositionOffsetY
        {
            
            get
            {
                return _dataToolTipPositionOffsetY;
            }
            set
            {
                // Same double rule as the X offset. X and Y have separate fields and keys, so
                // setting one never marks the other.
                if(_dataToolTipPositionOffsetY != value || !IsPropDirty("DataToolTipPositionOffsetY"))
                {
                    MarkPropDirty("DataToolTipPositionOffsetY");
                }
                _dataToolTipPositionOffsetY = value;
            }
            
        }

        [Parameter]
        public double DataToolTipDefaultPositionOffsetX
        {
            
            get
            {
                return _dataToolTipDefaultPositionOffsetX;
            }
            set
            {
                // This is a different field and key from DataToolTipPositionOffsetX. Setting the
                // default offset neither reads nor marks the plain offset.
                if(_dataToolTipDefaultPositionOffsetX != value || !IsPropDirty("DataToolTipDefaultPositionOffsetX"))
                {
                    MarkPropDirty("DataToolTipDefaultPositionOffsetX");
                }
                _dataToolTipDefaultPositionOffsetX = value;
            }
            
        }

        [Parameter]
        public double DataToolTipDefaultPositionOffsetY
        {
            
            get
            {
                return _dataToolTipDefaultPositionOffsetY;
            }
            set
            {
                // The NaN and signed-zero comparison notes for the X default apply here too.
                if(_dataToolTipDefaultPositionOffsetY != value || !IsPropDirty("DataToolTipDefaultPositionOffsetY"))
                {
                    MarkPropDirty("DataToolTipDefaultPositionOffsetY");
                }
                _dataToolTipDefaultPositionOffsetY = value;
            }
            
        }

        [Parameter]
        public DataTooltipGroupedPositionX DataToolTipGroupedPositionModeX
        {
            
            get
            {
                return _dataToolTipGroupedPositionModeX;
            }
            set
            {
                // Enum values compare by their underlying number. Any cast number, even one not
                // defined by the enum, is stored and marked without validation.
                if(_dataToolTipGroupedPositionModeX != value || !IsPropDirty("DataToolTipGroupedPositionModeX"))
                {
                    MarkPropDirty("DataToolTipGroupedPositionModeX");
                }
                _dataToolTipGroupedPositionModeX = value;
            }
            
        }

        [Parameter]
        public DataTooltipGroupedPositionY DataToolTipGroupedPositionModeY
        {
            
            get
            {
                return _dataToolTipGroupedPositionModeY;
            }
            set
            {
                // Same enum rule as the X mode. The two axes are tracked under separate keys.
                if(_dataToolTipGroupedPositionModeY != value || !IsPropDirty("DataToolTipGroupedPositionModeY"))
                {
                    MarkPropDirty("DataToolTipGroupedPositionModeY");
                }
                _dataToolTipGroupedPositionModeY = value;
            }
            
        }

        [Parameter]
        public bool DataToolTipShouldUpdateWhenSeriesDataChanges
        {
            
            get
            {
                return _dataToolTipShouldUpdateWhenSeriesDataChanges;
            }
            set
            {
                // For a bool, once the property is dirty, assigning the same flag again changes
                // nothing in dirty tracking.
                if(_dataToolTipShouldUpdateWhenSeriesDataChanges != value || !IsPropDirty("DataToolTipShouldUpdateWhenSeriesDataChanges"))
                {
                    MarkPropDirty("DataToolTipShouldUpdateWhenSeriesDataChanges");
                }
                _dataToolTipShouldUpdateWhenSeriesDataChanges = value;
            }
            
        }

        [Parameter]
        public string[] DataToolTipIncludedSeries
        {
            
            get
            {
                return _dataToolTipIncludedSeries;
            }
            set
            {
                // != on string[] compares references, not contents. A new array holding the same
                // names counts as a change. Editing the stored array in place and assigning the
                // same reference back marks nothing once the property is dirty.
                if(_dataToolTipIncludedSeries != value || !IsPropDirty("DataToolTipIncludedSeries"))
                {
                    MarkPropDirty("DataToolTipIncludedSeries");
                }
                // The array reference is stored as given, so the caller and this component hold
                // the same array. Null is accepted and equals only null.
                _dataToolTipIncludedSeries = value;
            }
            
        }

        [Parameter]
        public string[] DataToolTipExcludedSeries
        {
            
            get
            {
                return _dataToolTipExcludedSeries;
            }
            set
            {
                // Same reference rule as the included series. Both lists are tracked
                // independently, and nothing here checks whether a name appears in both.
                if(_dataToolTipExcludedSeries != value || !IsPropDirty("DataToolTipExcludedSeries"))
                {
                    MarkPropDirty("DataToolTipExcludedSeries");
                }
                _dataToolTipExcludedSeries = value;
            }
            
        }

        [Parameter]
        public string[] DataToolTipIncludedColumns
        {
            
            get
            {
                return _dataToolTipIncludedColumns;
            }
            set
            {
                // Reference comparison again: only a different array instance, or a first
                // assignment, marks this dirty.
                if(_dataToolTipIncludedColumns != value || !IsPropDirty("DataToolTipIncludedColumns"))
                {
                    MarkPropDirty("DataToolTipIncludedColumns");
                }
                _dataToolTipIncludedColumns = value;
            }
            
        }

        [Parameter]
        public string[] DataToolTipExcludedColumns
        {
            
            get
            {
                return _dataToolTipExcludedColumns;
            }
            set
            {
                // Same reference rule. Contents are never inspected by this setter.
                if(_dataToolTipExcludedColumns != value || !IsPropDirty("DataToolTipExcludedColumns"))
                {
                    MarkPropDirty("DataToolTipExcludedColumns");
                }
                _dataToolTipExcludedColumns = value;
            }
            
        }

        [Parameter]
        public DataAbbreviationMode DataToolTipValueFormatAbbreviation
        {
            
            get
            {
                return _dataToolTipValueFormatAbbreviation;
            }
            set
            {
                // Enum compared by underlying value and stored without a range check.
                if(_dataToolTipValueFormatAbbreviation != value || !IsPropDirty("DataToolTipValueFormatAbbreviation"))
                {
                    MarkPropDirty("DataToolTipValueFormatAbbreviation");
                }
                _dataToolTipValueFormatAbbreviation = value;
            }
            
        }

        [Parameter]
        public int DataToolTipValueFormatMaxFractions
        {
            
            get
            {
                return _dataToolTipValueFormatMaxFractions;
            }
            set
            {
                // Stored as given with no range check. A negative value, or one below
                // DataToolTipValueFormatMinFractions, is kept and marked like any other.
                if(_dataToolTipValueFormatMaxFractions != value || !IsPropDirty("DataToolTipValueFormatMaxFractions"))
                {
                    MarkPropDirty("DataToolTipValueFormatMaxFractions");
                }
                _dataToolTipValueFormatMaxFractions = value;
            }
            
        }

        [Parameter]
        public int DataToolTipValueFormatMinFractions
        {
            
            get
            {
                return _dataToolTipValueFormatMinFractions;
            }
            set
            {
                // Nothing here compares this with DataToolTipValueFormatMaxFractions. Each bound
                // is stored and marked on its own.
                if(_dataToolTipValueFormatMinFractions != value || !IsPropDirty("DataToolTipValueFormatMinFractions"))
                {
                    MarkPropDirty("DataToolTipValueFormatMinFractions");
                }
                _dataToolTipValueFormatMinFractions = value;
            }
            
        }

        [Parameter]
        public DataLegendValueMode DataToolTipValueFormatMode
        {
            
            get
            {
                return _dataToolTipValueFormatMode;
            }
            set
            {
                // Enum compared by underlying value, with no validation of undefined numbers.
                if(_dataToolTipValueFormatMode != value || !IsPropDirty("DataToolTipValueFormatMode"))
                {
                    MarkPropDirty("DataToolTipValueFormatMode");
                }
                _dataToolTipValueFormatMode = value;
            }
            
        }

        [Parameter]
        public string DataToolTipValueFormatCulture
        {
            
            get
            {
                return _dataToolTipValueFormatCulture;
            }
            set
            {
                // String != compares text ordinally, not references. Two separate string objects
                // with the same text count as unchanged, and null differs from any non-null
                // string.
                if(_dataToolTipValueFormatCulture != value || !IsPropDirty("DataToolTipValueFormatCulture"))
                {
                    MarkPropDirty("DataToolTipValueFormatCulture");
                }
                _dataToolTipValueFormatCulture = value;
            }
            
        }

        [Parameter]
        public bool DataToolTipValueFormatUseGrouping
        {
            
            get
            {
                return _dataToolTipValueFormatUseGrouping;
            }
            set
            {
                // Bool rule: a repeated value while dirty is a no-op for tracking.
                if(_dataToolTipValueFormatUseGrouping != value || !IsPropDirty("DataToolTipValueFormatUseGrouping"))
                {
                    MarkPropDirty("DataToolTipValueFormatUseGrouping");
                }
                _dataToolTipValueFormatUseGrouping = value;
            }
            
        }

        [Parameter]
        public string DataToolTipValueFormatString
        {
            
            get
            {
                return _dataToolTipValueFormatString;
            }
            set
            {
                // The format text is stored without parsing. A malformed pattern is accepted here
                // exactly like a valid one.
                if(_dataToolTipValueFormatString != value || !IsPropDirty("DataToolTipValueFormatString"))
                {
                    MarkPropDirty("DataToolTipValueFormatString");
                }
                _dataToolTipValueFormatString = value;
            }
            
        }

        // Complex Property
        protected IgbFormatSpecifierCollection _dataToolTipValueFormatSpecifiers;
        /// <summary>
        /// This property has no [Parameter] attribute, so Blazor cannot set it from markup
        /// attributes. It is set only from C#.
        /// </summary>
        public IgbFormatSpecifierCollection DataToolTipValueFormatSpecifiers
        {
            get
            {
                // Created lazily on first read, so the getter never returns null. Creating it does
                // not call MarkPropDirty, so a read alone leaves the property clean.
                if (_dataToolTipValueFormatSpecifiers == null)
                {
                    // The collection is given this component and the same key string that
                    // MarkPropDirty uses below.
                    _dataToolTipValueFormatSpecifiers = new IgbFormatSpecifierCollection(this, "DataToolTipValueFormatSpecifiers");
                }
                return _dataToolTipValueFormatSpecifiers;
            }
            set
            {
                // Compared by reference. A different collection instance counts as a change even
                // if its items are identical.
                if(_dataToolTipValueFormatSpecifiers != value || !IsPropDirty("DataToolTipValueFormatSpecifiers"))
                {
                    MarkPropDirty("DataToolTipValueFormatSpecifiers");
                }
                // Null may be assigned. The next read then builds a fresh collection in its place
                // rather than returning null.
                _dataToolTipValueFormatSpecifiers = value;
            }
        }

        [Parameter]
        public double DataToolTipValueRowMarginBottom
        {
            
            get
            {
                return _dataToolTipValueRowMarginBottom;
            }
            set
            {
                // Margins are plain doubles with no range check, so negative values and NaN are
                // stored. NaN marks dirty on every set.
                if(_dataToolTipValueRowMarginBottom != value || !IsPropDirty("DataToolTipValueRowMarginBottom"))
                {
                    MarkPropDirty("DataToolTipValueRowMarginBottom");
                }
                _dataToolTipValueRowMarginBottom = value;
            }
            
        }

        [Parameter]
        public double DataToolTipValueRowMarginLeft
        {
            
            get
            {
                return _dataToolTipValueRowMarginLeft;
            }
            set
            {
                // Same double rule. Each side of the value row margin has its own key.
                if(_dataToolTipValueRowMarginLeft != value || !IsPropDirty("DataToolTipValueRowMarginLeft"))
                {
                    MarkPropDirty("DataToolTipValueRowMarginLeft");
                }
                _dataToolTipValueRowMarginLeft = value;
            }
            
        }

        [Parameter]
        public double DataToolTipValueRowMarginRight
        {
            
            get
            {
                return _dataToolTipValueRowMarginRight;
            }
            set
            {
                // Same double rule as the other value row margins.
                if(_dataToolTipValueRowMarginRight != value || !IsPropDirty("DataToolTipValueRowMarginRight"))
                {
                    MarkPropDirty("DataToolTipValueRowMarginRight");
                }
                _dataToolTipValueRowMarginRight = value;
            }
            
        }

        [Parameter]
        public double DataToolTipValueRowMarginTop
        {
            
            get
            {
                return _dataToolTipValueRowMarginTop;
            }
            set
            {
                // Same double rule as the other value row margins.
                if(_dataToolTipValueRowMarginTop != value || !IsPropDirty("DataToolTipValueRowMarginTop"))
                {
                    MarkPropDirty("DataToolTipValueRowMarginTop");
                }
                _dataToolTipValueRowMarginTop = value;
            }
            
        }

        [Parameter]
        public bool DataToolTipValueRowVisible
        {
            
            get
            {
                return _dataToolTipValueRowVisible;
            }
            set
            {
                // Bool rule: only a real change, or the first set, marks this dirty.
                if(_dataToolTipValueRowVisible != value || !IsPropDirty("DataToolTipValueRowVisible"))
                {
                    MarkPropDirty("DataToolTipValueRowVisible");
                }
                _dataToolTipValueRowVisible = value;
            }
            
        }

        [Parameter]
        public string DataToolTipValueTextWhenMissingData
        {
            
            get
            {
                return _dataToolTipValueTextWhenMissingData;
            }
            set
            {
                // Ordinal text comparison. Null and non-null text always differ.
                if(_dataToolTipValueTextWhenMissingData != value || !IsPropDirty("DataToolTipValueTextWhenMissingData"))
                {
                    MarkPropDirty("DataToolTipValueTextWhenMissingData");
                }
                _dataToolTipValueTextWhenMissingData = value;
            }
            
        }

        [Parameter]
        public bool DataToolTipValueTextUseSeriesColors
        {
            
            get
            {
                return _dataToolTipValueTextUseSeriesColors;
            }
            set
            {
                // Bool rule as above.
                if(_dataToolTipValueTextUseSeriesColors != value || !IsPropDirty("DataToolTipValueTextUseSeriesColors"))
                {
                    MarkPropDirty("DataToolTipValueTextUseSeriesColors");
                }
                _dataToolTipValueTextUseSeriesColors = value;
            }
            
        }

        [Parameter]
        public double DataToolTipValueTextMarginBottom
        {
            
            get
            {
                return _dataToolTipValueTextMarginBottom;
            }
            set
            {
                // Value text margins are separate from the value row margins above. Each has its
                // own field and key.
                if(_dataToolTipValueTextMarginBottom != value || !IsPropDirty("DataToolTipValueTextMarginBottom"))
                {
                    MarkPropDirty("DataToolTipValueTextMarginBottom");
                }
                _dataToolTipValueTextMarginBottom = value;
            }
            
        }

        [Parameter]
        public double DataToolTipValueTextMarginLeft
        {
            
            get
            {
                return _dataToolTipValueTextMarginLeft;
            }
            set
            {
                // Same double rule as the other value text margins.
                if(_dataToolTipValueTextMarginLeft != value || !IsPropDirty("DataToolTipValueTextMarginLeft"))
                {
                    MarkPropDirty("DataToolTipValueTextMarginLeft");
                }
                _dataToolTipValueTextMarginLeft = value;
            }
            
        }

        [Parameter]
        public double DataToolTipValueTextMarginRight
        {
            
            get
            {
                return _dataToolTipValueTextMarginRight;
            }
            set
            {
                // Same double rule as the other value text margins.
                if(_dataToolTipValueTextMarginRight != value || !IsPropDirty("DataToolTipValueTextMarginRight"))
                {
                    MarkPropDirty("DataToolTipValueTextMarginRight");
                }
                _dataToolTipValueTextMarginRight = value;
            }
            
        }

        [Parameter]
        public double DataToolTipValueTextMarginTop
        {
            
            get
            {
                return _dataToolTipValueTextMarginTop;
            }
            set
            {
                // Same double rule as the other value text margins.
                if(_dataToolTipValueTextMarginTop != value || !IsPropDirty("DataToolTipValueTextMarginTop"))
                {
                    MarkPropDirty("DataToolTipValueTextMarginTop");
                }
                _dataToolTipValueTextMarginTop = value;
            }
            
        }

        [Parameter]
        public string DataToolTipValueTextColor
        {
            
            get
            {
                return _dataToolTipValueTextColor;
            }
            set
            {
                // The colour is kept as a raw string and not parsed. Text comparison decides
                // whether it changed.
                if(_dataToolTipValueTextColor != value || !IsPropDirty("DataToolTipValueTextColor"))
                {
                    MarkPropDirty("DataToolTipValueTextColor");
                }
                _dataToolTipValueTextColor = value;
            }
            
        }

        [Parameter]
        public string DataToolTipValueTextFontFamily
        {
            
            get
            {
                return _dataToolTipValueTextFontFamily;
            }
            set
            {
                // Font setters follow a different pattern. The field is written first, then
                // MarkPropDirty runs on every assignment with no equality or dirty test.
                // Re-setting the same family marks it again each time.
                _dataToolTipValueTextFontFamily = value;
                // The field already holds the new value when this call runs, unlike in the
                // conditional setters.
                MarkPropDirty("DataToolTipValueTextFontFamily");
            }
            
        }

        [Parameter]
        public double DataToolTipValueTextFontSize
        {
            
            get
            {
                return _dataToolTipValueTextFontSize;
            }
            set
            {
                // Unconditional like the other font setters. Every set marks dirty, whether the
                // size is unchanged, NaN or negative.
                _dataToolTipValueTextFontSize = value;
                MarkPropDirty("DataToolTipValueTextFontSize");
            }
            
        }

        [Parameter]
        public string DataToolTipValueTextFontStyle
        {
            
            get
            {
                return _dataToolTipValueTextFontStyle;
            }
            set
            {
                // Unconditional mark. The style text is stored as given.
                _dataToolTipValueTextFontStyle = value;
                MarkPropDirty("DataToolTipValueTextFontStyle");
            }
            
        }

        [Parameter]
        public string DataToolTipValueTextFontWeight
        {
            
            get
            {
                return _dataToolTipValueTextFontWeight;
            }
            set
            {
                // Unconditional mark. The weight text is stored as given.
                _dataToolTipValueTextFontWeight = value;
                MarkPropDirty("DataToolTipValueTextFontWeight");
            }
            
        }

        [Parameter]
        public string DataToolTipHeaderFormatString
        {
            
            get
            {
                return _dataToolTipHeaderFormatString;
            }
            set
            {
                // Header format text is stored unparsed and compared ordinally.
                if(_dataToolTipHeaderFormatString != value || !IsPropDirty("DataToolTipHeaderFormatString"))
                {
                    MarkPropDirty("DataToolTipHeaderFormatString");
                }
                _dataToolTipHeaderFormatString = value;
            }
            
        }

        // Complex Property
        protected IgbFormatSpecifierCollection _dataToolTipHeaderFormatSpecifiers;
        /// <summary>
        /// No [Parameter] attribute, so this is set only from C#, as with the value specifiers.
        /// </summary>
        public IgbFormatSpecifierCollection DataToolTipHeaderFormatSpecifiers
        {
            get
            {
                // Lazy creation means the getter never returns null. The read itself does not mark
                // the property dirty.
                if (_dataToolTipHeaderFormatSpecifiers == null)
                {
                    // A separate instance and key from DataToolTipValueFormatSpecifiers, so the
                    // header and value collections are never the same object here.
                    _dataToolTipHeaderFormatSpecifiers = new IgbFormatSpecifierCollection(this, "DataToolTipHeaderFormatSpecifiers");
                }
                return _dataToolTipHeaderFormatSpecifiers;
            }
            set
            {
                // Reference comparison: a new instance, or a first assignment, marks dirty.
                // Assigning null makes the next read build a fresh collection.
                if(_dataToolTipHeaderFormatSpecifiers != value || !IsPropDirty("DataToolTipHeaderFormatSpecifiers"))
                {
                    MarkPropDirty("DataToolTipHeaderFormatSpecifiers");
                }
                _dataToolTipHeaderFormatSpecifiers = value;
            }
        }

        [Parameter]
        public string DataToolTipHeaderFormatCulture
        {
            
            get
            {
                return _dataToolTipHeaderFormatCulture;
            }
            set
            {
                // Culture text is stored as given and compared ordinally. It is not validated
                // against known culture names.
                if(_dataToolTipHeaderFormatCulture != value || !IsPropDirty("DataToolTipHeaderFormatCulture"))
                {
                    MarkPropDirty("DataToolTipHeaderFormatCulture");
                }
                _dataToolTipHeaderFormatCulture = value;
            }
            
        }

        [Parameter]
        public DataLegendHeaderDateMode DataToolTipHeaderFormatDate
        {
            
            get
            {
                return _dataToolTipHeaderFormatDate;
            }
            set
            {
                // Enum compared by underlying value and stored without a range check.
                if(_dataToolTipHeaderFormatDate != value || !IsPropDirty("DataToolTipHeaderFormatDate"))
                {
                    MarkPropDirty("DataToolTipHeaderFormatDate");
                }
                _dataToolTipHeaderFormatDate = value;
            }
            
        }

        [Parameter]
        public DataLegendHeaderTimeMode DataToolTipHeaderFormatTime
        {
            
            get
            {
                return _dataToolTipHeaderFormatTime;
            }
            set
            {
                // Enum compared by underlying value and stored without a range check.
                if(_dataToolTipHeaderFormatTime != value || !IsPropDirty("DataToolTipHeaderFormatTime"))
                {
                    MarkPropDirty("DataToolTipHeaderFormatTime");
                }
                _dataToolTipHeaderFormatTime = value;
            }
            
        }

        [Parameter]
        public string DataToolTipHeaderText
        {
            
            get
            {
                return _dataToolTipHeaderText;
            }
            set
            {
                // Ordinal text comparison. Null differs from any non-null text.
                if(_dataToolTipHeaderText != value || !IsPropDirty("DataToolTipHeaderText"))
                {
                    MarkPropDirty("DataToolTipHeaderText");
                }
                _dataToolTipHeaderText = value;
            }
            
        }

        [Parameter]
        public string DataToolTipHeaderTextColor
        {
            
            get
            {
                return _dataToolTipHeaderTextColor;
            }
            set
            {
                // Raw colour string, unparsed. Text comparison decides whether it changed.
                if(_dataToolTipHeaderTextColor != value || !IsPropDirty("DataToolTipHeaderTextColor"))
                {
                    MarkPropDirty("DataToolTipHeaderTextColor");
                }
                _dataToolTipHeaderTextColor = value;
            }
            
        }

        [Parameter]
        public double DataToolTipHeaderTextMarginBottom
        {
            
            get
            {
                return _dataToolTipHeaderTextMarginBottom;
            }
            set
            {
                // Header text margins are separate from the header row margins below, each with
                // its own key.
                if(_dataToolTipHeaderTextMarginBottom != value || !IsPropDirty("DataToolTipHeaderTextMarginBottom"))
                {
                    MarkPropDirty("DataToolTipHeaderTextMarginBottom");
                }
                _dataToolTipHeaderTextMarginBottom = value;
            }
            
        }

        [Parameter]
        public double DataToolTipHeaderTextMarginLeft
        {
            
            get
            {
                return _dataToolTipHeaderTextMarginLeft;
            }
            set
            {
                // Same double rule. NaN marks dirty on every set.
                if(_dataToolTipHeaderTextMarginLeft != value || !IsPropDirty("DataToolTipHeaderTextMarginLeft"))
                {
                    MarkPropDirty("DataToolTipHeaderTextMarginLeft");
                }
                _dataToolTipHeaderTextMarginLeft = value;
            }
            
        }

        [Parameter]
        public double DataToolTipHeaderTextMarginRight
        {
            
            get
            {
                return _dataToolTipHeaderTextMarginRight;
            }
            set
            {
                // Same double rule as the other header text margins.
                if(_dataToolTipHeaderTextMarginRight != value || !IsPropDirty("DataToolTipHeaderTextMarginRight"))
                {
                    MarkPropDirty("DataToolTipHeaderTextMarginRight");
                }
                _dataToolTipHeaderTextMarginRight = value;
            }
            
        }

        [Parameter]
        public double DataToolTipHeaderTextMarginTop
        {
            
            get
            {
                return _dataToolTipHeaderTextMarginTop;
            }
            set
            {
                // Same double rule as the other header text margins.
                if(_dataToolTipHeaderTextMarginTop != value || !IsPropDirty("DataToolTipHeaderTextMarginTop"))
                {
                    MarkPropDirty("DataToolTipHeaderTextMarginTop");
                }
                _dataToolTipHeaderTextMarginTop = value;
            }
            
        }

        [Parameter]
        public double DataToolTipHeaderRowMarginBottom
        {
            
            get
            {
                return _dataToolTipHeaderRowMarginBottom;
            }
            set
            {
                // Header row margins are tracked apart from the header text margins above.
                if(_dataToolTipHeaderRowMarginBottom != value || !IsPropDirty("DataToolTipHeaderRowMarginBottom"))
                {
                    MarkPropDirty("DataToolTipHeaderRowMarginBottom");
                }
                _dataToolTipHeaderRowMarginBottom = value;
            }
            
        }

        [Parameter]
        public double DataToolTipHeaderRowMarginLeft
        {
            
            get
            {
                return _dataToolTipHeaderRowMarginLeft;
            }
            set
            {
                // Same double rule as the other header row margins.
                if(_dataToolTipHeaderRowMarginLeft != value || !IsPropDirty("DataToolTipHeaderRowMarginLeft"))
                {
                    MarkPropDirty("DataToolTipHeaderRowMarginLeft");
                }
                _dataToolTipHeaderRowMarginLeft = value;
            }
            
        }

        [Parameter]
        public double DataToolTipHeaderRowMarginRight
        {
            
            get
            {
                return _dataToolTipHeaderRowMarginRight;
            }
            set
            {
                // Same double rule as the other header row margins.
                if(_dataToolTipHeaderRowMarginRight != value || !IsPropDirty("DataToolTipHeaderRowMarginRight"))
                {
                    MarkPropDirty("DataToolTipHeaderRowMarginRight");
                }
                _dataToolTipHeaderRowMarginRight = value;
            }
            
        }

        [Parameter]
        public double DataToolTipHeaderRowMarginTop
        {
            
            get
            {
                return _dataToolTipHeaderRowMarginTop;
            }
            set
            {
                // Same double rule as the other header row margins.
                if(_dataToolTipHeaderRowMarginTop != value || !IsPropDirty("DataToolTipHeaderRowMarginTop"))
                {
                    MarkPropDirty("DataToolTipHeaderRowMarginTop");
                }
                _dataToolTipHeaderRowMarginTop = value;
            }
            
        }

        [Parameter]
        public bool DataToolTipHeaderRowVisible
        {
            
            get
            {
                return _dataToolTipHeaderRowVisible;
            }
            set
            {
                // Bool rule: only a real change, or the first set, marks this dirty.
                if(_dataToolTipHeaderRowVisible != value || !IsPropDirty("DataToolTipHeaderRowVisible"))
                {
                    MarkPropDirty("DataToolTipHeaderRowVisible");
                }
                _dataToolTipHeaderRowVisible = value;
            }
            
        }

        [Parameter]
        public string DataToolTipHeaderTextFontFamily
        {
            
            get
            {
                return _dataToolTipHeaderTextFontFamily;
            }
            set
            {
                // Unconditional font setter. The field is written first and every assignment marks
                // dirty.
                _dataToolTipHeaderTextFontFamily = value;
                MarkPropDirty("DataToolTipHeaderTextFontFamily");
            }
            
        }

        [Parameter]
        public double DataToolTipHeaderTextFontSize
        {
            
            get
            {
                return _dataToolTipHeaderTextFontSize;
            }
            set
            {
                // Unconditional like the other font setters, including for an unchanged or NaN
                // size.
                _dataToolTipHeaderTextFontSize = value;
                MarkPropDirty("DataToolTipHeaderTextFontSize");
            }
            
        }

        [Parameter]
        public string DataToolTipHeaderTextFontStyle
        {
            
            get
            {
                return _dataToolTipHeaderTextFontStyle;
            }
            set
            {
                // Unconditional mark after storing the style text.
                _dataToolTipHeaderTextFontStyle = value;
                MarkPropDirty("DataToolTipHeaderTextFontStyle");
            }
            
        }

        [Parameter]
        public string DataToolTipHeaderTextFontWeight
        {
            
            get
            {
                return _dataToolTipHeaderTextFontWeight;
            }
            set
            {
                // Unconditional mark after storing the weight text.
                _dataToolTipHeaderTextFontWeight = value;
                MarkPropDirty("DataToolTipHeaderTextFontWeight");
            }
            
        }

        [Parameter]
        public string DataToolTipGroupTextColor
        {
            
            get
            {
                return _dataToolTipGroupTextColor;
            }
            set
            {
                // Group colour is a raw string, compared ordinally and stored unparsed.
                if(_dataToolTipGroupTextColor != value || !IsPropDirty("DataToolTipGroupTextColor"))
                {
                    MarkPropDirty("DataToolTipGroupTextColor");
                }
                _dataToolTipGroupTextColor = value;
            }
            
        }

        [Parameter]
        public double DataToolTipGroupTextMarginBottom
        {
            
            get
            {
                return _dataToolTipGroupTextMarginBottom;
            }
            set
            {
                // Group text margins are separate from the group row margins below. NaN marks
                // dirty on every set.
                if(_dataToolTipGroupTextMarginBottom != value || !IsPropDirty("DataToolTipGroupTextMarginBottom"))
                {
                    MarkPropDirty("DataToolTipGroupTextMarginBottom");
                }
                _dataToolTipGroupTextMarginBottom = value;
            }
            
        }

        [Parameter]
        public double DataToolTipGroupTextMarginLeft
        {
            
            get
            {
                return _dataToolTipGroupTextMarginLeft;
            }
            set
            {
                // Same double rule as the other group text margins.
                if(_dataToolTipGroupTextMarginLeft != value || !IsPropDirty("DataToolTipGroupTextMarginLeft"))
                {
                    MarkPropDirty("DataToolTipGroupTextMarginLeft");
                }
                _dataToolTipGroupTextMarginLeft = value;
            }
            
        }

        [Parameter]
        public double DataToolTipGroupTextMarginRight
        {
            
            get
            {
                return _dataToolTipGroupTextMarginRight;
            }
            set
            {
                // Same double rule as the other group text margins.
                if(_dataToolTipGroupTextMarginRight != value || !IsPropDirty("DataToolTipGroupTextMarginRight"))
                {
                    MarkPropDirty("DataToolTipGroupTextMarginRight");
                }
                _dataToolTipGroupTextMarginRight = value;
            }
            
        }

        [Parameter]
        public double DataToolTipGroupTextMarginTop
        {
            
            get
            {
                return _dataToolTipGroupTextMarginTop;
            }
            set
            {
                // Same double rule as the other group text margins.
                if(_dataToolTipGroupTextMarginTop != value || !IsPropDirty("DataToolTipGroupTextMarginTop"))
                {
                    MarkPropDirty("DataToolTipGroupTextMarginTop");
                }
                _dataToolTipGroupTextMarginTop = value;
            }
            
        }

        [Parameter]
        public double DataToolTipGroupRowMarginBottom
        {
            
            get
            {
                return _dataToolTipGroupRowMarginBottom;
            }
            set
            {
                // Group row margins have their own keys, apart from the group text margins.
                if(_dataToolTipGroupRowMarginBottom != value || !IsPropDirty("DataToolTipGroupRowMarginBottom"))
                {
                    MarkPropDirty("DataToolTipGroupRowMarginBottom");
                }
                _dataToolTipGroupRowMarginBottom = value;
            }
            
        }

        [Parameter]
        public double DataToolTipGroupRowMarginLeft
        {
            
            get
            {
                return _dataToolTipGroupRowMarginLeft;
            }
            set
            {
                // Same double rule as the other group row margins.
                if(_dataToolTipGroupRowMarginLeft != value || !IsPropDirty("DataToolTipGroupRowMarginLeft"))
                {
                    MarkPropDirty("DataToolTipGroupRowMarginLeft");
                }
                _dataToolTipGroupRowMarginLeft = value;
            }
            
        }

        [Parameter]
        public double DataToolTipGroupRowMarginRight
        {
            
            get
            {
                return _dataToolTipGroupRowMarginRight;
            }
            set
            {
                // Same double rule as the other group row margins.
                if(_dataToolTipGroupRowMarginRight != value || !IsPropDirty("DataToolTipGroupRowMarginRight"))
                {
                    MarkPropDirty("DataToolTipGroupRowMarginRight");
                }
                _dataToolTipGroupRowMarginRight = value;
            }
            
        }

        [Parameter]
        public double DataToolTipGroupRowMarginTop
        {
            
            get
            {
                return _dataToolTipGroupRowMarginTop;
            }
            set
            {
                // Same double rule as the other group row margins.
                if(_dataToolTipGroupRowMarginTop != value || !IsPropDirty("DataToolTipGroupRowMarginTop"))
                {
                    MarkPropDirty("DataToolTipGroupRowMarginTop");
                }
                _dataToolTipGroupRowMarginTop = value;
            }
            
        }

        [Parameter]
        public bool DataToolTipGroupRowVisible
        {
            
            get
            {
                return _dataToolTipGroupRowVisible;
            }
            set
            {
                // Bool rule: only a real change, or the first set, marks this dirty.
                if(_dataToolTipGroupRowVisible != value || !IsPropDirty("DataToolTipGroupRowVisible"))
                {
                    MarkPropDirty("DataToolTipGroupRowVisible");
                }
                _dataToolTipGroupRowVisible = value;
            }
            
        }

        [Parameter]
        public string DataToolTipGroupTextFontFamily
        {
            
            get
            {
                return _dataToolTipGroupTextFontFamily;
            }
            set
            {
                // Unconditional font setter. Every assignment marks dirty, even an unchanged
                // family.
                _dataToolTipGroupTextFontFamily = value;
                MarkPropDirty("DataToolTipGroupTextFontFamily");
            }
            
        }

        [Parameter]
        public double DataToolTipGroupTextFontSize
        {
            
            get
            {
                return _dataToolTipGroupTextFontSize;
            }
            set
            {
                // Unconditional. Every size assignment marks dirty.
                _dataToolTipGroupTextFontSize = value;
                MarkPropDirty("DataToolTipGroupTextFontSize");
            }
            
        }

        [Parameter]
        public string DataToolTipGroupTextFontStyle
        {
            
            get
            {
                return _dataToolTipGroupTextFontStyle;
            }
            set
            {
                // Unconditional mark after storing the style text.
                _dataToolTipGroupTextFontStyle = value;
                MarkPropDirty("DataToolTipGroupTextFontStyle");
            }
            
        }

        [Parameter]
        public string DataToolTipGroupTextFontWeight
        {
            
            get
            {
                return _dataToolTipGroupTextFontWeight;
            }
            set
            {
                // Unconditional mark after storing the weight text.
                _dataToolTipGroupTextFontWeight = value;
                MarkPropDirty("DataToolTipGroupTextFontWeight");
            }
            
        }

        [Parameter]
        public string DataToolTipSummaryTitleTextColor
        {
            
            get
            {
                return _dataToolTipSummaryTitleTextColor;
            }
            set
            {
                // The summary title colour uses the conditional rule, while the summary title font
                // members below mark dirty on every set.
                if(_dataToolTipSummaryTitleTextColor != value || !IsPropDirty("DataToolTipSummaryTitleTextColor"))
                {
                    MarkPropDirty("DataToolTipSummaryTitleTextColor");
                }
                _dataToolTipSummaryTitleTextColor = value;
            }
            
        }

        [Parameter]
        public string DataToolTipSummaryTitleTextFontFamily
        {
            
            get
            {
                return _dataToolTipSummaryTitleTextFontFamily;
            }
            set
            {
                // Unconditional font setter. The field is written before the mark.
                _dataToolTipSummaryTitleTextFontFamily = value;
                MarkPropDirty("DataToolTipSummaryTitleTextFontFamily");
            }
            
        }

        [Parameter]
        public double DataToolTipSummaryTitleTextFontSize
        {
            
            get
            {
                return _dataToolTipSummaryTitleTextFontSize;
            }
            set
            {
                // Unconditional. Any size, including an unchanged one, is stored and marked.
                _dataToolTipSummaryTitleTextFontSize = value;
                MarkPropDirty("DataToolTipSummaryTitleTextFontSize");
            }
            
        }
    }
}

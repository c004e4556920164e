using System;
using System.ComponentModel;
using System.Text.Json;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    using FenvaVan.Blazor.Controls;
        
    using System.Runtime.CompilerServices;
    /// <summary>
    /// Holds the legend settings as plain fields behind properties. Every setter in this class
    /// follows one pattern: store the value unchanged, then call MarkDirty with the C# property
    /// name as a string literal. No setter validates, clamps, trims, compares with the previous
    /// value or touches any other field, so changing one property has no side effect on the rest. A
    /// new property should follow the same pattern, or its changes will not be recorded.
    /// </summary>
    [DontHide, DontObfuscate]
    
    public  class DataLegendDescription
        : Description
    {
        private bool _actualBadgesVisible;
        private double _actualPixelScalingRatio;
        private bool _isEmbeddedInDataTooltip;
        private string[] _includedSeries;
        private string[] _excludedSeries;
        private string[] _includedColumns;
        private string[] _excludedColumns;
        private bool _shouldUpdateWhenSeriesDataChanges;
        private string _valueFormatAbbreviation;
        private int _valueFormatMaxFractions;
        private int _valueFormatMinFractions;
        private string _valueFormatMode;
        private string _valueFormatCulture;
        private string _valueFormatCurrencyCode;
        private bool _valueFormatUseGrouping;
        private string _valueFormatString;
        private FormatSpecifierDescription[] _valueFormatSpecifiers;
        private double _valueRowMarginBottom;
        private double _valueRowMarginLeft;
        private double _valueRowMarginRight;
        private double _valueRowMarginTop;
        private bool _valueRowVisible;
        private string _valueTextWhenMissingData;
        private bool _valueTextUseSeriesColors;
        private double _valueTextMarginBottom;
        private double _valueTextMarginLeft;
        private double _valueTextMarginRight;
        private double _valueTextMarginTop;
        private string _valueTextColor;
        private string _valueTextFontFamily;
        private double _valueTextFontSize;
        private string _valueTextFontStyle;
        private string _valueTextFontWeight;
        private string _headerFormatString;
        private FormatSpecifierDescription[] _headerFormatSpecifiers;
        private string _headerFormatCulture;
        private string _headerFormatDate;
        private string _headerFormatTime;
        private string _headerText;
        private string _headerTextColor;
        private double _headerTextMarginBottom;
        private double _headerTextMarginLeft;
        private double _headerTextMarginRight;
        private double _headerTextMarginTop;
        private double _headerRowMarginBottom;
        private double _headerRowMarginLeft;
        private double _headerRowMarginRight;
        private double _headerRowMarginTop;
        private bool _headerRowVisible;
        private string _headerTextFontFamily;
        private double _headerTextFontSize;
        private string _headerTextFontStyle;
        private string _headerTextFontWeight;
        private bool _groupRowVisible;
        private string _groupTextColor;
        private double _groupTextMarginBottom;
        private double _groupTextMarginLeft;
        private double _groupTextMarginRight;
        private double _groupTextMarginTop;
        private double _groupRowMarginBottom;
        private double _groupRowMarginLeft;
        private double _groupRowMarginRight;
        private double _groupRowMarginTop;
        private string _groupTextFontFamily;
        private double _groupTextFontSize;
        private string _groupTextFontStyle;
        private string _groupTextFontWeight;
        private string _summaryTitleTextColor;
        private string _summaryTitleTextFontFamily;
        private double _summaryTitleTextFontSize;
        private string _summaryTitleTextFontStyle;
        private string _summaryTitleTextFontWeight;
        private string _summaryType;
        private string _summaryTitleText;
        private double _summaryTitleTextMarginBottom;
        private double _summaryTitleTextMarginLeft;
        private double _summaryTitleTextMarginRight;
        private double _summaryTitleTextMarginTop;
        private double _summaryRowMarginBottom;
        private double _summaryRowMarginLeft;
        private double _summaryRowMarginRight;
        private double _summaryRowMarginTop;
        private string _summaryValueTextColor;
        private string _summaryValueTextFontFamily;
        private double _summaryValueTextFontSize;
        private string _summaryValueTextFontStyle;
        private string _summaryValueTextFontWeight;
        private string _summaryLabelText;
        private string _summaryLabelTextColor;
        private string _summaryLabelTextFontFamily;
        private double _summaryLabelTextFontSize;
        private string _summaryLabelTextFontStyle;
        private string _summaryLabelTextFontWeight;
        private string _summaryUnitsText;
        private string _summaryUnitsTextColor;
        private string _summaryUnitsTextFontFamily;
        private double _summaryUnitsTextFontSize;
        private string _summaryUnitsTextFontStyle;
        private string _summaryUnitsTextFontWeight;
        private double _badgeMarginBottom;
        private double _badgeMarginLeft;
        private double _badgeMarginRight;
        private double _badgeMarginTop;
        private string _badgeShape;
        private double _targetCursorPositionX;
        private double _targetCursorPositionY;
        private string _targetRef;
        private string _unitsDisplayMode;
        private string _unitsText;
        private string _unitsTextColor;
        private double _unitsTextMarginBottom;
        private double _unitsTextMarginLeft;
        private double _unitsTextMarginRight;
        private double _unitsTextMarginTop;
        private string _unitsTextFontFamily;
        private double _unitsTextFontSize;
        private string _unitsTextFontStyle;
        private string _unitsTextFontWeight;
        private double _titleTextMarginBottom;
        private double _titleTextMarginLeft;
        private double _titleTextMarginRight;
        private double _titleTextMarginTop;
        private string _titleTextColor;
        private string _titleTextFontFamily;
        private double _titleTextFontSize;
        private string _titleTextFontStyle;
        private string _titleTextFontWeight;
        private string _labelDisplayMode;
        private string _labelTextColor;
        private double _labelTextMarginBottom;
        private double _labelTextMarginLeft;
        private double _labelTextMarginRight;
        private double _labelTextMarginTop;
        private string _labelTextFontFamily;
        private double _labelTextFontSize;
        private string _labelTextFontStyle;
        private string _labelTextFontWeight;
        private double _pixelScalingRatio;
        private string _layoutMode;
        private string _contentBackground;
        private string _contentBorderBrush;
        private double _contentBorderThickness;
        private string _calculateColumnSummary;
        private string _styleHeaderRow;
        private string _styleGroupRow;
        private string _styleSeriesRow;
        private string _styleSummaryRow;
        private string _styleSeriesColumn;
        private string _styleSummaryColumn;
        private string _width;
        private string _height;

        /// <summary>
        /// Read-only and virtual, with no backing field and no MarkDirty call, so this class never
        /// records it as a change. A derived class can override it to report a different string.
        /// </summary>
        public virtual string Type { get { return "DataLegend"; } }

        /// <summary>
        /// Only chains to the base constructor. Fields keep their type defaults: false for the
        /// flags, 0 for the numbers including font sizes and margins, and null for every string and
        /// array. No setter runs here, so nothing is marked dirty at construction. A value counts
        /// as changed only after it is assigned through its property.
        /// </summary>
        public DataLegendDescription() : base() { }
        
        /// <summary>
        /// Starts false. It has an ordinary setter, so it can be assigned from .NET and is recorded
        /// like any other property.
        /// </summary>
        [ClientName("actualBadgesVisible")]
        public bool ActualBadgesVisible
        {
            get
            {
                return _actualBadgesVisible;
            }

            set
            {
                // The setter does not compare with the old value, so assigning the value the
                // property already holds still calls MarkDirty. This holds for every setter in the
                // class. Code that reapplies the same settings records a change each time.
                _actualBadgesVisible = value;
                MarkDirty("ActualBadgesVisible");

            }
          
        }
        
        /// <summary>
        /// Held apart from PixelScalingRatio: setting one never updates the other, and each records
        /// its own dirty key. There is no range check, so 0, negative or NaN values are stored as
        /// given.
        /// </summary>
        [ClientName("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
            get
            {
                return _actualPixelScalingRatio;
            }

            set
            {
                _actualPixelScalingRatio = value;
                MarkDirty("ActualPixelScalingRatio");

            }
          
        }
        
        /// <summary>
        /// Starts false and is only stored. No other property changes when it is set.
        /// </summary>
        [ClientName("isEmbeddedInDataTooltip")]
        public bool IsEmbeddedInDataTooltip
        {
            get
            {
                return _isEmbeddedInDataTooltip;
            }

            set
            {
                _isEmbeddedInDataTooltip = value;
                MarkDirty("IsEmbeddedInDataTooltip");

            }
          
        }
        
        /// <summary>
        /// The setter keeps the caller's array reference rather than a copy. Writing into an
        /// element of that array later bypasses this setter, so no MarkDirty call records it.
        /// Assign a new array to have the change recorded. Null is stored as given.
        /// </summary>
        [ClientName("includedSeries")]
        public string[] IncludedSeries
        {
            get
            {
                // Returns the stored array itself. A caller that edits it changes this object's
                // state without any MarkDirty call.
                return _includedSeries;
            }

            set
            {
                _includedSeries = value;
                MarkDirty("IncludedSeries");

            }
          
        }
        
        /// <summary>
        /// ExcludedSeries is a separate field from IncludedSeries. Nothing here checks for a name
        /// that appears in both arrays, or for duplicates within one. The same by-reference rule as
        /// IncludedSeries applies: replace the array to record a change.
        /// </summary>
        [ClientName("excludedSeries")]
        public string[] ExcludedSeries
        {
            get
            {
                return _excludedSeries;
            }

            set
            {
                _excludedSeries = value;
                MarkDirty("ExcludedSeries");

            }
          
        }
        
        /// <summary>
        /// Same reference rule as the series arrays: edits to elements after assignment are not
        /// recorded, only a new assignment is.
        /// </summary>
        [ClientName("includedColumns")]
        public string[] IncludedColumns
        {
            get
            {
                return _includedColumns;
            }

            set
            {
                _includedColumns = value;
                MarkDirty("IncludedColumns");

            }
          
        }
        
        /// <summary>
        /// Kept independently of IncludedColumns. No overlap or duplicate check happens here.
        /// </summary>
        [ClientName("excludedColumns")]
        public string[] ExcludedColumns
        {
            get
            {
                return _excludedColumns;
            }

            set
            {
                _excludedColumns = value;
                MarkDirty("ExcludedColumns");

            }
          
        }
        
        /// <summary>
        /// Starts false. The flag is only stored and recorded here, and does not by itself cause
        /// any update within this class.
        /// </summary>
        [ClientName("shouldUpdateWhenSeriesDataChanges")]
        public bool ShouldUpdateWhenSeriesDataChanges
        {
            get
            {
                return _shouldUpdateWhenSeriesDataChanges;
            }

            set
            {
                _shouldUpdateWhenSeriesDataChanges = value;
                MarkDirty("ShouldUpdateWhenSeriesDataChanges");

            }
          
        }
        
        [ClientName("valueFormatAbbreviation")]
        public string ValueFormatAbbreviation
        {
            get
            {
                return _valueFormatAbbreviation;
            }

            set
            {
                _valueFormatAbbreviation = value;
                MarkDirty("ValueFormatAbbreviation");

            }
          
        }
        
        /// <summary>
        /// Any int is accepted, including negatives, and nothing compares it with
        /// ValueFormatMinFractions. Setting a maximum of 1 and a minimum of 3 is stored as is. If
        /// an ordering rule is wanted, the caller has to enforce it.
        /// </summary>
        [ClientName("valueFormatMaxFractions")]
        public int ValueFormatMaxFractions
        {
            get
            {
                return _valueFormatMaxFractions;
            }

            set
            {
                _valueFormatMaxFractions = value;
                MarkDirty("ValueFormatMaxFractions");

            }
          
        }
        
        /// <summary>
        /// Starts at 0 like ValueFormatMaxFractions, and no check keeps it at or below that value.
        /// </summary>
        [ClientName("valueFormatMinFractions")]
        public int ValueFormatMinFractions
        {
            get
            {
                return _valueFormatMinFractions;
            }

            set
            {
                _valueFormatMinFractions = value;
                MarkDirty("ValueFormatMinFractions");

            }
          
        }
        
        [ClientName("valueFormatMode")]
        public string ValueFormatMode
        {
            get
            {
                return _valueFormatMode;
            }

            set
            {
                _valueFormatMode = value;
                MarkDirty("ValueFormatMode");

            }
          
        }
        
        /// <summary>
        /// Culture names are plain strings that nothing here parses, so an unknown name is stored
        /// as readily as a valid one.
        /// </summary>
        [ClientName("valueFormatCulture")]
        public string ValueFormatCulture
        {
            get
            {
                return _valueFormatCulture;
            }

            set
            {
                _valueFormatCulture = value;
                MarkDirty("ValueFormatCulture");

            }
          
        }
        
        /// <summary>
        /// Stored as given. No check against a currency list or against ValueFormatMode happens
        /// here.
        /// </summary>
        [ClientName("valueFormatCurrencyCode")]
        public string ValueFormatCurrencyCode
        {
            get
            {
                return _valueFormatCurrencyCode;
            }

            set
            {
                _valueFormatCurrencyCode = value;
                MarkDirty("ValueFormatCurrencyCode");

            }
          
        }
        
        [ClientName("valueFormatUseGrouping")]
        public bool ValueFormatUseGrouping
        {
            get
            {
                return _valueFormatUseGrouping;
            }

            set
            {
                _valueFormatUseGrouping = value;
                MarkDirty("ValueFormatUseGrouping");

            }
          
        }
        
        /// <summary>
        /// Kept independently of ValueFormatSpecifiers. Setting one does not clear the other, so
        /// both can hold values at once.
        /// </summary>
        [ClientName("valueFormatString")]
        public string ValueFormatString
        {
            get
            {
                return _valueFormatString;
            }

            set
            {
                _valueFormatString = value;
                MarkDirty("ValueFormatString");

            }
          
        }
        
        /// <summary>
        /// The array of FormatSpecifierDescription objects is held by reference. Replacing the
        /// array calls MarkDirty here. Editing an element, or swapping one in place, does not pass
        /// through this setter.
        /// </summary>
        [ClientName("valueFormatSpecifiers")]
        public FormatSpecifierDescription[] ValueFormatSpecifiers
        {
            get
            {
                return _valueFormatSpecifiers;
            }

            set
            {
                _valueFormatSpecifiers = value;
                MarkDirty("ValueFormatSpecifiers");

            }
          
        }
        
        /// <summary>
        /// Each side of a margin is its own property and dirty key, so setting all four sides of
        /// one margin records four changes. No margin is clamped, and negative values are stored as
        /// given. The same holds for every Margin property in the class.
        /// </summary>
        [ClientName("valueRowMarginBottom")]
        public double ValueRowMarginBottom
        {
            get
            {
                return _valueRowMarginBottom;
            }

            set
            {
                _valueRowMarginBottom = value;
                MarkDirty("ValueRowMarginBottom");

            }
          
        }
        
        [ClientName("valueRowMarginLeft")]
        public double ValueRowMarginLeft
        {
            get
            {
                return _valueRowMarginLeft;
            }

            set
            {
                _valueRowMarginLeft = value;
                MarkDirty("ValueRowMarginLeft");

            }
          
        }
        
        [ClientName("valueRowMarginRight")]
        public double ValueRowMarginRight
        {
            get
            {
                return _valueRowMarginRight;
            }

            set
            {
                _valueRowMarginRight = value;
                MarkDirty("ValueRowMarginRight");

            }
          
        }
        
        [ClientName("valueRowMarginTop")]
        public double ValueRowMarginTop
        {
            get
            {
                return _valueRowMarginTop;
            }

            set
            {
                _valueRowMarginTop = value;
                MarkDirty("ValueRowMarginTop");

            }
          
        }
        
        /// <summary>
        /// Starts false like every other flag, so the value row stays off until this is assigned
        /// true. HeaderRowVisible and GroupRowVisible start false for the same reason.
        /// </summary>
        [ClientName("valueRowVisible")]
        public bool ValueRowVisible
        {
            get
            {
                return _valueRowVisible;
            }

            set
            {
                _valueRowVisible = value;
                MarkDirty("ValueRowVisible");

            }
          
        }
        
        /// <summary>
        /// Stored as given, including null.
        /// </summary>
        [ClientName("valueTextWhenMissingData")]
        public string ValueTextWhenMissingData
        {
            get
            {
                return _valueTextWhenMissingData;
            }

            set
            {
                _valueTextWhenMissingData = value;
                MarkDirty("ValueTextWhenMissingData");

            }
          
        }
        
        /// <summary>
        /// Starts false and is only stored and recorded. Nothing in this class reads it.
        /// </summary>
        [ClientName("valueTextUseSeriesColors")]
        public bool ValueTextUseSeriesColors
        {
            get
            {
                return _valueTextUseSeriesColors;
            }

            set
            {
                _valueTextUseSeriesColors = value;
                MarkDirty("ValueTextUseSeriesColors");

            }
          
        }
        
        [ClientName("valueTextMarginBottom")]
        public double ValueTextMarginBottom
        {
            get
            {
                return _valueTextMarginBottom;
            }

            set
            {
                _valueTextMarginBottom = value;
                MarkDirty("ValueTextMarginBottom");

            }
          
        }
        
        [ClientName("valueTextMarginLeft")]
        public double ValueTextMarginLeft
        {
            get
            {
                return _valueTextMarginLeft;
            }

            set
            {
                _valueTextMarginLeft = value;
                MarkDirty("ValueTextMarginLeft");

            }
          
        }
        
        [ClientName("valueTextMarginRight")]
        public double ValueTextMarginRight
        {
            get
            {
                return _valueTextMarginRight;
            }

            set
            {
                _valueTextMarginRight = value;
                MarkDirty("ValueTextMarginRight");

            }
          
        }
        
        [ClientName("valueTextMarginTop")]
        public double ValueTextMarginTop
        {
            get
            {
                return _valueTextMarginTop;
            }

            set
            {
                _valueTextMarginTop = value;
                MarkDirty("ValueTextMarginTop");

            }
          
        }
        
        /// <summary>
        /// Stored alongside ValueTextUseSeriesColors. Both can be set at once, and the class does
        /// not make one clear the other.
        /// </summary>
        [ClientName("valueTextColor")]
        public string ValueTextColor
        {
            get
            {
                return _valueTextColor;
            }

            set
            {
                _valueTextColor = value;
                MarkDirty("ValueTextColor");

            }
          
        }
        
        /// <summary>
        /// Font properties carry NativeProperty as well as ClientName. A new font property added to
        /// any text group should carry the same pair so it is handled like its neighbours.
        /// </summary>
        [NativeProperty]
        [ClientName("valueTextFontFamily")]
        public string ValueTextFontFamily
        {
            get
            {
                return _valueTextFontFamily;
            }

            set
            {
                _valueTextFontFamily = value;
                MarkDirty("ValueTextFontFamily");

            }
          
        }
        
        /// <summary>
        /// Font sizes are doubles that start at 0 and are not range checked.
        /// </summary>
        [NativeProperty]
        [ClientName("valueTextFontSize")]
        public double ValueTextFontSize
        {
            get
            {
                return _valueTextFontSize;
            }

            set
            {
                _valueTextFontSize = value;
                MarkDirty("ValueTextFontSize");

            }
          
        }
        
        [NativeProperty]
        [ClientName("valueTextFontStyle")]
        public string ValueTextFontStyle
        {
            get
            {
                return _valueTextFontStyle;
            }

            set
            {
                _valueTextFontStyle = value;
                MarkDirty("ValueTextFontStyle");

            }
          
        }
        
        [NativeProperty]
        [ClientName("valueTextFontWeight")]
        public string ValueTextFontWeight
        {
            get
            {
                return _valueTextFontWeight;
            }

            set
            {
                _valueTextFontWeight = value;
                MarkDirty("ValueTextFontWeight");

            }
          
        }
        
        /// <summary>
        /// HeaderFormatString, HeaderFormatDate and HeaderFormatTime are separate fields, and
        /// assigning one never clears another.
        /// </summary>
        [ClientName("headerFormatString")]
        public string HeaderFormatString
        {
            get
            {
                return _headerFormatString;
            }

            set
            {
                _headerFormatString = value;
                MarkDirty("HeaderFormatString");

            }
          
        }
        
        /// <summary>
        /// Held by reference like ValueFormatSpecifiers, so only assigning a whole array goes
        /// through MarkDirty here. It is a separate field from ValueFormatSpecifiers, and setting
        /// one leaves the other unchanged.
        /// </summary>
        [ClientName("headerFormatSpecifiers")]
        public FormatSpecifierDescription[] HeaderFormatSpecifiers
        {
            get
            {
                return _headerFormatSpecifiers;
            }

            set
            {
                _headerFormatSpecifiers = value;
                MarkDirty("HeaderFormatSpecifiers");

            }
          
        }
        
        [ClientName("headerFormatCulture")]
        public string HeaderFormatCulture
        {
            get
            {
                return _headerFormatCulture;
            }

            set
            {
                _headerFormatCulture = value;
                MarkDirty("HeaderFormatCulture");

            }
          
        }
        
        [ClientName("headerFormatDate")]
        public string HeaderFormatDate
        {
            get
            {
                return _headerFormatDate;
            }

            set
            {
                _headerFormatDate = value;
                MarkDirty("HeaderFormatDate");

            }
          
        }
        
        [ClientName("headerFormatTime")]
        public string HeaderFormatTime
        {
            get
            {
                return _headerFormatTime;
            }

            set
            {
                _headerFormatTime = value;
                MarkDirty("HeaderFormatTime");

            }
          
        }
        
        [ClientName("headerText")]
        public string HeaderText
        {
            get
            {
                return _headerText;
            }

            set
            {
                _headerText = value;
                MarkDirty("HeaderText");

            }
          
        }
        
        [ClientName("headerTextColor")]
        public string HeaderTextColor
        {
            get
            {
                return _headerTextColor;
            }

            set
            {
                _headerTextColor = value;
                MarkDirty("HeaderTextColor");

            }
          
        }
        
        [ClientName("headerTextMarginBottom")]
        public double HeaderTextMarginBottom
        {
            get
            {
                return _headerTextMarginBottom;
            }

            set
            {
                _headerTextMarginBottom = value;
                MarkDirty("HeaderTextMarginBottom");

            }
          
        }
        
        [ClientName("headerTextMarginLeft")]
        public double HeaderTextMarginLeft
        {
            get
            {
                return _headerTextMarginLeft;
            }

            set
            {
                _headerTextMarginLeft = value;
                MarkDirty("HeaderTextMarginLeft");

            }
          
        }
        
        [ClientName("headerTextMarginRight")]
        public double HeaderTextMarginRight
        {
            get
            {
                return _headerTextMarginRight;
            }

            set
            {
                _headerTextMarginRight = value;
                MarkDirty("HeaderTextMarginRight");

            }
          
        }
        
        [ClientName("headerTextMarginTop")]
        public double HeaderTextMarginTop
        {
            get
            {
                return _headerTextMarginTop;
            }

            set
            {
                _headerTextMarginTop = value;
                MarkDirty("HeaderTextMarginTop");

            }
          
        }
        
        [ClientName("headerRowMarginBottom")]
        public double HeaderRowMarginBottom
        {
            get
            {
                return _headerRowMarginBottom;
            }

            set
            {
                _headerRowMarginBottom = value;
                MarkDirty("HeaderRowMarginBottom");

            }
          
        }
        
        [ClientName("headerRowMarginLeft")]
        public double HeaderRowMarginLeft
        {
            get
            {
                return _headerRowMarginLeft;
            }

            set
            {
                _headerRowMarginLeft = value;
                MarkDirty("HeaderRowMarginLeft");

            }
          
        }
        
        [ClientName("headerRowMarginRight")]
        public double HeaderRowMarginRight
        {
            get
            {
                return _headerRowMarginRight;
            }

            set
            {
                _headerRowMarginRight = value;
                MarkDirty("HeaderRowMarginRight");

            }
          
        }
        
        [ClientName("headerRowMarginTop")]
        public double HeaderRowMarginTop
        {
            get
            {
                return _headerRowMarginTop;
            }

            set
            {
                _headerRowMarginTop = value;
                MarkDirty("HeaderRowMarginTop");

            }
          
        }
        
        /// <summary>
        /// Defaults to false, and nothing else in the class sets it.
        /// </summary>
        [ClientName("headerRowVisible")]
        public bool HeaderRowVisible
        {
            get
            {
                return _headerRowVisible;
            }

            set
            {
                _headerRowVisible = value;
                MarkDirty("HeaderRowVisible");

            }
          
        }
        
        [NativeProperty]
        [ClientName("headerTextFontFamily")]
        public string HeaderTextFontFamily
        {
            get
            {
                return _headerTextFontFamily;
            }

            set
            {
                _headerTextFontFamily = value;
                MarkDirty("HeaderTextFontFamily");

            }
          
        }
        
        [NativeProperty]
        [ClientName("headerTextFontSize")]
        public double HeaderTextFontSize
        {
            get
            {
                return _headerTextFontSize;
            }

            set
            {
                _headerTextFontSize = value;
                MarkDirty("HeaderTextFontSize");

            }
          
        }
        
        [NativeProperty]
        [ClientName("headerTextFontStyle")]
        public string HeaderTextFontStyle
        {
            get
            {
                return _headerTextFontStyle;
            }

            set
            {
                _headerTextFontStyle = value;
                MarkDirty("HeaderTextFontStyle");

            }
          
        }
        
        [NativeProperty]
        [ClientName("headerTextFontWeight")]
        public string HeaderTextFontWeight
        {
            get
            {
                return _headerTextFontWeight;
            }

            set
            {
                _headerTextFontWeight = value;
                MarkDirty("HeaderTextFontWeight");

            }
          
        }
        
        /// <summary>
        /// Starts false and changes only through this setter.
        /// </summary>
        [ClientName("groupRowVisible")]
        public bool GroupRowVisible
        {
            get
            {
                return _groupRowVisible;
            }

            set
            {
                _groupRowVisible = value;
                MarkDirty("GroupRowVisible");

            }
          
        }
        
        [ClientName("groupTextColor")]
        public string GroupTextColor
        {
            get
            {
                return _groupTextColor;
            }

            set
            {
                _groupTextColor = value;
                MarkDirty("GroupTextColor");

            }
          
        }
        
        [ClientName("groupTextMarginBottom")]
        public double GroupTextMarginBottom
        {
            get
            {
                return _groupTextMarginBottom;
            }

            set
            {
                _groupTextMarginBottom = value;
                MarkDirty("GroupTextMarginBottom");

            }
          
        }
        
        [ClientName("groupTextMarginLeft")]
        public double GroupTextMarginLeft
        {
            get
            {
                return _groupTextMarginLeft;
            }

            set
            {
                _groupTextMarginLeft = value;
                MarkDirty("GroupTextMarginLeft");

            }
          
        }
        
        [ClientName("groupTextMarginRight")]
        public double GroupTextMarginRight
        {
            get
            {
                return _groupTextMarginRight;
            }

            set
            {
                _groupTextMarginRight = value;
                MarkDirty("GroupTextMarginRight");

            }
          
        }
        
        [ClientName("groupTextMarginTop")]
        public double GroupTextMarginTop
        {
            get
            {
                return _groupTextMarginTop;
            }

            set
            {
                _groupTextMarginTop = value;
                MarkDirty("GroupTextMarginTop");

            }
          
        }
        
        [ClientName("groupRowMarginBottom")]
        public double GroupRowMarginBottom
        {
            get
            {
                return _groupRowMarginBottom;
            }

            set
            {
                _groupRowMarginBottom = value;
                MarkDirty("GroupRowMarginBottom");

            }
          
        }
        
        [ClientName("groupRowMarginLeft")]
        public double GroupRowMarginLeft
        {
            get
            {
                return _groupRowMarginLeft;
            }

            set
            {
                _groupRowMarginLeft = value;
                MarkDirty("GroupRowMarginLeft");

            }
          
        }
        
        [ClientName("groupRowMarginRight")]
        public double GroupRowMarginRight
        {
            get
            {
                return _groupRowMarginRight;
            }

            set
            {
                _groupRowMarginRight = value;
                MarkDirty("GroupRowMarginRight");

            }
          
        }
        
        [ClientName("groupRowMarginTop")]
        public double GroupRowMarginTop
        {
            get
            {
                return _groupRowMarginTop;
            }

            set
            {
                _groupRowMarginTop = value;
                MarkDirty("GroupRowMarginTop");

            }
          
        }
        
        [NativeProperty]
        [ClientName("groupTextFontFamily")]
        public string GroupTextFontFamily
        {
            get
            {
                return _groupTextFontFamily;
            }

            set
            {
                _groupTextFontFamily = value;
                MarkDirty("GroupTextFontFamily");

            }
          
        }
        
        [NativeProperty]
        [ClientName("groupTextFontSize")]
        public double GroupTextFontSize
        {
            get
            {
                return _groupTextFontSize;
            }

            set
            {
                _groupTextFontSize = value;
                MarkDirty("GroupTextFontSize");

            }
          
        }
        
        [NativeProperty]
        [ClientName("groupTextFontStyle")]
        public string GroupTextFontStyle
        {
            get
            {
                return _groupTextFontStyle;
            }

            set
            {
                _groupTextFontStyle = value;
                MarkDirty("GroupTextFontStyle");

            }
          
        }
        
        [NativeProperty]
        [ClientName("groupTextFontWeight")]
        public string GroupTextFontWeight
        {
            get
            {
                return _groupTextFontWeight;
            }

            set
            {
                _groupTextFontWeight = value;
                MarkDirty("GroupTextFontWeight");

            }
          
        }
        
        [ClientName("summaryTitleTextColor")]
        public string SummaryTitleTextColor
        {
            get
            {
                return _summaryTitleTextColor;
            }

            set
            {
                _summaryTitleTextColor = value;
                MarkDirty("SummaryTitleTextColor");

            }
          
        }
        
        [NativeProperty]
        [ClientName("summaryTitleTextFontFamily")]
        public string SummaryTitleTextFontFamily
        {
            get
            {
                return _summaryTitleTextFontFamily;
            }

            set
            {
                _summaryTitleTextFontFamily = value;
                MarkDirty("SummaryTitleTextFontFamily");

            }
          
        }
        
        [NativeProperty]
        [ClientName("summaryTitleTextFontSize")]
        public double SummaryTitleTextFontSize
        {
            get
            {
                return _summaryTitleTextFontSize;
            }

            set
            {
                _summaryTitleTextFontSize = value;
                MarkDirty("SummaryTitleTextFontSize");

            }
          
        }
        
        [NativeProperty]
        [ClientName("summaryTitleTextFontStyle")]
        public string SummaryTitleTextFontStyle
        {
            get
            {
                return _summaryTitleTextFontStyle;
            }

            set
            {
                _summaryTitleTextFontStyle = value;
                MarkDirty("SummaryTitleTextFontStyle");

            }
          
        }
        
        [NativeProperty]
        [ClientName("summaryTitleTextFontWeight")]
        public string SummaryTitleTextFontWeight
        {
            get
            {
                return _summaryTitleTextFontWeight;
            }

            set
            {
                _summaryTitleTextFontWeight = value;
                MarkDirty("SummaryTitleTextFontWeight");

            }
          
        }
        
        /// <summary>
        /// A free string, not an enum, so any text, null included, is stored without checking. The
        /// same goes for LayoutMode, LabelDisplayMode, UnitsDisplayMode, BadgeShape and
        /// ValueFormatMode.
        /// </summary>
        [ClientName("summaryType")]
        public string SummaryType
        {
            get
            {
                return _summaryType;
            }

            set
            {
                _summaryType = value;
                MarkDirty("SummaryType");

            }
          
        }
        
        [ClientName("summaryTitleText")]
        public string SummaryTitleText
        {
            get
            {
                return _summaryTitleText;
            }

            set
            {
                _summaryTitleText = value;
                MarkDirty("SummaryTitleText");

            }
          
        }
        
        [ClientName("summaryTitleTextMarginBottom")]
        public double SummaryTitleTextMarginBottom
        {
            get
            {
                return _summaryTitleTextMarginBottom;
            }

            set
            {
                _summaryTitleTextMarginBottom = value;
                MarkDirty("SummaryTitleTextMarginBottom");

            }
          
        }
        
        [ClientName("summaryTitleTextMarginLeft")]
        public double SummaryTitleTextMarginLeft
        {
            get
            {
                return _summaryTitleTextMarginLeft;
            }

            set
            {
                _summaryTitleTextMarginLeft = value;
                MarkDirty("SummaryTitleTextMarginLeft");

            }
          
        }
        
        [ClientName("summaryTitleTextMarginRight")]
        public double SummaryTitleTextMarginRight
        {
            get
            {
                return _summaryTitleTextMarginRight;
            }

            set
            {
                _summaryTitleTextMarginRight = value;
                MarkDirty("SummaryTitleTextMarginRight");

            }
          
        }
        
        [ClientName("summaryTitleTextMarginTop")]
        public double SummaryTitleTextMarginTop
        {
            get
            {
                return _summaryTitleTextMarginTop;
            }

            set
            {
                _summaryTitleTextMarginTop = value;
                MarkDirty("SummaryTitleTextMarginTop");

            }
          
        }
        
        [ClientName("summaryRowMarginBottom")]
        public double SummaryRowMarginBottom
        {
            get
            {
                return _summaryRowMarginBottom;
            }

            set
            {
                _summaryRowMarginBottom = value;
                MarkDirty("SummaryRowMarginBottom");

            }
          
        }
        
        [ClientName("summaryRowMarginLeft")]
        public double SummaryRowMarginLeft
        {
            get
            {
                return _summaryRowMarginLeft;
            }

            set
            {
                _summaryRowMarginLeft = value;
                MarkDirty("SummaryRowMarginLeft");

            }
          
        }
        
        [ClientName("summaryRowMarginRight")]
        public double SummaryRowMarginRight
        {
            get
            {
                return _summaryRowMarginRight;
            }

            set
            {
                _summaryRowMarginRight = value;
                MarkDirty("SummaryRowMarginRight");

            }
          
        }
        
        [ClientName("summaryRowMarginTop")]
        public double SummaryRowMarginTop
        {
            get
            {
                return _summaryRowMarginTop;
            }

            set
            {
                _summaryRowMarginTop = value;
                MarkDirty("SummaryRowMarginTop");

            }
          
        }
        
        [ClientName("summaryValueTextColor")]
        public string SummaryValueTextColor
        {
            get
            {
                return _summaryValueTextColor;
            }

            set
            {
                _summaryValueTextColor = value;
                MarkDirty("SummaryValueTextColor");

            }
          
        }
        
        [NativeProperty]
        [ClientName("summaryValueTextFontFamily")]
        public string SummaryValueTextFontFamily
        {
            get
            {
                return _summaryValueTextFontFamily;
            }

            set
            {
                _summaryValueTextFontFamily = value;
                MarkDirty("SummaryValueTextFontFamily");

            }
          
        }
        
        [NativeProperty]
        [ClientName("summaryValueTextFontSize")]
        public double SummaryValueTextFontSize
        {
            get
            {
                return _summaryValueTextFontSize;
            }

            set
            {
                _summaryValueTextFontSize = value;
                MarkDirty("SummaryValueTextFontSize");

            }
          
        }
        
        [NativeProperty]
        [ClientName("summaryValueTextFontStyle")]
        public string SummaryValueTextFontStyle
        {
            get
            {
                return _summaryValueTextFontStyle;
            }

            set
            {
                _summaryValueTextFontStyle = value;
                MarkDirty("SummaryValueTextFontStyle");

            }
          
        }
        
        [NativeProperty]
        [ClientName("summaryValueTextFontWeight")]
        public string SummaryValueTextFontWeight
        {
            get
            {
                return _summaryValueTextFontWeight;
            }

            set
            {
                _summaryValueTextFontWeight = value;
                MarkDirty("SummaryValueTextFontWeight");

            }
          
        }
        
        [ClientName("summaryLabelText")]
        public string SummaryLabelText
        {
            get
            {
                return _summaryLabelText;
            }

            set
            {
                _summaryLabelText = value;
                MarkDirty("SummaryLabelText");

            }
          
        }
        
        [ClientName("summaryLabelTextColor")]
        public string SummaryLabelTextColor
        {
            get
            {
                return _summaryLabelTextColor;
            }

            set
            {
                _summaryLabelTextColor = value;
                MarkDirty("SummaryLabelTextColor");

            }
          
        }
        
        [NativeProperty]
        [ClientName("summaryLabelTextFontFamily")]
        public string SummaryLabelTextFontFamily
        {
            get
            {
                return _summaryLabelTextFontFamily;
            }

            set
            {
                _summaryLabelTextFontFamily = value;
                MarkDirty("SummaryLabelTextFontFamily");

            }
          
        }
        
        [NativeProperty]
        [ClientName("summaryLabelTextFontSize")]
        public double SummaryLabelTextFontSize
        {
            get
            {
                return _summaryLabelTextFontSize;
            }

            set
            {
                _summaryLabelTextFontSize = value;
                MarkDirty("SummaryLabelTextFontSize");

            }
          
        }
        
        [NativeProperty]
        [ClientName("summaryLabelTextFontStyle")]
        public string SummaryLabelTextFontStyle
        {
            get
            {
                return _summaryLabelTextFontStyle;
            }

            set
            {
                _summaryLabelTextFontStyle = value;
                MarkDirty("SummaryLabelTextFontStyle");

            }
          
        }
        
        [NativeProperty]
        [ClientName("summaryLabelTextFontWeight")]
        public string SummaryLabelTextFontWeight
        {
            get
            {
                return _summaryLabelTextFontWeight;
            }

            set
            {
                _summaryLabelTextFontWeight = value;
                MarkDirty("SummaryLabelTextFontWeight");

            }
          
        }
        
        /// <summary>
        /// Independent of UnitsText. Setting both records two changes.
        /// </summary>
        [ClientName("summaryUnitsText")]
        public string SummaryUnitsText
        {
            get
            {
                return _summaryUnitsText;
            }

            set
            {
                _summaryUnitsText = value;
                MarkDirty("SummaryUnitsText");

            }
          
        }
        
        [ClientName("summaryUnitsTextColor")]
        public string SummaryUnitsTextColor
        {
            get
            {
                return _summaryUnitsTextColor;
            }

            set
            {
                _summaryUnitsTextColor = value;
                MarkDirty("SummaryUnitsTextColor");

            }
          
        }
        
        [NativeProperty]
        [ClientName("summaryUnitsTextFontFamily")]
        public string SummaryUnitsTextFontFamily
        {
            get
            {
                return _summaryUnitsTextFontFamily;
            }

            set
            {
                _summaryUnitsTextFontFamily = value;
                MarkDirty("SummaryUnitsTextFontFamily");

            }
          
        }
        
        [NativeProperty]
        [ClientName("summaryUnitsTextFontSize")]
        public double SummaryUnitsTextFontSize
        {
            get
            {
                return _summaryUnitsTextFontSize;
            }

            set
            {
                _summaryUnitsTextFontSize = value;
                MarkDirty("SummaryUnitsTextFontSize");

            }
          
        }
        
        [NativeProperty]
        [ClientName("summaryUnitsTextFontStyle")]
        public string SummaryUnitsTextFontStyle
        {
            get
            {
                return _summaryUnitsTextFontStyle;
            }

            set
            {
                _summaryUnitsTextFontStyle = value;
                MarkDirty("SummaryUnitsTextFontStyle");

            }
          
        }
        
        [NativeProperty]
        [ClientName("summaryUnitsTextFontWeight")]
        public string SummaryUnitsTextFontWeight
        {
            get
            {
                return _summaryUnitsTextFontWeight;
            }

            set
            {
                _summaryUnitsTextFontWeight = value;
                MarkDirty("SummaryUnitsTextFontWeight");

            }
          
        }
        
        [ClientName("badgeMarginBottom")]
        public double BadgeMarginBottom
        {
            get
            {
                return _badgeMarginBottom;
            }

            set
            {
                _badgeMarginBottom = value;
                MarkDirty("BadgeMarginBottom");

            }
          
        }
        
        [ClientName("badgeMarginLeft")]
        public double BadgeMarginLeft
        {
            get
            {
                return _badgeMarginLeft;
            }

            set
            {
                _badgeMarginLeft = value;
                MarkDirty("BadgeMarginLeft");

            }
          
        }
        
        [ClientName("badgeMarginRight")]
        public double BadgeMarginRight
        {
            get
            {
                return _badgeMarginRight;
            }

            set
            {
                _badgeMarginRight = value;
                MarkDirty("BadgeMarginRight");

            }
          
        }
        
        [ClientName("badgeMarginTop")]
        public double BadgeMarginTop
        {
            get
            {
                return _badgeMarginTop;
            }

            set
            {
                _badgeMarginTop = value;
                MarkDirty("BadgeMarginTop");

            }
          
        }
        
        [ClientName("badgeShape")]
        public string BadgeShape
        {
            get
            {
                return _badgeShape;
            }

            set
            {
                _badgeShape = value;
                MarkDirty("BadgeShape");

            }
          
        }
        
        /// <summary>
        /// X and Y are separate properties, so moving the target takes two assignments and records
        /// two dirty keys. If only one of them has been set, the object holds a mixed position.
        /// </summary>
        [ClientName("targetCursorPositionX")]
        public double TargetCursorPositionX
        {
            get
            {
                return _targetCursorPositionX;
            }

            set
            {
                _targetCursorPositionX = value;
                MarkDirty("TargetCursorPositionX");

            }
          
        }
        
        /// <summary>
        /// Set together with TargetCursorPositionX. Each starts at 0 and accepts any double.
        /// </summary>
        [ClientName("targetCursorPositionY")]
        public double TargetCursorPositionY
        {
            get
            {
                return _targetCursorPositionY;
            }

            set
            {
                _targetCursorPositionY = value;
                MarkDirty("TargetCursorPositionY");

            }
          
        }
        
        /// <summary>
        /// Any string, including null, is stored, and this class never resolves it.
        /// </summary>
        [ClientName("targetRef")]
        public string TargetRef
        {
            get
            {
                return _targetRef;
            }

            set
            {
                _targetRef = value;
                MarkDirty("TargetRef");

            }
          
        }
        
        [ClientName("unitsDisplayMode")]
        public string UnitsDisplayMode
        {
            get
            {
                return _unitsDisplayMode;
            }

            set
            {
                _unitsDisplayMode = value;
                MarkDirty("UnitsDisplayMode");

            }
          
        }
        
        /// <summary>
        /// UnitsText and SummaryUnitsText are separate fields, so assigning one does not fill in
        /// the other.
        /// </summary>
        [ClientName("unitsText")]
        public string UnitsText
        {
            get
            {
                return _unitsText;
            }

            set
            {
                _unitsText = value;
                MarkDirty("UnitsText");

            }
          
        }
        
        [ClientName("unitsTextColor")]
        public string UnitsTextColor
        {
            get
            {
                return _unitsTextColor;
            }

            set
            {
                _unitsTextColor = value;
                MarkDirty("UnitsTextColor");

            }
          
        }
        
        [ClientName("unitsTextMarginBottom")]
        public double UnitsTextMarginBottom
        {
            get
            {
                return _unitsTextMarginBottom;
            }

            set
            {
                _unitsTextMarginBottom = value;
                MarkDirty("UnitsTextMarginBottom");

            }
          
        }
        
        [ClientName("unitsTextMarginLeft")]
        public double UnitsTextMarginLeft
        {
            get
            {
                return _unitsTextMarginLeft;
            }

            set
            {
                _unitsTextMarginLeft = value;
                MarkDirty("UnitsTextMarginLeft");

            }
          
        }
        
        [ClientName("unitsTextMarginRight")]
        public double UnitsTextMarginRight
        {
            get
            {
                return _unitsTextMarginRight;
            }

            set
            {
                _unitsTextMarginRight = value;
                MarkDirty("UnitsTextMarginRight");

            }
          
        }
        
        [ClientName("unitsTextMarginTop")]
        public double UnitsTextMarginTop
        {
            get
            {
                return _unitsTextMarginTop;
            }

            set
            {
                _unitsTextMarginTop = value;
                MarkDirty("UnitsTextMarginTop");

            }
          
        }
        
        [NativeProperty]
        [ClientName("unitsTextFontFamily")]
        public string UnitsTextFontFamily
        {
            get
            {
                return _unitsTextFontFamily;
            }

            set
            {
                _unitsTextFontFamily = value;
                MarkDirty("UnitsTextFontFamily");

            }
          
        }
        
        [NativeProperty]
        [ClientName("unitsTextFontSize")]
        public double UnitsTextFontSize
        {
            get
            {
                return _unitsTextFontSize;
            }

            set
            {
                _unitsTextFontSize = value;
                MarkDirty("UnitsTextFontSize");

            }
          
        }
        
        [NativeProperty]
        [ClientName("unitsTextFontStyle")]
        public string UnitsTextFontStyle
        {
            get
            {
                return _unitsTextFontStyle;
            }

            set
            {
                _unitsTextFontStyle = value;
                MarkDirty("UnitsTextFontStyle");

            }
          
        }
        
        [NativeProperty]
        [ClientName("unitsTextFontWeight")]
        public string UnitsTextFontWeight
        {
            get
            {
                return _unitsTextFontWeight;
            }

            set
            {
                _unitsTextFontWeight = value;
                MarkDirty("UnitsTextFontWeight");

            }
          
        }
        
        [ClientName("titleTextMarginBottom")]
        public double TitleTextMarginBottom
        {
            get
            {
                return _titleTextMarginBottom;
            }

            set
            {
                _titleTextMarginBottom = value;
                MarkDirty("TitleTextMarginBottom");

            }
          
        }
        
        [ClientName("titleTextMarginLeft")]
        public double TitleTextMarginLeft
        {
            get
            {
                return _titleTextMarginLeft;
            }

            set
            {
                _titleTextMarginLeft = value;
                MarkDirty("TitleTextMarginLeft");

            }
          
        }
        
        [ClientName("titleTextMarginRight")]
        public double TitleTextMarginRight
        {
            get
            {
                return _titleTextMarginRight;
            }

            set
            {
                _titleTextMarginRight = value;
                MarkDirty("TitleTextMarginRight");

            }
          
        }
        
        [ClientName("titleTextMarginTop")]
        public double TitleTextMarginTop
        {
            get
            {
                return _titleTextMarginTop;
            }

            set
            {
                _titleTextMarginTop = value;
                MarkDirty("TitleTextMarginTop");

            }
          
        }
        
        [ClientName("titleTextColor")]
        public string TitleTextColor
        {
            get
            {
                return _titleTextColor;
            }

            set
            {
                _titleTextColor = value;
                MarkDirty("TitleTextColor");

            }
          
        }
        
        [NativeProperty]
        [ClientName("titleTextFontFamily")]
        public string TitleTextFontFamily
        {
            get
            {
                return _titleTextFontFamily;
            }

            set
            {
                _titleTextFontFamily = value;
                MarkDirty("TitleTextFontFamily");

            }
          
        }
        
        [NativeProperty]
        [ClientName("titleTextFontSize")]
        public double TitleTextFontSize
        {
            get
            {
                return _titleTextFontSize;
            }

            set
            {
                _titleTextFontSize = value;
                MarkDirty("TitleTextFontSize");

            }
          
        }
        
        [NativeProperty]
        [ClientName("titleTextFontStyle")]
        public string TitleTextFontStyle
        {
            get
            {
                return _titleTextFontStyle;
            }

            set
            {
                _titleTextFontStyle = value;
                MarkDirty("TitleTextFontStyle");

            }
          
        }
        
        [NativeProperty]
        [ClientName("titleTextFontWeight")]
        public string TitleTextFontWeight
        {
            get
            {
                return _titleTextFontWeight;
            }

            set
            {
                _titleTextFontWeight = value;
                MarkDirty("TitleTextFontWeight");

            }
          
        }
        
        [ClientName("labelDisplayMode")]
        public string LabelDisplayMode
        {
            get
            {
                return _labelDisplayMode;
            }

            set
            {
                _labelDisplayMode = value;
                MarkDirty("LabelDisplayMode");

            }
          
        }
        
        [ClientName("labelTextColor")]
        public string LabelTextColor
        {
            get
            {
                return _labelTextColor;
            }

            set
            {
                _labelTextColor = value;
                MarkDirty("LabelTextColor");

            }
          
        }
        
        [ClientName("labelTextMarginBottom")]
        public double LabelTextMarginBottom
        {
            get
            {
                return _labelTextMarginBottom;
            }

            set
            {
                _labelTextMarginBottom = value;
                MarkDirty("LabelTextMarginBottom");

            }
          
        }
        
        [ClientName("labelTextMarginLeft")]
        public double LabelTextMarginLeft
        {
            get
            {
                return _labelTextMarginLeft;
            }

            set
            {
                _labelTextMarginLeft = value;
                MarkDirty("LabelTextMarginLeft");

            }
          
        }
        
        [ClientName("labelTextMarginRight")]
        public double LabelTextMarginRight
        {
            get
            {
                return _labelTextMarginRight;
            }

            set
            {
                _labelTextMarginRight = value;
                MarkDirty("LabelTextMarginRight");

            }
          
        }
        
        [ClientName("labelTextMarginTop")]
        public double LabelTextMarginTop
        {
            get
            {
                return _labelTextMarginTop;
            }

            set
            {
                _labelTextMarginTop = value;
                MarkDirty("LabelTextMarginTop");

            }
          
        }
        
        [NativeProperty]
        [ClientName("labelTextFontFamily")]
        public string LabelTextFontFamily
        {
            get
            {
                return _labelTextFontFamily;
            }

            set
            {
                _labelTextFontFamily = value;
                MarkDirty("LabelTextFontFamily");

            }
          
        }
        
        [NativeProperty]
        [ClientName("labelTextFontSize")]
        public double LabelTextFontSize
        {
            get
            {
                return _labelTextFontSize;
            }

            set
            {
                _labelTextFontSize = value;
                MarkDirty("LabelTextFontSize");

            }
          
        }
        
        [NativeProperty]
        [ClientName("labelTextFontStyle")]
        public string LabelTextFontStyle
        {
            get
            {
                return _labelTextFontStyle;
            }

            set
            {
                _labelTextFontStyle = value;
                MarkDirty("LabelTextFontStyle");

            }
          
        }
        
        [NativeProperty]
        [ClientName("labelTextFontWeight")]
        public string LabelTextFontWeight
        {
            get
            {
                return _labelTextFontWeight;
            }

            set
            {
                _labelTextFontWeight = value;
                MarkDirty("LabelTextFontWeight");

            }
          
        }
        
        /// <summary>
        /// Independent of ActualPixelScalingRatio, and assigning here leaves that field unchanged.
        /// Starts at 0 until assigned.
        /// </summary>
        [ClientName("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get
            {
                return _pixelScalingRatio;
            }

            set
            {
                _pixelScalingRatio = value;
                MarkDirty("PixelScalingRatio");

            }
          
        }
        
        [ClientName("layoutMode")]
        public string LayoutMode
        {
            get
            {
                return _layoutMode;
            }

            set
            {
                _layoutMode = value;
                MarkDirty("LayoutMode");

            }
          
        }
        
        [ClientName("contentBackground")]
        public string ContentBackground
        {
            get
            {
                return _contentBackground;
            }

            set
            {
                _contentBackground = value;
                MarkDirty("ContentBackground");

            }
          
        }
        
        [ClientName("contentBorderBrush")]
        public string ContentBorderBrush
        {
            get
            {
                return _contentBorderBrush;
            }

            set
            {
                _contentBorderBrush = value;
                MarkDirty("ContentBorderBrush");

            }
          
        }
        
        /// <summary>
        /// Any double is stored, including 0 and negatives. No check ties it to ContentBorderBrush
        /// being set.
        /// </summary>
        [ClientName("contentBorderThickness")]
        public double ContentBorderThickness
        {
            get
            {
                return _contentBorderThickness;
            }

            set
            {
                _contentBorderThickness = value;
                MarkDirty("ContentBorderThickness");

            }
          
        }
        
        /// <summary>
        /// The backing field is named _calculateColumnSummary without the Ref suffix, but the
        /// ClientName and the MarkDirty key both use the property name CalculateColumnSummaryRef.
        /// The key follows the property, not the field. Renaming the field has no effect on either
        /// key. Renaming the property means editing both string literals by hand, because the
        /// compiler does not check them.
        /// </summary>
        [NativeProperty]
        [ClientName("calculateColumnSummaryRef")]
        public string CalculateColumnSummaryRef
        {
            get
            {
                return _calculateColumnSummary;
            }

            set
            {
                _calculateColumnSummary = value;
                // This key must match the property name including the Ref suffix, as in the six
                // Style...Ref properties below.
                MarkDirty("CalculateColumnSummaryRef");

            }
          
        }
        
        /// <summary>
        /// Same naming split as CalculateColumnSummaryRef: the field is _styleHeaderRow, while the
        /// property and both keys are StyleHeaderRowRef. The value is a plain string stored as
        /// given, and nothing here checks it against anything.
        /// </summary>
        [NativeProperty]
        [ClientName("styleHeaderRowRef")]
        public string StyleHeaderRowRef
        {
            get
            {
                return _styleHeaderRow;
            }

            set
            {
                _styleHeaderRow = value;
                MarkDirty("StyleHeaderRowRef");

            }
          
        }
        
        /// <summary>
        /// The field _styleGroupRow backs StyleGroupRowRef. The dirty key and client name carry the
        /// Ref suffix; the field does not.
        /// </summary>
        [NativeProperty]
        [ClientName("styleGroupRowRef")]
        public string StyleGroupRowRef
        {
            get
            {
                return _styleGroupRow;
            }

            set
            {
                _styleGroupRow = value;
                MarkDirty("StyleGroupRowRef");

            }
          
        }
        
        /// <summary>
        /// The field _styleSeriesRow backs StyleSeriesRowRef. Only the property name, with its Ref
        /// suffix, appears in the two string keys.
        /// </summary>
        [NativeProperty]
        [ClientName("styleSeriesRowRef")]
        public string StyleSeriesRowRef
        {
            get
            {
                return _styleSeriesRow;
            }

            set
            {
                _styleSeriesRow = value;
                MarkDirty("StyleSeriesRowRef");

            }
          
        }
        
        /// <summary>
        /// The field _styleSummaryRow backs StyleSummaryRowRef, following the same split between
        /// field name and key.
        /// </summary>
        [NativeProperty]
        [ClientName("styleSummaryRowRef")]
        public string StyleSummaryRowRef
        {
            get
            {
                return _styleSummaryRow;
            }

            set
            {
                _styleSummaryRow = value;
                MarkDirty("StyleSummaryRowRef");

            }
          
        }
        
        /// <summary>
        /// The field _styleSeriesColumn backs StyleSeriesColumnRef. A rename of the property has to
        /// be repeated in the ClientName and MarkDirty literals.
        /// </summary>
        [NativeProperty]
        [ClientName("styleSeriesColumnRef")]
        public string StyleSeriesColumnRef
        {
            get
            {
                return _styleSeriesColumn;
            }

            set
            {
                _styleSeriesColumn = value;
                MarkDirty("StyleSeriesColumnRef");

            }
          
        }
        
        /// <summary>
        /// The field _styleSummaryColumn backs StyleSummaryColumnRef, following the same rule as
        /// the other Ref properties.
        /// </summary>
        [NativeProperty]
        [ClientName("styleSummaryColumnRef")]
        public string StyleSummaryColumnRef
        {
            get
            {
                return _styleSummaryColumn;
            }

            set
            {
                _styleSummaryColumn = value;
                MarkDirty("StyleSummaryColumnRef");

            }
          
        }

        /// <summary>
        /// Width and Height are the only properties in this class without a ClientName attribute,
        /// and neither carries NativeProperty. Their setters still call MarkDirty like the rest.
        /// The value is a string, so units or keywords pass through unparsed and nothing checks the
        /// format.
        /// </summary>
        public string Width
        {
            get
            {
                return _width;
            }

            set
            {
                _width = value;
                MarkDirty("Width");

            }
        }

        /// <summary>
        /// Same as Width: there is no ClientName attribute, the string is stored unparsed, and
        /// every assignment calls MarkDirty. Setting both sizes records two separate changes.
        /// </summary>
        public string Height
        {
            get
            {
                return _height;
            }

            set
            {
                _height = value;
                MarkDirty("Height");
            }
        }
        
    }
}

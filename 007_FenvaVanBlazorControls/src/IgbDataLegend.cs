namespace FenvaVan.Blazor.Controls
{
    using FenvaVan.Blazor.Controls;
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;
    using System;
    using System.Text.Json.Serialization;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components.RenderTree;

    /// <summary>
    /// A component that combines the features of an IgbLegend and an IgbDataChart, enabling users to visualize data values in context for both categories and series.
    /// </summary>
    public class IgbDataLegend : BaseRendererControl
    {
        // Backing fields
        private bool _actualBadgesVisible;
        /// <summary>
        /// Every setting has a private backing field. The public setter marks the matching name
        /// dirty, and SerializeCore sends only dirty names, reading these fields directly.
        /// </summary>
        private double _actualPixelScalingRatio;
        private string _actualBackground;
        private string _actualBorderBrush;
        private double _actualBorderThicknessBottom;
        private double _actualBorderThicknessLeft;
        private double _actualBorderThicknessRight;
        private double _actualBorderThicknessTop;
        /// <summary>
        /// The *Ref fields hold the ref names produced by OnRefChanged callbacks. SerializeCore
        /// sends these, never the script strings or the callbacks.
        /// </summary>
        private string _calculateColumnSummaryRef;
        private string _calculateColumnSummaryScript;
        /// <summary>
        /// Nullable, so a never-set or cleared handler can be told apart from a set one. The getter
        /// maps null to EventCallback.Empty.
        /// </summary>
        private Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendSummaryEventArgs>? _calculateColumnSummary;
        private string _styleHeaderRowRef;
        private string _styleHeaderRowScript;
        private Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingRowEventArgs>? _styleHeaderRow;
        private string _styleGroupRowRef;
        private string _styleGroupRowScript;
        private Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingRowEventArgs>? _styleGroupRow;
        private string _styleSeriesRowRef;
        private string _styleSeriesRowScript;
        private Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingRowEventArgs>? _styleSeriesRow;
        private string _styleSummaryRowRef;
        private string _styleSummaryRowScript;
        private Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingRowEventArgs>? _styleSummaryRow;
        private string _styleSeriesColumnRef;
        private string _styleSeriesColumnScript;
        private Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingColumnEventArgs>? _styleSeriesColumn;
        private string _styleSummaryColumnRef;
        private string _styleSummaryColumnScript;
        private Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingColumnEventArgs>? _styleSummaryColumn;
        private bool _isEmbeddedInDataTooltip;
        private string[] _includedSeries;
        private string[] _excludedSeries;
        private string[] _includedColumns;
        private string[] _excludedColumns;
        private bool _shouldUpdateWhenSeriesDataChanges;
        private DataAbbreviationMode _valueFormatAbbreviation;
        /// <summary>
        /// This reads 0 until assigned. An unassigned value is not dirty and is never sent, so it
        /// does not override whatever the browser side already uses.
        /// </summary>
        private int _valueFormatMaxFractions;
        private int _valueFormatMinFractions;
        private DataLegendValueMode _valueFormatMode;
        private string _valueFormatCulture;
        private string _valueFormatCurrencyCode;
        private bool _valueFormatUseGrouping;
        private string _valueFormatString;
        private IgbFormatSpecifierCollection _valueFormatSpecifiers;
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
        /// <summary>
        /// Font sizes start at 14 rather than 0, but this is only what the getter reports before
        /// any assignment. The property is not dirty until its setter runs, and SerializeCore sends
        /// nothing for it before then.
        /// </summary>
        private double _valueTextFontSize = 14;
        private string _valueTextFontStyle;
        private string _valueTextFontWeight;
        private string _headerFormatString;
        private IgbFormatSpecifierCollection _headerFormatSpecifiers;
        private string _headerFormatCulture;
        private DataLegendHeaderDateMode _headerFormatDate;
        private DataLegendHeaderTimeMode _headerFormatTime;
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
        private double _headerTextFontSize = 14;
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
        private double _groupTextFontSize = 14;
        private string _groupTextFontStyle;
        private string _groupTextFontWeight;
        private string _summaryTitleTextColor;
        private string _summaryTitleTextFontFamily;
        private double _summaryTitleTextFontSize = 14;
        private string _summaryTitleTextFontStyle;
        private string _summaryTitleTextFontWeight;
        private DataLegendSummaryType _summaryType;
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
        private double _summaryValueTextFontSize = 14;
        private string _summaryValueTextFontStyle;
        private string _summaryValueTextFontWeight;
        private string _summaryLabelText;
        private string _summaryLabelTextColor;
        private string _summaryLabelTextFontFamily;
        private double _summaryLabelTextFontSize = 14;
        private string _summaryLabelTextFontStyle;
        private string _summaryLabelTextFontWeight;
        private string _summaryUnitsText;
        private string _summaryUnitsTextColor;
        private string _summaryUnitsTextFontFamily;
        private double _summaryUnitsTextFontSize = 14;
        private string _summaryUnitsTextFontStyle;
        private string _summaryUnitsTextFontWeight;
        private double _badgeMarginBottom;
        private double _badgeMarginLeft;
        private double _badgeMarginRight;
        private double _badgeMarginTop;
        private LegendItemBadgeShape _badgeShape;
        private double _targetCursorPositionX;
        private double _targetCursorPositionY;
        /// <summary>
        /// Receives the ref name for Target or TargetScript, whichever was assigned last. It is the
        /// only target value that is serialized.
        /// </summary>
        private string _targetRef;
        private object _target;
        private string _targetScript;
        private DataLegendUnitsMode _unitsDisplayMode;
        private string _unitsText;
        private string _unitsTextColor;
        private double _unitsTextMarginBottom;
        private double _unitsTextMarginLeft;
        private double _unitsTextMarginRight;
        private double _unitsTextMarginTop;
        private string _unitsTextFontFamily;
        private double _unitsTextFontSize = 14;
        private string _unitsTextFontStyle;
        private string _unitsTextFontWeight;
        private double _titleTextMarginBottom;
        private double _titleTextMarginLeft;
        private double _titleTextMarginRight;
        private double _titleTextMarginTop;
        private string _titleTextColor;
        private string _titleTextFontFamily;
        private double _titleTextFontSize = 14;
        private string _titleTextFontStyle;
        private string _titleTextFontWeight;
        private DataLegendLabelMode _labelDisplayMode;
        private string _labelTextColor;
        private double _labelTextMarginBottom;
        private double _labelTextMarginLeft;
        private double _labelTextMarginRight;
        private double _labelTextMarginTop;
        private string _labelTextFontFamily;
        private double _labelTextFontSize = 14;
        private string _labelTextFontStyle;
        private string _labelTextFontWeight;
        private double _pixelScalingRatio;
        private DataLegendLayoutMode _layoutMode;
        private string _contentBackground;
        private string _contentBorderBrush;
        private double _contentBorderThickness;

        /// <summary>
        /// Gets the string denoting the control type.
        ///
        /// </summary>
        public override string Type
        {
            get
            {
                // A fixed key returned verbatim. It does not derive from the class name, so
                // renaming the class leaves it unchanged.
                return "DataLegend";
            }
        }

        protected override void EnsureModulesLoaded() {
            // Registers the module only when no load has been requested yet, so many legends on
            // one page register it once.
            if (!IgbDataLegendModule.IsLoadRequested(IgBlazor)) {
                IgbDataLegendModule.Register(IgBlazor);
            }
        }

        protected override ControlEventBehavior DefaultEventBehavior
        {
            get
            {
                // Events from this control are queued by default. Flush and FlushAsync ask the
                // browser side to deliver the queued events.
                return ControlEventBehavior.Queued;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IgbDataLegend"/> class.
        /// </summary>
        public IgbDataLegend() : base()
        {
        }

            /// <summary>
        /// Returns whether the badges are actually visible or not.
        /// </summary>
        [Parameter]
        public  bool ActualBadgesVisible
        {
            // These Actual* properties have setters and are Blazor parameters. An assigned value
            // is marked dirty and sent like any other setting.
            get
            {
                    return this._actualBadgesVisible;
            }
            set
            {
                    // The condition is false only when the value is equal and the property is
                    // already dirty. So after any assignment the property is dirty, and the next
                    // SerializeCore sends it. Assigning the current value to a property that is
                    // not yet dirty still marks it. Every compared setter below follows this rule.
                    if (this._actualBadgesVisible != value || !this.IsPropDirty("ActualBadgesVisible"))
            {
                    this.MarkPropDirty("ActualBadgesVisible" );
                    }

                    this._actualBadgesVisible = value;
            }
        }

        /// <summary>
        /// Gets the actual computed value of the pixel scaling ratio.
        /// </summary>
        [Parameter]
        public  double ActualPixelScalingRatio
        {
            get
            {
                    return this._actualPixelScalingRatio;
            }
            set
            {
                    // For doubles, NaN never equals itself, so assigning NaN always takes the
                    // change branch.
                    if (this._actualPixelScalingRatio != value || !this.IsPropDirty("ActualPixelScalingRatio"))
            {
                    this.MarkPropDirty("ActualPixelScalingRatio" );
                    }

                    this._actualPixelScalingRatio = value;
            }
        }

        /// <summary>
        /// Gets the actual background of the content.
        /// </summary>
        [Parameter]
        public  string ActualBackground
        {
            get
            {
                    return this._actualBackground;
            }
            set
            {
                    // String != compares contents, so an equal string from a new render is not a
                    // change. It is still marked if the property is not yet dirty.
                    if (this._actualBackground != value || !this.IsPropDirty("ActualBackground"))
            {
                    this.MarkPropDirty("ActualBackground" );
                    }

                    this._actualBackground = value;
            }
        }

        /// <summary>
        /// Gets the actual border brush of the content.
        /// </summary>
        [Parameter]
        public  string ActualBorderBrush
        {
            get
            {
                    return this._actualBorderBrush;
            }
            set
            {
                    if (this._actualBorderBrush != value || !this.IsPropDirty("ActualBorderBrush"))
            {
                    this.MarkPropDirty("ActualBorderBrush" );
                    }

                    this._actualBorderBrush = value;
            }
        }

        /// <summary>
        /// Gets the actual border thickness at the bottom side of the content.
        /// </summary>
        [Parameter]
        public  double ActualBorderThicknessBottom
        {
            get
            {
                    return this._actualBorderThicknessBottom;
            }
            set
            {
                    if (this._actualBorderThicknessBottom != value || !this.IsPropDirty("ActualBorderThicknessBottom"))
            {
                    this.MarkPropDirty("ActualBorderThicknessBottom" );
                    }

                    this._actualBorderThicknessBottom = value;
            }
        }

        /// <summary>
        /// Gets the actual border thickness at the left side of the content.
        /// </summary>
        [Parameter]
        public  double ActualBorderThicknessLeft
        {
            get
            {
                    return this._actualBorderThicknessLeft;
            }
            set
            {
                    if (this._actualBorderThicknessLeft != value || !this.IsPropDirty("ActualBorderThicknessLeft"))
            {
                    this.MarkPropDirty("ActualBorderThicknessLeft" );
                    }

                    this._actualBorderThicknessLeft = value;
            }
        }

        /// <summary>
        /// Gets the actual border thickness at the right side of the content.
        /// </summary>
        [Parameter]
        public  double ActualBorderThicknessRight
        {
            get
            {
                    return this._actualBorderThicknessRight;
            }
            set
            {
                    if (this._actualBorderThicknessRight != value || !this.IsPropDirty("ActualBorderThicknessRight"))
            {
                    this.MarkPropDirty("ActualBorderThicknessRight" );
                    }

                    this._actualBorderThicknessRight = value;
            }
        }

        /// <summary>
        /// Gets the actual border thickness at the top side of the content.
        /// </summary>
        [Parameter]
        public  double ActualBorderThicknessTop
        {
            get
            {
                    return this._actualBorderThicknessTop;
            }
            set
            {
                    if (this._actualBorderThicknessTop != value || !this.IsPropDirty("ActualBorderThicknessTop"))
            {
                    this.MarkPropDirty("ActualBorderThicknessTop" );
                    }

                    this._actualBorderThicknessTop = value;
            }
        }

            /// <summary>
        /// Indicates whether the IgbDataLegend is embedded within an IgbDataTooltip, and it should compute its positioning and style based on that.
        /// </summary>
        [Parameter]
        public  bool IsEmbeddedInDataTooltip
        {
            get
            {
                    return this._isEmbeddedInDataTooltip;
            }
            set
            {
                    if (this._isEmbeddedInDataTooltip != value || !this.IsPropDirty("IsEmbeddedInDataTooltip"))
            {
                    this.MarkPropDirty("IsEmbeddedInDataTooltip" );
                    }

                    this._isEmbeddedInDataTooltip = value;
            }
        }

        /// <summary>
        /// Defines the series names to show in the data legend.
        /// </summary>
        [Parameter]
        public  string[] IncludedSeries
        {
            get
            {
                    return this._includedSeries;
            }
            set
            {
                    // Arrays compare by reference. Editing the elements of the array already
                    // assigned, without assigning it again, does not go through this setter and
                    // marks nothing dirty. A null array is stored as given.
                    if (this._includedSeries != value || !this.IsPropDirty("IncludedSeries"))
            {
                    this.MarkPropDirty("IncludedSeries" );
                    }

                    this._includedSeries = value;
            }
        }

        /// <summary>
        /// Defines the series names to hide from the data legend.
        /// </summary>
        [Parameter]
        public  string[] ExcludedSeries
        {
            get
            {
                    return this._excludedSeries;
            }
            set
            {
                    if (this._excludedSeries != value || !this.IsPropDirty("ExcludedSeries"))
            {
                    this.MarkPropDirty("ExcludedSeries" );
                    }

                    this._excludedSeries = value;
            }
        }

        /// <summary>
        /// Defines the column names to show in the data legend.
        /// </summary>
        [Parameter]
        public  string[] IncludedColumns
        {
            get
            {
                    return this._includedColumns;
            }
            set
            {
                    if (this._includedColumns != value || !this.IsPropDirty("IncludedColumns"))
            {
                    this.MarkPropDirty("IncludedColumns" );
                    }

                    this._includedColumns = value;
            }
        }

        /// <summary>
        /// Defines the column names to hide from the data legend.
        /// </summary>
        [Parameter]
        public  string[] ExcludedColumns
        {
            get
            {
                    return this._excludedColumns;
            }
            set
            {
                    if (this._excludedColumns != value || !this.IsPropDirty("ExcludedColumns"))
            {
                    this.MarkPropDirty("ExcludedColumns" );
                    }

                    this._excludedColumns = value;
            }
        }

        /// <summary>
        /// When enabled, the data displayed in a DataLegend will be updated when the series data changes. As this could have an impact on performance, this feature is disabled by default.
        /// </summary>
        [Parameter]
        public  bool ShouldUpdateWhenSeriesDataChanges
        {
            get
            {
                    return this._shouldUpdateWhenSeriesDataChanges;
            }
            set
            {
                    if (this._shouldUpdateWhenSeriesDataChanges != value || !this.IsPropDirty("ShouldUpdateWhenSeriesDataChanges"))
            {
                    this.MarkPropDirty("ShouldUpdateWhenSeriesDataChanges" );
                    }

                    this._shouldUpdateWhenSeriesDataChanges = value;
            }
        }

        /// <summary>
        /// Defines whether and how a Value should be abbreviated.
        /// </summary>
        [Parameter]
        public  DataAbbreviationMode ValueFormatAbbreviation
        {
            get
            {
                    return this._valueFormatAbbreviation;
            }
            set
            {
                    if (this._valueFormatAbbreviation != value || !this.IsPropDirty("ValueFormatAbbreviation"))
            {
                    this.MarkPropDirty("ValueFormatAbbreviation" );
                    }

                    this._valueFormatAbbreviation = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of fractional digits when formatting a value. The default value is 3.
        /// </summary>
        [Parameter]
        public  int ValueFormatMaxFractions
        {
            get
            {
                    return this._valueFormatMaxFractions;
            }
            set
            {
                    if (this._valueFormatMaxFractions != value || !this.IsPropDirty("ValueFormatMaxFractions"))
            {
                    this.MarkPropDirty("ValueFormatMaxFractions" );
                    }

                    this._valueFormatMaxFractions = value;
            }
        }

        /// <summary>
        /// Gets or sets the minimum number of fractional digits when formatting a value. The default value is 0.
        /// </summary>
        [Parameter]
        public  int ValueFormatMinFractions
        {
            get
            {
                    return this._valueFormatMinFractions;
            }
            set
            {
                    if (this._valueFormatMinFractions != value || !this.IsPropDirty("ValueFormatMinFractions"))
            {
                    this.MarkPropDirty("ValueFormatMinFractions" );
                    }

                    this._valueFormatMinFractions = value;
            }
        }

        /// <summary>
        /// Though this is not directly exposed in template strings, this property can configure whether specifiers are applied based on Value or descendant columns.
        /// </summary>
        [Parameter]
        public  DataLegendValueMode ValueFormatMode
        {
            get
            {
                    return this._valueFormatMode;
            }
            set
            {
                    if (this._valueFormatMode != value || !this.IsPropDirty("ValueFormatMode"))
            {
                    this.MarkPropDirty("ValueFormatMode" );
                    }

                    this._valueFormatMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the culture to use when formatting the value. The default value is the current culture.
        /// </summary>
        [Parameter]
        public  string ValueFormatCulture
        {
            get
            {
                    return this._valueFormatCulture;
            }
            set
            {
                    if (this._valueFormatCulture != value || !this.IsPropDirty("ValueFormatCulture"))
            {
                    this.MarkPropDirty("ValueFormatCulture" );
                    }

                    this._valueFormatCulture = value;
            }
        }

        /// <summary>
        /// Gets or sets the ISO 4217 3-character currency code to use when formatting a value. The default value is taken from the current culture.
        /// </summary>
        [Parameter]
        public  string ValueFormatCurrencyCode
        {
            get
            {
                    return this._valueFormatCurrencyCode;
            }
            set
            {
                    // No length or format check happens here; the string is stored and sent as
                    // given.
                    if (this._valueFormatCurrencyCode != value || !this.IsPropDirty("ValueFormatCurrencyCode"))
            {
                    this.MarkPropDirty("ValueFormatCurrencyCode" );
                    }

                    this._valueFormatCurrencyCode = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to use grouping at thousand separators when formatting a value. The default value is 'true'.
        /// </summary>
        [Parameter]
        public  bool ValueFormatUseGrouping
        {
            get
            {
                    return this._valueFormatUseGrouping;
            }
            set
            {
                    if (this._valueFormatUseGrouping != value || !this.IsPropDirty("ValueFormatUseGrouping"))
            {
                    this.MarkPropDirty("ValueFormatUseGrouping" );
                    }

                    this._valueFormatUseGrouping = value;
            }
        }

        /// <summary>
        /// A format string that allows customizing the way the Value displayed in the legend is formatted, by allowing adding subsitution specifiers.
        /// </summary>
        [Parameter]
        public  string ValueFormatString
        {
            get
            {
                    return this._valueFormatString;
            }
            set
            {
                    if (this._valueFormatString != value || !this.IsPropDirty("ValueFormatString"))
            {
                    this.MarkPropDirty("ValueFormatString" );
                    }

                    this._valueFormatString = value;
            }
        }

        /// <summary>
        /// A collection of custom format specifiers to apply to the Value in the legend.
        /// </summary>
        public IgbFormatSpecifierCollection ValueFormatSpecifiers
        {
            get
            {
                // Created on first read, owned by this control and tagged with the property name.
                // Reading never marks the property dirty; only the setter does.
                if (this._valueFormatSpecifiers == null)
                {
                    this._valueFormatSpecifiers = new IgbFormatSpecifierCollection(this, "ValueFormatSpecifiers");
                }
                return this._valueFormatSpecifiers;
            }
            set
            {
                if (this._valueFormatSpecifiers != value || !this.IsPropDirty("ValueFormatSpecifiers"))
            {
                    this.MarkPropDirty("ValueFormatSpecifiers" );
                    }

                // Null may be assigned. The next read of the property then creates a fresh empty
                // collection in its place.
                this._valueFormatSpecifiers = value;
            }
        }

        /// <summary>
        /// Defines the bottom margin of the row containing the value and the series colors.
        /// </summary>
        [Parameter]
        public  double ValueRowMarginBottom
        {
            get
            {
                    return this._valueRowMarginBottom;
            }
            set
            {
                    if (this._valueRowMarginBottom != value || !this.IsPropDirty("ValueRowMarginBottom"))
            {
                    this.MarkPropDirty("ValueRowMarginBottom" );
                    }

                    this._valueRowMarginBottom = value;
            }
        }

        /// <summary>
        /// Defines the left margin of the row containing the value and the series colors.
        /// </summary>
        [Parameter]
        public  double ValueRowMarginLeft
        {
            get
            {
                    return this._valueRowMarginLeft;
            }
            set
            {
                    if (this._valueRowMarginLeft != value || !this.IsPropDirty("ValueRowMarginLeft"))
            {
                    this.MarkPropDirty("ValueRowMarginLeft" );
                    }

                    this._valueRowMarginLeft = value;
            }
        }

        /// <summary>
        /// Defines the right margin of the row containing the value and the series colors.
        /// </summary>
        [Parameter]
        public  double ValueRowMarginRight
        {
            get
            {
                    return this._valueRowMarginRight;
            }
            set
            {
                    if (this._valueRowMarginRight != value || !this.IsPropDirty("ValueRowMarginRight"))
            {
                    this.MarkPropDirty("ValueRowMarginRight" );
                    }

                    this._valueRowMarginRight = value;
            }
        }

        /// <summary>
        /// Defines the top margin of the row containing the value and the series colors.
        /// </summary>
        [Parameter]
        public  double ValueRowMarginTop
        {
            get
            {
                    return this._valueRowMarginTop;
            }
            set
            {
                    if (this._valueRowMarginTop != value || !this.IsPropDirty("ValueRowMarginTop"))
            {
                    this.MarkPropDirty("ValueRowMarginTop" );
                    }

                    this._valueRowMarginTop = value;
            }
        }

        /// <summary>
        /// Defines whether the row containing the value and the series colors should be displayed or hidden.
        /// </summary>
        [Parameter]
        public  bool ValueRowVisible
        {
            get
            {
                    return this._valueRowVisible;
            }
            set
            {
                    if (this._valueRowVisible != value || !this.IsPropDirty("ValueRowVisible"))
            {
                    this.MarkPropDirty("ValueRowVisible" );
                    }

                    this._valueRowVisible = value;
            }
        }

        /// <summary>
        /// Defines the text to show when there is no data to display in a Value cell within the legend.
        /// </summary>
        [Parameter]
        public  string ValueTextWhenMissingData
        {
            get
            {
                    return this._valueTextWhenMissingData;
            }
            set
            {
                    if (this._valueTextWhenMissingData != value || !this.IsPropDirty("ValueTextWhenMissingData"))
            {
                    this.MarkPropDirty("ValueTextWhenMissingData" );
                    }

                    this._valueTextWhenMissingData = value;
            }
        }

        /// <summary>
        /// Defines whether the series colors should be used when the value is rendered in text format.
        /// </summary>
        [Parameter]
        public  bool ValueTextUseSeriesColors
        {
            get
            {
                    return this._valueTextUseSeriesColors;
            }
            set
            {
                    if (this._valueTextUseSeriesColors != value || !this.IsPropDirty("ValueTextUseSeriesColors"))
            {
                    this.MarkPropDirty("ValueTextUseSeriesColors" );
                    }

                    this._valueTextUseSeriesColors = value;
            }
        }

        /// <summary>
        /// Defines the bottom margin of the Value when rendered in text format.
        /// </summary>
        [Parameter]
        public  double ValueTextMarginBottom
        {
            get
            {
                    return this._valueTextMarginBottom;
            }
            set
            {
                    if (this._valueTextMarginBottom != value || !this.IsPropDirty("ValueTextMarginBottom"))
            {
                    this.MarkPropDirty("ValueTextMarginBottom" );
                    }

                    this._valueTextMarginBottom = value;
            }
        }

        /// <summary>
        /// Defines the left margin of the Value when rendered in text format.
        /// </summary>
        [Parameter]
        public  double ValueTextMarginLeft
        {
            get
            {
                    return this._valueTextMarginLeft;
            }
            set
            {
                    if (this._valueTextMarginLeft != value || !this.IsPropDirty("ValueTextMarginLeft"))
            {
                    this.MarkPropDirty("ValueTextMarginLeft" );
                    }

                    this._valueTextMarginLeft = value;
            }
        }

        /// <summary>
        /// Defines the right margin of the Value when rendered in text format.
        /// </summary>
        [Parameter]
        public  double ValueTextMarginRight
        {
            get
            {
                    return this._valueTextMarginRight;
            }
            set
            {
                    if (this._valueTextMarginRight != value || !this.IsPropDirty("ValueTextMarginRight"))
            {
                    this.MarkPropDirty("ValueTextMarginRight" );
                    }

                    this._valueTextMarginRight = value;
            }
        }

        /// <summary>
        /// Defines the top margin of the Value when rendered in text format.
        /// </summary>
        [Parameter]
        public  double ValueTextMarginTop
        {
            get
            {
                    return this._valueTextMarginTop;
            }
            set
            {
                    if (this._valueTextMarginTop != value || !this.IsPropDirty("ValueTextMarginTop"))
            {
                    this.MarkPropDirty("ValueTextMarginTop" );
                    }

                    this._valueTextMarginTop = value;
            }
        }

        /// <summary>
        /// The color to use to render Values as text, if they are configured to be rendered as text instead of colors and there are no other styling rules to apply.
        /// </summary>
        [Parameter]
        public  string ValueTextColor
        {
            get
            {
                    return this._valueTextColor;
            }
            set
            {
                    if (this._valueTextColor != value || !this.IsPropDirty("ValueTextColor"))
            {
                    this.MarkPropDirty("ValueTextColor" );
                    }

                    this._valueTextColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the text font family to use when displaying the value, in case it is a string.
        /// </summary>
        [Parameter]
        public  string ValueTextFontFamily
        {
            get
            {
                    return this._valueTextFontFamily;
            }
            set
            {
                    // Font setters skip the value comparison and mark dirty on every assignment. A
                    // re-render that passes the same font value still queues it for the next
                    // serialization.
                    this._valueTextFontFamily = value;
                    this.MarkPropDirty("ValueTextFontFamily" );
            }
        }

        /// <summary>
        /// Gets or sets the text font size to use when displaying the value, in case it is a string.
        /// </summary>
        [Parameter]
        public  double ValueTextFontSize
        {
            get
            {
                    return this._valueTextFontSize;
            }
            set
            {
                    this._valueTextFontSize = value;
                    this.MarkPropDirty("ValueTextFontSize" );
            }
        }

        /// <summary>
        /// Gets or sets the text font style to use when displaying the value, in case it is a string.
        /// </summary>
        [Parameter]
        public  string ValueTextFontStyle
        {
            get
            {
                    return this._valueTextFontStyle;
            }
            set
            {
                    this._valueTextFontStyle = value;
                    this.MarkPropDirty("ValueTextFontStyle" );
            }
        }

        /// <summary>
        /// Gets or sets the text font weight to use when displaying the value, in case it is a string.
        /// </summary>
        [Parameter]
        public  string ValueTextFontWeight
        {
            get
            {
                    return this._valueTextFontWeight;
            }
            set
            {
                    this._valueTextFontWeight = value;
                    this.MarkPropDirty("ValueTextFontWeight" );
            }
        }

        /// <summary>
        /// A format string that allows customizing the header of the value, by allowing adding specifiers.
        /// </summary>
        [Parameter]
        public  string HeaderFormatString
        {
            get
            {
                    return this._headerFormatString;
            }
            set
            {
                    if (this._headerFormatString != value || !this.IsPropDirty("HeaderFormatString"))
            {
                    this.MarkPropDirty("HeaderFormatString" );
                    }

                    this._headerFormatString = value;
            }
        }

        /// <summary>
        /// A collection of custom format specifiers to apply to the header value in the legend.
        /// </summary>
        public IgbFormatSpecifierCollection HeaderFormatSpecifiers
        {
            get
            {
                // Created on first read, the same way as ValueFormatSpecifiers. Only the setter
                // marks HeaderFormatSpecifiers dirty.
                if (this._headerFormatSpecifiers == null)
                {
                    this._headerFormatSpecifiers = new IgbFormatSpecifierCollection(this, "HeaderFormatSpecifiers");
                }
                return this._headerFormatSpecifiers;
            }
            set
            {
                if (this._headerFormatSpecifiers != value || !this.IsPropDirty("HeaderFormatSpecifiers"))
            {
                    this.MarkPropDirty("HeaderFormatSpecifiers" );
                    }

                this._headerFormatSpecifiers = value;
            }
        }

        /// <summary>
        /// Gets or sets the culture to use when formatting the header value. The default value is the current culture.
        /// </summary>
        [Parameter]
        public  string HeaderFormatCulture
        {
            get
            {
                    return this._headerFormatCulture;
            }
            set
            {
                    if (this._headerFormatCulture != value || !this.IsPropDirty("HeaderFormatCulture"))
            {
                    this.MarkPropDirty("HeaderFormatCulture" );
                    }

                    this._headerFormatCulture = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the date display mode to use when formatting a header value. The default value is 'none'.
        /// </summary>
        [Parameter]
        public  DataLegendHeaderDateMode HeaderFormatDate
        {
            get
            {
                    return this._headerFormatDate;
            }
            set
            {
                    if (this._headerFormatDate != value || !this.IsPropDirty("HeaderFormatDate"))
            {
                    this.MarkPropDirty("HeaderFormatDate" );
                    }

                    this._headerFormatDate = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the time display mode to use when formatting a header value. The default value is 'none'.
        /// </summary>
        [Parameter]
        public  DataLegendHeaderTimeMode HeaderFormatTime
        {
            get
            {
                    return this._headerFormatTime;
            }
            set
            {
                    if (this._headerFormatTime != value || !this.IsPropDirty("HeaderFormatTime"))
            {
                    this.MarkPropDirty("HeaderFormatTime" );
                    }

                    this._headerFormatTime = value;
            }
        }

        /// <summary>
        /// Defines the text displayed in the row containing the header that identifies the item (e.g. the category name).
        /// </summary>
        [Parameter]
        public  string HeaderText
        {
            get
            {
                    return this._headerText;
            }
            set
            {
                    if (this._headerText != value || !this.IsPropDirty("HeaderText"))
            {
                    this.MarkPropDirty("HeaderText" );
                    }

                    this._headerText = value;
            }
        }

        /// <summary>
        /// Defines the color to be used for text within headers.
        /// </summary>
        [Parameter]
        public  string HeaderTextColor
        {
            get
            {
                    return this._headerTextColor;
            }
            set
            {
                    if (this._headerTextColor != value || !this.IsPropDirty("HeaderTextColor"))
            {
                    this.MarkPropDirty("HeaderTextColor" );
                    }

                    this._headerTextColor = value;
            }
        }

        /// <summary>
        /// Defines the bottom margin of the text displayed in the row containing the category name.
        /// </summary>
        [Parameter]
        public  double HeaderTextMarginBottom
        {
            get
            {
                    return this._headerTextMarginBottom;
            }
            set
            {
                    if (this._headerTextMarginBottom != value || !this.IsPropDirty("HeaderTextMarginBottom"))
            {
                    this.MarkPropDirty("HeaderTextMarginBottom" );
                    }

                    this._headerTextMarginBottom = value;
            }
        }

        /// <summary>
        /// Defines the left margin of the text displayed in the row containing the category name.
        /// </summary>
        [Parameter]
        public  double HeaderTextMarginLeft
        {
            get
            {
                    return this._headerTextMarginLeft;
            }
            set
            {
                    if (this._headerTextMarginLeft != value || !this.IsPropDirty("HeaderTextMarginLeft"))
            {
                    this.MarkPropDirty("HeaderTextMarginLeft" );
                    }

                    this._headerTextMarginLeft = value;
            }
        }

        /// <summary>
        /// Defines the right margin of the text displayed in the row containing the category name.
        /// </summary>
        [Parameter]
        public  double HeaderTextMarginRight
        {
            get
            {
                    return this._headerTextMarginRight;
            }
            set
            {
                    if (this._headerTextMarginRight != value || !this.IsPropDirty("HeaderTextMarginRight"))
            {
                    this.MarkPropDirty("HeaderTextMarginRight" );
                    }

                    this._headerTextMarginRight = value;
            }
        }

        /// <summary>
        /// Defines the top margin of the text displayed in the row containing the category name.
        /// </summary>
        [Parameter]
        public  double HeaderTextMarginTop
        {
            get
            {
                    return this._headerTextMarginTop;
            }
            set
            {
                    if (this._headerTextMarginTop != value || !this.IsPropDirty("HeaderTextMarginTop"))
            {
                    this.MarkPropDirty("HeaderTextMarginTop" );
                    }

                    this._headerTextMarginTop = value;
            }
        }

        /// <summary>
        /// Defines the bottom margin of the row containing the value's header.
        /// </summary>
        [Parameter]
        public  double HeaderRowMarginBottom
        {
            get
            {
                    return this._headerRowMarginBottom;
            }
            set
            {
                    if (this._headerRowMarginBottom != value || !this.IsPropDirty("HeaderRowMarginBottom"))
            {
                    this.MarkPropDirty("HeaderRowMarginBottom" );
                    }

                    this._headerRowMarginBottom = value;
            }
        }

        /// <summary>
        /// Defines the left margin of the row containing the value's header.
        /// </summary>
        [Parameter]
        public  double HeaderRowMarginLeft
        {
            get
            {
                    return this._headerRowMarginLeft;
            }
            set
            {
                    if (this._headerRowMarginLeft != value || !this.IsPropDirty("HeaderRowMarginLeft"))
            {
                    this.MarkPropDirty("HeaderRowMarginLeft" );
                    }

                    this._headerRowMarginLeft = value;
            }
        }

        /// <summary>
        /// Defines the right margin of the row containing the value's header.
        /// </summary>
        [Parameter]
        public  double HeaderRowMarginRight
        {
            get
            {
                    return this._headerRowMarginRight;
            }
            set
            {
                    if (this._headerRowMarginRight != value || !this.IsPropDirty("HeaderRowMarginRight"))
            {
                    this.MarkPropDirty("HeaderRowMarginRight" );
                    }

                    this._headerRowMarginRight = value;
            }
        }

        /// <summary>
        /// Defines the top margin of the row containing the value's header.
        /// </summary>
        [Parameter]
        public  double HeaderRowMarginTop
        {
            get
            {
                    return this._headerRowMarginTop;
            }
            set
            {
                    if (this._headerRowMarginTop != value || !this.IsPropDirty("HeaderRowMarginTop"))
            {
                    this.MarkPropDirty("HeaderRowMarginTop" );
                    }

                    this._headerRowMarginTop = value;
            }
        }

        /// <summary>
        /// Defines whether the row containing the value's header should be displayed or hidden.
        /// </summary>
        [Parameter]
        public  bool HeaderRowVisible
        {
            get
            {
                    return this._headerRowVisible;
            }
            set
            {
                    if (this._headerRowVisible != value || !this.IsPropDirty("HeaderRowVisible"))
            {
                    this.MarkPropDirty("HeaderRowVisible" );
                    }

                    this._headerRowVisible = value;
            }
        }

        /// <summary>
        /// Gets or sets the text font family to use when displaying the header of the value, in case it is a string.
        /// </summary>
        [Parameter]
        public  string HeaderTextFontFamily
        {
            get
            {
                    return this._headerTextFontFamily;
            }
            set
            {
                    this._headerTextFontFamily = value;
                    this.MarkPropDirty("HeaderTextFontFamily" );
            }
        }

        /// <summary>
        /// Gets or sets the text font size to use when displaying the header of the value, in case it is a string.
        /// </summary>
        [Parameter]
        public  double HeaderTextFontSize
        {
            get
            {
                    return this._headerTextFontSize;
            }
            set
            {
                    this._headerTextFontSize = value;
                    this.MarkPropDirty("HeaderTextFontSize" );
            }
        }

        /// <summary>
        /// Gets or sets the text font style to use when displaying the header of the value, in case it is a string.
        /// </summary>
        [Parameter]
        public  string HeaderTextFontStyle
        {
            get
            {
                    return this._headerTextFontStyle;
            }
            set
            {
                    this._headerTextFontStyle = value;
                    this.MarkPropDirty("HeaderTextFontStyle" );
            }
        }

        /// <summary>
        /// Gets or sets the text font weight to use when displaying the header of the value, in case it is a string.
        /// </summary>
        [Parameter]
        public  string HeaderTextFontWeight
        {
            get
            {
                    return this._headerTextFontWeight;
            }
            set
            {
                    this._headerTextFontWeight = value;
                    this.MarkPropDirty("HeaderTextFontWeight" );
            }
        }

        /// <summary>
        /// Defines whether the group rows should be displayed or hidden.
        /// </summary>
        [Parameter]
        public  bool GroupRowVisible
        {
            get
            {
                    return this._groupRowVisible;
            }
            set
            {
                    if (this._groupRowVisible != value || !this.IsPropDirty("GroupRowVisible"))
            {
                    this.MarkPropDirty("GroupRowVisible" );
                    }

                    this._groupRowVisible = value;
            }
        }

        /// <summary>
        /// Defines the color to be used for the group row's text.
        /// </summary>
        [Parameter]
        public  string GroupTextColor
        {
            get
            {
                    return this._groupTextColor;
            }
            set
            {
                    if (this._groupTextColor != value || !this.IsPropDirty("GroupTextColor"))
            {
                    this.MarkPropDirty("GroupTextColor" );
                    }

                    this._groupTextColor = value;
            }
        }

        /// <summary>
        /// Defines the text in the top row in the legend (containing the group name) bottom margin.
        /// </summary>
        [Parameter]
        public  double GroupTextMarginBottom
        {
            get
            {
                    return this._groupTextMarginBottom;
            }
            set
            {
                    if (this._groupTextMarginBottom != value || !this.IsPropDirty("GroupTextMarginBottom"))
            {
                    this.MarkPropDirty("GroupTextMarginBottom" );
                    }

                    this._groupTextMarginBottom = value;
            }
        }

        /// <summary>
        /// Defines the text in the top row in the legend (containing the group name) left margin.
        /// </summary>
        [Parameter]
        public  double GroupTextMarginLeft
        {
            get
            {
                    return this._groupTextMarginLeft;
            }
            set
            {
                    if (this._groupTextMarginLeft != value || !this.IsPropDirty("GroupTextMarginLeft"))
            {
                    this.MarkPropDirty("GroupTextMarginLeft" );
                    }

                    this._groupTextMarginLeft = value;
            }
        }

        /// <summary>
        /// Defines the text in the top row in the legend (containing the group name) right margin.
        /// </summary>
        [Parameter]
        public  double GroupTextMarginRight
        {
            get
            {
                    return this._groupTextMarginRight;
            }
            set
            {
                    if (this._groupTextMarginRight != value || !this.IsPropDirty("GroupTextMarginRight"))
            {
                    this.MarkPropDirty("GroupTextMarginRight" );
                    }

                    this._groupTextMarginRight = value;
            }
        }

        /// <summary>
        /// Defines the text in the top row in the legend (containing the group name) top margin.
        /// </summary>
        [Parameter]
        public  double GroupTextMarginTop
        {
            get
            {
                    return this._groupTextMarginTop;
            }
            set
            {
                    if (this._groupTextMarginTop != value || !this.IsPropDirty("GroupTextMarginTop"))
            {
                    this.MarkPropDirty("GroupTextMarginTop" );
                    }

                    this._groupTextMarginTop = value;
            }
        }

        /// <summary>
        /// Defines the bottom margin of the cell that contains the group row.
        /// </summary>
        [Parameter]
        public  double GroupRowMarginBottom
        {
            get
            {
                    return this._groupRowMarginBottom;
            }
            set
            {
                    if (this._groupRowMarginBottom != value || !this.IsPropDirty("GroupRowMarginBottom"))
            {
                    this.MarkPropDirty("GroupRowMarginBottom" );
                    }

                    this._groupRowMarginBottom = value;
            }
        }

        /// <summary>
        /// Defines the left margin of the cell that contains the group row.
        /// </summary>
        [Parameter]
        public  double GroupRowMarginLeft
        {
            get
            {
                    return this._groupRowMarginLeft;
            }
            set
            {
                    if (this._groupRowMarginLeft != value || !this.IsPropDirty("GroupRowMarginLeft"))
            {
                    this.MarkPropDirty("GroupRowMarginLeft" );
                    }

                    this._groupRowMarginLeft = value;
            }
        }

        /// <summary>
        /// Defines the right margin of the cell that contains the group row.
        /// </summary>
        [Parameter]
        public  double GroupRowMarginRight
        {
            get
            {
                    return this._groupRowMarginRight;
            }
            set
            {
                    if (this._groupRowMarginRight != value || !this.IsPropDirty("GroupRowMarginRight"))
            {
                    this.MarkPropDirty("GroupRowMarginRight" );
                    }

                    this._groupRowMarginRight = value;
            }
        }

        /// <summary>
        /// Defines the top margin of the cell that contains the group row.
        /// </summary>
        [Parameter]
        public  double GroupRowMarginTop
        {
            get
            {
                    return this._groupRowMarginTop;
            }
            set
            {
                    if (this._groupRowMarginTop != value || !this.IsPropDirty("GroupRowMarginTop"))
            {
                    this.MarkPropDirty("GroupRowMarginTop" );
                    }

                    this._groupRowMarginTop = value;
            }
        }

        /// <summary>
        /// Gets or sets the text font family to use when displaying the group name in case it is a string.
        /// </summary>
        [Parameter]
        public  string GroupTextFontFamily
        {
            get
            {
                    return this._groupTextFontFamily;
            }
            set
            {
                    this._groupTextFontFamily = value;
                    this.MarkPropDirty("GroupTextFontFamily" );
            }
        }

        /// <summary>
        /// Gets or sets the text font size to use when displaying the group name in case it is a string.
        /// </summary>
        [Parameter]
        public  double GroupTextFontSize
        {
            get
            {
                    return this._groupTextFontSize;
            }
            set
            {
                    this._groupTextFontSize = value;
                    this.MarkPropDirty("GroupTextFontSize" );
            }
        }

        /// <summary>
        /// Gets or sets the text font style to use when displaying the group name in case it is a string.
        /// </summary>
        [Parameter]
        public  string GroupTextFontStyle
        {
            get
            {
                    return this._groupTextFontStyle;
            }
            set
            {
                    this._groupTextFontStyle = value;
                    this.MarkPropDirty("GroupTextFontStyle" );
            }
        }

        /// <summary>
        /// Gets or sets the text font weight to use when displaying the group name in case it is a string.
        /// </summary>
        [Parameter]
        public  string GroupTextFontWeight
        {
            get
            {
                    return this._groupTextFontWeight;
            }
            set
            {
                    this._groupTextFontWeight = value;
                    this.MarkPropDirty("GroupTextFontWeight" );
            }
        }

        /// <summary>
        /// The color to use for text in summaries.
        /// </summary>
        [Parameter]
        public  string SummaryTitleTextColor
        {
            get
            {
                    return this._summaryTitleTextColor;
            }
            set
            {
                    if (this._summaryTitleTextColor != value || !this.IsPropDirty("SummaryTitleTextColor"))
            {
                    this.MarkPropDirty("SummaryTitleTextColor" );
                    }

                    this._summaryTitleTextColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the text font family to use when displaying the summary title in case it is a string.
        /// </summary>
        [Parameter]
        public  string SummaryTitleTextFontFamily
        {
            get
            {
                    return this._summaryTitleTextFontFamily;
            }
            set
            {
                    this._summaryTitleTextFontFamily = value;
                    this.MarkPropDirty("SummaryTitleTextFontFamily" );
            }
        }

        /// <summary>
        /// Gets or sets the text font size to use when displaying the summary title in case it is a string.
        /// </summary>
        [Parameter]
        public  double SummaryTitleTextFontSize
        {
            get
            {
                    return this._summaryTitleTextFontSize;
            }
            set
            {
                    this._summaryTitleTextFontSize = value;
                    this.MarkPropDirty("SummaryTitleTextFontSize" );
            }
        }

        /// <summary>
        /// Gets or sets the text font style to use when displaying the summary title in case it is a string.
        /// </summary>
        [Parameter]
        public  string SummaryTitleTextFontStyle
        {
            get
            {
                    return this._summaryTitleTextFontStyle;
            }
            set
            {
                    this._summaryTitleTextFontStyle = value;
                    this.MarkPropDirty("SummaryTitleTextFontStyle" );
            }
        }

        /// <summary>
        /// Gets or sets the text font weight to use when displaying the summary title in case it is a string.
        /// </summary>
        [Parameter]
        public  string SummaryTitleTextFontWeight
        {
            get
            {
                    return this._summaryTitleTextFontWeight;
            }
            set
            {
                    this._summaryTitleTextFontWeight = value;
                    this.MarkPropDirty("SummaryTitleTextFontWeight" );
            }
        }

        /// <summary>
        /// Defines the summaries to be displayed in the data legend.
        /// </summary>
        [Parameter]
        public  DataLegendSummaryType SummaryType
        {
            get
            {
                    return this._summaryType;
            }
            set
            {
                    if (this._summaryType != value || !this.IsPropDirty("SummaryType"))
            {
                    this.MarkPropDirty("SummaryType" );
                    }

                    this._summaryType = value;
            }
        }

        /// <summary>
        /// Defines the text to display in the summary row title.
        /// </summary>
        [Parameter]
        public  string SummaryTitleText
        {
            get
            {
                    return this._summaryTitleText;
            }
            set
            {
                    if (this._summaryTitleText != value || !this.IsPropDirty("SummaryTitleText"))
            {
                    this.MarkPropDirty("SummaryTitleText" );
                    }

                    this._summaryTitleText = value;
            }
        }

        /// <summary>
        /// Defines the bottom margin of the summary title text within its row.
        /// </summary>
        [Parameter]
        public  double SummaryTitleTextMarginBottom
        {
            get
            {
                    return this._summaryTitleTextMarginBottom;
            }
            set
            {
                    if (this._summaryTitleTextMarginBottom != value || !this.IsPropDirty("SummaryTitleTextMarginBottom"))
            {
                    this.MarkPropDirty("SummaryTitleTextMarginBottom" );
                    }

                    this._summaryTitleTextMarginBottom = value;
            }
        }

        /// <summary>
        /// Defines the left margin of the summary title text within its row.
        /// </summary>
        [Parameter]
        public  double SummaryTitleTextMarginLeft
        {
            get
            {
                    return this._summaryTitleTextMarginLeft;
            }
            set
            {
                    if (this._summaryTitleTextMarginLeft != value || !this.IsPropDirty("SummaryTitleTextMarginLeft"))
            {
                    this.MarkPropDirty("SummaryTitleTextMarginLeft" );
                    }

                    this._summaryTitleTextMarginLeft = value;
            }
        }

        /// <summary>
        /// Defines the right margin of the summary title text within its row.
        /// </summary>
        [Parameter]
        public  double SummaryTitleTextMarginRight
        {
            get
            {
                    return this._summaryTitleTextMarginRight;
            }
            set
            {
                    if (this._summaryTitleTextMarginRight != value || !this.IsPropDirty("SummaryTitleTextMarginRight"))
            {
                    this.MarkPropDirty("SummaryTitleTextMarginRight" );
                    }

                    this._summaryTitleTextMarginRight = value;
            }
        }

        /// <summary>
        /// Defines the top margin of the summary title text within its row.
        /// </summary>
        [Parameter]
        public  double SummaryTitleTextMarginTop
        {
            get
            {
                    return this._summaryTitleTextMarginTop;
            }
            set
            {
                    if (this._summaryTitleTextMarginTop != value || !this.IsPropDirty("SummaryTitleTextMarginTop"))
            {
                    this.MarkPropDirty("SummaryTitleTextMarginTop" );
                    }

                    this._summaryTitleTextMarginTop = value;
            }
        }

        /// <summary>
        /// Defines the bottom margin of the cell that contains the summary's row.
        /// </summary>
        [Parameter]
        public  double SummaryRowMarginBottom
        {
            get
            {
                    return this._summaryRowMarginBottom;
            }
            set
            {
                    if (this._summaryRowMarginBottom != value || !this.IsPropDirty("SummaryRowMarginBottom"))
            {
                    this.MarkPropDirty("SummaryRowMarginBottom" );
                    }

                    this._summaryRowMarginBottom = value;
            }
        }

        /// <summary>
        /// Defines the left margin of the cell that contains the summary's row.
        /// </summary>
        [Parameter]
        public  double SummaryRowMarginLeft
        {
            get
            {
                    return this._summaryRowMarginLeft;
            }
            set
            {
                    if (this._summaryRowMarginLeft != value || !this.IsPropDirty("SummaryRowMarginLeft"))
            {
                    this.MarkPropDirty("SummaryRowMarginLeft" );
                    }

                    this._summaryRowMarginLeft = value;
            }
        }

        /// <summary>
        /// Defines the right margin of the cell that contains the summary's row.
        /// </summary>
        [Parameter]
        public  double SummaryRowMarginRight
        {
            get
            {
                    return this._summaryRowMarginRight;
            }
            set
            {
                    if (this._summaryRowMarginRight != value || !this.IsPropDirty("SummaryRowMarginRight"))
            {
                    this.MarkPropDirty("SummaryRowMarginRight" );
                    }

                    this._summaryRowMarginRight = value;
            }
        }

        /// <summary>
        /// Defines the top margin of the cell that contains the summary's row.
        /// </summary>
        [Parameter]
        public  double SummaryRowMarginTop
        {
            get
            {
                    return this._summaryRowMarginTop;
            }
            set
            {
                    if (this._summaryRowMarginTop != value || !this.IsPropDirty("SummaryRowMarginTop"))
            {
                    this.MarkPropDirty("SummaryRowMarginTop" );
                    }

                    this._summaryRowMarginTop = value;
            }
        }

        /// <summary>
        /// The color to use for summary values.
        /// </summary>
        [Parameter]
        public  string SummaryValueTextColor
        {
            get
            {
                    return this._summaryValueTextColor;
            }
            set
            {
                    if (this._summaryValueTextColor != value || !this.IsPropDirty("SummaryValueTextColor"))
            {
                    this.MarkPropDirty("SummaryValueTextColor" );
                    }

                    this._summaryValueTextColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the text font family to use when displaying the summary values in case they are strings.
        /// </summary>
        [Parameter]
        public  string SummaryValueTextFontFamily
        {
            get
            {
                    return this._summaryValueTextFontFamily;
            }
            set
            {
                    this._summaryValueTextFontFamily = value;
                    this.MarkPropDirty("SummaryValueTextFontFamily" );
            }
        }

        /// <summary>
        /// Gets or sets the text font size to use when displaying the summary values in case they are strings.
        /// </summary>
        [Parameter]
        public  double SummaryValueTextFontSize
        {
            get
            {
                    return this._summaryValueTextFontSize;
            }
            set
            {
                    this._summaryValueTextFontSize = value;
                    this.MarkPropDirty("SummaryValueTextFontSize" );
            }
        }

        /// <summary>
        /// Gets or sets the text font style to use when displaying the summary values in case they are strings.
        /// </summary>
        [Parameter]
        public  string SummaryValueTextFontStyle
        {
            get
            {
                    return this._summaryValueTextFontStyle;
            }
            set
            {
                    this._summaryValueTextFontStyle = value;
                    this.MarkPropDirty("SummaryValueTextFontStyle" );
            }
        }

        /// <summary>
        /// Gets or sets the text font weight to use when displaying the summary values in case they are strings.
        /// </summary>
        [Parameter]
        public  string SummaryValueTextFontWeight
        {
            get
            {
                    return this._summaryValueTextFontWeight;
            }
            set
            {
                    this._summaryValueTextFontWeight = value;
                    this.MarkPropDirty("SummaryValueTextFontWeight" );
            }
        }

        /// <summary>
        /// Defines the text to be placed in the label when using the Group mode.
        /// </summary>
        [Parameter]
        public  string SummaryLabelText
        {
            get
            {
                    return this._summaryLabelText;
            }
            set
            {
                    if (this._summaryLabelText != value || !this.IsPropDirty("SummaryLabelText"))
            {
                    this.MarkPropDirty("SummaryLabelText" );
                    }

                    this._summaryLabelText = value;
            }
        }

        /// <summary>
        /// The color to use for text in summaries' labels.
        /// </summary>
        [Parameter]
        public  string SummaryLabelTextColor
        {
            get
            {
                    return this._summaryLabelTextColor;
            }
            set
            {
                    if (this._summaryLabelTextColor != value || !this.IsPropDirty("SummaryLabelTextColor"))
            {
                    this.MarkPropDirty("SummaryLabelTextColor" );
                    }

                    this._summaryLabelTextColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the text font family to use when displaying the summary labels in case they are strings.
        /// </summary>
        [Parameter]
        public  string SummaryLabelTextFontFamily
        {
            get
            {
                    return this._summaryLabelTextFontFamily;
            }
            set
            {
                    this._summaryLabelTextFontFamily = value;
                    this.MarkPropDirty("SummaryLabelTextFontFamily" );
            }
        }

        /// <summary>
        /// Gets or sets the text font size to use when displaying the summary labels in case they are strings.
        /// </summary>
        [Parameter]
        public  double SummaryLabelTextFontSize
        {
            get
            {
                    return this._summaryLabelTextFontSize;
            }
            set
            {
                    this._summaryLabelTextFontSize = value;
                    this.MarkPropDirty("SummaryLabelTextFontSize" );
            }
        }

        /// <summary>
        /// Gets or sets the text font style to use when displaying the summary labels in case they are strings.
        /// </summary>
        [Parameter]
        public  string SummaryLabelTextFontStyle
        {
            get
            {
                    return this._summaryLabelTextFontStyle;
            }
            set
            {
                    this._summaryLabelTextFontStyle = value;
                    this.MarkPropDirty("SummaryLabelTextFontStyle" );
            }
        }

        /// <summary>
        /// Gets or sets the text font weight to use when displaying the summary labels in case they are strings.
        /// </summary>
        [Parameter]
        public  string SummaryLabelTextFontWeight
        {
            get
            {
                    return this._summaryLabelTextFontWeight;
            }
            set
            {
                    this._summaryLabelTextFontWeight = value;
                    this.MarkPropDirty("SummaryLabelTextFontWeight" );
            }
        }

        /// <summary>
        /// Defines the text to be placed in the units label when using the Group mode.
        /// </summary>
        [Parameter]
        public  string SummaryUnitsText
        {
            get
            {
                    return this._summaryUnitsText;
            }
            set
            {
                    if (this._summaryUnitsText != value || !this.IsPropDirty("SummaryUnitsText"))
            {
                    this.MarkPropDirty("SummaryUnitsText" );
                    }

                    this._summaryUnitsText = value;
            }
        }

        /// <summary>
        /// The color to use for text in summaries' units.
        /// </summary>
        [Parameter]
        public  string SummaryUnitsTextColor
        {
            get
            {
                    return this._summaryUnitsTextColor;
            }
            set
            {
                    if (this._summaryUnitsTextColor != value || !this.IsPropDirty("SummaryUnitsTextColor"))
            {
                    this.MarkPropDirty("SummaryUnitsTextColor" );
                    }

                    this._summaryUnitsTextColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the text font family to use when displaying the summary units in case they are strings.
        /// </summary>
        [Parameter]
        public  string SummaryUnitsTextFontFamily
        {
            get
            {
                    return this._summaryUnitsTextFontFamily;
            }
            set
            {
                    this._summaryUnitsTextFontFamily = value;
                    this.MarkPropDirty("SummaryUnitsTextFontFamily" );
            }
        }

        /// <summary>
        /// Gets or sets the text font size to use when displaying the summary units in case they are strings.
        /// </summary>
        [Parameter]
        public  double SummaryUnitsTextFontSize
        {
            get
            {
                    return this._summaryUnitsTextFontSize;
            }
            set
            {
                    this._summaryUnitsTextFontSize = value;
                    this.MarkPropDirty("SummaryUnitsTextFontSize" );
            }
        }

        /// <summary>
        /// Gets or sets the text font style to use when displaying the summary units in case they are strings.
        /// </summary>
        [Parameter]
        public  string SummaryUnitsTextFontStyle
        {
            get
            {
                    return this._summaryUnitsTextFontStyle;
            }
            set
            {
                    this._summaryUnitsTextFontStyle = value;
                    this.MarkPropDirty("SummaryUnitsTextFontStyle" );
            }
        }

        /// <summary>
        /// Gets or sets the text font weight to use when displaying the summary units in case they are strings.
        /// </summary>
        [Parameter]
        public  string SummaryUnitsTextFontWeight
        {
            get
            {
                    return this._summaryUnitsTextFontWeight;
            }
            set
            {
                    this._summaryUnitsTextFontWeight = value;
                    this.MarkPropDirty("SummaryUnitsTextFontWeight" );
            }
        }

        /// <summary>
        /// Defines the badge bottom margin.
        /// </summary>
        [Parameter]
        public  double BadgeMarginBottom
        {
            get
            {
                    return this._badgeMarginBottom;
            }
            set
            {
                    if (this._badgeMarginBottom != value || !this.IsPropDirty("BadgeMarginBottom"))
            {
                    this.MarkPropDirty("BadgeMarginBottom" );
                    }

                    this._badgeMarginBottom = value;
            }
        }

        /// <summary>
        /// Defines the information badge left margin.
        /// </summary>
        [Parameter]
        public  double BadgeMarginLeft
        {
            get
            {
                    return this._badgeMarginLeft;
            }
            set
            {
                    if (this._badgeMarginLeft != value || !this.IsPropDirty("BadgeMarginLeft"))
            {
                    this.MarkPropDirty("BadgeMarginLeft" );
                    }

                    this._badgeMarginLeft = value;
            }
        }

        /// <summary>
        /// Defines the information badge right margin.
        /// </summary>
        [Parameter]
        public  double BadgeMarginRight
        {
            get
            {
                    return this._badgeMarginRight;
            }
            set
            {
                    if (this._badgeMarginRight != value || !this.IsPropDirty("BadgeMarginRight"))
            {
                    this.MarkPropDirty("BadgeMarginRight" );
                    }

                    this._badgeMarginRight = value;
            }
        }

        /// <summary>
        /// Defines the information badge top margin.
        /// </summary>
        [Parameter]
        public  double BadgeMarginTop
        {
            get
            {
                    return this._badgeMarginTop;
            }
            set
            {
                    if (this._badgeMarginTop != value || !this.IsPropDirty("BadgeMarginTop"))
            {
                    this.MarkPropDirty("BadgeMarginTop" );
                    }

                    this._badgeMarginTop = value;
            }
        }

        /// <summary>
        /// Defines the shape of the series badge.
        /// </summary>
        [Parameter]
        public  LegendItemBadgeShape BadgeShape
        {
            get
            {
                    return this._badgeShape;
            }
            set
            {
                    if (this._badgeShape != value || !this.IsPropDirty("BadgeShape"))
            {
                    this.MarkPropDirty("BadgeShape" );
                    }

                    this._badgeShape = value;
            }
        }

        /// <summary>
        /// The position of the cursor on the target's x-axis, used to return the appropriate header and values.
        /// </summary>
        [Parameter]
        public  double TargetCursorPositionX
        {
            get
            {
                    return this._targetCursorPositionX;
            }
            set
            {
                    // Every change marks the property dirty, so moving the cursor from .NET sends
                    // one number per axis on the next serialization.
                    if (this._targetCursorPositionX != value || !this.IsPropDirty("TargetCursorPositionX"))
            {
                    this.MarkPropDirty("TargetCursorPositionX" );
                    }

                    this._targetCursorPositionX = value;
            }
        }

        /// <summary>
        /// The position of the cursor on the target's y-axis, used to return the appropriate header and values.
        /// </summary>
        [Parameter]
        public  double TargetCursorPositionY
        {
            get
            {
                    return this._targetCursorPositionY;
            }
            set
            {
                    if (this._targetCursorPositionY != value || !this.IsPropDirty("TargetCursorPositionY"))
            {
                    this.MarkPropDirty("TargetCursorPositionY" );
                    }

                    this._targetCursorPositionY = value;
            }
        }

        /// <summary>
        /// Identifies the in-page control that this control will use as its target, that is to say, the chart containing the series this legend is documenting. This can be any IgbControl inside the same page.
        /// </summary>
        [Parameter]
        public  object Target
        {
            get
            {
                return this._target;
            }
            set
            {
                    // oldValue is captured before the field is overwritten because OnRefChanged
                    // receives both the previous and the new object.
                    var oldValue = this._target;
                    // The property is typed object, so != compares references here. Assigning a
                    // distinct but equal instance counts as a change and produces a new ref.
                    if (oldValue != value || !this.IsPropDirty("Target"))
                    {
                    this.MarkPropDirty("Target");
                    this._target = value;
                    // The Target object itself is never serialized. The callback records a ref
                    // name for it in _targetRef and marks TargetRef dirty, and only targetRef
                    // reaches SerializeCore.
                    OnRefChanged("Target", oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        this._targetRef = refName;
                        this.MarkPropDirty("TargetRef");
                    });
                    }
            }
        }

        /// <summary>
        /// Identifies the in-page control that this control will use as its target, that is to say, the chart containing the series this legend is documenting. This can be any IgbControl inside the same page.
        /// </summary>
        [Parameter]
        public  string TargetScript
        {
            get
            {
                return this._targetScript;
            }
            set
            {
                var oldValue = this._targetScript;
                    // This setter uses the same "Target" dirty name as Target, and its callback
                    // writes the same _targetRef. Whichever of Target and TargetScript is assigned
                    // last determines the targetRef sent. The fourth argument is true here,
                    // matching the other script and event setters, while Target passes false.
                    if (oldValue != value || !this.IsPropDirty("Target"))
                    {
                    this.MarkPropDirty("Target");
                    OnRefChanged("Target", oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        this._targetRef = refName;
                        this.MarkPropDirty("TargetRef");
                    });
                    }
            }
        }

        /// <summary>
        /// Defines whether the units should be displayed or hidden.
        /// Alternatively, it can configure the legend to use the native units of the series, or the data values.
        /// </summary>
        [Parameter]
        public  DataLegendUnitsMode UnitsDisplayMode
        {
            get
            {
                    return this._unitsDisplayMode;
            }
            set
            {
                    if (this._unitsDisplayMode != value || !this.IsPropDirty("UnitsDisplayMode"))
            {
                    this.MarkPropDirty("UnitsDisplayMode" );
                    }

                    this._unitsDisplayMode = value;
            }
        }

        /// <summary>
        /// Defines the text to be placed in the units label in headers.
        /// </summary>
        [Parameter]
        public  string UnitsText
        {
            get
            {
                    return this._unitsText;
            }
            set
            {
                    if (this._unitsText != value || !this.IsPropDirty("UnitsText"))
            {
                    this.MarkPropDirty("UnitsText" );
                    }

                    this._unitsText = value;
            }
        }

        /// <summary>
        /// Gets or sets the color to use for the units text.
        /// </summary>
        [Parameter]
        public  string UnitsTextColor
        {
            get
            {
                    return this._unitsTextColor;
            }
            set
            {
                    if (this._unitsTextColor != value || !this.IsPropDirty("UnitsTextColor"))
            {
                    this.MarkPropDirty("UnitsTextColor" );
                    }

                    this._unitsTextColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the bottom margin for the units label in headers.
        /// </summary>
        [Parameter]
        public  double UnitsTextMarginBottom
        {
            get
            {
                    return this._unitsTextMarginBottom;
            }
            set
            {
                    if (this._unitsTextMarginBottom != value || !this.IsPropDirty("UnitsTextMarginBottom"))
            {
                    this.MarkPropDirty("UnitsTextMarginBottom" );
                    }

                    this._unitsTextMarginBottom = value;
            }
        }

        /// <summary>
        /// Gets or sets the left margin for the units label in headers.
        /// </summary>
        [Parameter]
        public  double UnitsTextMarginLeft
        {
            get
            {
                    return this._unitsTextMarginLeft;
            }
            set
            {
                    if (this._unitsTextMarginLeft != value || !this.IsPropDirty("UnitsTextMarginLeft"))
            {
                    this.MarkPropDirty("UnitsTextMarginLeft" );
                    }

                    this._unitsTextMarginLeft = value;
            }
        }

        /// <summary>
        /// Gets or sets the right margin for the units label in headers.
        /// </summary>
        [Parameter]
        public  double UnitsTextMarginRight
        {
            get
            {
                    return this._unitsTextMarginRight;
            }
            set
            {
                    if (this._unitsTextMarginRight != value || !this.IsPropDirty("UnitsTextMarginRight"))
            {
                    this.MarkPropDirty("UnitsTextMarginRight" );
                    }

                    this._unitsTextMarginRight = value;
            }
        }

        /// <summary>
        /// Gets or sets the top margin for the units label in headers.
        /// </summary>
        [Parameter]
        public  double UnitsTextMarginTop
        {
            get
            {
                    return this._unitsTextMarginTop;
            }
            set
            {
                    if (this._unitsTextMarginTop != value || !this.IsPropDirty("UnitsTextMarginTop"))
            {
                    this.MarkPropDirty("UnitsTextMarginTop" );
                    }

                    this._unitsTextMarginTop = value;
            }
        }

        /// <summary>
        /// Gets or sets the text font family to use when displaying the units, in case they are strings.
        /// </summary>
        [Parameter]
        public  string UnitsTextFontFamily
        {
            get
            {
                    return this._unitsTextFontFamily;
            }
            set
            {
                    this._unitsTextFontFamily = value;
                    this.MarkPropDirty("UnitsTextFontFamily" );
            }
        }

        /// <summary>
        /// Gets or sets the text font size to use when displaying the units, in case they are strings.
        /// </summary>
        [Parameter]
        public  double UnitsTextFontSize
        {
            get
            {
                    return this._unitsTextFontSize;
            }
            set
            {
                    this._unitsTextFontSize = value;
                    this.MarkPropDirty("UnitsTextFontSize" );
            }
        }

        /// <summary>
        /// Gets or sets the text font style to use when displaying the units, in case they are strings.
        /// </summary>
        [Parameter]
        public  string UnitsTextFontStyle
        {
            get
            {
                    return this._unitsTextFontStyle;
            }
            set
            {
                    this._unitsTextFontStyle = value;
                    this.MarkPropDirty("UnitsTextFontStyle" );
            }
        }

        /// <summary>
        /// Gets or sets the text font weight to use when displaying the units, in case they are strings.
        /// </summary>
        [Parameter]
        public  string UnitsTextFontWeight
        {
            get
            {
                    return this._unitsTextFontWeight;
            }
            set
            {
                    this._unitsTextFontWeight = value;
                    this.MarkPropDirty("UnitsTextFontWeight" );
            }
        }

        /// <summary>
        /// Defines the bottom margin of the title text within its area.
        /// </summary>
        [Parameter]
        public  double TitleTextMarginBottom
        {
            get
            {
                    return this._titleTextMarginBottom;
            }
            set
            {
                    if (this._titleTextMarginBottom != value || !this.IsPropDirty("TitleTextMarginBottom"))
            {
                    this.MarkPropDirty("TitleTextMarginBottom" );
                    }

                    this._titleTextMarginBottom = value;
            }
        }

        /// <summary>
        /// Defines the left margin of the title text within its area.
        /// </summary>
        [Parameter]
        public  double TitleTextMarginLeft
        {
            get
            {
                    return this._titleTextMarginLeft;
            }
            set
            {
                    if (this._titleTextMarginLeft != value || !this.IsPropDirty("TitleTextMarginLeft"))
            {
                    this.MarkPropDirty("TitleTextMarginLeft" );
                    }

                    this._titleTextMarginLeft = value;
            }
        }

        /// <summary>
        /// Defines the right margin of the title text within its area.
        /// </summary>
        [Parameter]
        public  double TitleTextMarginRight
        {
            get
            {
                    return this._titleTextMarginRight;
            }
            set
            {
                    if (this._titleTextMarginRight != value || !this.IsPropDirty("TitleTextMarginRight"))
            {
                    this.MarkPropDirty("TitleTextMarginRight" );
                    }

                    this._titleTextMarginRight = value;
            }
        }

        /// <summary>
        /// Defines the top margin of the title text within its area.
        /// </summary>
        [Parameter]
        public  double TitleTextMarginTop
        {
            get
            {
                    return this._titleTextMarginTop;
            }
            set
            {
                    if (this._titleTextMarginTop != value || !this.IsPropDirty("TitleTextMarginTop"))
            {
                    this.MarkPropDirty("TitleTextMarginTop" );
                    }

                    this._titleTextMarginTop = value;
            }
        }

        /// <summary>
        /// The color to use for text.
        /// </summary>
        [Parameter]
        public  string TitleTextColor
        {
            get
            {
                    return this._titleTextColor;
            }
            set
            {
                    if (this._titleTextColor != value || !this.IsPropDirty("TitleTextColor"))
            {
                    this.MarkPropDirty("TitleTextColor" );
                    }

                    this._titleTextColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the text font family to use when displaying the title, in case it is a string.
        /// </summary>
        [Parameter]
        public  string TitleTextFontFamily
        {
            get
            {
                    return this._titleTextFontFamily;
            }
            set
            {
                    this._titleTextFontFamily = value;
                    this.MarkPropDirty("TitleTextFontFamily" );
            }
        }

        /// <summary>
        /// Gets or sets the text font size to use when displaying the title, in case it is a string.
        /// </summary>
        [Parameter]
        public  double TitleTextFontSize
        {
            get
            {
                    return this._titleTextFontSize;
            }
            set
            {
                    this._titleTextFontSize = value;
                    this.MarkPropDirty("TitleTextFontSize" );
            }
        }

        /// <summary>
        /// Gets or sets the text font style to use when displaying the title, in case it is a string.
        /// </summary>
        [Parameter]
        public  string TitleTextFontStyle
        {
            get
            {
                    return this._titleTextFontStyle;
            }
            set
            {
                    this._titleTextFontStyle = value;
                    this.MarkPropDirty("TitleTextFontStyle" );
            }
        }

        /// <summary>
        /// Gets or sets the text font weight to use when displaying the title, in case it is a string.
        /// </summary>
        [Parameter]
        public  string TitleTextFontWeight
        {
            get
            {
                    return this._titleTextFontWeight;
            }
            set
            {
                    this._titleTextFontWeight = value;
                    this.MarkPropDirty("TitleTextFontWeight" );
            }
        }

        /// <summary>
        /// Defines whether the label should be shown or hidden.
        /// </summary>
        [Parameter]
        public  DataLegendLabelMode LabelDisplayMode
        {
            get
            {
                    return this._labelDisplayMode;
            }
            set
            {
                    if (this._labelDisplayMode != value || !this.IsPropDirty("LabelDisplayMode"))
            {
                    this.MarkPropDirty("LabelDisplayMode" );
                    }

                    this._labelDisplayMode = value;
            }
        }

        /// <summary>
        /// The color to use for text within labels.
        /// </summary>
        [Parameter]
        public  string LabelTextColor
        {
            get
            {
                    return this._labelTextColor;
            }
            set
            {
                    if (this._labelTextColor != value || !this.IsPropDirty("LabelTextColor"))
            {
                    this.MarkPropDirty("LabelTextColor" );
                    }

                    this._labelTextColor = value;
            }
        }

        /// <summary>
        /// Defines the bottom margin of the label text within its area.
        /// </summary>
        [Parameter]
        public  double LabelTextMarginBottom
        {
            get
            {
                    return this._labelTextMarginBottom;
            }
            set
            {
                    if (this._labelTextMarginBottom != value || !this.IsPropDirty("LabelTextMarginBottom"))
            {
                    this.MarkPropDirty("LabelTextMarginBottom" );
                    }

                    this._labelTextMarginBottom = value;
            }
        }

        /// <summary>
        /// Defines the left margin of the label text within its area.
        /// </summary>
        [Parameter]
        public  double LabelTextMarginLeft
        {
            get
            {
                    return this._labelTextMarginLeft;
            }
            set
            {
                    if (this._labelTextMarginLeft != value || !this.IsPropDirty("LabelTextMarginLeft"))
            {
                    this.MarkPropDirty("LabelTextMarginLeft" );
                    }

                    this._labelTextMarginLeft = value;
            }
        }

        /// <summary>
        /// Defines the right margin of the label text within its area.
        /// </summary>
        [Parameter]
        public  double LabelTextMarginRight
        {
            get
            {
                    return this._labelTextMarginRight;
            }
            set
            {
                    if (this._labelTextMarginRight != value || !this.IsPropDirty("LabelTextMarginRight"))
            {
                    this.MarkPropDirty("LabelTextMarginRight" );
                    }

                    this._labelTextMarginRight = value;
            }
        }

        /// <summary>
        /// Defines the top margin of the label text within its area.
        /// </summary>
        [Parameter]
        public  double LabelTextMarginTop
        {
            get
            {
                    return this._labelTextMarginTop;
            }
            set
            {
                    if (this._labelTextMarginTop != value || !this.IsPropDirty("LabelTextMarginTop"))
            {
                    this.MarkPropDirty("LabelTextMarginTop" );
                    }

                    this._labelTextMarginTop = value;
            }
        }

        /// <summary>
        /// Gets or sets the text font family to use when displaying the label, in case it is a string.
        /// </summary>
        [Parameter]
        public  string LabelTextFontFamily
        {
            get
            {
                    return this._labelTextFontFamily;
            }
            set
            {
                    this._labelTextFontFamily = value;
                    this.MarkPropDirty("LabelTextFontFamily" );
            }
        }

        /// <summary>
        /// Gets or sets the text font size to use when displaying the label, in case it is a string.
        /// </summary>
        [Parameter]
        public  double LabelTextFontSize
        {
            get
            {
                    return this._labelTextFontSize;
            }
            set
            {
                    this._labelTextFontSize = value;
                    this.MarkPropDirty("LabelTextFontSize" );
            }
        }

        /// <summary>
        /// Gets or sets the text font style to use when displaying the label, in case it is a string.
        /// </summary>
        [Parameter]
        public  string LabelTextFontStyle
        {
            get
            {
                    return this._labelTextFontStyle;
            }
            set
            {
                    this._labelTextFontStyle = value;
                    this.MarkPropDirty("LabelTextFontStyle" );
            }
        }

        /// <summary>
        /// Gets or sets the text font weight to use when displaying the label, in case it is a string.
        /// </summary>
        [Parameter]
        public  string LabelTextFontWeight
        {
            get
            {
                    return this._labelTextFontWeight;
            }
            set
            {
                    this._labelTextFontWeight = value;
                    this.MarkPropDirty("LabelTextFontWeight" );
            }
        }

        /// <summary>
        /// When enabled, this allows accommodating devices with different pixel resolutions. Set this to 2 for increased horizontal and vertical quality on most mobile devices.
        /// </summary>
        [Parameter]
        public  double PixelScalingRatio
        {
            get
            {
                    return this._pixelScalingRatio;
            }
            set
            {
                    if (this._pixelScalingRatio != value || !this.IsPropDirty("PixelScalingRatio"))
            {
                    this.MarkPropDirty("PixelScalingRatio" );
                    }

                    this._pixelScalingRatio = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the data legend should use one column per series, or one row per series.
        /// </summary>
        [Parameter]
        public  DataLegendLayoutMode LayoutMode
        {
            get
            {
                    return this._layoutMode;
            }
            set
            {
                    if (this._layoutMode != value || !this.IsPropDirty("LayoutMode"))
            {
                    this.MarkPropDirty("LayoutMode" );
                    }

                    this._layoutMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the background color of this data legend.
        /// </summary>
        [Parameter]
        public  string ContentBackground
        {
            get
            {
                    return this._contentBackground;
            }
            set
            {
                    if (this._contentBackground != value || !this.IsPropDirty("ContentBackground"))
            {
                    this.MarkPropDirty("ContentBackground" );
                    }

                    this._contentBackground = value;
            }
        }

        /// <summary>
        /// Gets or sets the color of the border brush of this data legend.
        /// </summary>
        [Parameter]
        public  string ContentBorderBrush
        {
            get
            {
                    return this._contentBorderBrush;
            }
            set
            {
                    if (this._contentBorderBrush != value || !this.IsPropDirty("ContentBorderBrush"))
            {
                    this.MarkPropDirty("ContentBorderBrush" );
                    }

                    this._contentBorderBrush = value;
            }
        }

        /// <summary>
        /// Gets or sets the thickness of the border of this data legend.
        /// </summary>
        [Parameter]
        public  double ContentBorderThickness
        {
            get
            {
                    return this._contentBorderThickness;
            }
            set
            {
                    if (this._contentBorderThickness != value || !this.IsPropDirty("ContentBorderThickness"))
            {
                    this.MarkPropDirty("ContentBorderThickness" );
                    }

                    this._contentBorderThickness = value;
            }
        }

        /// <summary> Handle / CalculateColumnSummary script
        /// </summary>
        [Parameter]
        public string CalculateColumnSummaryScript
        {
            get
            {
                return this._calculateColumnSummaryScript;
            }
            set
            {
                // The script text goes to OnRefChanged with no previous value. SerializeCore sends
                // the ref name produced by the callback, not the script. This setter and the
                // CalculateColumnSummary setter both write _calculateColumnSummaryRef from their
                // callbacks, so the one assigned last decides which ref is sent.
                OnRefChanged("CalculateColumnSummary", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    this._calculateColumnSummaryRef = refName;
                    this.MarkPropDirty("CalculateColumnSummaryRef");
                });
            }
        }

        /// <summary> Handle / CalculateColumnSummary callback
        /// </summary>
        [Parameter]
        public Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendSummaryEventArgs> CalculateColumnSummary
        {
            get
            {
                // A handler that was never set and a handler that was cleared both read back as
                // EventCallback.Empty, never as a stale callback.
                if (_calculateColumnSummary.HasValue)
                {
                    return (Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendSummaryEventArgs>)_calculateColumnSummary;
                }
                return Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendSummaryEventArgs>.Empty;
            }
            set
            {
                // Assigning EventCallback.Empty counts as removing the handler, not as a new one.
                // Empty is also what an omitted or cleared parameter holds. The else branch
                // unregisters the handler and leaves a null ref to be sent.
                if (!value.Equals(Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendSummaryEventArgs>.Empty))
                {
                    // Blazor assigns parameters again whenever the parent re-renders, and it
                    // usually builds a new EventCallback value each time. Checking against the
                    // stored callback and the shared eventCallbacksCache stops an equivalent
                    // callback from re-registering the handler and re-sending the ref. When
                    // CompareEventCallbacks reports a match, nothing in this branch runs.
                    if (!CompareEventCallbacks(value, _calculateColumnSummary, ref eventCallbacksCache))
                    {
                        // The order is: store the callback, register it under Name and the event
                        // name, then produce the ref. SerializeCore sends the ref, and it only
                        // sees the ref once the OnRefChanged callback has marked it dirty.
                        _calculateColumnSummary = value;
                        SetHandler(Name, "CalculateColumnSummary", value, (IgbDataLegendSummaryEventArgs args) =>
                        {
                        });
                        // A fixed marker, "event:::" followed by the event name, goes to
                        // OnRefChanged where a script setter passes script text. Its callback
                        // stores the resulting ref name and marks CalculateColumnSummaryRef dirty,
                        // so the next serialization carries it.
                        OnRefChanged("CalculateColumnSummary", null, "event:::CalculateColumnSummary", true, false, (refName, oldValue, newValue) =>
                        {
                            this._calculateColumnSummaryRef = refName;
                            this.MarkPropDirty("CalculateColumnSummaryRef");
                        });
                    }
                }
                else
                {
                    // With the nullable field set to null, the getter falls back to
                    // EventCallback.Empty.
                    _calculateColumnSummary = null;
                    SetHandler<IgbDataLegendSummaryEventArgs>(Name, "CalculateColumnSummary", null, null);
                    // This callback ignores refName and sets the ref to null itself. The next
                    // serialization therefore sends a null calculateColumnSummaryRef.
                    OnRefChanged("CalculateColumnSummary", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        this._calculateColumnSummaryRef = null;
                        this.MarkPropDirty("CalculateColumnSummaryRef");
                    });
                }
            }
        }

        /// <summary> Handle / StyleHeaderRow script
        /// </summary>
        [Parameter]
        public string StyleHeaderRowScript
        {
            get
            {
                return this._styleHeaderRowScript;
            }
            set
            {
                // The script and the StyleHeaderRow callback both write _styleHeaderRowRef, so the
                // one assigned last determines the ref sent.
                OnRefChanged("StyleHeaderRow", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    this._styleHeaderRowRef = refName;
                    this.MarkPropDirty("StyleHeaderRowRef");
                });
            }
        }

        /// <summary> Handle / StyleHeaderRow callback
        /// </summary>
        [Parameter]
        public Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingRowEventArgs> StyleHeaderRow
        {
            get
            {
                if (_styleHeaderRow.HasValue)
                {
                    return (Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingRowEventArgs>)_styleHeaderRow;
                }
                return Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingRowEventArgs>.Empty;
            }
            set
            {
                // Same pattern as CalculateColumnSummary. An equivalent callback is ignored, Empty
                // removes the handler and nulls the ref, and anything else registers the handler
                // and produces a new ref.
                if (!value.Equals(Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingRowEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _styleHeaderRow, ref eventCallbacksCache))
                    {
                        _styleHeaderRow = value;
                        SetHandler(Name, "StyleHeaderRow", value, (IgbDataLegendStylingRowEventArgs args) =>
                        {
                        });
                        OnRefChanged("StyleHeaderRow", null, "event:::StyleHeaderRow", true, false, (refName, oldValue, newValue) =>
                        {
                            this._styleHeaderRowRef = refName;
                            this.MarkPropDirty("StyleHeaderRowRef");
                        });
                    }
                }
                else
                {
                    _styleHeaderRow = null;
                    SetHandler<IgbDataLegendStylingRowEventArgs>(Name, "StyleHeaderRow", null, null);
                    OnRefChanged("StyleHeaderRow", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        this._styleHeaderRowRef = null;
                        this.MarkPropDirty("StyleHeaderRowRef");
                    });
                }
            }
        }

        /// <summary> Handle / StyleGroupRow script
        /// </summary>
        [Parameter]
        public string StyleGroupRowScript
        {
            get
            {
                return this._styleGroupRowScript;
            }
            set
            {
                OnRefChanged("StyleGroupRow", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    this._styleGroupRowRef = refName;
                    this.MarkPropDirty("StyleGroupRowRef");
                });
            }
        }

        /// <summary> Handle / StyleGroupRow callback
        /// </summary>
        [Parameter]
        public Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingRowEventArgs> StyleGroupRow
        {
            get
            {
                if (_styleGroupRow.HasValue)
                {
                    return (Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingRowEventArgs>)_styleGroupRow;
                }
                return Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingRowEventArgs>.Empty;
            }
            set
            {
                // Same pattern as CalculateColumnSummary, but for group rows and the ref in
                // _styleGroupRowRef.
                if (!value.Equals(Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingRowEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _styleGroupRow, ref eventCallbacksCache))
                    {
                        _styleGroupRow = value;
                        SetHandler(Name, "StyleGroupRow", value, (IgbDataLegendStylingRowEventArgs args) =>
                        {
                        });
                        OnRefChanged("StyleGroupRow", null, "event:::StyleGroupRow", true, false, (refName, oldValue, newValue) =>
                        {
                            this._styleGroupRowRef = refName;
                            this.MarkPropDirty("StyleGroupRowRef");
                        });
                    }
                }
                else
                {
                    _styleGroupRow = null;
                    SetHandler<IgbDataLegendStylingRowEventArgs>(Name, "StyleGroupRow", null, null);
                    OnRefChanged("StyleGroupRow", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        this._styleGroupRowRef = null;
                        this.MarkPropDirty("StyleGroupRowRef");
                    });
                }
            }
        }

        /// <summary> Handle / StyleSeriesRow script
        /// </summary>
        [Parameter]
        public string StyleSeriesRowScript
        {
            get
            {
                return this._styleSeriesRowScript;
            }
            set
            {
                OnRefChanged("StyleSeriesRow", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    this._styleSeriesRowRef = refName;
                    this.MarkPropDirty("StyleSeriesRowRef");
                });
            }
        }

        /// <summary> Handle / StyleSeriesRow callback
        /// </summary>
        [Parameter]
        public Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingRowEventArgs> StyleSeriesRow
        {
            get
            {
                if (_styleSeriesRow.HasValue)
                {
                    return (Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingRowEventArgs>)_styleSeriesRow;
                }
                return Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingRowEventArgs>.Empty;
            }
            set
            {
                // Same pattern as CalculateColumnSummary, but for series rows and the ref in
                // _styleSeriesRowRef.
                if (!value.Equals(Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingRowEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _styleSeriesRow, ref eventCallbacksCache))
                    {
                        _styleSeriesRow = value;
                        SetHandler(Name, "StyleSeriesRow", value, (IgbDataLegendStylingRowEventArgs args) =>
                        {
                        });
                        OnRefChanged("StyleSeriesRow", null, "event:::StyleSeriesRow", true, false, (refName, oldValue, newValue) =>
                        {
                            this._styleSeriesRowRef = refName;
                            this.MarkPropDirty("StyleSeriesRowRef");
                        });
                    }
                }
                else
                {
                    _styleSeriesRow = null;
                    SetHandler<IgbDataLegendStylingRowEventArgs>(Name, "StyleSeriesRow", null, null);
                    OnRefChanged("StyleSeriesRow", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        this._styleSeriesRowRef = null;
                        this.MarkPropDirty("StyleSeriesRowRef");
                    });
                }
            }
        }

        /// <summary> Handle / StyleSummaryRow script
        /// </summary>
        [Parameter]
        public string StyleSummaryRowScript
        {
            get
            {
                return this._styleSummaryRowScript;
            }
            set
            {
                OnRefChanged("StyleSummaryRow", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    this._styleSummaryRowRef = refName;
                    this.MarkPropDirty("StyleSummaryRowRef");
                });
            }
        }

        /// <summary> Handle / StyleSummaryRow callback
        /// </summary>
        [Parameter]
        public Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingRowEventArgs> StyleSummaryRow
        {
            get
            {
                if (_styleSummaryRow.HasValue)
                {
                    return (Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingRowEventArgs>)_styleSummaryRow;
                }
                return Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingRowEventArgs>.Empty;
            }
            set
            {
                // Same pattern as CalculateColumnSummary, but for summary rows and the ref in
                // _styleSummaryRowRef.
                if (!value.Equals(Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingRowEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _styleSummaryRow, ref eventCallbacksCache))
                    {
                        _styleSummaryRow = value;
                        SetHandler(Name, "StyleSummaryRow", value, (IgbDataLegendStylingRowEventArgs args) =>
                        {
                        });
                        OnRefChanged("StyleSummaryRow", null, "event:::StyleSummaryRow", true, false, (refName, oldValue, newValue) =>
                        {
                            this._styleSummaryRowRef = refName;
                            this.MarkPropDirty("StyleSummaryRowRef");
                        });
                    }
                }
                else
                {
                    _styleSummaryRow = null;
                    SetHandler<IgbDataLegendStylingRowEventArgs>(Name, "StyleSummaryRow", null, null);
                    OnRefChanged("StyleSummaryRow", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        this._styleSummaryRowRef = null;
                        this.MarkPropDirty("StyleSummaryRowRef");
                    });
                }
            }
        }

        /// <summary> Handle / StyleSeriesColumn script
        /// </summary>
        [Parameter]
        public string StyleSeriesColumnScript
        {
            get
            {
                return this._styleSeriesColumnScript;
            }
            set
            {
                OnRefChanged("StyleSeriesColumn", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    this._styleSeriesColumnRef = refName;
                    this.MarkPropDirty("StyleSeriesColumnRef");
                });
            }
        }

        /// <summary> Handle / StyleSeriesColumn callback
        /// </summary>
        [Parameter]
        public Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingColumnEventArgs> StyleSeriesColumn
        {
            get
            {
                if (_styleSeriesColumn.HasValue)
                {
                    return (Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingColumnEventArgs>)_styleSeriesColumn;
                }
                return Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingColumnEventArgs>.Empty;
            }
            set
            {
                // Same pattern as the row handlers, but this callback receives column event
                // arguments.
                if (!value.Equals(Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingColumnEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _styleSeriesColumn, ref eventCallbacksCache))
                    {
                        _styleSeriesColumn = value;
                        SetHandler(Name, "StyleSeriesColumn", value, (IgbDataLegendStylingColumnEventArgs args) =>
                        {
                        });
                        OnRefChanged("StyleSeriesColumn", null, "event:::StyleSeriesColumn", true, false, (refName, oldValue, newValue) =>
                        {
                            this._styleSeriesColumnRef = refName;
                            this.MarkPropDirty("StyleSeriesColumnRef");
                        });
                    }
                }
                else
                {
                    _styleSeriesColumn = null;
                    SetHandler<IgbDataLegendStylingColumnEventArgs>(Name, "StyleSeriesColumn", null, null);
                    OnRefChanged("StyleSeriesColumn", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        this._styleSeriesColumnRef = null;
                        this.MarkPropDirty("StyleSeriesColumnRef");
                    });
                }
            }
        }

        /// <summary> Handle / StyleSummaryColumn script
        /// </summary>
        [Parameter]
        public string StyleSummaryColumnScript
        {
            get
            {
                return this._styleSummaryColumnScript;
            }
            set
            {
                OnRefChanged("StyleSummaryColumn", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    this._styleSummaryColumnRef = refName;
                    this.MarkPropDirty("StyleSummaryColumnRef");
                });
            }
        }

        /// <summary> Handle / StyleSummaryColumn callback
        /// </summary>
        [Parameter]
        public Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingColumnEventArgs> StyleSummaryColumn
        {
            get
            {
                if (_styleSummaryColumn.HasValue)
                {
                    return (Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingColumnEventArgs>)_styleSummaryColumn;
                }
                return Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingColumnEventArgs>.Empty;
            }
            set
            {
                // Same pattern as StyleSeriesColumn, but for the summary column and the ref in
                // _styleSummaryColumnRef.
                if (!value.Equals(Microsoft.AspNetCore.Components.EventCallback<IgbDataLegendStylingColumnEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _styleSummaryColumn, ref eventCallbacksCache))
                    {
                        _styleSummaryColumn = value;
                        SetHandler(Name, "StyleSummaryColumn", value, (IgbDataLegendStylingColumnEventArgs args) =>
                        {
                        });
                        OnRefChanged("StyleSummaryColumn", null, "event:::StyleSummaryColumn", true, false, (refName, oldValue, newValue) =>
                        {
                            this._styleSummaryColumnRef = refName;
                            this.MarkPropDirty("StyleSummaryColumnRef");
                        });
                    }
                }
                else
                {
                    _styleSummaryColumn = null;
                    SetHandler<IgbDataLegendStylingColumnEventArgs>(Name, "StyleSummaryColumn", null, null);
                    OnRefChanged("StyleSummaryColumn", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        this._styleSummaryColumnRef = null;
                        this.MarkPropDirty("StyleSummaryColumnRef");
                    });
                }
            }
        }

        /// <summary>
        /// Searches the base class first, then the value specifiers, then the header specifiers. A
        /// name present in both collections resolves to the value one. The fields are used, so a
        /// lookup never creates a collection. Returns null when nothing matches.
        /// </summary>
        public override object FindByName(string name)
        {
            var obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }
            if (_valueFormatSpecifiers != null && _valueFormatSpecifiers.HasName(name))
            {
                return _valueFormatSpecifiers.FindByName(name);
            }
            if (_headerFormatSpecifiers != null && _headerFormatSpecifiers.HasName(name))
            {
                return _headerFormatSpecifiers.FindByName(name);
            }
            return null;
        }


        /// <summary>
        /// Exports serialized visual model data.
        /// </summary>
        public async System.Threading.Tasks.Task<string> ExportSerializedVisualDataAsync()
        {
            // The call takes no arguments, so the argument and type-tag arrays are both empty. The
            // Async and synchronous variants send identical arguments and differ only in
            // InvokeMethod versus InvokeMethodSync.
            var result = await this.InvokeMethod("exportSerializedVisualData", new object[]{}, new string[]{}, null);
            return this.ReturnToString(result);
        }

        /// <summary>
        /// Exports serialized visual model data.
        /// </summary>
        public string ExportSerializedVisualData()
        {
            var result = this.InvokeMethodSync("exportSerializedVisualData", new object[]{}, new string[]{}, null);
            return this.ReturnToString(result);
        }

        /// <summary>
        /// Notify the legend control that there were resizing operations on its container.
        /// </summary>
        public async System.Threading.Tasks.Task NotifySizeChangedAsync()
        {
            // Call after the container's size changes; this control is not told of resizes any
            // other way in the code here.
            await this.InvokeMethod("notifySizeChanged", new object[]{}, new string[]{}, null);
        }

        /// <summary>
        /// Notify the legend control that there were resizing operations on its container.
        /// </summary>
        public void NotifySizeChanged()
        {
            var result = this.InvokeMethodSync("notifySizeChanged", new object[]{}, new string[]{}, null);
        }

        /// <summary>
        /// Flushes the queued events under the batched rendering mode.
        /// </summary>
        public async System.Threading.Tasks.Task FlushAsync()
        {
            await this.InvokeMethod("flush", new object[]{}, new string[]{}, null);
        }

        /// <summary>
        /// Flushes the queued events under the batched rendering mode.
        /// </summary>
        public void Flush()
        {
            var result = this.InvokeMethodSync("flush", new object[]{}, new string[]{}, null);
        }

        /// <summary>
        /// Gets an abbreviated version of the specified number. (Ex: value = 5000; abbreviated value would be "5K") (Method)
        /// </summary>
        public async System.Threading.Tasks.Task<double> GetAbbreviatedNumberAsync(double number, DataAbbreviationMode mode, int minDigits, int maxDigits)
        {
            // The type tags line up with the arguments by position. The mode goes through
            // ObjectToParam and is tagged Json, and the three numbers are tagged Number. Adding or
            // reordering an argument needs the same change in the tag array.
            var result = await this.InvokeMethod("getAbbreviatedNumber", new object[]{number, ObjectToParam(mode, typeof(DataAbbreviationMode)), minDigits, maxDigits}, new string[]{"Number", "Json", "Number", "Number"}, null);
            return this.ReturnToDouble(result);
        }

        /// <summary>
        /// Gets an abbreviated version of the specified number. (Ex: value = 5000; abbreviated value would be "5K") (Method)
        /// </summary>
        public double GetAbbreviatedNumber(double number, DataAbbreviationMode mode, int minDigits, int maxDigits)
        {
            // Same arguments and tags as GetAbbreviatedNumberAsync. The reply is converted with
            // ReturnToDouble, so the caller gets a number, not the formatted text.
            var result = this.InvokeMethodSync("getAbbreviatedNumber", new object[]{number, ObjectToParam(mode, typeof(DataAbbreviationMode)), minDigits, maxDigits}, new string[]{"Number", "Json", "Number", "Number"}, null);
            return this.ReturnToDouble(result);
        }

        /// <summary>
        /// Gets the symbol to use for a specified abbreviation level. (Method)
        /// </summary>
        public async System.Threading.Tasks.Task<string> GetAbbreviatedSymbolAsync(double number, DataAbbreviationMode mode, int minDigits, int maxDigits)
        {
            // Same four arguments and tags as the other abbreviation calls. Only the method name
            // and the string conversion of the reply differ.
            var result = await this.InvokeMethod("getAbbreviatedSymbol", new object[]{number, ObjectToParam(mode, typeof(DataAbbreviationMode)), minDigits, maxDigits}, new string[]{"Number", "Json", "Number", "Number"}, null);
            return this.ReturnToString(result);
        }

        /// <summary>
        /// Gets the symbol to use for a specified abbreviation level. (Method)
        /// </summary>
        public string GetAbbreviatedSymbol(double number, DataAbbreviationMode mode, int minDigits, int maxDigits)
        {
            var result = this.InvokeMethodSync("getAbbreviatedSymbol", new object[]{number, ObjectToParam(mode, typeof(DataAbbreviationMode)), minDigits, maxDigits}, new string[]{"Number", "Json", "Number", "Number"}, null);
            return this.ReturnToString(result);
        }

        /// <summary>
        /// Gets an abbreviated version of the specified number in the form of a string. (Ex: value = 5000; abbreviated value would be "5K") (Method)
        /// </summary>
        public async System.Threading.Tasks.Task<string> GetAbbreviatedStringAsync(double number, DataAbbreviationMode mode, int minDigits, int maxDigits)
        {
            // Same arguments as GetAbbreviatedNumberAsync, but the reply is converted with
            // ReturnToString.
            var result = await this.InvokeMethod("getAbbreviatedString", new object[]{number, ObjectToParam(mode, typeof(DataAbbreviationMode)), minDigits, maxDigits}, new string[]{"Number", "Json", "Number", "Number"}, null);
            return this.ReturnToString(result);
        }

        /// <summary>
        /// Gets an abbreviated version of the specified number in the form of a string. (Ex: value = 5000; abbreviated value would be "5K") (Method)
        /// </summary>
        public string GetAbbreviatedString(double number, DataAbbreviationMode mode, int minDigits, int maxDigits)
        {
            var result = this.InvokeMethodSync("getAbbreviatedString", new object[]{number, ObjectToParam(mode, typeof(DataAbbreviationMode)), minDigits, maxDigits}, new string[]{"Number", "Json", "Number", "Number"}, null);
            return this.ReturnToString(result);
        }

        /// <summary>
        /// Writes only properties marked dirty, each under its camelCase name. Unassigned
        /// properties are omitted entirely, so the receiving side keeps its current values for
        /// them.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            // The base properties are written first, and the entries below add to the same
            // serializer.
            base.SerializeCore(ser);
            if (this.IsPropDirty("ActualBadgesVisible"))
            {
                ser.AddBooleanProp("actualBadgesVisible", this._actualBadgesVisible);
            }
            if (this.IsPropDirty("ActualPixelScalingRatio"))
            {
                ser.AddNumberProp("actualPixelScalingRatio", this._actualPixelScalingRatio);
            }
            if (this.IsPropDirty("ActualBackground"))
            {
                ser.AddStringProp("actualBackground", this._actualBackground);
            }
            if (this.IsPropDirty("ActualBorderBrush"))
            {
                ser.AddStringProp("actualBorderBrush", this._actualBorderBrush);
            }
            if (this.IsPropDirty("ActualBorderThicknessBottom"))
            {
                ser.AddNumberProp("actualBorderThicknessBottom", this._actualBorderThicknessBottom);
            }
            if (this.IsPropDirty("ActualBorderThicknessLeft"))
            {
                ser.AddNumberProp("actualBorderThicknessLeft", this._actualBorderThicknessLeft);
            }
            if (this.IsPropDirty("ActualBorderThicknessRight"))
            {
                ser.AddNumberProp("actualBorderThicknessRight", this._actualBorderThicknessRight);
            }
            if (this.IsPropDirty("ActualBorderThicknessTop"))
            {
                ser.AddNumberProp("actualBorderThicknessTop", this._actualBorderThicknessTop);
            }
            // Handlers travel as ref names produced by OnRefChanged, never as delegates or script
            // text. A cleared handler sends null here.
            if (this.IsPropDirty("CalculateColumnSummaryRef"))
            {
                ser.AddStringProp("calculateColumnSummaryRef", this._calculateColumnSummaryRef);
            }
            if (this.IsPropDirty("StyleHeaderRowRef"))
            {
                ser.AddStringProp("styleHeaderRowRef", this._styleHeaderRowRef);
            }
            if (this.IsPropDirty("StyleGroupRowRef"))
            {
                ser.AddStringProp("styleGroupRowRef", this._styleGroupRowRef);
            }
            if (this.IsPropDirty("StyleSeriesRowRef"))
            {
                ser.AddStringProp("styleSeriesRowRef", this._styleSeriesRowRef);
            }
            if (this.IsPropDirty("StyleSummaryRowRef"))
            {
                ser.AddStringProp("styleSummaryRowRef", this._styleSummaryRowRef);
            }
            if (this.IsPropDirty("StyleSeriesColumnRef"))
            {
                ser.AddStringProp("styleSeriesColumnRef", this._styleSeriesColumnRef);
            }
            if (this.IsPropDirty("StyleSummaryColumnRef"))
            {
                ser.AddStringProp("styleSummaryColumnRef", this._styleSummaryColumnRef);
            }
            if (this.IsPropDirty("IsEmbeddedInDataTooltip"))
            {
                ser.AddBooleanProp("isEmbeddedInDataTooltip", this._isEmbeddedInDataTooltip);
            }
            if (this.IsPropDirty("IncludedSeries"))
            {
                // The array is passed whole. Which elements it holds is decided by the last array
                // assigned, not by later edits to that array.
                ser.AddArrayProp("includedSeries", this._includedSeries);
            }
            if (this.IsPropDirty("ExcludedSeries"))
            {
                ser.AddArrayProp("excludedSeries", this._excludedSeries);
            }
            if (this.IsPropDirty("IncludedColumns"))
            {
                ser.AddArrayProp("includedColumns", this._includedColumns);
            }
            if (this.IsPropDirty("ExcludedColumns"))
            {
                ser.AddArrayProp("excludedColumns", this._excludedColumns);
            }
            if (this.IsPropDirty("ShouldUpdateWhenSeriesDataChanges"))
            {
                ser.AddBooleanProp("shouldUpdateWhenSeriesDataChanges", this._shouldUpdateWhenSeriesDataChanges);
            }
            if (this.IsPropDirty("ValueFormatAbbreviation"))
            {
                // Enums go through AddEnumProp rather than as plain numbers.
                ser.AddEnumProp("valueFormatAbbreviation", this._valueFormatAbbreviation);
            }
            if (this.IsPropDirty("ValueFormatMaxFractions"))
            {
                // The int fraction count is sent through AddNumberProp, the same as the double
                // settings.
                ser.AddNumberProp("valueFormatMaxFractions", this._valueFormatMaxFractions);
            }
            if (this.IsPropDirty("ValueFormatMinFractions"))
            {
                ser.AddNumberProp("valueFormatMinFractions", this._valueFormatMinFractions);
            }
            if (this.IsPropDirty("ValueFormatMode"))
            {
                ser.AddEnumProp("valueFormatMode", this._valueFormatMode);
            }
            if (this.IsPropDirty("ValueFormatCulture"))
            {
                ser.AddStringProp("valueFormatCulture", this._valueFormatCulture);
            }
            if (this.IsPropDirty("ValueFormatCurrencyCode"))
            {
                ser.AddStringProp("valueFormatCurrencyCode", this._valueFormatCurrencyCode);
            }
            if (this.IsPropDirty("ValueFormatUseGrouping"))
            {
                ser.AddBooleanProp("valueFormatUseGrouping", this._valueFormatUseGrouping);
            }
            if (this.IsPropDirty("ValueFormatString"))
            {
                ser.AddStringProp("valueFormatString", this._valueFormatString);
            }
            if (this.IsPropDirty("ValueFormatSpecifiers"))
            {
                // Reads the field, not the property, so serialization never creates the
                // collection. The collection object is handed over as a whole.
                var coll = this._valueFormatSpecifiers;
                ser.AddCollectionProp("valueFormatSpecifiers", coll);
            }
            if (this.IsPropDirty("ValueRowMarginBottom"))
            {
                ser.AddNumberProp("valueRowMarginBottom", this._valueRowMarginBottom);
            }
            if (this.IsPropDirty("ValueRowMarginLeft"))
            {
                ser.AddNumberProp("valueRowMarginLeft", this._valueRowMarginLeft);
            }
            if (this.IsPropDirty("ValueRowMarginRight"))
            {
                ser.AddNumberProp("valueRowMarginRight", this._valueRowMarginRight);
            }
            if (this.IsPropDirty("ValueRowMarginTop"))
            {
                ser.AddNumberProp("valueRowMarginTop", this._valueRowMarginTop);
            }
            if (this.IsPropDirty("CalculateColumnSummaryRef"))
            {
                ser.AddStringProp("calculateColumnSummaryRef", this._calculateColumnSummaryRef);
            }
            if (this.IsPropDirty("StyleHeaderRowRef"))
            {
                ser.AddStringProp("styleHeaderRowRef", this._styleHeaderRowRef);
            }
            if (this.IsPropDirty("StyleGroupRowRef"))
            {
                ser.AddStringProp("styleGroupRowRef", this._styleGroupRowRef);
            }
            if (this.IsPropDirty("StyleSeriesRowRef"))
            {
                ser.AddStringProp("styleSeriesRowRef", this._styleSeriesRowRef);
            }
            if (this.IsPropDirty("StyleSummaryRowRef"))
            {
                ser.AddStringProp("styleSummaryRowRef", this._styleSummaryRowRef);
            }
            if (this.IsPropDirty("StyleSeriesColumnRef"))
            {
                ser.AddStringProp("styleSeriesColumnRef", this._styleSeriesColumnRef);
            }
            if (this.IsPropDirty("StyleSummaryColumnRef"))
            {
                ser.AddStringProp("styleSummaryColumnRef", this._styleSummaryColumnRef);
            }
            if (this.IsPropDirty("ValueRowVisible"))
            {
                ser.AddBooleanProp("valueRowVisible", this._valueRowVisible);
            }
            if (this.IsPropDirty("ValueTextWhenMissingData"))
            {
                ser.AddStringProp("valueTextWhenMissingData", this._valueTextWhenMissingData);
            }
            if (this.IsPropDirty("ValueTextUseSeriesColors"))
            {
                ser.AddBooleanProp("valueTextUseSeriesColors", this._valueTextUseSeriesColors);
            }
            if (this.IsPropDirty("ValueTextMarginBottom"))
            {
                ser.AddNumberProp("valueTextMarginBottom", this._valueTextMarginBottom);
            }
            if (this.IsPropDirty("ValueTextMarginLeft"))
            {
                ser.AddNumberProp("valueTextMarginLeft", this._valueTextMarginLeft);
            }
            if (this.IsPropDirty("ValueTextMarginRight"))
            {
                ser.AddNumberProp("valueTextMarginRight", this._valueTextMarginRight);
            }
            if (this.IsPropDirty("ValueTextMarginTop"))
            {
                ser.AddNumberProp("valueTextMarginTop", this._valueTextMarginTop);
            }
            if (this.IsPropDirty("CalculateColumnSummaryRef"))
            {
                ser.AddStringProp("calculateColumnSummaryRef", this._calculateColumnSummaryRef);
            }
            if (this.IsPropDirty("StyleHeaderRowRef"))
            {
                ser.AddStringProp("styleHeaderRowRef", this._styleHeaderRowRef);
            }
            if (this.IsPropDirty("StyleGroupRowRef"))
            {
                ser.AddStringProp("styleGroupRowRef", this._styleGroupRowRef);
            }
            if (this.IsPropDirty("StyleSeriesRowRef"))
            {
                ser.AddStringProp("styleSeriesRowRef", this._styleSeriesRowRef);
            }
            if (this.IsPropDirty("StyleSummaryRowRef"))
            {
                ser.AddStringProp("styleSummaryRowRef", this._styleSummaryRowRef);
            }
            if (this.IsPropDirty("StyleSeriesColumnRef"))
            {
                ser.AddStringProp("styleSeriesColumnRef", this._styleSeriesColumnRef);
            }
            if (this.IsPropDirty("StyleSummaryColumnRef"))
            {
                ser.AddStringProp("styleSummaryColumnRef", this._styleSummaryColumnRef);
            }
            if (this.IsPropDirty("ValueTextColor"))
            {
                ser.AddStringProp("valueTextColor", this._valueTextColor);
            }
            if (this.IsPropDirty("ValueTextFontFamily"))
            {
                ser.AddStringProp("valueTextFontFamily", this._valueTextFontFamily);
            }
            if (this.IsPropDirty("ValueTextFontSize"))
            {
                ser.AddNumberProp("valueTextFontSize", this._valueTextFontSize);
            }
            if (this.IsPropDirty("ValueTextFontStyle"))
            {
                ser.AddStringProp("valueTextFontStyle", this._valueTextFontStyle);
            }
            if (this.IsPropDirty("ValueTextFontWeight"))
            {
                ser.AddStringProp("valueTextFontWeight", this._valueTextFontWeight);
            }
            if (this.IsPropDirty("HeaderFormatString"))
            {
                ser.AddStringProp("headerFormatString", this._headerFormatString);
            }
            if (this.IsPropDirty("HeaderFormatSpecifiers"))
            {
                var coll = this._headerFormatSpecifiers;
                ser.AddCollectionProp("headerFormatSpecifiers", coll);
            }
            if (this.IsPropDirty("HeaderFormatCulture"))
            {
                ser.AddStringProp("headerFormatCulture", this._headerFormatCulture);
            }
            if (this.IsPropDirty("HeaderFormatDate"))
            {
                ser.AddEnumProp("headerFormatDate", this._headerFormatDate);
            }
            if (this.IsPropDirty("HeaderFormatTime"))
            {
                ser.AddEnumProp("headerFormatTime", this._headerFormatTime);
            }
            if (this.IsPropDirty("HeaderText"))
            {
                ser.AddStringProp("headerText", this._headerText);
            }
            if (this.IsPropDirty("HeaderTextColor"))
            {
                ser.AddStringProp("headerTextColor", this._headerTextColor);
            }
            if (this.IsPropDirty("HeaderTextMarginBottom"))
            {
                ser.AddNumberProp("headerTextMarginBottom", this._headerTextMarginBottom);
            }
            if (this.IsPropDirty("HeaderTextMarginLeft"))
            {
                ser.AddNumberProp("headerTextMarginLeft", this._headerTextMarginLeft);
            }
            if (this.IsPropDirty("HeaderTextMarginRight"))
            {
                ser.AddNumberProp("headerTextMarginRight", this._headerTextMarginRight);
            }
            if (this.IsPropDirty("HeaderTextMarginTop"))
            {
                ser.AddNumberProp("headerTextMarginTop", this._headerTextMarginTop);
            }
            if (this.IsPropDirty("CalculateColumnSummaryRef"))
            {
                ser.AddStringProp("calculateColumnSummaryRef", this._calculateColumnSummaryRef);
            }
            if (this.IsPropDirty("StyleHeaderRowRef"))
            {
                ser.AddStringProp("styleHeaderRowRef", this._styleHeaderRowRef);
            }
            if (this.IsPropDirty("StyleGroupRowRef"))
            {
                ser.AddStringProp("styleGroupRowRef", this._styleGroupRowRef);
            }
            if (this.IsPropDirty("StyleSeriesRowRef"))
            {
                ser.AddStringProp("styleSeriesRowRef", this._styleSeriesRowRef);
            }
            if (this.IsPropDirty("StyleSummaryRowRef"))
            {
                ser.AddStringProp("styleSummaryRowRef", this._styleSummaryRowRef);
            }
            if (this.IsPropDirty("StyleSeriesColumnRef"))
            {
                ser.AddStringProp("styleSeriesColumnRef", this._styleSeriesColumnRef);
            }
            if (this.IsPropDirty("StyleSummaryColumnRef"))
            {
                ser.AddStringProp("styleSummaryColumnRef", this._styleSummaryColumnRef);
            }
            if (this.IsPropDirty("HeaderRowMarginBottom"))
            {
                ser.AddNumberProp("headerRowMarginBottom", this._headerRowMarginBottom);
            }
            if (this.IsPropDirty("HeaderRowMarginLeft"))
            {
                ser.AddNumberProp("headerRowMarginLeft", this._headerRowMarginLeft);
            }
            if (this.IsPropDirty("HeaderRowMarginRight"))
            {
                ser.AddNumberProp("headerRowMarginRight", this._headerRowMarginRight);
            }
            if (this.IsPropDirty("HeaderRowMarginTop"))
            {
                ser.AddNumberProp("headerRowMarginTop", this._headerRowMarginTop);
            }
            if (this.IsPropDirty("CalculateColumnSummaryRef"))
            {
                ser.AddStringProp("calculateColumnSummaryRef", this._calculateColumnSummaryRef);
            }
            if (this.IsPropDirty("StyleHeaderRowRef"))
            {
                ser.AddStringProp("styleHeaderRowRef", this._styleHeaderRowRef);
            }
            if (this.IsPropDirty("StyleGroupRowRef"))
            {
                ser.AddStringProp("styleGroupRowRef", this._styleGroupRowRef);
            }
            if (this.IsPropDirty("StyleSeriesRowRef"))
            {
                ser.AddStringProp("styleSeriesRowRef", this._styleSeriesRowRef);
            }
            if (this.IsPropDirty("StyleSummaryRowRef"))
            {
                ser.AddStringProp("styleSummaryRowRef", this._styleSummaryRowRef);
            }
            if (this.IsPropDirty("StyleSeriesColumnRef"))
            {
                ser.AddStringProp("styleSeriesColumnRef", this._styleSeriesColumnRef);
            }
            if (this.IsPropDirty("StyleSummaryColumnRef"))
            {
                ser.AddStringProp("styleSummaryColumnRef", this._styleSummaryColumnRef);
            }
            if (this.IsPropDirty("HeaderRowVisible"))
            {
                ser.AddBooleanProp("headerRowVisible", this._headerRowVisible);
            }
            if (this.IsPropDirty("HeaderTextFontFamily"))
            {
                ser.AddStringProp("headerTextFontFamily", this._headerTextFontFamily);
            }
            if (this.IsPropDirty("HeaderTextFontSize"))
            {
                ser.AddNumberProp("headerTextFontSize", this._headerTextFontSize);
            }
            if (this.IsPropDirty("HeaderTextFontStyle"))
            {
                ser.AddStringProp("headerTextFontStyle", this._headerTextFontStyle);
            }
            if (this.IsPropDirty("HeaderTextFontWeight"))
            {
                ser.AddStringProp("headerTextFontWeight", this._headerTextFontWeight);
            }
            if (this.IsPropDirty("GroupRowVisible"))
            {
                ser.AddBooleanProp("groupRowVisible", this._groupRowVisible);
            }
            if (this.IsPropDirty("GroupTextColor"))
            {
                ser.AddStringProp("groupTextColor", this._groupTextColor);
            }
            if (this.IsPropDirty("GroupTextMarginBottom"))
            {
                ser.AddNumberProp("groupTextMarginBottom", this._groupTextMarginBottom);
            }
            if (this.IsPropDirty("GroupTextMarginLeft"))
            {
                ser.AddNumberProp("groupTextMarginLeft", this._groupTextMarginLeft);
            }
            if (this.IsPropDirty("GroupTextMarginRight"))
            {
                ser.AddNumberProp("groupTextMarginRight", this._groupTextMarginRight);
            }
            if (this.IsPropDirty("GroupTextMarginTop"))
            {
                ser.AddNumberProp("groupTextMarginTop", this._groupTextMarginTop);
            }
            if (this.IsPropDirty("CalculateColumnSummaryRef"))
            {
                ser.AddStringProp("calculateColumnSummaryRef", this._calculateColumnSummaryRef);
            }
            if (this.IsPropDirty("StyleHeaderRowRef"))
            {
                ser.AddStringProp("styleHeaderRowRef", this._styleHeaderRowRef);
            }
            if (this.IsPropDirty("StyleGroupRowRef"))
            {
                ser.AddStringProp("styleGroupRowRef", this._styleGroupRowRef);
            }
            if (this.IsPropDirty("StyleSeriesRowRef"))
            {
                ser.AddStringProp("styleSeriesRowRef", this._styleSeriesRowRef);
            }
            if (this.IsPropDirty("StyleSummaryRowRef"))
            {
                ser.AddStringProp("styleSummaryRowRef", this._styleSummaryRowRef);
            }
            if (this.IsPropDirty("StyleSeriesColumnRef"))
            {
                ser.AddStringProp("styleSeriesColumnRef", this._styleSeriesColumnRef);
            }
            if (this.IsPropDirty("StyleSummaryColumnRef"))
            {
                ser.AddStringProp("styleSummaryColumnRef", this._styleSummaryColumnRef);
            }
            if (this.IsPropDirty("GroupRowMarginBottom"))
            {
                ser.AddNumberProp("groupRowMarginBottom", this._groupRowMarginBottom);
            }
            if (this.IsPropDirty("GroupRowMarginLeft"))
            {
                ser.AddNumberProp("groupRowMarginLeft", this._groupRowMarginLeft);
            }
            if (this.IsPropDirty("GroupRowMarginRight"))
            {
                ser.AddNumberProp("groupRowMarginRight", this._groupRowMarginRight);
            }
            if (this.IsPropDirty("GroupRowMarginTop"))
            {
                ser.AddNumberProp("groupRowMarginTop", this._groupRowMarginTop);
            }
            if (this.IsPropDirty("CalculateColumnSummaryRef"))
            {
                ser.AddStringProp("calculateColumnSummaryRef", this._calculateColumnSummaryRef);
            }
            if (this.IsPropDirty("StyleHeaderRowRef"))
            {
                ser.AddStringProp("styleHeaderRowRef", this._styleHeaderRowRef);
            }
            if (this.IsPropDirty("StyleGroupRowRef"))
            {
                ser.AddStringProp("styleGroupRowRef", this._styleGroupRowRef);
            }
            if (this.IsPropDirty("StyleSeriesRowRef"))
            {
                ser.AddStringProp("styleSeriesRowRef", this._styleSeriesRowRef);
            }
            if (this.IsPropDirty("StyleSummaryRowRef"))
            {
                ser.AddStringProp("styleSummaryRowRef", this._styleSummaryRowRef);
            }
            if (this.IsPropDirty("StyleSeriesColumnRef"))
            {
                ser.AddStringProp("styleSeriesColumnRef", this._styleSeriesColumnRef);
            }
            if (this.IsPropDirty("StyleSummaryColumnRef"))
            {
                ser.AddStringProp("styleSummaryColumnRef", this._styleSummaryColumnRef);
            }
            if (this.IsPropDirty("GroupTextFontFamily"))
            {
                ser.AddStringProp("groupTextFontFamily", this._groupTextFontFamily);
            }
            if (this.IsPropDirty("GroupTextFontSize"))
            {
                ser.AddNumberProp("groupTextFontSize", this._groupTextFontSize);
            }
            if (this.IsPropDirty("GroupTextFontStyle"))
            {
                ser.AddStringProp("groupTextFontStyle", this._groupTextFontStyle);
            }
            if (this.IsPropDirty("GroupTextFontWeight"))
            {
                ser.AddStringProp("groupTextFontWeight", this._groupTextFontWeight);
            }
            if (this.IsPropDirty("SummaryTitleTextColor"))
            {
                ser.AddStringProp("summaryTitleTextColor", this._summaryTitleTextColor);
            }
            if (this.IsPropDirty("SummaryTitleTextFontFamily"))
            {
                ser.AddStringProp("summaryTitleTextFontFamily", this._summaryTitleTextFontFamily);
            }
            if (this.IsPropDirty("SummaryTitleTextFontSize"))
            {
                ser.AddNumberProp("summaryTitleTextFontSize", this._summaryTitleTextFontSize);
            }
            if (this.IsPropDirty("SummaryTitleTextFontStyle"))
            {
                ser.AddStringProp("summaryTitleTextFontStyle", this._summaryTitleTextFontStyle);
            }
            if (this.IsPropDirty("SummaryTitleTextFontWeight"))
            {
                ser.AddStringProp("summaryTitleTextFontWeight", this._summaryTitleTextFontWeight);
            }
            if (this.IsPropDirty("SummaryType"))
            {
                ser.AddEnumProp("summaryType", this._summaryType);
            }
            if (this.IsPropDirty("SummaryTitleText"))
            {
                ser.AddStringProp("summaryTitleText", this._summaryTitleText);
            }
            if (this.IsPropDirty("SummaryTitleTextMarginBottom"))
            {
                ser.AddNumberProp("summaryTitleTextMarginBottom", this._summaryTitleTextMarginBottom);
            }
            if (this.IsPropDirty("SummaryTitleTextMarginLeft"))
            {
                ser.AddNumberProp("summaryTitleTextMarginLeft", this._summaryTitleTextMarginLeft);
            }
            if (this.IsPropDirty("SummaryTitleTextMarginRight"))
            {
                ser.AddNumberProp("summaryTitleTextMarginRight", this._summaryTitleTextMarginRight);
            }
            if (this.IsPropDirty("SummaryTitleTextMarginTop"))
            {
                ser.AddNumberProp("summaryTitleTextMarginTop", this._summaryTitleTextMarginTop);
            }
            if (this.IsPropDirty("CalculateColumnSummaryRef"))
            {
                ser.AddStringProp("calculateColumnSummaryRef", this._calculateColumnSummaryRef);
            }
            if (this.IsPropDirty("StyleHeaderRowRef"))
            {
                ser.AddStringProp("styleHeaderRowRef", this._styleHeaderRowRef);
            }
            if (this.IsPropDirty("StyleGroupRowRef"))
            {
                ser.AddStringProp("styleGroupRowRef", this._styleGroupRowRef);
            }
            if (this.IsPropDirty("StyleSeriesRowRef"))
            {
                ser.AddStringProp("styleSeriesRowRef", this._styleSeriesRowRef);
            }
            if (this.IsPropDirty("StyleSummaryRowRef"))
            {
                ser.AddStringProp("styleSummaryRowRef", this._styleSummaryRowRef);
            }
            if (this.IsPropDirty("StyleSeriesColumnRef"))
            {
                ser.AddStringProp("styleSeriesColumnRef", this._styleSeriesColumnRef);
            }
            if (this.IsPropDirty("StyleSummaryColumnRef"))
            {
                ser.AddStringProp("styleSummaryColumnRef", this._styleSummaryColumnRef);
            }
            if (this.IsPropDirty("SummaryRowMarginBottom"))
            {
                ser.AddNumberProp("summaryRowMarginBottom", this._summaryRowMarginBottom);
            }
            if (this.IsPropDirty("SummaryRowMarginLeft"))
            {
                ser.AddNumberProp("summaryRowMarginLeft", this._summaryRowMarginLeft);
            }
            if (this.IsPropDirty("SummaryRowMarginRight"))
            {
                ser.AddNumberProp("summaryRowMarginRight", this._summaryRowMarginRight);
            }
            if (this.IsPropDirty("SummaryRowMarginTop"))
            {
                ser.AddNumberProp("summaryRowMarginTop", this._summaryRowMarginTop);
            }
            if (this.IsPropDirty("CalculateColumnSummaryRef"))
            {
                ser.AddStringProp("calculateColumnSummaryRef", this._calculateColumnSummaryRef);
            }
            if (this.IsPropDirty("StyleHeaderRowRef"))
            {
                ser.AddStringProp("styleHeaderRowRef", this._styleHeaderRowRef);
            }
            if (this.IsPropDirty("StyleGroupRowRef"))
            {
                ser.AddStringProp("styleGroupRowRef", this._styleGroupRowRef);
            }
            if (this.IsPropDirty("StyleSeriesRowRef"))
            {
                ser.AddStringProp("styleSeriesRowRef", this._styleSeriesRowRef);
            }
            if (this.IsPropDirty("StyleSummaryRowRef"))
            {
                ser.AddStringProp("styleSummaryRowRef", this._styleSummaryRowRef);
            }
            if (this.IsPropDirty("StyleSeriesColumnRef"))
            {
                ser.AddStringProp("styleSeriesColumnRef", this._styleSeriesColumnRef);
            }
            if (this.IsPropDirty("StyleSummaryColumnRef"))
            {
                ser.AddStringProp("styleSummaryColumnRef", this._styleSummaryColumnRef);
            }
            if (this.IsPropDirty("SummaryValueTextColor"))
            {
                ser.AddStringProp("summaryValueTextColor", this._summaryValueTextColor);
            }
            if (this.IsPropDirty("SummaryValueTextFontFamily"))
            {
                ser.AddStringProp("summaryValueTextFontFamily", this._summaryValueTextFontFamily);
            }
            if (this.IsPropDirty("SummaryValueTextFontSize"))
            {
                ser.AddNumberProp("summaryValueTextFontSize", this._summaryValueTextFontSize);
            }
            if (this.IsPropDirty("SummaryValueTextFontStyle"))
            {
                ser.AddStringProp("summaryValueTextFontStyle", this._summaryValueTextFontStyle);
            }
            if (this.IsPropDirty("SummaryValueTextFontWeight"))
            {
                ser.AddStringProp("summaryValueTextFontWeight", this._summaryValueTextFontWeight);
            }
            if (this.IsPropDirty("SummaryLabelText"))
            {
                ser.AddStringProp("summaryLabelText", this._summaryLabelText);
            }
            if (this.IsPropDirty("SummaryLabelTextColor"))
            {
                ser.AddStringProp("summaryLabelTextColor", this._summaryLabelTextColor);
            }
            if (this.IsPropDirty("SummaryLabelTextFontFamily"))
            {
                ser.AddStringProp("summaryLabelTextFontFamily", this._summaryLabelTextFontFamily);
            }
            if (this.IsPropDirty("SummaryLabelTextFontSize"))
            {
                ser.AddNumberProp("summaryLabelTextFontSize", this._summaryLabelTextFontSize);
            }
            if (this.IsPropDirty("SummaryLabelTextFontStyle"))
            {
                ser.AddStringProp("summaryLabelTextFontStyle", this._summaryLabelTextFontStyle);
            }
            if (this.IsPropDirty("SummaryLabelTextFontWeight"))
            {
                ser.AddStringProp("summaryLabelTextFontWeight", this._summaryLabelTextFontWeight);
            }
            if (this.IsPropDirty("SummaryUnitsText"))
            {
                ser.AddStringProp("summaryUnitsText", this._summaryUnitsText);
            }
            if (this.IsPropDirty("SummaryUnitsTextColor"))
            {
                ser.AddStringProp("summaryUnitsTextColor", this._summaryUnitsTextColor);
            }
            if (this.IsPropDirty("SummaryUnitsTextFontFamily"))
            {
                ser.AddStringProp("summaryUnitsTextFontFamily", this._summaryUnitsTextFontFamily);
            }
            if (this.IsPropDirty("SummaryUnitsTextFontSize"))
            {
                ser.AddNumberProp("summaryUnitsTextFontSize", this._summaryUnitsTextFontSize);
            }
            if (this.IsPropDirty("SummaryUnitsTextFontStyle"))
            {
                ser.AddStringProp("summaryUnitsTextFontStyle", this._summaryUnitsTextFontStyle);
            }
            if (this.IsPropDirty("SummaryUnitsTextFontWeight"))
            {
                ser.AddStringProp("summaryUnitsTextFontWeight", this._summaryUnitsTextFontWeight);
            }
            if (this.IsPropDirty("BadgeMarginBottom"))
            {
                ser.AddNumberProp("badgeMarginBottom", this._badgeMarginBottom);
            }
            if (this.IsPropDirty("BadgeMarginLeft"))
            {
                ser.AddNumberProp("badgeMarginLeft", this._badgeMarginLeft);
            }
            if (this.IsPropDirty("BadgeMarginRight"))
            {
                ser.AddNumberProp("badgeMarginRight", this._badgeMarginRight);
            }
            if (this.IsPropDirty("BadgeMarginTop"))
            {
                ser.AddNumberProp("badgeMarginTop", this._badgeMarginTop);
            }
            if (this.IsPropDirty("CalculateColumnSummaryRef"))
            {
                ser.AddStringProp("calculateColumnSummaryRef", this._calculateColumnSummaryRef);
            }
            if (this.IsPropDirty("StyleHeaderRowRef"))
            {
                ser.AddStringProp("styleHeaderRowRef", this._styleHeaderRowRef);
            }
            if (this.IsPropDirty("StyleGroupRowRef"))
            {
                ser.AddStringProp("styleGroupRowRef", this._styleGroupRowRef);
            }
            if (this.IsPropDirty("StyleSeriesRowRef"))
            {
                ser.AddStringProp("styleSeriesRowRef", this._styleSeriesRowRef);
            }
            if (this.IsPropDirty("StyleSummaryRowRef"))
            {
                ser.AddStringProp("styleSummaryRowRef", this._styleSummaryRowRef);
            }
            if (this.IsPropDirty("StyleSeriesColumnRef"))
            {
                ser.AddStringProp("styleSeriesColumnRef", this._styleSeriesColumnRef);
            }
            if (this.IsPropDirty("StyleSummaryColumnRef"))
            {
                ser.AddStringProp("styleSummaryColumnRef", this._styleSummaryColumnRef);
            }
            if (this.IsPropDirty("BadgeShape"))
            {
                ser.AddEnumProp("badgeShape", this._badgeShape);
            }
            if (this.IsPropDirty("TargetCursorPositionX"))
            {
                ser.AddNumberProp("targetCursorPositionX", this._targetCursorPositionX);
            }
            if (this.IsPropDirty("TargetCursorPositionY"))
            {
                ser.AddNumberProp("targetCursorPositionY", this._targetCursorPositionY);
            }
            // Only the ref name is sent for the target. It is set by the OnRefChanged callback of
            // Target or TargetScript.
            if (this.IsPropDirty("TargetRef"))
            {
                ser.AddStringProp("targetRef", this._targetRef);
            }
            if (this.IsPropDirty("UnitsDisplayMode"))
            {
                ser.AddEnumProp("unitsDisplayMode", this._unitsDisplayMode);
            }
            if (this.IsPropDirty("UnitsText"))
            {
                ser.AddStringProp("unitsText", this._unitsText);
            }
            if (this.IsPropDirty("UnitsTextColor"))
            {
                ser.AddStringProp("unitsTextColor", this._unitsTextColor);
            }
            if (this.IsPropDirty("UnitsTextMarginBottom"))
            {
                ser.AddNumberProp("unitsTextMarginBottom", this._unitsTextMarginBottom);
            }
            if (this.IsPropDirty("UnitsTextMarginLeft"))
            {
                ser.AddNumberProp("unitsTextMarginLeft", this._unitsTextMarginLeft);
            }
            if (this.IsPropDirty("UnitsTextMarginRight"))
            {
                ser.AddNumberProp("unitsTextMarginRight", this._unitsTextMarginRight);
            }
            if (this.IsPropDirty("UnitsTextMarginTop"))
            {
                ser.AddNumberProp("unitsTextMarginTop", this._unitsTextMarginTop);
            }
            if (this.IsPropDirty("CalculateColumnSummaryRef"))
            {
                ser.AddStringProp("calculateColumnSummaryRef", this._calculateColumnSummaryRef);
            }
            if (this.IsPropDirty("StyleHeaderRowRef"))
            {
                ser.AddStringProp("styleHeaderRowRef", this._styleHeaderRowRef);
            }
            if (this.IsPropDirty("StyleGroupRowRef"))
            {
                ser.AddStringProp("styleGroupRowRef", this._styleGroupRowRef);
            }
            if (this.IsPropDirty("StyleSeriesRowRef"))
            {
                ser.AddStringProp("styleSeriesRowRef", this._styleSeriesRowRef);
            }
            if (this.IsPropDirty("StyleSummaryRowRef"))
            {
                ser.AddStringProp("styleSummaryRowRef", this._styleSummaryRowRef);
            }
            if (this.IsPropDirty("StyleSeriesColumnRef"))
            {
                ser.AddStringProp("styleSeriesColumnRef", this._styleSeriesColumnRef);
            }
            if (this.IsPropDirty("StyleSummaryColumnRef"))
            {
                ser.AddStringProp("styleSummaryColumnRef", this._styleSummaryColumnRef);
            }
            if (this.IsPropDirty("UnitsTextFontFamily"))
            {
                ser.AddStringProp("unitsTextFontFamily", this._unitsTextFontFamily);
            }
            if (this.IsPropDirty("UnitsTextFontSize"))
            {
                ser.AddNumberProp("unitsTextFontSize", this._unitsTextFontSize);
            }
            if (this.IsPropDirty("UnitsTextFontStyle"))
            {
                ser.AddStringProp("unitsTextFontStyle", this._unitsTextFontStyle);
            }
            if (this.IsPropDirty("UnitsTextFontWeight"))
            {
                ser.AddStringProp("unitsTextFontWeight", this._unitsTextFontWeight);
            }
            if (this.IsPropDirty("TitleTextMarginBottom"))
            {
                ser.AddNumberProp("titleTextMarginBottom", this._titleTextMarginBottom);
            }
            if (this.IsPropDirty("TitleTextMarginLeft"))
            {
                ser.AddNumberProp("titleTextMarginLeft", this._titleTextMarginLeft);
            }
            if (this.IsPropDirty("TitleTextMarginRight"))
            {
                ser.AddNumberProp("titleTextMarginRight", this._titleTextMarginRight);
            }
            if (this.IsPropDirty("TitleTextMarginTop"))
            {
                ser.AddNumberProp("titleTextMarginTop", this._titleTextMarginTop);
            }
            if (this.IsPropDirty("CalculateColumnSummaryRef"))
            {
                ser.AddStringProp("calculateColumnSummaryRef", this._calculateColumnSummaryRef);
            }
            if (this.IsPropDirty("StyleHeaderRowRef"))
            {
                ser.AddStringProp("styleHeaderRowRef", this._styleHeaderRowRef);
            }
            if (this.IsPropDirty("StyleGroupRowRef"))
            {
                ser.AddStringProp("styleGroupRowRef", this._styleGroupRowRef);
            }
            if (this.IsPropDirty("StyleSeriesRowRef"))
            {
                ser.AddStringProp("styleSeriesRowRef", this._styleSeriesRowRef);
            }
            if (this.IsPropDirty("StyleSummaryRowRef"))
            {
                ser.AddStringProp("styleSummaryRowRef", this._styleSummaryRowRef);
            }
            if (this.IsPropDirty("StyleSeriesColumnRef"))
            {
                ser.AddStringProp("styleSeriesColumnRef", this._styleSeriesColumnRef);
            }
            if (this.IsPropDirty("StyleSummaryColumnRef"))
            {
                ser.AddStringProp("styleSummaryColumnRef", this._styleSummaryColumnRef);
            }
            if (this.IsPropDirty("TitleTextColor"))
            {
                ser.AddStringProp("titleTextColor", this._titleTextColor);
            }
            if (this.IsPropDirty("TitleTextFontFamily"))
            {
                ser.AddStringProp("titleTextFontFamily", this._titleTextFontFamily);
            }
            if (this.IsPropDirty("TitleTextFontSize"))
            {
                ser.AddNumberProp("titleTextFontSize", this._titleTextFontSize);
            }
            if (this.IsPropDirty("TitleTextFontStyle"))
            {
                ser.AddStringProp("titleTextFontStyle", this._titleTextFontStyle);
            }
            if (this.IsPropDirty("TitleTextFontWeight"))
            {
                ser.AddStringProp("titleTextFontWeight", this._titleTextFontWeight);
            }
            if (this.IsPropDirty("LabelDisplayMode"))
            {
                ser.AddEnumProp("labelDisplayMode", this._labelDisplayMode);
            }
            if (this.IsPropDirty("LabelTextColor"))
            {
                ser.AddStringProp("labelTextColor", this._labelTextColor);
            }
            if (this.IsPropDirty("LabelTextMarginBottom"))
            {
                ser.AddNumberProp("labelTextMarginBottom", this._labelTextMarginBottom);
            }
            if (this.IsPropDirty("LabelTextMarginLeft"))
            {
                ser.AddNumberProp("labelTextMarginLeft", this._labelTextMarginLeft);
            }
            if (this.IsPropDirty("LabelTextMarginRight"))
            {
                ser.AddNumberProp("labelTextMarginRight", this._labelTextMarginRight);
            }
            if (this.IsPropDirty("LabelTextMarginTop"))
            {
                ser.AddNumberProp("labelTextMarginTop", this._labelTextMarginTop);
            }
            if (this.IsPropDirty("CalculateColumnSummaryRef"))
            {
                ser.AddStringProp("calculateColumnSummaryRef", this._calculateColumnSummaryRef);
            }
            if (this.IsPropDirty("StyleHeaderRowRef"))
            {
                ser.AddStringProp("styleHeaderRowRef", this._styleHeaderRowRef);
            }
            if (this.IsPropDirty("StyleGroupRowRef"))
            {
                ser.AddStringProp("styleGroupRowRef", this._styleGroupRowRef);
            }
            if (this.IsPropDirty("StyleSeriesRowRef"))
            {
                ser.AddStringProp("styleSeriesRowRef", this._styleSeriesRowRef);
            }
            if (this.IsPropDirty("StyleSummaryRowRef"))
            {
                ser.AddStringProp("styleSummaryRowRef", this._styleSummaryRowRef);
            }
            if (this.IsPropDirty("StyleSeriesColumnRef"))
            {
                ser.AddStringProp("styleSeriesColumnRef", this._styleSeriesColumnRef);
            }
            if (this.IsPropDirty("StyleSummaryColumnRef"))
            {
                ser.AddStringProp("styleSummaryColumnRef", this._styleSummaryColumnRef);
            }
            if (this.IsPropDirty("LabelTextFontFamily"))
            {
                ser.AddStringProp("labelTextFontFamily", this._labelTextFontFamily);
            }
            if (this.IsPropDirty("LabelTextFontSize"))
            {
                ser.AddNumberProp("labelTextFontSize", this._labelTextFontSize);
            }
            if (this.IsPropDirty("LabelTextFontStyle"))
            {
                ser.AddStringProp("labelTextFontStyle", this._labelTextFontStyle);
            }
            if (this.IsPropDirty("LabelTextFontWeight"))
            {
                ser.AddStringProp("labelTextFontWeight", this._labelTextFontWeight);
            }
            if (this.IsPropDirty("PixelScalingRatio"))
            {
                ser.AddNumberProp("pixelScalingRatio", this._pixelScalingRatio);
            }
            if (this.IsPropDirty("LayoutMode"))
            {
                ser.AddEnumProp("layoutMode", this._layoutMode);
            }
            if (this.IsPropDirty("ContentBackground"))
            {
                ser.AddStringProp("contentBackground", this._contentBackground);
            }
            if (this.IsPropDirty("ContentBorderBrush"))
            {
                ser.AddStringProp("contentBorderBrush", this._contentBorderBrush);
            }
            if (this.IsPropDirty("ContentBorderThickness"))
            {
                ser.AddNumberProp("contentBorderThickness", this._contentBorderThickness);
            }
            if (this.IsPropDirty("CalculateColumnSummaryRef"))
            {
                ser.AddStringProp("calculateColumnSummaryRef", this._calculateColumnSummaryRef);
            }
            if (this.IsPropDirty("StyleHeaderRowRef"))
            {
                ser.AddStringProp("styleHeaderRowRef", this._styleHeaderRowRef);
            }
            if (this.IsPropDirty("StyleGroupRowRef"))
            {
                ser.AddStringProp("styleGroupRowRef", this._styleGroupRowRef);
            }
            if (this.IsPropDirty("StyleSeriesRowRef"))
            {
                ser.AddStringProp("styleSeriesRowRef", this._styleSeriesRowRef);
            }
            if (this.IsPropDirty("StyleSummaryRowRef"))
            {
                ser.AddStringProp("styleSummaryRowRef", this._styleSummaryRowRef);
            }
            if (this.IsPropDirty("StyleSeriesColumnRef"))
            {
                ser.AddStringProp("styleSeriesColumnRef", this._styleSeriesColumnRef);
            }
            if (this.IsPropDirty("StyleSummaryColumnRef"))
            {
                ser.AddStringProp("styleSummaryColumnRef", this._styleSummaryColumnRef);
            }
        }
    }
}

using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

#pragma warning disable 1591

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Blazor parameter surface for the data tooltip layer. Each setting is a field with a dirty
    /// key. SerializeCore turns dirty keys into renderer properties, and the hide methods call
    /// renderer methods by name.
    /// </summary>
    public class IgbDataToolTipLayer : IgbAnnotationLayer
    {
        /// <summary>
        /// Holds the reference name produced by the TargetAxis callback. This, not _targetAxis, is
        /// what SerializeCore writes.
        /// </summary>
        private string _targetAxisRef;
        private IgbAxis _targetAxis;
        private string _targetAxisScript;
        private string _targetAxisName;
        /// <summary>
        /// Explicit initializers only set what the getters report before any assignment. Nothing
        /// reaches the renderer until a setter marks the property dirty.
        /// </summary>
        private bool _useInterpolation = false;
        private DataToolTipLayerGroupingMode _groupingMode;
        private DataToolTipLayerGroupingMode _actualGroupingMode;
        private double _positionOffsetX = 0d;
        private double _positionOffsetY = 0d;
        private double _defaultPositionOffsetX;
        private double _defaultPositionOffsetY;
        private DataTooltipGroupedPositionX _groupedPositionModeX;
        private DataTooltipGroupedPositionX _actualGroupedPositionModeX;
        private DataTooltipGroupedPositionY _groupedPositionModeY;
        private DataTooltipGroupedPositionY _actualGroupedPositionModeY;
        private bool _shouldUpdateWhenSeriesDataChanges = false;
        /// <summary>
        /// These fields are nullable even though the public properties are declared as non-nullable
        /// string[]. An unset list reads as null.
        /// </summary>
        private string[]? _includedSeries;
        private string[]? _excludedSeries;
        private string[]? _includedColumns;
        private string[]? _excludedColumns;
        private DataAbbreviationMode _valueFormatAbbreviation;
        private int _valueFormatMaxFractions;
        private int _valueFormatMinFractions;
        private DataLegendValueMode _valueFormatMode;
        private string _valueFormatCulture;
        private bool _valueFormatUseGrouping = false;
        private string _valueFormatString;
        /// <summary>
        /// Stays null until the getter first creates the collection or the setter stores one.
        /// </summary>
        private IgbFormatSpecifierCollection _valueFormatSpecifiers;
        private double _valueRowMarginBottom = 0d;
        private double _valueRowMarginLeft = 0d;
        private double _valueRowMarginRight = 0d;
        private double _valueRowMarginTop = 0d;
        private bool _valueRowVisible;
        private string _valueTextWhenMissingData;
        private bool _valueTextUseSeriesColors;
        private double _valueTextMarginBottom;
        private double _valueTextMarginLeft = 0d;
        private double _valueTextMarginRight = 0d;
        private double _valueTextMarginTop;
        private string _valueTextColor;
        /// <summary>
        /// Font sizes start at 14 on this side. Example: reading ValueTextFontSize before any
        /// assignment returns 14, and no valueTextFontSize key is serialized until it is set.
        /// </summary>
        private double _valueTextFontSize = 14d;
        private string _valueTextFontFamily;
        private string _valueTextFontStyle;
        private string _valueTextFontWeight;
        private string _headerFormatString;
        /// <summary>
        /// Declared nullable. The getter replaces null with a new collection, while SerializeCore
        /// and FindByName read the field as it is.
        /// </summary>
        private IgbFormatSpecifierCollection? _headerFormatSpecifiers;
        private string _headerFormatCulture;
        private DataLegendHeaderDateMode _headerFormatDate;
        private DataLegendHeaderTimeMode _headerFormatTime;
        private string _headerText;
        private string _headerTextColor;
        private double _headerTextMarginBottom = 0d;
        private double _headerTextMarginLeft = 0d;
        private double _headerTextMarginRight = 0d;
        private double _headerTextMarginTop = 0d;
        private double _headerRowMarginBottom;
        private double _headerRowMarginLeft = 0d;
        private double _headerRowMarginRight = 0d;
        private double _headerRowMarginTop = 0d;
        private bool _headerRowVisible;
        private double _headerTextFontSize = 14d;
        private string _headerTextFontFamily;
        private string _headerTextFontStyle;
        private string _headerTextFontWeight;
        private bool _groupRowVisible = false;
        private string _groupTextColor;
        private double _groupTextMarginBottom = 0d;
        private double _groupTextMarginLeft = 0d;
        private double _groupTextMarginRight = 0d;
        private double _groupTextMarginTop = 0d;
        private double _groupRowMarginBottom;
        private double _groupRowMarginLeft = 0d;
        private double _groupRowMarginRight = 0d;
        private double _groupRowMarginTop = 0d;
        private double _groupTextFontSize = 14d;
        private string _groupTextFontFamily;
        private string _groupTextFontStyle;
        private string _groupTextFontWeight;
        private string _summaryTitleTextColor;
        private string _summaryTitleTextFontFamily;
        private double _summaryTitleTextFontSize = 14d;
        private string _summaryTitleTextFontStyle;
        private string _summaryTitleTextFontWeight;
        private DataLegendSummaryType _summaryType;
        private string _summaryTitleText;
        private double _summaryTitleTextMarginBottom;
        private double _summaryTitleTextMarginLeft = 0d;
        private double _summaryTitleTextMarginRight = 0d;
        private double _summaryTitleTextMarginTop;
        private double _summaryRowMarginBottom = 0d;
        private double _summaryRowMarginLeft = 0d;
        private double _summaryRowMarginRight = 0d;
        private double _summaryRowMarginTop;
        private string _summaryValueTextColor;
        private string _summaryValueTextFontFamily;
        private double _summaryValueTextFontSize = 14d;
        private string _summaryValueTextFontStyle;
        private string _summaryValueTextFontWeight;
        private string _summaryLabelText;
        private string _summaryLabelTextColor;
        private string _summaryLabelTextFontFamily;
        private double _summaryLabelTextFontSize = 14d;
        private string _summaryLabelTextFontStyle;
        private string _summaryLabelTextFontWeight;
        private string _summaryUnitsText;
        private string _summaryUnitsTextColor;
        private string _summaryUnitsTextFontFamily;
        private double _summaryUnitsTextFontSize = 14d;
        private string _summaryUnitsTextFontStyle;
        private string _summaryUnitsTextFontWeight;
        private double _badgeMarginBottom;
        private double _badgeMarginLeft;
        private double _badgeMarginRight;
        private double _badgeMarginTop;
        private LegendItemBadgeShape _badgeShape;
        private DataLegendLayoutMode _layoutMode;
        private DataLegendUnitsMode _unitsDisplayMode;
        private string _unitsText;
        private string _unitsTextColor;
        private double _unitsTextMarginBottom;
        private double _unitsTextMarginLeft = 0d;
        private double _unitsTextMarginRight = 0d;
        private double _unitsTextMarginTop;
        private double _unitsTextFontSize = 14d;
        private string _unitsTextFontFamily;
        private string _unitsTextFontStyle;
        private string _unitsTextFontWeight;
        private double _titleTextMarginBottom;
        private double _titleTextMarginLeft;
        private double _titleTextMarginRight;
        private double _titleTextMarginTop;
        private string _titleTextColor;
        private double _titleTextFontSize = 14d;
        private string _titleTextFontFamily;
        private string _titleTextFontStyle;
        private string _titleTextFontWeight;
        private DataLegendLabelMode _labelDisplayMode;
        private string _labelTextColor;
        private double _labelTextMarginBottom;
        private double _labelTextMarginLeft;
        private double _labelTextMarginRight;
        private double _labelTextMarginTop;
        private double _labelTextFontSize = 14d;
        private string _labelTextFontFamily;
        private string _labelTextFontStyle;
        private string _labelTextFontWeight;
        /// <summary>
        /// The brush strings are nullable, so they can be cleared back to null through their
        /// setters.
        /// </summary>
        private string? _toolTipBackground;
        private string? _toolTipBorderBrush;
        private double _toolTipBorderThickness;

        /// <summary>
        /// This is the type name this layer reports to the renderer. The renderer-side counterpart
        /// must use the same string, so renaming it on one side alone breaks the pairing.
        /// </summary>
        public override string Type => "DataToolTipLayer";

        /// <summary>
        /// Registers the browser-side module for this layer at most once per IgBlazor instance.
        /// Later calls on the same instance, from this layer or another, find the load already
        /// requested and skip registration.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbDataToolTipLayerModule.IsLoadRequested(IgBlazor))
            {
                IgbDataToolTipLayerModule.Register(IgBlazor);
            }
        }

        /// <summary>
        /// Empty. Field initializers supply the defaults, and the format collections are created on
        /// demand.
        /// </summary>
        public IgbDataToolTipLayer()
        {

        }

        [Parameter]
        public IgbAxis TargetAxis
        {
            get => _targetAxis;
            set
            {
                var old = _targetAxis;
                // Axes compare by reference. If the same axis is assigned again while "TargetAxis"
                // is still dirty, the whole block is skipped, so OnRefChanged and its callback do
                // not run a second time.
                if (old != value || !IsPropDirty("TargetAxis"))
                {
                    // Setting the axis marks "TargetAxis" dirty, but SerializeCore never reads
                    // that key. The renderer sees the change only after the callback also marks
                    // "TargetAxisRef".
                    MarkPropDirty(nameof(TargetAxis));
                    _targetAxis = value;
                    // The axis object itself is never serialized. OnRefChanged hands a reference
                    // name to this callback, and only that name reaches the renderer: it is stored
                    // in _targetAxisRef under the "TargetAxisRef" dirty key, which is the key
                    // SerializeCore checks.
                    OnRefChanged(nameof(TargetAxis), old, value, false, true, (refName, old, newValue) =>
                     {
                         _targetAxisRef = refName;
                         MarkPropDirty("TargetAxisRef");
                     });
                }
            }
        }

        /// <summary>
        /// This shares the "TargetAxis" dirty key and the same callback with TargetAxis. It differs
        /// only in passing true, not false, as the fourth argument to OnRefChanged. Either way, the
        /// outcome lands in _targetAxisRef.
        /// </summary>
        [Parameter]
        public string TargetAxisScript
        {
            get => _targetAxisScript;
            set
            {
                var old = _targetAxisScript;
                // Dirtiness is tracked under the shared "TargetAxis" key. Once either TargetAxis
                // or TargetAxisScript has marked it, the second half of this condition is false
                // for both setters. After that, only a changed value gets through.
                if (old != value || !IsPropDirty("TargetAxis"))
                {
                    MarkPropDirty(nameof(TargetAxis));
                    OnRefChanged(nameof(TargetAxis), old, value, true, true, (refName, old, newValue) =>
                    {
                        _targetAxisRef = refName;
                        MarkPropDirty("TargetAxisRef");
                    });
                }
            }
        }

        /// <summary>
        /// This stores the name only. Nothing is marked dirty and nothing is serialized. The name
        /// takes effect when BindAxes finds an axis with the same Name and assigns it to
        /// TargetAxis.
        /// </summary>
        [Parameter]
        public string TargetAxisName
        {
            get => _targetAxisName;
            set
            {
                _targetAxisName = value;
            }
        }
        [Parameter]
        public bool UseInterpolation
        {
            get => _useInterpolation;
            set
            {
                var old = _useInterpolation;
                // After any assignment this property is dirty. MarkPropDirty is skipped only when
                // the value is unchanged and the key is already dirty, so the condition just
                // avoids a redundant call. A first assignment of false is still sent.
                if (old != value || !IsPropDirty("UseInterpolation"))
                {
                    MarkPropDirty(nameof(UseInterpolation));
                }
                // The old value was captured before the check, so the field is written last.
                // Moving this line above the comparison would make old equal to value and hide
                // real changes.
                _useInterpolation = value;
            }
        }
        /// <summary>
        /// Enum fields with no initializer hold the enum's zero value until assigned. That value is
        /// reported by the getter but not sent until the setter runs.
        /// </summary>
        [Parameter]
        public DataToolTipLayerGroupingMode GroupingMode
        {
            get => _groupingMode;
            set
            {
                var old = _groupingMode;
                if (old != value || !IsPropDirty("GroupingMode"))
                {
                    MarkPropDirty(nameof(GroupingMode));
                }
                _groupingMode = value;
            }
        }
        /// <summary>
        /// This is settable and tracked like GroupingMode, but the two are independent fields and
        /// keys. Setting GroupingMode does not change ActualGroupingMode on this side, and each is
        /// sent only if set.
        /// </summary>
        [Parameter]
        public DataToolTipLayerGroupingMode ActualGroupingMode
        {
            get => _actualGroupingMode;
            set
            {
                var old = _actualGroupingMode;
                if (old != value || !IsPropDirty("ActualGroupingMode"))
                {
                    MarkPropDirty(nameof(ActualGroupingMode));
                }
                _actualGroupingMode = value;
            }
        }
        /// <summary>
        /// Doubles compare with !=, so NaN always counts as a change because NaN != NaN. Assigning
        /// 0 to an offset never set before still marks it dirty, because the key is not yet dirty.
        /// </summary>
        [Parameter]
        public double PositionOffsetX
        {
            get => _positionOffsetX;
            set
            {
                var old = _positionOffsetX;
                if (old != value || !IsPropDirty("PositionOffsetX"))
                {
                    MarkPropDirty(nameof(PositionOffsetX));
                }
                _positionOffsetX = value;
            }
        }
        [Parameter]
        public double PositionOffsetY
        {
            get => _positionOffsetY;
            set
            {
                var old = _positionOffsetY;
                if (old != value || !IsPropDirty("PositionOffsetY"))
                {
                    MarkPropDirty(nameof(PositionOffsetY));
                }
                _positionOffsetY = value;
            }
        }
        /// <summary>
        /// This has its own field and key, separate from PositionOffsetX. Setting one never updates
        /// the other here, and each is sent only when its own key is dirty.
        /// </summary>
        [Parameter]
        public double DefaultPositionOffsetX
        {
            get => _defaultPositionOffsetX;
            set
            {
                var old = _defaultPositionOffsetX;
                if (old != value || !IsPropDirty("DefaultPositionOffsetX"))
                {
                    MarkPropDirty(nameof(DefaultPositionOffsetX));
                }
                _defaultPositionOffsetX = value;
            }
        }
        /// <summary>
        /// Same rule as DefaultPositionOffsetX, with a separate key from PositionOffsetY. Both
        /// values can be dirty in one pass and are then written one after the other.
        /// </summary>
        [Parameter]
        public double DefaultPositionOffsetY
        {
            get => _defaultPositionOffsetY;
            set
            {
                var old = _defaultPositionOffsetY;
                if (old != value || !IsPropDirty("DefaultPositionOffsetY"))
                {
                    MarkPropDirty(nameof(DefaultPositionOffsetY));
                }
                _defaultPositionOffsetY = value;
            }
        }
        [Parameter]
        public DataTooltipGroupedPositionX GroupedPositionModeX
        {
            get => _groupedPositionModeX;
            set
            {
                var old = _groupedPositionModeX;
                if (old != value || !IsPropDirty("GroupedPositionModeX"))
                {
                    MarkPropDirty(nameof(GroupedPositionModeX));
                }
                _groupedPositionModeX = value;
            }
        }
        /// <summary>
        /// This is independent of GroupedPositionModeX. Both carry the same enum type and are
        /// serialized under separate keys, one right after the other.
        /// </summary>
        [Parameter]
        public DataTooltipGroupedPositionX ActualGroupedPositionModeX
        {
            get => _actualGroupedPositionModeX;
            set
            {
                var old = _actualGroupedPositionModeX;
                if (old != value || !IsPropDirty("ActualGroupedPositionModeX"))
                {
                    MarkPropDirty(nameof(ActualGroupedPositionModeX));
                }
                _actualGroupedPositionModeX = value;
            }
        }
        [Parameter]
        public DataTooltipGroupedPositionY GroupedPositionModeY
        {
            get => _groupedPositionModeY;
            set
            {
                var old = _groupedPositionModeY;
                if (old != value || !IsPropDirty("GroupedPositionModeY"))
                {
                    MarkPropDirty(nameof(GroupedPositionModeY));
                }
                _groupedPositionModeY = value;
            }
        }
        /// <summary>
        /// This is independent of GroupedPositionModeY. Neither setter reads or writes the other's
        /// field.
        /// </summary>
        [Parameter]
        public DataTooltipGroupedPositionY ActualGroupedPositionModeY
        {
            get => _actualGroupedPositionModeY;
            set
            {
                var old = _actualGroupedPositionModeY;
                if (old != value || !IsPropDirty("ActualGroupedPositionModeY"))
                {
                    MarkPropDirty(nameof(ActualGroupedPositionModeY));
                }
                _actualGroupedPositionModeY = value;
            }
        }
        [Parameter]
        public bool ShouldUpdateWhenSeriesDataChanges
        {
            get => _shouldUpdateWhenSeriesDataChanges;
            set
            {
                var old = _shouldUpdateWhenSeriesDataChanges;
                if (old != value || !IsPropDirty("ShouldUpdateWhenSeriesDataChanges"))
                {
                    MarkPropDirty(nameof(ShouldUpdateWhenSeriesDataChanges));
                }
                _shouldUpdateWhenSeriesDataChanges = value;
            }
        }
        /// <summary>
        /// Arrays compare by reference. A new array with equal contents counts as a change. Editing
        /// elements of the stored array in place changes what this layer holds without passing
        /// through the setter.
        /// </summary>
        [Parameter]
        public string[] IncludedSeries
        {
            get => _includedSeries;
            set
            {
                var old = _includedSeries;
                if (old != value || !IsPropDirty("IncludedSeries"))
                {
                    MarkPropDirty(nameof(IncludedSeries));
                }
                _includedSeries = value;
            }
        }
        /// <summary>
        /// IncludedSeries and ExcludedSeries are stored and sent independently. Nothing here
        /// reconciles a name that appears in both lists.
        /// </summary>
        [Parameter]
        public string[] ExcludedSeries
        {
            get => _excludedSeries;
            set
            {
                var old = _excludedSeries;
                if (old != value || !IsPropDirty("ExcludedSeries"))
                {
                    MarkPropDirty(nameof(ExcludedSeries));
                }
                _excludedSeries = value;
            }
        }
        /// <summary>
        /// Same reference rule as IncludedSeries. The backing field is nullable, so null can be
        /// assigned and is passed on as a null array.
        /// </summary>
        [Parameter]
        public string[] IncludedColumns
        {
            get => _includedColumns;
            set
            {
                var old = _includedColumns;
                if (old != value || !IsPropDirty("IncludedColumns"))
                {
                    MarkPropDirty(nameof(IncludedColumns));
                }
                _includedColumns = value;
            }
        }
        /// <summary>
        /// Both column lists are sent whenever their keys are dirty. An overlap between included
        /// and excluded columns is left to the renderer.
        /// </summary>
        [Parameter]
        public string[] ExcludedColumns
        {
            get => _excludedColumns;
            set
            {
                var old = _excludedColumns;
                if (old != value || !IsPropDirty("ExcludedColumns"))
                {
                    MarkPropDirty(nameof(ExcludedColumns));
                }
                _excludedColumns = value;
            }
        }
        [Parameter]
        public DataAbbreviationMode ValueFormatAbbreviation
        {
            get => _valueFormatAbbreviation;
            set
            {
                var old = _valueFormatAbbreviation;
                if (old != value || !IsPropDirty("ValueFormatAbbreviation"))
                {
                    MarkPropDirty(nameof(ValueFormatAbbreviation));
                }
                _valueFormatAbbreviation = value;
            }
        }
        /// <summary>
        /// An int sent as a number. It is not checked here against ValueFormatMinFractions.
        /// Example: min 3 with max 1 is stored and sent as given.
        /// </summary>
        [Parameter]
        public int ValueFormatMaxFractions
        {
            get => _valueFormatMaxFractions;
            set
            {
                var old = _valueFormatMaxFractions;
                if (old != value || !IsPropDirty("ValueFormatMaxFractions"))
                {
                    MarkPropDirty(nameof(ValueFormatMaxFractions));
                }
                _valueFormatMaxFractions = value;
            }
        }
        /// <summary>
        /// Stored without range checks. Negative counts pass through unchanged to the renderer.
        /// </summary>
        [Parameter]
        public int ValueFormatMinFractions
        {
            get => _valueFormatMinFractions;
            set
            {
                var old = _valueFormatMinFractions;
                if (old != value || !IsPropDirty("ValueFormatMinFractions"))
                {
                    MarkPropDirty(nameof(ValueFormatMinFractions));
                }
                _valueFormatMinFractions = value;
            }
        }
        [Parameter]
        public DataLegendValueMode ValueFormatMode
        {
            get => _valueFormatMode;
            set
            {
                var old = _valueFormatMode;
                if (old != value || !IsPropDirty("ValueFormatMode"))
                {
                    MarkPropDirty(nameof(ValueFormatMode));
                }
                _valueFormatMode = value;
            }
        }
        /// <summary>
        /// String != compares by value in C#. Assigning an equal string held in a different
        /// instance counts as unchanged once the key is dirty.
        /// </summary>
        [Parameter]
        public string ValueFormatCulture
        {
            get => _valueFormatCulture;
            set
            {
                var old = _valueFormatCulture;
                if (old != value || !IsPropDirty("ValueFormatCulture"))
                {
                    MarkPropDirty(nameof(ValueFormatCulture));
                }
                _valueFormatCulture = value;
            }
        }
        [Parameter]
        public bool ValueFormatUseGrouping
        {
            get => _valueFormatUseGrouping;
            set
            {
                var old = _valueFormatUseGrouping;
                if (old != value || !IsPropDirty("ValueFormatUseGrouping"))
                {
                    MarkPropDirty(nameof(ValueFormatUseGrouping));
                }
                _valueFormatUseGrouping = value;
            }
        }
        /// <summary>
        /// Compared by value like the other strings. Null and empty are different values here, so
        /// switching from null to "" counts as a change.
        /// </summary>
        [Parameter]
        public string ValueFormatString
        {
            get => _valueFormatString;
            set
            {
                var old = _valueFormatString;
                if (old != value || !IsPropDirty("ValueFormatString"))
                {
                    MarkPropDirty(nameof(ValueFormatString));
                }
                _valueFormatString = value;
            }
        }
        /// <summary>
        /// This is not a [Parameter], so markup attributes cannot set it. The getter creates the
        /// collection on first read, owned by this layer under the name "ValueFormatSpecifiers".
        /// Reading it never marks the property dirty.
        /// </summary>
        public IgbFormatSpecifierCollection ValueFormatSpecifiers
        {
            get
            {
                // Lazy creation also replaces a null assigned through the setter, so this getter
                // never returns null. Each recreation builds a new, empty collection.
                if (_valueFormatSpecifiers == null)
                {
                    _valueFormatSpecifiers = new IgbFormatSpecifierCollection(this, "ValueFormatSpecifiers");
                }
                return _valueFormatSpecifiers;
            }
            set
            {
                var old = _valueFormatSpecifiers;
                // Collections compare by reference. Putting the same instance back is skipped only
                // while the key is still dirty. Changes made inside the collection are not seen by
                // this check.
                if (old != value || !IsPropDirty("ValueFormatSpecifiers"))
                {
                    MarkPropDirty(nameof(ValueFormatSpecifiers));
                }
                _valueFormatSpecifiers = value;
            }
        }
        [Parameter]
        public double ValueRowMarginBottom
        {
            get => _valueRowMarginBottom;
            set
            {
                var old = _valueRowMarginBottom;
                if (old != value || !IsPropDirty("ValueRowMarginBottom"))
                {
                    MarkPropDirty(nameof(ValueRowMarginBottom));
                }
                _valueRowMarginBottom = value;
            }
        }
        [Parameter]
        public double ValueRowMarginLeft
        {
            get => _valueRowMarginLeft;
            set
            {
                var old = _valueRowMarginLeft;
                if (old != value || !IsPropDirty("ValueRowMarginLeft"))
                {
                    MarkPropDirty(nameof(ValueRowMarginLeft));
                }
                _valueRowMarginLeft = value;
            }
        }
        [Parameter]
        public double ValueRowMarginRight
        {
            get => _valueRowMarginRight;
            set
            {
                var old = _valueRowMarginRight;
                if (old != value || !IsPropDirty("ValueRowMarginRight"))
                {
                    MarkPropDirty(nameof(ValueRowMarginRight));
                }
                _valueRowMarginRight = value;
            }
        }
        [Parameter]
        public double ValueRowMarginTop
        {
            get => _valueRowMarginTop;
            set
            {
                var old = _valueRowMarginTop;
                if (old != value || !IsPropDirty("ValueRowMarginTop"))
                {
                    MarkPropDirty(nameof(ValueRowMarginTop));
                }
                _valueRowMarginTop = value;
            }
        }
        /// <summary>
        /// No initializer, so this reads false until assigned. A first assignment of false is still
        /// marked dirty and sent.
        /// </summary>
        [Parameter]
        public bool ValueRowVisible
        {
            get => _valueRowVisible;
            set
            {
                var old = _valueRowVisible;
                if (old != value || !IsPropDirty("ValueRowVisible"))
                {
                    MarkPropDirty(nameof(ValueRowVisible));
                }
                _valueRowVisible = value;
            }
        }
        /// <summary>
        /// A null or empty text is stored and sent as given, with no substitution here.
        /// </summary>
        [Parameter]
        public string ValueTextWhenMissingData
        {
            get => _valueTextWhenMissingData;
            set
            {
                var old = _valueTextWhenMissingData;
                if (old != value || !IsPropDirty("ValueTextWhenMissingData"))
                {
                    MarkPropDirty(nameof(ValueTextWhenMissingData));
                }
                _valueTextWhenMissingData = value;
            }
        }
        /// <summary>
        /// Stored and sent independently of ValueTextColor. This layer sets no precedence between
        /// the two.
        /// </summary>
        [Parameter]
        public bool ValueTextUseSeriesColors
        {
            get => _valueTextUseSeriesColors;
            set
            {
                var old = _valueTextUseSeriesColors;
                if (old != value || !IsPropDirty("ValueTextUseSeriesColors"))
                {
                    MarkPropDirty(nameof(ValueTextUseSeriesColors));
                }
                _valueTextUseSeriesColors = value;
            }
        }
        [Parameter]
        public double ValueTextMarginBottom
        {
            get => _valueTextMarginBottom;
            set
            {
                var old = _valueTextMarginBottom;
                if (old != value || !IsPropDirty("ValueTextMarginBottom"))
                {
                    MarkPropDirty(nameof(ValueTextMarginBottom));
                }
                _valueTextMarginBottom = value;
            }
        }
        [Parameter]
        public double ValueTextMarginLeft
        {
            get => _valueTextMarginLeft;
            set
            {
                var old = _valueTextMarginLeft;
                if (old != value || !IsPropDirty("ValueTextMarginLeft"))
                {
                    MarkPropDirty(nameof(ValueTextMarginLeft));
                }
                _valueTextMarginLeft = value;
            }
        }
        [Parameter]
        public double ValueTextMarginRight
        {
            get => _valueTextMarginRight;
            set
            {
                var old = _valueTextMarginRight;
                if (old != value || !IsPropDirty("ValueTextMarginRight"))
                {
                    MarkPropDirty(nameof(ValueTextMarginRight));
                }
                _valueTextMarginRight = value;
            }
        }
        [Parameter]
        public double ValueTextMarginTop
        {
            get => _valueTextMarginTop;
            set
            {
                var old = _valueTextMarginTop;
                if (old != value || !IsPropDirty("ValueTextMarginTop"))
                {
                    MarkPropDirty(nameof(ValueTextMarginTop));
                }
                _valueTextMarginTop = value;
            }
        }
        /// <summary>
        /// Compared by value as a string. The color text is sent unparsed, so its format is
        /// whatever the renderer accepts.
        /// </summary>
        [Parameter]
        public string ValueTextColor
        {
            get => _valueTextColor;
            set
            {
                var old = _valueTextColor;
                if (old != value || !IsPropDirty("ValueTextColor"))
                {
                    MarkPropDirty(nameof(ValueTextColor));
                }
                _valueTextColor = value;
            }
        }
        /// <summary>
        /// The font setters have no equality check, unlike most setters here. Every assignment
        /// marks the key dirty, even re-applying the same family, so SerializeCore includes it each
        /// time.
        /// </summary>
        [Parameter]
        public string ValueTextFontFamily
        {
            get => _valueTextFontFamily;
            set
            {
                _valueTextFontFamily = value;
                MarkPropDirty("ValueTextFontFamily");
            }
        }
        /// <summary>
        /// Any double is stored and marked dirty without a range check. Zero, negative values and
        /// NaN are passed to the renderer as given. The 14 default applies only until the first
        /// assignment.
        /// </summary>
        [Parameter]
        public double ValueTextFontSize
        {
            get => _valueTextFontSize;
            set
            {
                _valueTextFontSize = value;
                MarkPropDirty("ValueTextFontSize");
            }
        }
        [Parameter]
        public string ValueTextFontStyle
        {
            get => _valueTextFontStyle;
            set
            {
                _valueTextFontStyle = value;
                MarkPropDirty("ValueTextFontStyle");
            }
        }
        [Parameter]
        public string ValueTextFontWeight
        {
            get => _valueTextFontWeight;
            set
            {
                _valueTextFontWeight = value;
                MarkPropDirty("ValueTextFontWeight");
            }
        }
        /// <summary>
        /// Header format settings are independent of the value format settings. Each has its own
        /// culture, string and specifier collection.
        /// </summary>
        [Parameter]
        public string HeaderFormatString
        {
            get => _headerFormatString;
            set
            {
                var old = _headerFormatString;
                if (old != value || !IsPropDirty("HeaderFormatString"))
                {
                    MarkPropDirty(nameof(HeaderFormatString));
                }
                _headerFormatString = value;
            }
        }
        /// <summary>
        /// Same lazy rule as ValueFormatSpecifiers: created on first read under the name
        /// "HeaderFormatSpecifiers", recreated if null was assigned, and not settable from markup
        /// because it is not a [Parameter].
        /// </summary>
        public IgbFormatSpecifierCollection HeaderFormatSpecifiers
        {
            get
            {
                if (_headerFormatSpecifiers == null)
                {
                    _headerFormatSpecifiers = new IgbFormatSpecifierCollection(this, "HeaderFormatSpecifiers");
                }
                return _headerFormatSpecifiers;
            }
            set
            {
                var old = _headerFormatSpecifiers;
                if (old != value || !IsPropDirty("HeaderFormatSpecifiers"))
                {
                    MarkPropDirty(nameof(HeaderFormatSpecifiers));
                }
                _headerFormatSpecifiers = value;
            }
        }
        /// <summary>
        /// This is separate from ValueFormatCulture. Setting one never fills in the other here.
        /// </summary>
        [Parameter]
        public string HeaderFormatCulture
        {
            get => _headerFormatCulture;
            set
            {
                var old = _headerFormatCulture;
                if (old != value || !IsPropDirty("HeaderFormatCulture"))
                {
                    MarkPropDirty(nameof(HeaderFormatCulture));
                }
                _headerFormatCulture = value;
            }
        }
        /// <summary>
        /// HeaderFormatDate and HeaderFormatTime are separate enums and keys. Either can be sent
        /// without the other.
        /// </summary>
        [Parameter]
        public DataLegendHeaderDateMode HeaderFormatDate
        {
            get => _headerFormatDate;
            set
            {
                var old = _headerFormatDate;
                if (old != value || !IsPropDirty("HeaderFormatDate"))
                {
                    MarkPropDirty(nameof(HeaderFormatDate));
                }
                _headerFormatDate = value;
            }
        }
        [Parameter]
        public DataLegendHeaderTimeMode HeaderFormatTime
        {
            get => _headerFormatTime;
            set
            {
                var old = _headerFormatTime;
                if (old != value || !IsPropDirty("HeaderFormatTime"))
                {
                    MarkPropDirty(nameof(HeaderFormatTime));
                }
                _headerFormatTime = value;
            }
        }
        /// <summary>
        /// Compared and sent as a plain string. It is not combined here with HeaderFormatString.
        /// </summary>
        [Parameter]
        public string HeaderText
        {
            get => _headerText;
            set
            {
                var old = _headerText;
                if (old != value || !IsPropDirty("HeaderText"))
                {
                    MarkPropDirty(nameof(HeaderText));
                }
                _headerText = value;
            }
        }
        [Parameter]
        public string HeaderTextColor
        {
            get => _headerTextColor;
            set
            {
                var old = _headerTextColor;
                if (old != value || !IsPropDirty("HeaderTextColor"))
                {
                    MarkPropDirty(nameof(HeaderTextColor));
                }
                _headerTextColor = value;
            }
        }
        [Parameter]
        public double HeaderTextMarginBottom
        {
            get => _headerTextMarginBottom;
            set
            {
                var old = _headerTextMarginBottom;
                if (old != value || !IsPropDirty("HeaderTextMarginBottom"))
                {
                    MarkPropDirty(nameof(HeaderTextMarginBottom));
                }
                _headerTextMarginBottom = value;
            }
        }
        [Parameter]
        public double HeaderTextMarginLeft
        {
            get => _headerTextMarginLeft;
            set
            {
                var old = _headerTextMarginLeft;
                if (old != value || !IsPropDirty("HeaderTextMarginLeft"))
                {
                    MarkPropDirty(nameof(HeaderTextMarginLeft));
                }
                _headerTextMarginLeft = value;
            }
        }
        [Parameter]
        public double HeaderTextMarginRight
        {
            get => _headerTextMarginRight;
            set
            {
                var old = _headerTextMarginRight;
                if (old != value || !IsPropDirty("HeaderTextMarginRight"))
                {
                    MarkPropDirty(nameof(HeaderTextMarginRight));
                }
                _headerTextMarginRight = value;
            }
        }
        [Parameter]
        public double HeaderTextMarginTop
        {
            get => _headerTextMarginTop;
            set
            {
                var old = _headerTextMarginTop;
                if (old != value || !IsPropDirty("HeaderTextMarginTop"))
                {
                    MarkPropDirty(nameof(HeaderTextMarginTop));
                }
                _headerTextMarginTop = value;
            }
        }
        [Parameter]
        public double HeaderRowMarginBottom
        {
            get => _headerRowMarginBottom;
            set
            {
                var old = _headerRowMarginBottom;
                if (old != value || !IsPropDirty("HeaderRowMarginBottom"))
                {
                    MarkPropDirty(nameof(HeaderRowMarginBottom));
                }
                _headerRowMarginBottom = value;
            }
        }
        [Parameter]
        public double HeaderRowMarginLeft
        {
            get => _headerRowMarginLeft;
            set
            {
                var old = _headerRowMarginLeft;
                if (old != value || !IsPropDirty("HeaderRowMarginLeft"))
                {
                    MarkPropDirty(nameof(HeaderRowMarginLeft));
                }
                _headerRowMarginLeft = value;
            }
        }
        [Parameter]
        public double HeaderRowMarginRight
        {
            get => _headerRowMarginRight;
            set
            {
                var old = _headerRowMarginRight;
                if (old != value || !IsPropDirty("HeaderRowMarginRight"))
                {
                    MarkPropDirty(nameof(HeaderRowMarginRight));
                }
                _headerRowMarginRight = value;
            }
        }
        [Parameter]
        public double HeaderRowMarginTop
        {
            get => _headerRowMarginTop;
            set
            {
                var old = _headerRowMarginTop;
                if (old != value || !IsPropDirty("HeaderRowMarginTop"))
                {
                    MarkPropDirty(nameof(HeaderRowMarginTop));
                }
                _headerRowMarginTop = value;
            }
        }
        [Parameter]
        public bool HeaderRowVisible
        {
            get => _headerRowVisible;
            set
            {
                var old = _headerRowVisible;
                if (old != value || !IsPropDirty("HeaderRowVisible"))
                {
                    MarkPropDirty(nameof(HeaderRowVisible));
                }
                _headerRowVisible = value;
            }
        }
        /// <summary>
        /// Like the other header font setters, this marks dirty on every assignment with no
        /// comparison.
        /// </summary>
        [Parameter]
        public double HeaderTextFontSize
        {
            get => _headerTextFontSize;
            set
            {
                _headerTextFontSize = value;
                MarkPropDirty("HeaderTextFontSize");
            }
        }
        [Parameter]
        public string HeaderTextFontFamily
        {
            get => _headerTextFontFamily;
            set
            {
                _headerTextFontFamily = value;
                MarkPropDirty("HeaderTextFontFamily");
            }
        }
        [Parameter]
        public string HeaderTextFontStyle
        {
            get => _headerTextFontStyle;
            set
            {
                _headerTextFontStyle = value;
                MarkPropDirty("HeaderTextFontStyle");
            }
        }
        [Parameter]
        public string HeaderTextFontWeight
        {
            get => _headerTextFontWeight;
            set
            {
                _headerTextFontWeight = value;
                MarkPropDirty("HeaderTextFontWeight");
            }
        }
        /// <summary>
        /// Explicitly false, the same as the default bool. A first assignment of false still marks
        /// the key dirty.
        /// </summary>
        [Parameter]
        public bool GroupRowVisible
        {
            get => _groupRowVisible;
            set
            {
                var old = _groupRowVisible;
                if (old != value || !IsPropDirty("GroupRowVisible"))
                {
                    MarkPropDirty(nameof(GroupRowVisible));
                }
                _groupRowVisible = value;
            }
        }
        [Parameter]
        public string GroupTextColor
        {
            get => _groupTextColor;
            set
            {
                var old = _groupTextColor;
                if (old != value || !IsPropDirty("GroupTextColor"))
                {
                    MarkPropDirty(nameof(GroupTextColor));
                }
                _groupTextColor = value;
            }
        }
        [Parameter]
        public double GroupTextMarginBottom
        {
            get => _groupTextMarginBottom;
            set
            {
                var old = _groupTextMarginBottom;
                if (old != value || !IsPropDirty("GroupTextMarginBottom"))
                {
                    MarkPropDirty(nameof(GroupTextMarginBottom));
                }
                _groupTextMarginBottom = value;
            }
        }
        [Parameter]
        public double GroupTextMarginLeft
        {
            get => _groupTextMarginLeft;
            set
            {
                var old = _groupTextMarginLeft;
                if (old != value || !IsPropDirty("GroupTextMarginLeft"))
                {
                    MarkPropDirty(nameof(GroupTextMarginLeft));
                }
                _groupTextMarginLeft = value;
            }
        }
        [Parameter]
        public double GroupTextMarginRight
        {
            get => _groupTextMarginRight;
            set
            {
                var old = _groupTextMarginRight;
                if (old != value || !IsPropDirty("GroupTextMarginRight"))
                {
                    MarkPropDirty(nameof(GroupTextMarginRight));
                }
                _groupTextMarginRight = value;
            }
        }
        [Parameter]
        public double GroupTextMarginTop
        {
            get => _groupTextMarginTop;
            set
            {
                var old = _groupTextMarginTop;
                if (old != value || !IsPropDirty("GroupTextMarginTop"))
                {
                    MarkPropDirty(nameof(GroupTextMarginTop));
                }
                _groupTextMarginTop = value;
            }
        }
        [Parameter]
        public double GroupRowMarginBottom
        {
            get => _groupRowMarginBottom;
            set
            {
                var old = _groupRowMarginBottom;
                if (old != value || !IsPropDirty("GroupRowMarginBottom"))
                {
                    MarkPropDirty(nameof(GroupRowMarginBottom));
                }
                _groupRowMarginBottom = value;
            }
        }
        [Parameter]
        public double GroupRowMarginLeft
        {
            get => _groupRowMarginLeft;
            set
            {
                var old = _groupRowMarginLeft;
                if (old != value || !IsPropDirty("GroupRowMarginLeft"))
                {
                    MarkPropDirty(nameof(GroupRowMarginLeft));
                }
                _groupRowMarginLeft = value;
            }
        }
        [Parameter]
        public double GroupRowMarginRight
        {
            get => _groupRowMarginRight;
            set
            {
                var old = _groupRowMarginRight;
                if (old != value || !IsPropDirty("GroupRowMarginRight"))
                {
                    MarkPropDirty(nameof(GroupRowMarginRight));
                }
                _groupRowMarginRight = value;
            }
        }
        [Parameter]
        public double GroupRowMarginTop
        {
            get => _groupRowMarginTop;
            set
            {
                var old = _groupRowMarginTop;
                if (old != value || !IsPropDirty("GroupRowMarginTop"))
                {
                    MarkPropDirty(nameof(GroupRowMarginTop));
                }
                _groupRowMarginTop = value;
            }
        }
        /// <summary>
        /// Starts at 14 and marks dirty on every assignment, including re-setting 14.
        /// </summary>
        [Parameter]
        public double GroupTextFontSize
        {
            get => _groupTextFontSize;
            set
            {
                _groupTextFontSize = value;
                MarkPropDirty("GroupTextFontSize");
            }
        }
        [Parameter]
        public string GroupTextFontFamily
        {
            get => _groupTextFontFamily;
            set
            {
                _groupTextFontFamily = value;
                MarkPropDirty("GroupTextFontFamily");
            }
        }
        [Parameter]
        public string GroupTextFontStyle
        {
            get => _groupTextFontStyle;
            set
            {
                _groupTextFontStyle = value;
                MarkPropDirty("GroupTextFontStyle");
            }
        }
        [Parameter]
        public string GroupTextFontWeight
        {
            get => _groupTextFontWeight;
            set
            {
                _groupTextFontWeight = value;
                MarkPropDirty("GroupTextFontWeight");
            }
        }
        [Parameter]
        public string SummaryTitleTextColor
        {
            get => _summaryTitleTextColor;
            set
            {
                var old = _summaryTitleTextColor;
                if (old != value || !IsPropDirty("SummaryTitleTextColor"))
                {
                    MarkPropDirty(nameof(SummaryTitleTextColor));
                }
                _summaryTitleTextColor = value;
            }
        }
        /// <summary>
        /// Summary title fonts follow the font rule: no equality check, so every assignment marks
        /// the key dirty.
        /// </summary>
        [Parameter]
        public string SummaryTitleTextFontFamily
        {
            get => _summaryTitleTextFontFamily;
            set
            {
                _summaryTitleTextFontFamily = value;
                MarkPropDirty("SummaryTitleTextFontFamily");
            }
        }
        [Parameter]
        public double SummaryTitleTextFontSize
        {
            get => _summaryTitleTextFontSize;
            set
            {
                _summaryTitleTextFontSize = value;
                MarkPropDirty("SummaryTitleTextFontSize");
            }
        }
        [Parameter]
        public string SummaryTitleTextFontStyle
        {
            get => _summaryTitleTextFontStyle;
            set
            {
                _summaryTitleTextFontStyle = value;
                MarkPropDirty("SummaryTitleTextFontStyle");
            }
        }
        [Parameter]
        public string SummaryTitleTextFontWeight
        {
            get => _summaryTitleTextFontWeight;
            set
            {
                _summaryTitleTextFontWeight = value;
                MarkPropDirty("SummaryTitleTextFontWeight");
            }
        }
        /// <summary>
        /// The enum starts at its zero value. It is sent only after the setter runs, even if
        /// assigned that same value.
        /// </summary>
        [Parameter]
        public DataLegendSummaryType SummaryType
        {
            get => _summaryType;
            set
            {
                var old = _summaryType;
                if (old != value || !IsPropDirty("SummaryType"))
                {
                    MarkPropDirty(nameof(SummaryType));
                }
                _summaryType = value;
            }
        }
        [Parameter]
        public string SummaryTitleText
        {
            get => _summaryTitleText;
            set
            {
                var old = _summaryTitleText;
                if (old != value || !IsPropDirty("SummaryTitleText"))
                {
                    MarkPropDirty(nameof(SummaryTitleText));
                }
                _summaryTitleText = value;
            }
        }
        [Parameter]
        public double SummaryTitleTextMarginBottom
        {
            get => _summaryTitleTextMarginBottom;
            set
            {
                var old = _summaryTitleTextMarginBottom;
                if (old != value || !IsPropDirty("SummaryTitleTextMarginBottom"))
                {
                    MarkPropDirty(nameof(SummaryTitleTextMarginBottom));
                }
                _summaryTitleTextMarginBottom = value;
            }
        }
        [Parameter]
        public double SummaryTitleTextMarginLeft
        {
            get => _summaryTitleTextMarginLeft;
            set
            {
                var old = _summaryTitleTextMarginLeft;
                if (old != value || !IsPropDirty("SummaryTitleTextMarginLeft"))
                {
                    MarkPropDirty(nameof(SummaryTitleTextMarginLeft));
                }
                _summaryTitleTextMarginLeft = value;
            }
        }
        [Parameter]
        public double SummaryTitleTextMarginRight
        {
            get => _summaryTitleTextMarginRight;
            set
            {
                var old = _summaryTitleTextMarginRight;
                if (old != value || !IsPropDirty("SummaryTitleTextMarginRight"))
                {
                    MarkPropDirty(nameof(SummaryTitleTextMarginRight));
                }
                _summaryTitleTextMarginRight = value;
            }
        }
        [Parameter]
        public double SummaryTitleTextMarginTop
        {
            get => _summaryTitleTextMarginTop;
            set
            {
                var old = _summaryTitleTextMarginTop;
                if (old != value || !IsPropDirty("SummaryTitleTextMarginTop"))
                {
                    MarkPropDirty(nameof(SummaryTitleTextMarginTop));
                }
                _summaryTitleTextMarginTop = value;
            }
        }
        [Parameter]
        public double SummaryRowMarginBottom
        {
            get => _summaryRowMarginBottom;
            set
            {
                var old = _summaryRowMarginBottom;
                if (old != value || !IsPropDirty("SummaryRowMarginBottom"))
                {
                    MarkPropDirty(nameof(SummaryRowMarginBottom));
                }
                _summaryRowMarginBottom = value;
            }
        }
        [Parameter]
        public double SummaryRowMarginLeft
        {
            get => _summaryRowMarginLeft;
            set
            {
                var old = _summaryRowMarginLeft;
                if (old != value || !IsPropDirty("SummaryRowMarginLeft"))
                {
                    MarkPropDirty(nameof(SummaryRowMarginLeft));
                }
                _summaryRowMarginLeft = value;
            }
        }
        [Parameter]
        public double SummaryRowMarginRight
        {
            get => _summaryRowMarginRight;
            set
            {
                var old = _summaryRowMarginRight;
                if (old != value || !IsPropDirty("SummaryRowMarginRight"))
                {
                    MarkPropDirty(nameof(SummaryRowMarginRight));
                }
                _summaryRowMarginRight = value;
            }
        }
        [Parameter]
        public double SummaryRowMarginTop
        {
            get => _summaryRowMarginTop;
            set
            {
                var old = _summaryRowMarginTop;
                if (old != value || !IsPropDirty("SummaryRowMarginTop"))
                {
                    MarkPropDirty(nameof(SummaryRowMarginTop));
                }
                _summaryRowMarginTop = value;
            }
        }
        [Parameter]
        public string SummaryValueTextColor
        {
            get => _summaryValueTextColor;
            set
            {
                var old = _summaryValueTextColor;
                if (old != value || !IsPropDirty("SummaryValueTextColor"))
                {
                    MarkPropDirty(nameof(SummaryValueTextColor));
                }
                _summaryValueTextColor = value;
            }
        }
        /// <summary>
        /// Same font rule as the summary title: any assignment marks the key dirty.
        /// </summary>
        [Parameter]
        public string SummaryValueTextFontFamily
        {
            get => _summaryValueTextFontFamily;
            set
            {
                _summaryValueTextFontFamily = value;
                MarkPropDirty("SummaryValueTextFontFamily");
            }
        }
        [Parameter]
        public double SummaryValueTextFontSize
        {
            get => _summaryValueTextFontSize;
            set
            {
                _summaryValueTextFontSize = value;
                MarkPropDirty("SummaryValueTextFontSize");
            }
        }
        [Parameter]
        public string SummaryValueTextFontStyle
        {
            get => _summaryValueTextFontStyle;
            set
            {
                _summaryValueTextFontStyle = value;
                MarkPropDirty("SummaryValueTextFontStyle");
            }
        }
        [Parameter]
        public string SummaryValueTextFontWeight
        {
            get => _summaryValueTextFontWeight;
            set
            {
                _summaryValueTextFontWeight = value;
                MarkPropDirty("SummaryValueTextFontWeight");
            }
        }
        [Parameter]
        public string SummaryLabelText
        {
            get => _summaryLabelText;
            set
            {
                var old = _summaryLabelText;
                if (old != value || !IsPropDirty("SummaryLabelText"))
                {
                    MarkPropDirty(nameof(SummaryLabelText));
                }
                _summaryLabelText = value;
            }
        }
        [Parameter]
        public string SummaryLabelTextColor
        {
            get => _summaryLabelTextColor;
            set
            {
                var old = _summaryLabelTextColor;
                if (old != value || !IsPropDirty("SummaryLabelTextColor"))
                {
                    MarkPropDirty(nameof(SummaryLabelTextColor));
                }
                _summaryLabelTextColor = value;
            }
        }
        /// <summary>
        /// Summary label fonts mark dirty on every assignment, including repeats of the same value.
        /// </summary>
        [Parameter]
        public string SummaryLabelTextFontFamily
        {
            get => _summaryLabelTextFontFamily;
            set
            {
                _summaryLabelTextFontFamily = value;
                MarkPropDirty("SummaryLabelTextFontFamily");
            }
        }
        [Parameter]
        public double SummaryLabelTextFontSize
        {
            get => _summaryLabelTextFontSize;
            set
            {
                _summaryLabelTextFontSize = value;
                MarkPropDirty("SummaryLabelTextFontSize");
            }
        }
        [Parameter]
        public string SummaryLabelTextFontStyle
        {
            get => _summaryLabelTextFontStyle;
            set
            {
                _summaryLabelTextFontStyle = value;
                MarkPropDirty("SummaryLabelTextFontStyle");
            }
        }
        [Parameter]
        public string SummaryLabelTextFontWeight
        {
            get => _summaryLabelTextFontWeight;
            set
            {
                _summaryLabelTextFontWeight = value;
                MarkPropDirty("SummaryLabelTextFontWeight");
            }
        }
        [Parameter]
        public string SummaryUnitsText
        {
            get => _summaryUnitsText;
            set
            {
                var old = _summaryUnitsText;
                if (old != value || !IsPropDirty("SummaryUnitsText"))
                {
                    MarkPropDirty(nameof(SummaryUnitsText));
                }
                _summaryUnitsText = value;
            }
        }
        [Parameter]
        public string SummaryUnitsTextColor
        {
            get => _summaryUnitsTextColor;
            set
            {
                var old = _summaryUnitsTextColor;
                if (old != value || !IsPropDirty("SummaryUnitsTextColor"))
                {
                    MarkPropDirty(nameof(SummaryUnitsTextColor));
                }
                _summaryUnitsTextColor = value;
            }
        }
        /// <summary>
        /// Summary units fonts mark dirty on every assignment, including repeats of the same value.
        /// </summary>
        [Parameter]
        public string SummaryUnitsTextFontFamily
        {
            get => _summaryUnitsTextFontFamily;
            set
            {
                _summaryUnitsTextFontFamily = value;
                MarkPropDirty("SummaryUnitsTextFontFamily");
            }
        }
        [Parameter]
        public double SummaryUnitsTextFontSize
        {
            get => _summaryUnitsTextFontSize;
            set
            {
                _summaryUnitsTextFontSize = value;
                MarkPropDirty("SummaryUnitsTextFontSize");
            }
        }
        [Parameter]
        public string SummaryUnitsTextFontStyle
        {
            get => _summaryUnitsTextFontStyle;
            set
            {
                _summaryUnitsTextFontStyle = value;
                MarkPropDirty("SummaryUnitsTextFontStyle");
            }
        }
        [Parameter]
        public string SummaryUnitsTextFontWeight
        {
            get => _summaryUnitsTextFontWeight;
            set
            {
                _summaryUnitsTextFontWeight = value;
                MarkPropDirty("SummaryUnitsTextFontWeight");
            }
        }
        /// <summary>
        /// No initializer, so this reads 0 until assigned. Each badge margin has its own key, and
        /// setting one does not send the other three.
        /// </summary>
        [Parameter]
        public double BadgeMarginBottom
        {
            get => _badgeMarginBottom;
            set
            {
                var old = _badgeMarginBottom;
                if (old != value || !IsPropDirty("BadgeMarginBottom"))
                {
                    MarkPropDirty(nameof(BadgeMarginBottom));
                }
                _badgeMarginBottom = value;
            }
        }
        [Parameter]
        public double BadgeMarginLeft
        {
            get => _badgeMarginLeft;
            set
            {
                var old = _badgeMarginLeft;
                if (old != value || !IsPropDirty("BadgeMarginLeft"))
                {
                    MarkPropDirty(nameof(BadgeMarginLeft));
                }
                _badgeMarginLeft = value;
            }
        }
        [Parameter]
        public double BadgeMarginRight
        {
            get => _badgeMarginRight;
            set
            {
                var old = _badgeMarginRight;
                if (old != value || !IsPropDirty("BadgeMarginRight"))
                {
                    MarkPropDirty(nameof(BadgeMarginRight));
                }
                _badgeMarginRight = value;
            }
        }
        [Parameter]
        public double BadgeMarginTop
        {
            get => _badgeMarginTop;
            set
            {
                var old = _badgeMarginTop;
                if (old != value || !IsPropDirty("BadgeMarginTop"))
                {
                    MarkPropDirty(nameof(BadgeMarginTop));
                }
                _badgeMarginTop = value;
            }
        }
        /// <summary>
        /// The enum's zero value is reported until assigned. The shape is sent only once the setter
        /// has run.
        /// </summary>
        [Parameter]
        public LegendItemBadgeShape BadgeShape
        {
            get => _badgeShape;
            set
            {
                var old = _badgeShape;
                if (old != value || !IsPropDirty("BadgeShape"))
                {
                    MarkPropDirty(nameof(BadgeShape));
                }
                _badgeShape = value;
            }
        }
        [Parameter]
        public DataLegendLayoutMode LayoutMode
        {
            get => _layoutMode;
            set
            {
                var old = _layoutMode;
                if (old != value || !IsPropDirty("LayoutMode"))
                {
                    MarkPropDirty(nameof(LayoutMode));
                }
                _layoutMode = value;
            }
        }
        /// <summary>
        /// Stored and sent independently of UnitsText and SummaryUnitsText. Which one shows is up
        /// to the renderer.
        /// </summary>
        [Parameter]
        public DataLegendUnitsMode UnitsDisplayMode
        {
            get => _unitsDisplayMode;
            set
            {
                var old = _unitsDisplayMode;
                if (old != value || !IsPropDirty("UnitsDisplayMode"))
                {
                    MarkPropDirty(nameof(UnitsDisplayMode));
                }
                _unitsDisplayMode = value;
            }
        }
        /// <summary>
        /// Separate from SummaryUnitsText. Each has its own field, dirty key and serialized key.
        /// </summary>
        [Parameter]
        public string UnitsText
        {
            get => _unitsText;
            set
            {
                var old = _unitsText;
                if (old != value || !IsPropDirty("UnitsText"))
                {
                    MarkPropDirty(nameof(UnitsText));
                }
                _unitsText = value;
            }
        }
        [Parameter]
        public string UnitsTextColor
        {
            get => _unitsTextColor;
            set
            {
                var old = _unitsTextColor;
                if (old != value || !IsPropDirty("UnitsTextColor"))
                {
                    MarkPropDirty(nameof(UnitsTextColor));
                }
                _unitsTextColor = value;
            }
        }
        [Parameter]
        public double UnitsTextMarginBottom
        {
            get => _unitsTextMarginBottom;
            set
            {
                var old = _unitsTextMarginBottom;
                if (old != value || !IsPropDirty("UnitsTextMarginBottom"))
                {
                    MarkPropDirty(nameof(UnitsTextMarginBottom));
                }
                _unitsTextMarginBottom = value;
            }
        }
        [Parameter]
        public double UnitsTextMarginLeft
        {
            get => _unitsTextMarginLeft;
            set
            {
                var old = _unitsTextMarginLeft;
                if (old != value || !IsPropDirty("UnitsTextMarginLeft"))
                {
                    MarkPropDirty(nameof(UnitsTextMarginLeft));
                }
                _unitsTextMarginLeft = value;
            }
        }
        [Parameter]
        public double UnitsTextMarginRight
        {
            get => _unitsTextMarginRight;
            set
            {
                var old = _unitsTextMarginRight;
                if (old != value || !IsPropDirty("UnitsTextMarginRight"))
                {
                    MarkPropDirty(nameof(UnitsTextMarginRight));
                }
                _unitsTextMarginRight = value;
            }
        }
        [Parameter]
        public double UnitsTextMarginTop
        {
            get => _unitsTextMarginTop;
            set
            {
                var old = _unitsTextMarginTop;
                if (old != value || !IsPropDirty("UnitsTextMarginTop"))
                {
                    MarkPropDirty(nameof(UnitsTextMarginTop));
                }
                _unitsTextMarginTop = value;
            }
        }
        /// <summary>
        /// Unit fonts follow the font rule: no comparison, and every assignment marks the key
        /// dirty.
        /// </summary>
        [Parameter]
        public string UnitsTextFontFamily
        {
            get => _unitsTextFontFamily;
            set
            {
                _unitsTextFontFamily = value;
                MarkPropDirty("UnitsTextFontFamily");
            }
        }
        [Parameter]
        public double UnitsTextFontSize
        {
            get => _unitsTextFontSize;
            set
            {
                _unitsTextFontSize = value;
                MarkPropDirty("UnitsTextFontSize");
            }
        }
        [Parameter]
        public string UnitsTextFontStyle
        {
            get => _unitsTextFontStyle;
            set
            {
                _unitsTextFontStyle = value;
                MarkPropDirty("UnitsTextFontStyle");
            }
        }
        [Parameter]
        public string UnitsTextFontWeight
        {
            get => _unitsTextFontWeight;
            set
            {
                _unitsTextFontWeight = value;
                MarkPropDirty("UnitsTextFontWeight");
            }
        }
        /// <summary>
        /// Title margins have no initializers, so all four read 0 until assigned. Each is sent only
        /// under its own key.
        /// </summary>
        [Parameter]
        public double TitleTextMarginBottom
        {
            get => _titleTextMarginBottom;
            set
            {
                var old = _titleTextMarginBottom;
                if (old != value || !IsPropDirty("TitleTextMarginBottom"))
                {
                    MarkPropDirty(nameof(TitleTextMarginBottom));
                }
                _titleTextMarginBottom = value;
            }
        }
        [Parameter]
        public double TitleTextMarginLeft
        {
            get => _titleTextMarginLeft;
            set
            {
                var old = _titleTextMarginLeft;
                if (old != value || !IsPropDirty("TitleTextMarginLeft"))
                {
                    MarkPropDirty(nameof(TitleTextMarginLeft));
                }
                _titleTextMarginLeft = value;
            }
        }
        [Parameter]
        public double TitleTextMarginRight
        {
            get => _titleTextMarginRight;
            set
            {
                var old = _titleTextMarginRight;
                if (old != value || !IsPropDirty("TitleTextMarginRight"))
                {
                    MarkPropDirty(nameof(TitleTextMarginRight));
                }
                _titleTextMarginRight = value;
            }
        }
        [Parameter]
        public double TitleTextMarginTop
        {
            get => _titleTextMarginTop;
            set
            {
                var old = _titleTextMarginTop;
                if (old != value || !IsPropDirty("TitleTextMarginTop"))
                {
                    MarkPropDirty(nameof(TitleTextMarginTop));
                }
                _titleTextMarginTop = value;
            }
        }
        [Parameter]
        public string TitleTextColor
        {
            get => _titleTextColor;
            set
            {
                var old = _titleTextColor;
                if (old != value || !IsPropDirty("TitleTextColor"))
                {
                    MarkPropDirty(nameof(TitleTextColor));
                }
                _titleTextColor = value;
            }
        }
        /// <summary>
        /// Title fonts mark dirty on every assignment, with no comparison.
        /// </summary>
        [Parameter]
        public string TitleTextFontFamily
        {
            get => _titleTextFontFamily;
            set
            {
                _titleTextFontFamily = value;
                MarkPropDirty("TitleTextFontFamily");
            }
        }
        [Parameter]
        public double TitleTextFontSize
        {
            get => _titleTextFontSize;
            set
            {
                _titleTextFontSize = value;
                MarkPropDirty("TitleTextFontSize");
            }
        }
        [Parameter]
        public string TitleTextFontStyle
        {
            get => _titleTextFontStyle;
            set
            {
                _titleTextFontStyle = value;
                MarkPropDirty("TitleTextFontStyle");
            }
        }
        [Parameter]
        public string TitleTextFontWeight
        {
            get => _titleTextFontWeight;
            set
            {
                _titleTextFontWeight = value;
                MarkPropDirty("TitleTextFontWeight");
            }
        }
        /// <summary>
        /// The enum's zero value is reported until assigned. It is sent only once set.
        /// </summary>
        [Parameter]
        public DataLegendLabelMode LabelDisplayMode
        {
            get => _labelDisplayMode;
            set
            {
                var old = _labelDisplayMode;
                if (old != value || !IsPropDirty("LabelDisplayMode"))
                {
                    MarkPropDirty(nameof(LabelDisplayMode));
                }
                _labelDisplayMode = value;
            }
        }
        [Parameter]
        public string LabelTextColor
        {
            get => _labelTextColor;
            set
            {
                var old = _labelTextColor;
                if (old != value || !IsPropDirty("LabelTextColor"))
                {
                    MarkPropDirty(nameof(LabelTextColor));
                }
                _labelTextColor = value;
            }
        }
        [Parameter]
        public double LabelTextMarginBottom
        {
            get => _labelTextMarginBottom;
            set
            {
                var old = _labelTextMarginBottom;
                if (old != value || !IsPropDirty("LabelTextMarginBottom"))
                {
                    MarkPropDirty(nameof(LabelTextMarginBottom));
                }
                _labelTextMarginBottom = value;
            }
        }
        [Parameter]
        public double LabelTextMarginLeft
        {
            get => _labelTextMarginLeft;
            set
            {
                var old = _labelTextMarginLeft;
                if (old != value || !IsPropDirty("LabelTextMarginLeft"))
                {
                    MarkPropDirty(nameof(LabelTextMarginLeft));
                }
                _labelTextMarginLeft = value;
            }
        }
        [Parameter]
        public double LabelTextMarginRight
        {
            get => _labelTextMarginRight;
            set
            {
                var old = _labelTextMarginRight;
                if (old != value || !IsPropDirty("LabelTextMarginRight"))
                {
                    MarkPropDirty(nameof(LabelTextMarginRight));
                }
                _labelTextMarginRight = value;
            }
        }
        [Parameter]
        public double LabelTextMarginTop
        {
            get => _labelTextMarginTop;
            set
            {
                var old = _labelTextMarginTop;
                if (old != value || !IsPropDirty("LabelTextMarginTop"))
                {
                    MarkPropDirty(nameof(LabelTextMarginTop));
                }
                _labelTextMarginTop = value;
            }
        }
        /// <summary>
        /// Label fonts mark dirty on every assignment, with no comparison.
        /// </summary>
        [Parameter]
        public string LabelTextFontFamily
        {
            get => _labelTextFontFamily;
            set
            {
                _labelTextFontFamily = value;
                MarkPropDirty("LabelTextFontFamily");
            }
        }
        [Parameter]
        public double LabelTextFontSize
        {
            get => _labelTextFontSize;
            set
            {
                _labelTextFontSize = value;
                MarkPropDirty("LabelTextFontSize");
            }
        }
        [Parameter]
        public string LabelTextFontStyle
        {
            get => _labelTextFontStyle;
            set
            {
                _labelTextFontStyle = value;
                MarkPropDirty("LabelTextFontStyle");
            }
        }
        [Parameter]
        public string LabelTextFontWeight
        {
            get => _labelTextFontWeight;
            set
            {
                _labelTextFontWeight = value;
                MarkPropDirty("LabelTextFontWeight");
            }
        }
        /// <summary>
        /// This is nullable. null compared with null counts as unchanged, so clearing an already
        /// cleared background is skipped while the key is dirty.
        /// </summary>
        [Parameter]
        public string? ToolTipBackground
        {
            get => _toolTipBackground;
            set
            {
                var old = _toolTipBackground;
                if (old != value || !IsPropDirty("ToolTipBackground"))
                {
                    MarkPropDirty(nameof(ToolTipBackground));
                }
                _toolTipBackground = value;
            }
        }
        /// <summary>
        /// This is nullable like the background. A null brush is passed through as a null string in
        /// SerializeCore.
        /// </summary>
        [Parameter]
        public string? ToolTipBorderBrush
        {
            get => _toolTipBorderBrush;
            set
            {
                var old = _toolTipBorderBrush;
                if (old != value || !IsPropDirty("ToolTipBorderBrush"))
                {
                    MarkPropDirty(nameof(ToolTipBorderBrush));
                }
                _toolTipBorderBrush = value;
            }
        }
        /// <summary>
        /// This is a plain double with no initializer, so it reads 0 until assigned. Assigning 0
        /// explicitly still marks it dirty the first time and sends 0.
        /// </summary>
        [Parameter]
        public double ToolTipBorderThickness
        {
            get => _toolTipBorderThickness;
            set
            {
                var old = _toolTipBorderThickness;
                if (old != value || !IsPropDirty("ToolTipBorderThickness"))
                {
                    MarkPropDirty(nameof(ToolTipBorderThickness));
                }
                _toolTipBorderThickness = value;
            }
        }

        /// <summary>
        /// Resolves TargetAxisName to a real axis. Every matching axis is assigned through the
        /// TargetAxis setter, so the reference callback and the dirty marking run just as they
        /// would for a direct assignment in markup.
        /// </summary>
        protected internal override void BindAxes(IgbAxis[] Axes)
        {
            // The base binding runs before the name lookup. Anything the base class does with the
            // axes is therefore already in place when TargetAxis is assigned.
            base.BindAxes(Axes);
            // The loop has no break. If two axes share the name, the later one in the array wins.
            // With no match, TargetAxis keeps its earlier value. A null Axes array throws on
            // Length.
            for (var i = 0; i < Axes.Length; i++)
            {
                // A null or empty TargetAxisName never matches, not even an axis whose Name is
                // empty. The == on strings is ordinal and case-sensitive, so "X" does not match
                // "x".
                if (TargetAxisName != null && (TargetAxisName.Length > 0) && Axes[i].Name == TargetAxisName)
                {
                    // Calling BindAxes again with the same axis re-enters the setter. Its
                    // reference check then skips OnRefChanged while "TargetAxis" is still dirty.
                    TargetAxis = Axes[i];
                }

            }
        }


        /// <summary>
        /// Lookup order is the base layer first, then value specifiers, then header specifiers. The
        /// first hit wins, so a name present in both collections resolves to the value specifier.
        /// When nothing matches, the result is null.
        /// </summary>
        public override object FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null) { return baseResult; }

            object result = null;

            
            if (result != null) { return result; }
            // The null checks use the fields rather than the lazy getters. A name lookup therefore
            // never creates a collection that was not already in use.
            if (_valueFormatSpecifiers != null)
            {
                // HasName is checked before FindByName. A miss in the value collection then falls
                // through to the header collection instead of returning early.
                if (_valueFormatSpecifiers.HasName(name))
                {
                    return _valueFormatSpecifiers.FindByName(name);
                }
            }
            if (_headerFormatSpecifiers != null)
            {
                if (_headerFormatSpecifiers.HasName(name))
                {
                    return _headerFormatSpecifiers.FindByName(name);
                }
            }


            return null;
        }

        /// <summary>
        /// Calls the renderer's "hideToolTips" method. Both arrays are empty because the method
        /// takes no arguments. The task completes only once the interop call does.
        /// </summary>
        public override async System.Threading.Tasks.Task HideToolTipsAsync() {
            await InvokeMethod("hideToolTips", new object[0], new string[0], null);
        }
        /// <summary>
        /// Same renderer call as HideToolTipsAsync, through InvokeMethodSync, for callers that
        /// cannot await.
        /// </summary>
        public override void HideToolTips() {
            InvokeMethodSync("hideToolTips", new object[0], new string[0], null);
        }
        /// <summary>
        /// "hideToolTipsImmediate" is a separate renderer method from "hideToolTips". The string
        /// must match the renderer-side name exactly, or the call reaches nothing.
        /// </summary>
        public override async System.Threading.Tasks.Task HideToolTipsImmediateAsync() {
            await InvokeMethod("hideToolTipsImmediate", new object[0], new string[0], null);
        }
        /// <summary>
        /// Synchronous form of HideToolTipsImmediateAsync. It uses the same method name and the
        /// same empty argument arrays.
        /// </summary>
        public override void HideToolTipsImmediate() {
            InvokeMethodSync("hideToolTipsImmediate", new object[0], new string[0], null);
        }


        /// <summary>
        /// Writes only properties whose dirty key is set. Settings never assigned from .NET are
        /// absent from the output, and any value they have comes from the renderer side. The base
        /// layer's properties are written first.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            
            base.SerializeCore(ser);

            // The target axis goes out as its reference name under "targetAxisRef". It is never
            // sent under a "targetAxis" key, and _targetAxisScript is never sent directly.
            if (IsPropDirty("TargetAxisRef")) {
                ser.AddStringProp("targetAxisRef", _targetAxisRef);
            }
            // Each serialized key is the camelCase form of its property name, and the dirty key is
            // the PascalCase name. Renaming a property means changing the setter's key, this check
            // and the serialized key together.
            if (IsPropDirty("UseInterpolation")) 
            {
                ser.AddBooleanProp("useInterpolation", _useInterpolation);
            }
            if (IsPropDirty("GroupingMode")) 
            {
                ser.AddEnumProp("groupingMode", _groupingMode);
            }
            if (IsPropDirty("ActualGroupingMode")) 
            {
                ser.AddEnumProp("actualGroupingMode", _actualGroupingMode);
            }
            if (IsPropDirty("PositionOffsetX")) 
            {
                ser.AddNumberProp("positionOffsetX", _positionOffsetX);
            }
            if (IsPropDirty("PositionOffsetY")) 
            {
                ser.AddNumberProp("positionOffsetY", _positionOffsetY);
            }
            if (IsPropDirty("DefaultPositionOffsetX")) 
            {
                ser.AddNumberProp("defaultPositionOffsetX", _defaultPositionOffsetX);
            }
            if (IsPropDirty("DefaultPositionOffsetY")) 
            {
                ser.AddNumberProp("defaultPositionOffsetY", _defaultPositionOffsetY);
            }
            if (IsPropDirty("GroupedPositionModeX")) 
            {
                ser.AddEnumProp("groupedPositionModeX", _groupedPositionModeX);
            }
            if (IsPropDirty("ActualGroupedPositionModeX")) 
            {
                ser.AddEnumProp("actualGroupedPositionModeX", _actualGroupedPositionModeX);
            }
            if (IsPropDirty("GroupedPositionModeY")) 
            {
                ser.AddEnumProp("groupedPositionModeY", _groupedPositionModeY);
            }
            if (IsPropDirty("ActualGroupedPositionModeY")) 
            {
                ser.AddEnumProp("actualGroupedPositionModeY", _actualGroupedPositionModeY);
            }
            if (IsPropDirty("ShouldUpdateWhenSeriesDataChanges")) 
            {
                ser.AddBooleanProp("shouldUpdateWhenSeriesDataChanges", _shouldUpdateWhenSeriesDataChanges);
            }
            if (IsPropDirty("IncludedSeries")) 
            {
                // Arrays are passed as the field holds them, null included. Unset lists produce no
                // key at all rather than an empty array.
                ser.AddArrayProp("includedSeries", _includedSeries);
            }
            if (IsPropDirty("ExcludedSeries")) 
            {
                ser.AddArrayProp("excludedSeries", _excludedSeries);
            }
            if (IsPropDirty("IncludedColumns")) 
            {
                ser.AddArrayProp("includedColumns", _includedColumns);
            }
            if (IsPropDirty("ExcludedColumns")) 
            {
                ser.AddArrayProp("excludedColumns", _excludedColumns);
            }
            if (IsPropDirty("ValueFormatAbbreviation")) 
            {
                ser.AddEnumProp("valueFormatAbbreviation", _valueFormatAbbreviation);
            }
            if (IsPropDirty("ValueFormatMaxFractions")) 
            {
                // Both fraction counts go through AddNumberProp, so the ints are sent as numbers;
                // no rounding or clamping happens here.
                ser.AddNumberProp("valueFormatMaxFractions", _valueFormatMaxFractions);
            }
            if (IsPropDirty("ValueFormatMinFractions")) 
            {
                ser.AddNumberProp("valueFormatMinFractions", _valueFormatMinFractions);
            }
            if (IsPropDirty("ValueFormatMode")) 
            {
                ser.AddEnumProp("valueFormatMode", _valueFormatMode);
            }
            // Strings go through AddStringProp as stored. Null and empty values are not filtered
            // out.
            if (IsPropDirty("ValueFormatCulture")) 
            {
                ser.AddStringProp("valueFormatCulture", _valueFormatCulture);
            }
            if (IsPropDirty("ValueFormatUseGrouping")) 
            {
                ser.AddBooleanProp("valueFormatUseGrouping", _valueFormatUseGrouping);
            }
            if (IsPropDirty("ValueFormatString")) 
            {
                ser.AddStringProp("valueFormatString", _valueFormatString);
            }
            if (IsPropDirty("ValueFormatSpecifiers"))
            {
                // This reads the field, not the lazy getter. Serializing therefore never creates
                // an empty collection as a side effect. If null was assigned, null is what gets
                // passed.
                var coll = _valueFormatSpecifiers;
                // The collection is handed to the serializer as a whole under one key. Which
                // entries it writes depends on AddCollectionProp.
                ser.AddCollectionProp("valueFormatSpecifiers", coll);
            }
            if (IsPropDirty("ValueRowMarginBottom")) 
            {
                ser.AddNumberProp("valueRowMarginBottom", _valueRowMarginBottom);
            }
            if (IsPropDirty("ValueRowMarginLeft")) 
            {
                ser.AddNumberProp("valueRowMarginLeft", _valueRowMarginLeft);
            }
            if (IsPropDirty("ValueRowMarginRight")) 
            {
                ser.AddNumberProp("valueRowMarginRight", _valueRowMarginRight);
            }
            if (IsPropDirty("ValueRowMarginTop")) 
            {
                ser.AddNumberProp("valueRowMarginTop", _valueRowMarginTop);
            }
            if (IsPropDirty("ValueRowVisible")) 
            {
                ser.AddBooleanProp("valueRowVisible", _valueRowVisible);
            }
            if (IsPropDirty("ValueTextWhenMissingData")) 
            {
                ser.AddStringProp("valueTextWhenMissingData", _valueTextWhenMissingData);
            }
            if (IsPropDirty("ValueTextUseSeriesColors")) 
            {
                ser.AddBooleanProp("valueTextUseSeriesColors", _valueTextUseSeriesColors);
            }
            if (IsPropDirty("ValueTextMarginBottom")) 
            {
                ser.AddNumberProp("valueTextMarginBottom", _valueTextMarginBottom);
            }
            if (IsPropDirty("ValueTextMarginLeft")) 
            {
                ser.AddNumberProp("valueTextMarginLeft", _valueTextMarginLeft);
            }
            if (IsPropDirty("ValueTextMarginRight")) 
            {
                ser.AddNumberProp("valueTextMarginRight", _valueTextMarginRight);
            }
            if (IsPropDirty("ValueTextMarginTop")) 
            {
                ser.AddNumberProp("valueTextMarginTop", _valueTextMarginTop);
            }
            if (IsPropDirty("ValueTextColor")) 
            {
                ser.AddStringProp("valueTextColor", _valueTextColor);
            }
            if (IsPropDirty("ValueTextFontFamily")) 
            {
                ser.AddStringProp("valueTextFontFamily", _valueTextFontFamily);
            }
            if (IsPropDirty("ValueTextFontSize")) 
            {
                ser.AddNumberProp("valueTextFontSize", _valueTextFontSize);
            }
            if (IsPropDirty("ValueTextFontStyle")) 
            {
                ser.AddStringProp("valueTextFontStyle", _valueTextFontStyle);
            }
            if (IsPropDirty("ValueTextFontWeight")) 
            {
                ser.AddStringProp("valueTextFontWeight", _valueTextFontWeight);
            }
            if (IsPropDirty("HeaderFormatString")) 
            {
                ser.AddStringProp("headerFormatString", _headerFormatString);
            }
            if (IsPropDirty("HeaderFormatSpecifiers"))
            {
                // This reads the nullable field directly. An untouched header collection is never
                // created here, and a null set through the setter is passed on as null.
                var coll = _headerFormatSpecifiers;
                ser.AddCollectionProp("headerFormatSpecifiers", coll);
            }
            if (IsPropDirty("HeaderFormatCulture")) 
            {
                ser.AddStringProp("headerFormatCulture", _headerFormatCulture);
            }
            if (IsPropDirty("HeaderFormatDate")) 
            {
                ser.AddEnumProp("headerFormatDate", _headerFormatDate);
            }
            if (IsPropDirty("HeaderFormatTime")) 
            {
                ser.AddEnumProp("headerFormatTime", _headerFormatTime);
            }
            if (IsPropDirty("HeaderText")) 
            {
                ser.AddStringProp("headerText", _headerText);
            }
            if (IsPropDirty("HeaderTextColor")) 
            {
                ser.AddStringProp("headerTextColor", _headerTextColor);
            }
            if (IsPropDirty("HeaderTextMarginBottom")) 
            {
                ser.AddNumberProp("headerTextMarginBottom", _headerTextMarginBottom);
            }
            if (IsPropDirty("HeaderTextMarginLeft")) 
            {
                ser.AddNumberProp("headerTextMarginLeft", _headerTextMarginLeft);
            }
            if (IsPropDirty("HeaderTextMarginRight")) 
            {
                ser.AddNumberProp("headerTextMarginRight", _headerTextMarginRight);
            }
            if (IsPropDirty("HeaderTextMarginTop")) 
            {
                ser.AddNumberProp("headerTextMarginTop", _headerTextMarginTop);
            }
            if (IsPropDirty("HeaderRowMarginBottom")) 
            {
                ser.AddNumberProp("headerRowMarginBottom", _headerRowMarginBottom);
            }
            if (IsPropDirty("HeaderRowMarginLeft")) 
            {
                ser.AddNumberProp("headerRowMarginLeft", _headerRowMarginLeft);
            }
            if (IsPropDirty("HeaderRowMarginRight")) 
            {
                ser.AddNumberProp("headerRowMarginRight", _headerRowMarginRight);
            }
            if (IsPropDirty("HeaderRowMarginTop")) 
            {
                ser.AddNumberProp("headerRowMarginTop", _headerRowMarginTop);
            }
            if (IsPropDirty("HeaderRowVisible")) 
            {
                ser.AddBooleanProp("headerRowVisible", _headerRowVisible);
            }
            // Font sizes are written with AddNumberProp. The 14 default appears only if the size
            // was assigned, because this check reads the dirty key.
            if (IsPropDirty("HeaderTextFontSize")) 
            {
                ser.AddNumberProp("headerTextFontSize", _headerTextFontSize);
            }
            if (IsPropDirty("HeaderTextFontFamily")) 
            {
                ser.AddStringProp("headerTextFontFamily", _headerTextFontFamily);
            }
            if (IsPropDirty("HeaderTextFontStyle")) 
            {
                ser.AddStringProp("headerTextFontStyle", _headerTextFontStyle);
            }
            if (IsPropDirty("HeaderTextFontWeight")) 
            {
                ser.AddStringProp("headerTextFontWeight", _headerTextFontWeight);
            }
            if (IsPropDirty("GroupRowVisible")) 
            {
                ser.AddBooleanProp("groupRowVisible", _groupRowVisible);
            }
            if (IsPropDirty("GroupTextColor")) 
            {
                ser.AddStringProp("groupTextColor", _groupTextColor);
            }
            if (IsPropDirty("GroupTextMarginBottom")) 
            {
                ser.AddNumberProp("groupTextMarginBottom", _groupTextMarginBottom);
            }
            if (IsPropDirty("GroupTextMarginLeft")) 
            {
                ser.AddNumberProp("groupTextMarginLeft", _groupTextMarginLeft);
            }
            if (IsPropDirty("GroupTextMarginRight")) 
            {
                ser.AddNumberProp("groupTextMarginRight", _groupTextMarginRight);
            }
            if (IsPropDirty("GroupTextMarginTop")) 
            {
                ser.AddNumberProp("groupTextMarginTop", _groupTextMarginTop);
            }
            if (IsPropDirty("GroupRowMarginBottom")) 
            {
                ser.AddNumberProp("groupRowMarginBottom", _groupRowMarginBottom);
            }
            if (IsPropDirty("GroupRowMarginLeft")) 
            {
                ser.AddNumberProp("groupRowMarginLeft", _groupRowMarginLeft);
            }
            if (IsPropDirty("GroupRowMarginRight")) 
            {
                ser.AddNumberProp("groupRowMarginRight", _groupRowMarginRight);
            }
            if (IsPropDirty("GroupRowMarginTop")) 
            {
                ser.AddNumberProp("groupRowMarginTop", _groupRowMarginTop);
            }
            if (IsPropDirty("GroupTextFontSize")) 
            {
                ser.AddNumberProp("groupTextFontSize", _groupTextFontSize);
            }
            if (IsPropDirty("GroupTextFontFamily")) 
            {
                ser.AddStringProp("groupTextFontFamily", _groupTextFontFamily);
            }
            if (IsPropDirty("GroupTextFontStyle")) 
            {
                ser.AddStringProp("groupTextFontStyle", _groupTextFontStyle);
            }
            if (IsPropDirty("GroupTextFontWeight")) 
            {
                ser.AddStringProp("groupTextFontWeight", _groupTextFontWeight);
            }
            if (IsPropDirty("SummaryTitleTextColor")) 
            {
                ser.AddStringProp("summaryTitleTextColor", _summaryTitleTextColor);
            }
            if (IsPropDirty("SummaryTitleTextFontFamily")) 
            {
                ser.AddStringProp("summaryTitleTextFontFamily", _summaryTitleTextFontFamily);
            }
            if (IsPropDirty("SummaryTitleTextFontSize")) 
            {
                ser.AddNumberProp("summaryTitleTextFontSize", _summaryTitleTextFontSize);
            }
            if (IsPropDirty("SummaryTitleTextFontStyle")) 
            {
                ser.AddStringProp("summaryTitleTextFontStyle", _summaryTitleTextFontStyle);
            }
            if (IsPropDirty("SummaryTitleTextFontWeight")) 
            {
                ser.AddStringProp("summaryTitleTextFontWeight", _summaryTitleTextFontWeight);
            }
            if (IsPropDirty("SummaryType")) 
            {
                ser.AddEnumProp("summaryType", _summaryType);
            }
            if (IsPropDirty("SummaryTitleText")) 
            {
                ser.AddStringProp("summaryTitleText", _summaryTitleText);
            }
            if (IsPropDirty("SummaryTitleTextMarginBottom")) 
            {
                ser.AddNumberProp("summaryTitleTextMarginBottom", _summaryTitleTextMarginBottom);
            }
            if (IsPropDirty("SummaryTitleTextMarginLeft")) 
            {
                ser.AddNumberProp("summaryTitleTextMarginLeft", _summaryTitleTextMarginLeft);
            }
            if (IsPropDirty("SummaryTitleTextMarginRight")) 
            {
                ser.AddNumberProp("summaryTitleTextMarginRight", _summaryTitleTextMarginRight);
            }
            if (IsPropDirty("SummaryTitleTextMarginTop")) 
            {
                ser.AddNumberProp("summaryTitleTextMarginTop", _summaryTitleTextMarginTop);
            }
            if (IsPropDirty("SummaryRowMarginBottom")) 
            {
                ser.AddNumberProp("summaryRowMarginBottom", _summaryRowMarginBottom);
            }
            if (IsPropDirty("SummaryRowMarginLeft")) 
            {
                ser.AddNumberProp("summaryRowMarginLeft", _summaryRowMarginLeft);
            }
            if (IsPropDirty("SummaryRowMarginRight")) 
            {
                ser.AddNumberProp("summaryRowMarginRight", _summaryRowMarginRight);
            }
            if (IsPropDirty("SummaryRowMarginTop")) 
            {
                ser.AddNumberProp("summaryRowMarginTop", _summaryRowMarginTop);
            }
            if (IsPropDirty("SummaryValueTextColor")) 
            {
                ser.AddStringProp("summaryValueTextColor", _summaryValueTextColor);
            }
            if (IsPropDirty("SummaryValueTextFontFamily")) 
            {
                ser.AddStringProp("summaryValueTextFontFamily", _summaryValueTextFontFamily);
            }
            if (IsPropDirty("SummaryValueTextFontSize")) 
            {
                ser.AddNumberProp("summaryValueTextFontSize", _summaryValueTextFontSize);
            }
            if (IsPropDirty("SummaryValueTextFontStyle")) 
            {
                ser.AddStringProp("summaryValueTextFontStyle", _summaryValueTextFontStyle);
            }
            if (IsPropDirty("SummaryValueTextFontWeight")) 
            {
                ser.AddStringProp("summaryValueTextFontWeight", _summaryValueTextFontWeight);
            }
            if (IsPropDirty("SummaryLabelText")) 
            {
                ser.AddStringProp("summaryLabelText", _summaryLabelText);
            }
            if (IsPropDirty("SummaryLabelTextColor")) 
            {
                ser.AddStringProp("summaryLabelTextColor", _summaryLabelTextColor);
            }
            if (IsPropDirty("SummaryLabelTextFontFamily")) 
            {
                ser.AddStringProp("summaryLabelTextFontFamily", _summaryLabelTextFontFamily);
            }
            if (IsPropDirty("SummaryLabelTextFontSize")) 
            {
                ser.AddNumberProp("summaryLabelTextFontSize", _summaryLabelTextFontSize);
            }
            if (IsPropDirty("SummaryLabelTextFontStyle")) 
            {
                ser.AddStringProp("summaryLabelTextFontStyle", _summaryLabelTextFontStyle);
            }
            if (IsPropDirty("SummaryLabelTextFontWeight")) 
            {
                ser.AddStringProp("summaryLabelTextFontWeight", _summaryLabelTextFontWeight);
            }
            if (IsPropDirty("SummaryUnitsText")) 
            {
                ser.AddStringProp("summaryUnitsText", _summaryUnitsText);
            }
            if (IsPropDirty("SummaryUnitsTextColor")) 
            {
                ser.AddStringProp("summaryUnitsTextColor", _summaryUnitsTextColor);
            }
            if (IsPropDirty("SummaryUnitsTextFontFamily")) 
            {
                ser.AddStringProp("summaryUnitsTextFontFamily", _summaryUnitsTextFontFamily);
            }
            if (IsPropDirty("SummaryUnitsTextFontSize")) 
            {
                ser.AddNumberProp("summaryUnitsTextFontSize", _summaryUnitsTextFontSize);
            }
            if (IsPropDirty("SummaryUnitsTextFontStyle")) 
            {
                ser.AddStringProp("summaryUnitsTextFontStyle", _summaryUnitsTextFontStyle);
            }
            if (IsPropDirty("SummaryUnitsTextFontWeight")) 
            {
                ser.AddStringProp("summaryUnitsTextFontWeight", _summaryUnitsTextFontWeight);
            }
            if (IsPropDirty("BadgeMarginBottom")) 
            {
                ser.AddNumberProp("badgeMarginBottom", _badgeMarginBottom);
            }
            if (IsPropDirty("BadgeMarginLeft")) 
            {
                ser.AddNumberProp("badgeMarginLeft", _badgeMarginLeft);
            }
            if (IsPropDirty("BadgeMarginRight")) 
            {
                ser.AddNumberProp("badgeMarginRight", _badgeMarginRight);
            }
            if (IsPropDirty("BadgeMarginTop")) 
            {
                ser.AddNumberProp("badgeMarginTop", _badgeMarginTop);
            }
            if (IsPropDirty("BadgeShape")) 
            {
                ser.AddEnumProp("badgeShape", _badgeShape);
            }
            if (IsPropDirty("LayoutMode")) 
            {
                ser.AddEnumProp("layoutMode", _layoutMode);
            }
            if (IsPropDirty("UnitsDisplayMode")) 
            {
                ser.AddEnumProp("unitsDisplayMode", _unitsDisplayMode);
            }
            if (IsPropDirty("UnitsText")) 
            {
                ser.AddStringProp("unitsText", _unitsText);
            }
            if (IsPropDirty("UnitsTextColor")) 
            {
                ser.AddStringProp("unitsTextColor", _unitsTextColor);
            }
            if (IsPropDirty("UnitsTextMarginBottom")) 
            {
                ser.AddNumberProp("unitsTextMarginBottom", _unitsTextMarginBottom);
            }
            if (IsPropDirty("UnitsTextMarginLeft")) 
            {
                ser.AddNumberProp("unitsTextMarginLeft", _unitsTextMarginLeft);
            }
            if (IsPropDirty("UnitsTextMarginRight")) 
            {
                ser.AddNumberProp("unitsTextMarginRight", _unitsTextMarginRight);
            }
            if (IsPropDirty("UnitsTextMarginTop")) 
            {
                ser.AddNumberProp("unitsTextMarginTop", _unitsTextMarginTop);
            }
            if (IsPropDirty("UnitsTextFontFamily")) 
            {
                ser.AddStringProp("unitsTextFontFamily", _unitsTextFontFamily);
            }
            if (IsPropDirty("UnitsTextFontSize")) 
            {
                ser.AddNumberProp("unitsTextFontSize", _unitsTextFontSize);
            }
            if (IsPropDirty("UnitsTextFontStyle")) 
            {
                ser.AddStringProp("unitsTextFontStyle", _unitsTextFontStyle);
            }
            if (IsPropDirty("UnitsTextFontWeight")) 
            {
                ser.AddStringProp("unitsTextFontWeight", _unitsTextFontWeight);
            }
            if (IsPropDirty("TitleTextMarginBottom")) 
            {
                ser.AddNumberProp("titleTextMarginBottom", _titleTextMarginBottom);
            }
            if (IsPropDirty("TitleTextMarginLeft")) 
            {
                ser.AddNumberProp("titleTextMarginLeft", _titleTextMarginLeft);
            }
            if (IsPropDirty("TitleTextMarginRight")) 
            {
                ser.AddNumberProp("titleTextMarginRight", _titleTextMarginRight);
            }
            if (IsPropDirty("TitleTextMarginTop")) 
            {
                ser.AddNumberProp("titleTextMarginTop", _titleTextMarginTop);
            }
            if (IsPropDirty("TitleTextColor")) 
            {
                ser.AddStringProp("titleTextColor", _titleTextColor);
            }
            if (IsPropDirty("TitleTextFontFamily")) 
            {
                ser.AddStringProp("titleTextFontFamily", _titleTextFontFamily);
            }
            if (IsPropDirty("TitleTextFontSize")) 
            {
                ser.AddNumberProp("titleTextFontSize", _titleTextFontSize);
            }
            if (IsPropDirty("TitleTextFontStyle")) 
            {
                ser.AddStringProp("titleTextFontStyle", _titleTextFontStyle);
            }
            if (IsPropDirty("TitleTextFontWeight")) 
            {
                ser.AddStringProp("titleTextFontWeight", _titleTextFontWeight);
            }
            if (IsPropDirty("LabelDisplayMode")) 
            {
                ser.AddEnumProp("labelDisplayMode", _labelDisplayMode);
            }
            if (IsPropDirty("LabelTextColor")) 
            {
                ser.AddStringProp("labelTextColor", _labelTextColor);
            }
            if (IsPropDirty("LabelTextMarginBottom")) 
            {
                ser.AddNumberProp("labelTextMarginBottom", _labelTextMarginBottom);
            }
            if (IsPropDirty("LabelTextMarginLeft")) 
            {
                ser.AddNumberProp("labelTextMarginLeft", _labelTextMarginLeft);
            }
            if (IsPropDirty("LabelTextMarginRight")) 
            {
                ser.AddNumberProp("labelTextMarginRight", _labelTextMarginRight);
            }
            if (IsPropDirty("LabelTextMarginTop")) 
            {
                ser.AddNumberProp("labelTextMarginTop", _labelTextMarginTop);
            }
            if (IsPropDirty("LabelTextFontFamily")) 
            {
                ser.AddStringProp("labelTextFontFamily", _labelTextFontFamily);
            }
            if (IsPropDirty("LabelTextFontSize")) 
            {
                ser.AddNumberProp("labelTextFontSize", _labelTextFontSize);
            }
            if (IsPropDirty("LabelTextFontStyle")) 
            {
                ser.AddStringProp("labelTextFontStyle", _labelTextFontStyle);
            }
            if (IsPropDirty("LabelTextFontWeight")) 
            {
                ser.AddStringProp("labelTextFontWeight", _labelTextFontWeight);
            }
            if (IsPropDirty("ToolTipBackground")) 
            {
                // Both brush values may be null and go out through AddStringProp unchanged.
                // Whether null means "no brush" is decided by the renderer.
                ser.AddStringProp("toolTipBackground", _toolTipBackground);
            }
            if (IsPropDirty("ToolTipBorderBrush")) 
            {
                ser.AddStringProp("toolTipBorderBrush", _toolTipBorderBrush);
            }
            if (IsPropDirty("ToolTipBorderThickness")) 
            {
                ser.AddNumberProp("toolTipBorderThickness", _toolTipBorderThickness);
            }
            
        }
    }
}

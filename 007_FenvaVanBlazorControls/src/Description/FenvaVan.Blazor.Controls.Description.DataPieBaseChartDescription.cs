namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;
    /// <summary>
    /// Provides a base class for all *Data Pie based* charts.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class DataPieBaseChartDescription : RadialBaseChartDescription
    {
        /// <summary>
        /// Gets the string value that can be used to identify this JavaScript class.
        /// </summary>
        public override string Type
        {
            // The returned name must equal the key passed to context.Register in
            // DataPieBaseChartDescriptionMetadata.Register. DataPieChartDescription overrides it
            // with its own name.
            get
            {
                return @"DataPieBaseChart";
            }
        }

        /// <summary>
        /// Null until assigned. Every property in this class keeps its field's default (null, 0 or
        /// false) until its setter runs.
        /// </summary>
        private string _sliceLabelFormat;

        /// <summary>
        /// Gets or sets the format string for the slice labels in Double Value mode.
        /// </summary>
        [ClientName("sliceLabelFormat")]
        public string SliceLabelFormat
        {
            get
            {
                return _sliceLabelFormat;
            }
            set
            {

                // Each setter stores the value as given. It does no validation and does not
                // compare with the old value, so assigning the same value again still marks the
                // property dirty.
                this._sliceLabelFormat = value;
                // MarkDirty receives the C# property name, not the ClientName. That name is also
                // the key in DataPieBaseChartDescriptionMetadata, so renaming a property means
                // changing both strings.
                MarkDirty("SliceLabelFormat");
            }
        }

        private FormatSpecifierDescription[] _sliceLabelFormatSpecifiers;

        /// <summary>
        /// Returns or sets the array containing the FormatSpecifier objects used to format slice value labels with multiple format codes.
        /// </summary>
        [ClientName("sliceLabelFormatSpecifiers")]
        public FormatSpecifierDescription[] SliceLabelFormatSpecifiers
        {
            get
            {
                return _sliceLabelFormatSpecifiers;
            }
            set
            {

                // The array is kept by reference. Editing its elements later does not call
                // MarkDirty, so a change is recorded only when an array is assigned. The metadata
                // flags this key with "@mustSetInCode".
                this._sliceLabelFormatSpecifiers = value;
                MarkDirty("SliceLabelFormatSpecifiers");
            }
        }

        private string _legendSliceLabelFormat;

        /// <summary>
        /// Gets or sets the format string for the legend slice labels in Double Value mode.
        /// </summary>
        [ClientName("legendSliceLabelFormat")]
        public string LegendSliceLabelFormat
        {
            get
            {
                return _legendSliceLabelFormat;
            }
            set
            {

                this._legendSliceLabelFormat = value;
                MarkDirty("LegendSliceLabelFormat");
            }
        }

        private FormatSpecifierDescription[] _legendSliceLabelFormatSpecifiers;

        /// <summary>
        /// Returns or sets the array containing the FormatSpecifier objects used to format legend slice value labels with multiple format codes.
        /// </summary>
        [ClientName("legendSliceLabelFormatSpecifiers")]
        public FormatSpecifierDescription[] LegendSliceLabelFormatSpecifiers
        {
            get
            {
                return _legendSliceLabelFormatSpecifiers;
            }
            set
            {

                // The same by-reference rule as SliceLabelFormatSpecifiers applies: only assigning
                // the property records a change.
                this._legendSliceLabelFormatSpecifiers = value;
                MarkDirty("LegendSliceLabelFormatSpecifiers");
            }
        }

        private string _othersSliceLabelFormat;

        /// <summary>
        /// Gets or sets the format string for the others slice labels in Double Value mode.
        /// </summary>
        [ClientName("othersSliceLabelFormat")]
        public string OthersSliceLabelFormat
        {
            get
            {
                return _othersSliceLabelFormat;
            }
            set
            {

                this._othersSliceLabelFormat = value;
                MarkDirty("OthersSliceLabelFormat");
            }
        }

        private FormatSpecifierDescription[] _othersSliceLabelFormatSpecifiers;

        /// <summary>
        /// Returns or sets the array containing the FormatSpecifier objects used to format others slice value labels with multiple format codes.
        /// </summary>
        [ClientName("othersSliceLabelFormatSpecifiers")]
        public FormatSpecifierDescription[] OthersSliceLabelFormatSpecifiers
        {
            get
            {
                return _othersSliceLabelFormatSpecifiers;
            }
            set
            {

                // Kept by reference like the other specifier arrays, so in-place edits are not
                // marked dirty.
                this._othersSliceLabelFormatSpecifiers = value;
                MarkDirty("OthersSliceLabelFormatSpecifiers");
            }
        }

        private string _legendOthersSliceLabelFormat;

        /// <summary>
        /// Gets or sets the format string for the legend others slice labels in Double Value mode.
        /// </summary>
        [ClientName("legendOthersSliceLabelFormat")]
        public string LegendOthersSliceLabelFormat
        {
            get
            {
                return _legendOthersSliceLabelFormat;
            }
            set
            {

                this._legendOthersSliceLabelFormat = value;
                MarkDirty("LegendOthersSliceLabelFormat");
            }
        }

        private FormatSpecifierDescription[] _legendOthersSliceLabelFormatSpecifiers;

        /// <summary>
        /// Returns or sets the array containing the FormatSpecifier objects used to format legend others slice value labels with multiple format codes.
        /// </summary>
        [ClientName("legendOthersSliceLabelFormatSpecifiers")]
        public FormatSpecifierDescription[] LegendOthersSliceLabelFormatSpecifiers
        {
            get
            {
                return _legendOthersSliceLabelFormatSpecifiers;
            }
            set
            {

                // Kept by reference. Only a new assignment reaches MarkDirty.
                this._legendOthersSliceLabelFormatSpecifiers = value;
                MarkDirty("LegendOthersSliceLabelFormatSpecifiers");
            }
        }

        /// <summary>
        /// Typed Number:double in the metadata. No range is enforced here, so negative or NaN
        /// values are stored unchanged.
        /// </summary>
        private double _innerExtent;

        /// <summary>
        /// Returns or sets the extent of the polar plot area that is to be left blank in the inside of each series ring.
        /// </summary>
        [ClientName("innerExtent")]
        public double InnerExtent
        {
            get
            {
                return _innerExtent;
            }
            set
            {

                this._innerExtent = value;
                MarkDirty("InnerExtent");
            }
        }

        /// <summary>
        /// Held as a plain string. The metadata lists Auto, Clockwise and Counterclockwise, but the
        /// setter accepts any string, including null.
        /// </summary>
        private string _sweepDirection;

        /// <summary>
        /// Returns or sets the rendering direction in the X direction for each series ring.
        /// </summary>
        [ClientName("sweepDirection")]
        public string SweepDirection
        {
            get
            {
                return _sweepDirection;
            }
            set
            {

                this._sweepDirection = value;
                MarkDirty("SweepDirection");
            }
        }

        /// <summary>
        /// The metadata lists eight names: Auto, SimulatedAnnealing, Greedy, GreedyCenterOfMass,
        /// RadialBestFit, RadialInsideEnd, RadialOutsideEnd and RadialCenter. The setter does not
        /// check against them.
        /// </summary>
        private string _sliceLabelPositionMode;

        /// <summary>
        /// Gets and sets the mode used to place the slice labels.
        /// </summary>
        [ClientName("sliceLabelPositionMode")]
        public string SliceLabelPositionMode
        {
            get
            {
                return _sliceLabelPositionMode;
            }
            set
            {

                this._sliceLabelPositionMode = value;
                MarkDirty("SliceLabelPositionMode");
            }
        }

        /// <summary>
        /// Stored as a string although the metadata types it as Brush.
        /// </summary>
        private string _lightSliceLabelColor;

        /// <summary>
        /// Gets or sets the brush that will be used to fill pie slice labels that are placed in the center, where there is a contrast with the slice fill color.
        /// </summary>
        [ClientName("lightSliceLabelColor")]
        public string LightSliceLabelColor
        {
            get
            {
                return _lightSliceLabelColor;
            }
            set
            {

                this._lightSliceLabelColor = value;
                MarkDirty("LightSliceLabelColor");
            }
        }

        /// <summary>
        /// Also typed Brush in the metadata. It is stored separately from LightSliceLabelColor, and
        /// nothing relates the two.
        /// </summary>
        private string _darkSliceLabelColor;

        /// <summary>
        /// Gets or sets the brush that will be used to draw pie slice labels that are placed in the center, where there is a contrast with the slice fill color.
        /// </summary>
        [ClientName("darkSliceLabelColor")]
        public string DarkSliceLabelColor
        {
            get
            {
                return _darkSliceLabelColor;
            }
            set
            {

                this._darkSliceLabelColor = value;
                MarkDirty("DarkSliceLabelColor");
            }
        }

        /// <summary>
        /// A path into each data item, kept as text. It is not resolved here, so a misspelt path is
        /// not caught by this class.
        /// </summary>
        private string _valueMemberPath;

        /// <summary>
        /// Returns or sets the path of the property, in a data item.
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

                this._valueMemberPath = value;
                MarkDirty("ValueMemberPath");
            }
        }

        private string _legendLabelMemberPath;

        /// <summary>
        /// Returns or sets the path of the property, in a data item.
        /// </summary>
        [ClientName("legendLabelMemberPath")]
        public string LegendLabelMemberPath
        {
            get
            {
                return _legendLabelMemberPath;
            }
            set
            {

                this._legendLabelMemberPath = value;
                MarkDirty("LegendLabelMemberPath");
            }
        }

        /// <summary>
        /// The metadata names are AlwaysHidden, AlwaysVisible and ShowWhenNoOthersCategory.
        /// </summary>
        private string _legendEmptyValuesMode;

        /// <summary>
        /// Gets or sets how the Legend displays empty values.
        /// </summary>
        [ClientName("legendEmptyValuesMode")]
        public string LegendEmptyValuesMode
        {
            get
            {
                return _legendEmptyValuesMode;
            }
            set
            {

                this._legendEmptyValuesMode = value;
                MarkDirty("LegendEmptyValuesMode");
            }
        }

        /// <summary>
        /// The metadata lists only Number and Percent for this string.
        /// </summary>
        private string _othersCategoryType;

        /// <summary>
        /// Gets or sets the type of the others category that is to be generated, if any.
        /// </summary>
        [ClientName("othersCategoryType")]
        public string OthersCategoryType
        {
            get
            {
                return _othersCategoryType;
            }
            set
            {

                this._othersCategoryType = value;
                MarkDirty("OthersCategoryType");
            }
        }

        /// <summary>
        /// Stored independently of OthersCategoryType. Nothing here checks that the two agree, and
        /// the value stays 0 until set.
        /// </summary>
        private double _othersCategoryThreshold;

        /// <summary>
        /// Gets or sets the Threshold that is to be used if the OthersCategoryType are not None.
        /// </summary>
        [ClientName("othersCategoryThreshold")]
        public double OthersCategoryThreshold
        {
            get
            {
                return _othersCategoryThreshold;
            }
            set
            {

                this._othersCategoryThreshold = value;
                MarkDirty("OthersCategoryThreshold");
            }
        }

        private string _othersCategoryText;

        /// <summary>
        /// Gets or sets the Text that is to be shown for the generated others entity if present. This value will also be used in the tooltip of the the others category.
        /// </summary>
        [ClientName("othersCategoryText")]
        public string OthersCategoryText
        {
            get
            {
                return _othersCategoryText;
            }
            set
            {

                this._othersCategoryText = value;
                MarkDirty("OthersCategoryText");
            }
        }

        private string _labelMemberPath;

        /// <summary>
        /// Returns or sets the path of the property, in a data item.
        /// </summary>
        [ClientName("labelMemberPath")]
        public string LabelMemberPath
        {
            get
            {
                return _labelMemberPath;
            }
            set
            {

                this._labelMemberPath = value;
                MarkDirty("LabelMemberPath");
            }
        }

        /// <summary>
        /// False until set, and independent of AngleAxisFavorLabellingScaleEnd.
        /// </summary>
        private bool _valueAxisFavorLabellingScaleEnd;

        /// <summary>
        /// Returns or sets whether to prefer labelling the end of the axis if there is not enough room to show both the start and end. Showing the end may result in not showing the start.
        /// </summary>
        [ClientName("valueAxisFavorLabellingScaleEnd")]
        public bool ValueAxisFavorLabellingScaleEnd
        {
            get
            {
                return _valueAxisFavorLabellingScaleEnd;
            }
            set
            {

                this._valueAxisFavorLabellingScaleEnd = value;
                MarkDirty("ValueAxisFavorLabellingScaleEnd");
            }
        }

        /// <summary>
        /// The metadata names are Auto, Series, SeriesMinimum, SeriesMaximum and None.
        /// </summary>
        private string _valueAxisAutoRangeBufferMode;

        /// <summary>
        /// Gets or sets the mode the value axis uses to buffer its automatically determined range.
        /// </summary>
        [ClientName("valueAxisAutoRangeBufferMode")]
        public string ValueAxisAutoRangeBufferMode
        {
            get
            {
                return _valueAxisAutoRangeBufferMode;
            }
            set
            {

                this._valueAxisAutoRangeBufferMode = value;
                MarkDirty("ValueAxisAutoRangeBufferMode");
            }
        }

        /// <summary>
        /// The interval and the minor interval are stored separately. Nothing relates them or
        /// rejects zero.
        /// </summary>
        private double _angleAxisInterval;

        /// <summary>
        /// Gets or sets the amount of units between each major interval mark.
        /// </summary>
        [ClientName("angleAxisInterval")]
        public double AngleAxisInterval
        {
            get
            {
                return _angleAxisInterval;
            }
            set
            {

                this._angleAxisInterval = value;
                MarkDirty("AngleAxisInterval");
            }
        }

        private double _angleAxisMinorInterval;

        /// <summary>
        /// Gets or sets the amount of units between each minor interval mark.
        /// </summary>
        [ClientName("angleAxisMinorInterval")]
        public double AngleAxisMinorInterval
        {
            get
            {
                return _angleAxisMinorInterval;
            }
            set
            {

                this._angleAxisMinorInterval = value;
                MarkDirty("AngleAxisMinorInterval");
            }
        }

        private double _valueAxisInterval;

        /// <summary>
        /// Gets and sets the axis interval.
        /// </summary>
        [ClientName("valueAxisInterval")]
        public double ValueAxisInterval
        {
            get
            {
                return _valueAxisInterval;
            }
            set
            {

                this._valueAxisInterval = value;
                MarkDirty("ValueAxisInterval");
            }
        }

        /// <summary>
        /// False until set. Stored apart from ValueAxisLogarithmBase, which is kept whatever this
        /// flag holds.
        /// </summary>
        private bool _valueAxisIsLogarithmic;

        /// <summary>
        /// Gets or sets a value that indicates whether values are shown on a logarithmic scale instead of a linear scale.
        /// </summary>
        [ClientName("valueAxisIsLogarithmic")]
        public bool ValueAxisIsLogarithmic
        {
            get
            {
                return _valueAxisIsLogarithmic;
            }
            set
            {

                this._valueAxisIsLogarithmic = value;
                MarkDirty("ValueAxisIsLogarithmic");
            }
        }

        /// <summary>
        /// Typed Number:int in the metadata, and 0 until set. No check stops a base of 0 or 1.
        /// </summary>
        private int _valueAxisLogarithmBase;

        /// <summary>
        /// Gets or sets a value that represents the base of the Logarithm to be used for axis labeling and intervals.
        /// </summary>
        [ClientName("valueAxisLogarithmBase")]
        public int ValueAxisLogarithmBase
        {
            get
            {
                return _valueAxisLogarithmBase;
            }
            set
            {

                this._valueAxisLogarithmBase = value;
                MarkDirty("ValueAxisLogarithmBase");
            }
        }

        /// <summary>
        /// Nothing here compares this with ValueAxisMaximumValue. The two may be assigned in either
        /// order and hold any relation.
        /// </summary>
        private double _valueAxisMinimumValue;

        /// <summary>
        /// Gets or sets the minimum value of the axis.
        /// </summary>
        [ClientName("valueAxisMinimumValue")]
        public double ValueAxisMinimumValue
        {
            get
            {
                return _valueAxisMinimumValue;
            }
            set
            {

                this._valueAxisMinimumValue = value;
                MarkDirty("ValueAxisMinimumValue");
            }
        }

        private double _valueAxisMaximumValue;

        /// <summary>
        /// Gets or sets the maximum value of the axis.
        /// </summary>
        [ClientName("valueAxisMaximumValue")]
        public double ValueAxisMaximumValue
        {
            get
            {
                return _valueAxisMaximumValue;
            }
            set
            {

                this._valueAxisMaximumValue = value;
                MarkDirty("ValueAxisMaximumValue");
            }
        }

        /// <summary>
        /// Stored apart from ValueAxisInterval, with no ordering or zero check.
        /// </summary>
        private double _valueAxisMinorInterval;

        /// <summary>
        /// Gets and sets the axis minor interval.
        /// </summary>
        [ClientName("valueAxisMinorInterval")]
        public double ValueAxisMinorInterval
        {
            get
            {
                return _valueAxisMinorInterval;
            }
            set
            {

                this._valueAxisMinorInterval = value;
                MarkDirty("ValueAxisMinorInterval");
            }
        }

        private double _radiusExtent;

        /// <summary>
        /// Returns or sets the radius of each series ring, starting on the outer side, and decreasing as each series is rendered.
        /// </summary>
        [ClientName("radiusExtent")]
        public double RadiusExtent
        {
            get
            {
                return _radiusExtent;
            }
            set
            {

                this._radiusExtent = value;
                MarkDirty("RadiusExtent");
            }
        }

        /// <summary>
        /// No normalisation is applied, so the number is stored exactly as given.
        /// </summary>
        private double _startAngle;

        /// <summary>
        /// Returns or sets the angle in the data source of where to begin rendering each series starting at the 6 o'clock position, and going counterclockwise.
        /// </summary>
        [ClientName("startAngle")]
        public double StartAngle
        {
            get
            {
                return _startAngle;
            }
            set
            {

                this._startAngle = value;
                MarkDirty("StartAngle");
            }
        }

        /// <summary>
        /// Plain text, and may be null or empty. Nothing here inspects it.
        /// </summary>
        private string _sliceLabelContentSeparator;

        /// <summary>
        /// Gets or sets the slice label content separator.
        /// </summary>
        [ClientName("sliceLabelContentSeparator")]
        public string SliceLabelContentSeparator
        {
            get
            {
                return _sliceLabelContentSeparator;
            }
            set
            {

                this._sliceLabelContentSeparator = value;
                MarkDirty("SliceLabelContentSeparator");
            }
        }

        /// <summary>
        /// The metadata lists the RadialLabelMode names from Auto to LabelAndValueAndPercentage,
        /// nine in all. LegendSliceLabelContentMode uses the same list.
        /// </summary>
        private string _sliceLabelContentMode;

        /// <summary>
        /// Gets or sets the slice label content mode.
        /// </summary>
        [ClientName("sliceLabelContentMode")]
        public string SliceLabelContentMode
        {
            get
            {
                return _sliceLabelContentMode;
            }
            set
            {

                this._sliceLabelContentMode = value;
                MarkDirty("SliceLabelContentMode");
            }
        }

        /// <summary>
        /// Shares the nine RadialLabelMode names with SliceLabelContentMode but is set
        /// independently.
        /// </summary>
        private string _legendSliceLabelContentMode;

        /// <summary>
        /// Gets or sets the legend slice label content mode.
        /// </summary>
        [ClientName("legendSliceLabelContentMode")]
        public string LegendSliceLabelContentMode
        {
            get
            {
                return _legendSliceLabelContentMode;
            }
            set
            {

                this._legendSliceLabelContentMode = value;
                MarkDirty("LegendSliceLabelContentMode");
            }
        }

        private bool _angleAxisFavorLabellingScaleEnd;

        /// <summary>
        /// Returns or sets whether to prefer labelling the end of the axis if there is not enough room to show both the start and end. Showing the end may result in not showing the start.
        /// </summary>
        [ClientName("angleAxisFavorLabellingScaleEnd")]
        public bool AngleAxisFavorLabellingScaleEnd
        {
            get
            {
                return _angleAxisFavorLabellingScaleEnd;
            }
            set
            {

                this._angleAxisFavorLabellingScaleEnd = value;
                MarkDirty("AngleAxisFavorLabellingScaleEnd");
            }
        }

        private bool _valueAxisAbbreviateLargeNumbers;

        /// <summary>
        /// Returns or sets whether to abbreviate each axis label if the numbers are large (for example, 'M' for million).
        /// </summary>
        [ClientName("valueAxisAbbreviateLargeNumbers")]
        public bool ValueAxisAbbreviateLargeNumbers
        {
            get
            {
                return _valueAxisAbbreviateLargeNumbers;
            }
            set
            {

                this._valueAxisAbbreviateLargeNumbers = value;
                MarkDirty("ValueAxisAbbreviateLargeNumbers");
            }
        }

        /// <summary>
        /// The metadata names are None, Omit, Fade, OmitAndShift and FadeAndShift.
        /// </summary>
        private string _markerCollision;

        /// <summary>
        /// Gets or sets the strategy that the series should use to avoid collisions between markers.
        /// </summary>
        [ClientName("markerCollision")]
        public string MarkerCollision
        {
            get
            {
                return _markerCollision;
            }
            set
            {

                this._markerCollision = value;
                MarkDirty("MarkerCollision");
            }
        }

    }
}

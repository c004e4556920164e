using Microsoft.AspNetCore.Components;
using System;
using System.Dynamic;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Pie-chart settings layered over the radial base chart. Each setting lives in a private field
    /// and is flagged dirty by name when assigned. SerializeCore sends only flagged settings to the
    /// browser-side renderer, so a setting that was never assigned is never sent.
    /// </summary>
    public class IgbDataPieBaseChart : IgbRadialBaseChart
    {
        /// <summary>
        /// This name is what the renderer side receives as the component type. Changing it here
        /// alone breaks the match with the renderer's type.
        /// </summary>
        public override string Type => "DataPieBaseChart";

        public IgbDataPieBaseChart() : base()
        {
        }

        /// <summary>
        /// Fields start at the language defaults: null for strings, 0 for numbers, false for bools
        /// and the zero member for enums. Getters return those defaults until an assignment,
        /// because unassigned settings are not sent.
        /// </summary>
        private string _sliceLabelFormat;
        
        /// <summary>
        /// Gets or sets the string format used for the inline value labels of pie slices.
        /// The formatting is applied using the {Value} token/
        /// In addition the {Category} token can be used to represent the category/label for the bar/slice.
        /// </summary>
        [Parameter]
        public string SliceLabelFormat
        {
            get
            {
                return this._sliceLabelFormat;
            }
            set
            {
                // The flag is raised when the value changes, and also on the first assignment even
                // if the value equals the current field. Without the second half, assigning null
                // here, which equals the starting field, would never be flagged, so an explicit
                // setting could never reach the renderer. String != compares text, so assigning a
                // different string with the same text after the first flag raises nothing new. The
                // field is written whether or not the flag is raised.
                if (this._sliceLabelFormat != value || !this.IsPropDirty("SliceLabelFormat"))
                {
                    this.MarkPropDirty("SliceLabelFormat");
                }
                this._sliceLabelFormat = value;
            }
        }

        private IgbFormatSpecifierCollection _sliceLabelFormatSpecifiers;
        
        /// <summary>
        /// Not marked [Parameter], so Blazor markup cannot set it as a component attribute. It is
        /// read or assigned from code.
        /// </summary>
        public IgbFormatSpecifierCollection SliceLabelFormatSpecifiers
        {
            get
            {
                // Created on first read, with this chart as owner and the property name as its
                // key. The getter itself never marks the property dirty; only the setter below
                // does.
                if (this._sliceLabelFormatSpecifiers == null)
                {
                    this._sliceLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "SliceLabelFormatSpecifiers");
                }
                return this._sliceLabelFormatSpecifiers;
            }
            set
            {
                // Assigning a different collection instance flags the property. Editing items
                // inside the collection already held does not pass through this setter.
                if (this._sliceLabelFormatSpecifiers != value || !this.IsPropDirty("SliceLabelFormatSpecifiers"))
                {
                    this.MarkPropDirty("SliceLabelFormatSpecifiers");
                }
                this._sliceLabelFormatSpecifiers = value;
            }
        }

        private string _legendSliceLabelFormat;
        
        /// <summary>
        /// Gets or sets the string format used for the Legend value labels of pie slices.
        /// The formatting is applied using the {Value} token/
        /// In addition the {Category} token can be used to represent the category/label for the bar/slice.
        /// </summary>
        [Parameter]
        public string LegendSliceLabelFormat
        {
            get
            {
                return this._legendSliceLabelFormat;
            }
            set
            {
                if (this._legendSliceLabelFormat != value || !this.IsPropDirty("LegendSliceLabelFormat"))
                {
                    this.MarkPropDirty("LegendSliceLabelFormat");
                }
                this._legendSliceLabelFormat = value;
            }
        }

        private IgbFormatSpecifierCollection _legendSliceLabelFormatSpecifiers;
        
        public IgbFormatSpecifierCollection LegendSliceLabelFormatSpecifiers
        {
            get
            {
                if (this._legendSliceLabelFormatSpecifiers == null)
                {
                    this._legendSliceLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "LegendSliceLabelFormatSpecifiers");
                }
                return this._legendSliceLabelFormatSpecifiers;
            }
            set
            {
                if (this._legendSliceLabelFormatSpecifiers != value || !this.IsPropDirty("LegendSliceLabelFormatSpecifiers"))
                {
                    this.MarkPropDirty("LegendSliceLabelFormatSpecifiers");
                }
                this._legendSliceLabelFormatSpecifiers = value;
            }
        }

        private string _othersSliceLabelFormat;
        
        /// <summary>
        /// Gets or sets the string format used for the inline value labels of the Others slice.
        /// The formatting is applied using the {Value} token/
        /// In addition the {Category} token can be used to represent the category/label for the bar/slice.
        /// </summary>
        [Parameter]
        public string OthersSliceLabelFormat
        {
            get
            {
                return this._othersSliceLabelFormat;
            }
            set
            {
                if (this._othersSliceLabelFormat != value || !this.IsPropDirty("OthersSliceLabelFormat"))
                {
                    this.MarkPropDirty("OthersSliceLabelFormat");
                }
                this._othersSliceLabelFormat = value;
            }
        }

        private IgbFormatSpecifierCollection _othersSliceLabelFormatSpecifiers;
        
        public IgbFormatSpecifierCollection OthersSliceLabelFormatSpecifiers
        {
            get
            {
                if (this._othersSliceLabelFormatSpecifiers == null)
                {
                    this._othersSliceLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "OthersSliceLabelFormatSpecifiers");
                }
                return this._othersSliceLabelFormatSpecifiers;
            }
            set
            {
                if (this._othersSliceLabelFormatSpecifiers != value || !this.IsPropDirty("OthersSliceLabelFormatSpecifiers"))
                {
                    this.MarkPropDirty("OthersSliceLabelFormatSpecifiers");
                }
                this._othersSliceLabelFormatSpecifiers = value;
            }
        }

        private string _legendOthersSliceLabelFormat;
        
        /// <summary>
        /// Gets or sets the string format used for the Legend value labels of the Others slice.
        /// The formatting is applied using the {Value} token/
        /// In addition the {Category} token can be used to represent the category/label for the bar/slice.
        /// </summary>
        [Parameter]
        public string LegendOthersSliceLabelFormat
        {
            get
            {
                return this._legendOthersSliceLabelFormat;
            }
            set
            {
                if (this._legendOthersSliceLabelFormat != value || !this.IsPropDirty("LegendOthersSliceLabelFormat"))
                {
                    this.MarkPropDirty("LegendOthersSliceLabelFormat");
                }
                this._legendOthersSliceLabelFormat = value;
            }
        }

        private IgbFormatSpecifierCollection _legendOthersSliceLabelFormatSpecifiers;
        
        public IgbFormatSpecifierCollection LegendOthersSliceLabelFormatSpecifiers
        {
            get
            {
                if (this._legendOthersSliceLabelFormatSpecifiers == null)
                {
                    this._legendOthersSliceLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "LegendOthersSliceLabelFormatSpecifiers");
                }
                return this._legendOthersSliceLabelFormatSpecifiers;
            }
            set
            {
                if (this._legendOthersSliceLabelFormatSpecifiers != value || !this.IsPropDirty("LegendOthersSliceLabelFormatSpecifiers"))
                {
                    this.MarkPropDirty("LegendOthersSliceLabelFormatSpecifiers");
                }
                this._legendOthersSliceLabelFormatSpecifiers = value;
            }
        }

        private double _innerExtent;
        
        /// <summary>
        /// Gets or sets a value between 0 and 1 that indicates the size ratio of the inner radius of the slices to the outer radius.
        /// </summary>
        [Parameter]
        public double InnerExtent
        {
            get
            {
                return this._innerExtent;
            }
            set
            {
                // The 0 to 1 range in the summary is not enforced here. Any double, including
                // negatives and NaN, is stored and sent as given.
                if (this._innerExtent != value || !this.IsPropDirty("InnerExtent"))
                {
                    this.MarkPropDirty("InnerExtent");
                }
                this._innerExtent = value;
            }
        }

        private PieChartSweepDirection _sweepDirection;
        
        /// <summary>
        /// Gets or sets a value indicating whether lower values will be graphed in counter-clockwise or clockwise direction.
        /// </summary>
        [Parameter]
        public PieChartSweepDirection SweepDirection
        {
            get
            {
                return this._sweepDirection;
            }
            set
            {
                // Enum != compares underlying values. A numeric value cast to the enum is stored
                // and flagged even if no named member has that value.
                if (this._sweepDirection != value || !this.IsPropDirty("SweepDirection"))
                {
                    this.MarkPropDirty("SweepDirection");
                }
                this._sweepDirection = value;
            }
        }

        private CalloutCollisionMode _sliceLabelPositionMode;
        
        /// <summary>
        /// Gets or sets whether to allow the labels in a the view to overlap.
        /// </summary>
        [Parameter]
        public CalloutCollisionMode SliceLabelPositionMode
        {
            get
            {
                return this._sliceLabelPositionMode;
            }
            set
            {
                if (this._sliceLabelPositionMode != value || !this.IsPropDirty("SliceLabelPositionMode"))
                {
                    this.MarkPropDirty("SliceLabelPositionMode");
                }
                this._sliceLabelPositionMode = value;
            }
        }

        private string _lightSliceLabelColor;
        
        /// <summary>
        /// Gets or sets the color to be applied to the slice labels when they are displayed inside lighter slices.
        /// </summary>
        [Parameter]
        public string LightSliceLabelColor
        {
            get
            {
                return this._lightSliceLabelColor;
            }
            set
            {
                // The colour text is not parsed here. It is stored and sent unchanged.
                if (this._lightSliceLabelColor != value || !this.IsPropDirty("LightSliceLabelColor"))
                {
                    this.MarkPropDirty("LightSliceLabelColor");
                }
                this._lightSliceLabelColor = value;
            }
        }

        private string _darkSliceLabelColor;
        
        /// <summary>
        /// Gets or sets the color to be applied to the slice labels when they are displayed inside darker slices.
        /// </summary>
        [Parameter]
        public string DarkSliceLabelColor
        {
            get
            {
                return this._darkSliceLabelColor;
            }
            set
            {
                if (this._darkSliceLabelColor != value || !this.IsPropDirty("DarkSliceLabelColor"))
                {
                    this.MarkPropDirty("DarkSliceLabelColor");
                }
                this._darkSliceLabelColor = value;
            }
        }

        private string _valueMemberPath;
        
        /// <summary>
        /// Gets or sets the key in the data item JSON that is the value of the slice.
        /// </summary>
        [Parameter]
        public string ValueMemberPath
        {
            get
            {
                return this._valueMemberPath;
            }
            set
            {
                if (this._valueMemberPath != value || !this.IsPropDirty("ValueMemberPath"))
                {
                    this.MarkPropDirty("ValueMemberPath");
                }
                this._valueMemberPath = value;
            }
        }

        private string _legendLabelMemberPath;
        
        /// <summary>
        /// Gets or sets the path for the marker title in data being shown.
        /// </summary>
        [Parameter]
        public string LegendLabelMemberPath
        {
            get
            {
                return this._legendLabelMemberPath;
            }
            set
            {
                if (this._legendLabelMemberPath != value || !this.IsPropDirty("LegendLabelMemberPath"))
                {
                    this.MarkPropDirty("LegendLabelMemberPath");
                }
                this._legendLabelMemberPath = value;
            }
        }

        private LegendEmptyValuesMode _legendEmptyValuesMode;
        
        [Parameter]
        public LegendEmptyValuesMode LegendEmptyValuesMode
        {
            get
            {
                return this._legendEmptyValuesMode;
            }
            set
            {
                if (this._legendEmptyValuesMode != value || !this.IsPropDirty("LegendEmptyValuesMode"))
                {
                    this.MarkPropDirty("LegendEmptyValuesMode");
                }
                this._legendEmptyValuesMode = value;
            }
        }

        private OthersCategoryType _othersCategoryType;
        
        [Parameter]
        public OthersCategoryType OthersCategoryType
        {
            get
            {
                return this._othersCategoryType;
            }
            set
            {
                if (this._othersCategoryType != value || !this.IsPropDirty("OthersCategoryType"))
                {
                    this.MarkPropDirty("OthersCategoryType");
                }
                this._othersCategoryType = value;
            }
        }

        private double _othersCategoryThreshold;
        
        [Parameter]
        public double OthersCategoryThreshold
        {
            get
            {
                return this._othersCategoryThreshold;
            }
            set
            {
                if (this._othersCategoryThreshold != value || !this.IsPropDirty("OthersCategoryThreshold"))
                {
                    this.MarkPropDirty("OthersCategoryThreshold");
                }
                this._othersCategoryThreshold = value;
            }
        }

        private string _othersCategoryText;
        
        [Parameter]
        public string OthersCategoryText
        {
            get
            {
                return this._othersCategoryText;
            }
            set
            {
                if (this._othersCategoryText != value || !this.IsPropDirty("OthersCategoryText"))
                {
                    this.MarkPropDirty("OthersCategoryText");
                }
                this._othersCategoryText = value;
            }
        }

        private string _labelMemberPath;
        
        /// <summary>
        /// Gets or sets the key in the data item JSON that is the element label.
        /// </summary>
        [Parameter]
        public string LabelMemberPath
        {
            get
            {
                return this._labelMemberPath;
            }
            set
            {
                if (this._labelMemberPath != value || !this.IsPropDirty("LabelMemberPath"))
                {
                    this.MarkPropDirty("LabelMemberPath");
                }
                this._labelMemberPath = value;
            }
        }

        private bool _valueAxisFavorLabellingScaleEnd;
        
        /// <summary>
        /// Gets or sets whether the labels that are drawn will be from minimum to maximum or from maximum to minimum.
        /// </summary>
        [Parameter]
        public bool ValueAxisFavorLabellingScaleEnd
        {
            get
            {
                return this._valueAxisFavorLabellingScaleEnd;
            }
            set
            {
                if (this._valueAxisFavorLabellingScaleEnd != value || !this.IsPropDirty("ValueAxisFavorLabellingScaleEnd"))
                {
                    this.MarkPropDirty("ValueAxisFavorLabellingScaleEnd");
                }
                this._valueAxisFavorLabellingScaleEnd = value;
            }
        }

        private AxisRangeBufferMode _valueAxisAutoRangeBufferMode;
        
        /// <summary>
        /// Gets or sets the units in raw data values, percent, or pixels used for buffer of the axis range when auto-range is set to true.
        /// </summary>
        [Parameter]
        public AxisRangeBufferMode ValueAxisAutoRangeBufferMode
        {
            get
            {
                return this._valueAxisAutoRangeBufferMode;
            }
            set
            {
                if (this._valueAxisAutoRangeBufferMode != value || !this.IsPropDirty("ValueAxisAutoRangeBufferMode"))
                {
                    this.MarkPropDirty("ValueAxisAutoRangeBufferMode");
                }
                this._valueAxisAutoRangeBufferMode = value;
            }
        }

        private double _angleAxisInterval;
        
        /// <summary>
        /// Gets or sets the Interval for the angle axis when interval is not specified. If left as default value, NaN, will use one tenth of the angle axis measure.
        /// </summary>
        [Parameter]
        public double AngleAxisInterval
        {
            get
            {
                return this._angleAxisInterval;
            }
            set
            {
                // For doubles, != is true whenever either side is NaN. Assigning NaN therefore
                // flags the property every time, even when the field already holds NaN. The field
                // starts at 0, not NaN, so reading it before any assignment returns 0.
                if (this._angleAxisInterval != value || !this.IsPropDirty("AngleAxisInterval"))
                {
                    this.MarkPropDirty("AngleAxisInterval");
                }
                this._angleAxisInterval = value;
            }
        }

        private double _angleAxisMinorInterval;
        
        [Parameter]
        public double AngleAxisMinorInterval
        {
            get
            {
                return this._angleAxisMinorInterval;
            }
            set
            {
                if (this._angleAxisMinorInterval != value || !this.IsPropDirty("AngleAxisMinorInterval"))
                {
                    this.MarkPropDirty("AngleAxisMinorInterval");
                }
                this._angleAxisMinorInterval = value;
            }
        }

        private double _valueAxisInterval;
        
        /// <summary>
        /// Gets or sets the Interval for the value axis when value axis MinimumValue or MaximumValue is not specified. If left as default value, NaN, will use one tenth of the value axis measure.
        /// </summary>
        [Parameter]
        public double ValueAxisInterval
        {
            get
            {
                return this._valueAxisInterval;
            }
            set
            {
                if (this._valueAxisInterval != value || !this.IsPropDirty("ValueAxisInterval"))
                {
                    this.MarkPropDirty("ValueAxisInterval");
                }
                this._valueAxisInterval = value;
            }
        }

        private bool _valueAxisIsLogarithmic;
        
        [Parameter]
        public bool ValueAxisIsLogarithmic
        {
            get
            {
                return this._valueAxisIsLogarithmic;
            }
            set
            {
                if (this._valueAxisIsLogarithmic != value || !this.IsPropDirty("ValueAxisIsLogarithmic"))
                {
                    this.MarkPropDirty("ValueAxisIsLogarithmic");
                }
                this._valueAxisIsLogarithmic = value;
            }
        }

        private int _valueAxisLogarithmBase;
        
        /// <summary>
        /// Gets or sets the base used when the axis is in logarithmic mode. For example, a value of 10 will use base 10 logarithmic values.
        /// </summary>
        [Parameter]
        public int ValueAxisLogarithmBase
        {
            get
            {
                return this._valueAxisLogarithmBase;
            }
            set
            {
                // The value is stored and sent as given. No check here rejects 0, 1 or negative
                // bases.
                if (this._valueAxisLogarithmBase != value || !this.IsPropDirty("ValueAxisLogarithmBase"))
                {
                    this.MarkPropDirty("ValueAxisLogarithmBase");
                }
                this._valueAxisLogarithmBase = value;
            }
        }

        private double _valueAxisMinimumValue;
        
        /// <summary>
        /// Gets or sets the minimum value for the value axis, if set to NaN then the minimum will be automatically determined.
        /// </summary>
        [Parameter]
        public double ValueAxisMinimumValue
        {
            // Returns 0 until something is assigned, not the NaN that the summary above gives as
            // the automatic setting.
            get
            {
                return this._valueAxisMinimumValue;
            }
            set
            {
                if (this._valueAxisMinimumValue != value || !this.IsPropDirty("ValueAxisMinimumValue"))
                {
                    this.MarkPropDirty("ValueAxisMinimumValue");
                }
                this._valueAxisMinimumValue = value;
            }
        }

        private double _valueAxisMaximumValue;
        
        /// <summary>
        /// Gets or sets the maximum value for the value axis, if set to NaN then the maximum will be automatically determined.
        /// </summary>
        [Parameter]
        public double ValueAxisMaximumValue
        {
            get
            {
                return this._valueAxisMaximumValue;
            }
            set
            {
                if (this._valueAxisMaximumValue != value || !this.IsPropDirty("ValueAxisMaximumValue"))
                {
                    this.MarkPropDirty("ValueAxisMaximumValue");
                }
                this._valueAxisMaximumValue = value;
            }
        }

        private double _valueAxisMinorInterval;
        
        [Parameter]
        public double ValueAxisMinorInterval
        {
            get
            {
                return this._valueAxisMinorInterval;
            }
            set
            {
                if (this._valueAxisMinorInterval != value || !this.IsPropDirty("ValueAxisMinorInterval"))
                {
                    this.MarkPropDirty("ValueAxisMinorInterval");
                }
                this._valueAxisMinorInterval = value;
            }
        }

        private double _radiusExtent;
        
        /// <summary>
        /// Gets or sets a value between 0 and 1 that indicates the size ratio of the pie's radius.
        /// </summary>
        [Parameter]
        public double RadiusExtent
        {
            get
            {
                return this._radiusExtent;
            }
            set
            {
                // As with InnerExtent, no range check applies. The value is stored and sent
                // unchanged.
                if (this._radiusExtent != value || !this.IsPropDirty("RadiusExtent"))
                {
                    this.MarkPropDirty("RadiusExtent");
                }
                this._radiusExtent = value;
            }
        }

        private double _startAngle;
        
        /// <summary>
        /// Gets or sets the start angle for the pie chart.
        /// </summary>
        [Parameter]
        public double StartAngle
        {
            get
            {
                return this._startAngle;
            }
            set
            {
                // Any double is accepted, with no wrapping into a single turn and no range check.
                if (this._startAngle != value || !this.IsPropDirty("StartAngle"))
                {
                    this.MarkPropDirty("StartAngle");
                }
                this._startAngle = value;
            }
        }

        private string _sliceLabelContentSeparator;
        
        /// <summary>
        /// Gets or sets a value that is concatenated between the category and value slice labels when the radial label content is used in ContentRadiusMode CategoryValue.
        /// </summary>
        [Parameter]
        public string SliceLabelContentSeparator
        {
            get
            {
                return this._sliceLabelContentSeparator;
            }
            set
            {
                if (this._sliceLabelContentSeparator != value || !this.IsPropDirty("SliceLabelContentSeparator"))
                {
                    this.MarkPropDirty("SliceLabelContentSeparator");
                }
                this._sliceLabelContentSeparator = value;
            }
        }

        private RadialLabelMode _sliceLabelContentMode;
        
        /// <summary>
        /// Gets or sets a value indicating what should be shown in the pie chart slice labels.
        /// </summary>
        [Parameter]
        public RadialLabelMode SliceLabelContentMode
        {
            get
            {
                return this._sliceLabelContentMode;
            }
            set
            {
                if (this._sliceLabelContentMode != value || !this.IsPropDirty("SliceLabelContentMode"))
                {
                    this.MarkPropDirty("SliceLabelContentMode");
                }
                this._sliceLabelContentMode = value;
            }
        }

        private RadialLabelMode _legendSliceLabelContentMode;
        
        /// <summary>
        /// Gets or sets a value indicating what should be shown in the pie chart legend slice labels.
        /// </summary>
        [Parameter]
        public RadialLabelMode LegendSliceLabelContentMode
        {
            get
            {
                return this._legendSliceLabelContentMode;
            }
            set
            {
                if (this._legendSliceLabelContentMode != value || !this.IsPropDirty("LegendSliceLabelContentMode"))
                {
                    this.MarkPropDirty("LegendSliceLabelContentMode");
                }
                this._legendSliceLabelContentMode = value;
            }
        }

        private double _radiusX;
        
        [Parameter]
        public double RadiusX
        {
            get
            {
                return this._radiusX;
            }
            set
            {
                if (this._radiusX != value || !this.IsPropDirty("RadiusX"))
                {
                    this.MarkPropDirty("RadiusX");
                }
                this._radiusX = value;
            }
        }

        private double _radiusY;
        
        [Parameter]
        public double RadiusY
        {
            get
            {
                return this._radiusY;
            }
            set
            {
                if (this._radiusY != value || !this.IsPropDirty("RadiusY"))
                {
                    this.MarkPropDirty("RadiusY");
                }
                this._radiusY = value;
            }
        }

        private double _selectionThickness;
        
        /// <summary>
        /// Gets or sets the thickness of the outline of a slice when it's selected. It's a value in pixels.If the SliceLabelPositionMode property is not None, the center section of the slices will be highlighted as well.
        /// </summary>
        [Parameter]
        public double SelectionThickness
        {
            get
            {
                return this._selectionThickness;
            }
            set
            {
                if (this._selectionThickness != value || !this.IsPropDirty("SelectionThickness"))
                {
                    this.MarkPropDirty("SelectionThickness");
                }
                this._selectionThickness = value;
            }
        }

        private bool _useInsetOutlines;
        
        /// <summary>
        /// Gets or sets whether the stroke should be drawn inside of the slice boundaries or outside.
        /// </summary>
        [Parameter]
        public bool UseInsetOutlines
        {
            get
            {
                return this._useInsetOutlines;
            }
            set
            {
                if (this._useInsetOutlines != value || !this.IsPropDirty("UseInsetOutlines"))
                {
                    this.MarkPropDirty("UseInsetOutlines");
                }
                this._useInsetOutlines = value;
            }
        }

        private bool _angleAxisFavorLabellingScaleEnd;
        
        /// <summary>
        /// Gets or sets whether the labels that are drawn will be from minimum to maximum or from maximum to minimum.
        /// </summary>
        [Parameter]
        public bool AngleAxisFavorLabellingScaleEnd
        {
            get
            {
                return this._angleAxisFavorLabellingScaleEnd;
            }
            set
            {
                if (this._angleAxisFavorLabellingScaleEnd != value || !this.IsPropDirty("AngleAxisFavorLabellingScaleEnd"))
                {
                    this.MarkPropDirty("AngleAxisFavorLabellingScaleEnd");
                }
                this._angleAxisFavorLabellingScaleEnd = value;
            }
        }

        private bool _valueAxisAbbreviateLargeNumbers;
        
        /// <summary>
        /// Gets or sets whether the value axis labels will be abbreviated for large numbers when LabelFormat or LabelFormatSpecifiers are not explicitly set.
        /// </summary>
        [Parameter]
        public bool ValueAxisAbbreviateLargeNumbers
        {
            get
            {
                return this._valueAxisAbbreviateLargeNumbers;
            }
            set
            {
                if (this._valueAxisAbbreviateLargeNumbers != value || !this.IsPropDirty("ValueAxisAbbreviateLargeNumbers"))
                {
                    this.MarkPropDirty("ValueAxisAbbreviateLargeNumbers");
                }
                this._valueAxisAbbreviateLargeNumbers = value;
            }
        }

        private CollisionAvoidanceType _markerCollision;
        
        /// <summary>
        /// Gets or sets the CollisionAvoidanceType which should be used when there are colliding markers.
        /// </summary>
        [Parameter]
        public CollisionAvoidanceType MarkerCollision
        {
            get
            {
                return this._markerCollision;
            }
            set
            {
                if (this._markerCollision != value || !this.IsPropDirty("MarkerCollision"))
                {
                    this.MarkPropDirty("MarkerCollision");
                }
                this._markerCollision = value;
            }
        }

        private bool _fireMouseLeaveOnManipulationStart;
        
        [Parameter]
        public bool FireMouseLeaveOnManipulationStart
        {
            get
            {
                return this._fireMouseLeaveOnManipulationStart;
            }
            set
            {
                if (this._fireMouseLeaveOnManipulationStart != value || !this.IsPropDirty("FireMouseLeaveOnManipulationStart"))
                {
                    this.MarkPropDirty("FireMouseLeaveOnManipulationStart");
                }
                this._fireMouseLeaveOnManipulationStart = value;
            }
        }

        /// <summary>
        /// Finds named child within this item.         
        /// </summary>
        public override object FindByName(string name)
        {
            // Names known to the base chart win. A name that exists both there and in one of the
            // collections below resolves to the base match.
            var baseRes = base.FindByName(name);
            if(baseRes != null)
            {
                return baseRes;
            }

            object result = null;
            if (result != null)
            {
                return result;
            }
            // Each field is checked for null before use, so the lookup never creates a collection
            // through the getters. The collections are tried in a fixed order, so a name present
            // in more than one resolves to the first that has it.
            if (this._sliceLabelFormatSpecifiers != null && this._sliceLabelFormatSpecifiers.HasName(name))
            {
                return this._sliceLabelFormatSpecifiers.FindByName(name);
            }
            if (this._legendSliceLabelFormatSpecifiers != null && this._legendSliceLabelFormatSpecifiers.HasName(name))
            {
                return this._legendSliceLabelFormatSpecifiers.FindByName(name);
            }
            if (this._othersSliceLabelFormatSpecifiers != null && this._othersSliceLabelFormatSpecifiers.HasName(name))
            {
                return this._othersSliceLabelFormatSpecifiers.FindByName(name);
            }
            if (this._legendOthersSliceLabelFormatSpecifiers != null && this._legendOthersSliceLabelFormatSpecifiers.HasName(name))
            {
                return this._legendOthersSliceLabelFormatSpecifiers.FindByName(name);
            }
            // Null when neither the base nor any created collection knows the name. This includes
            // the case where none of the four collections has been read or assigned yet.
            return null;
        }

/// <summary>
/// Gets the OthersCategoryContext object representing the "others" category slice.
/// </summary>
public async Task<IgbOthersCategoryContext> GetOthersContextAsync()
{
var result = await InvokeMethod("getOthersContext", []);
// A null reply is returned as null without being converted.
if(result == null) {
return null;
}

// The cast throws InvalidCastException if the converted value is a non-null object of another
// type. A null conversion falls through to the check below and returns null.
var typedResult = (IgbOthersCategoryContext)this.ConvertReturnValue(result, false);

if(typedResult == null) {
return null;
}

return typedResult;
}

/// <summary>
/// Gets the OthersCategoryContext object representing the "others" category slice.
/// </summary>
public IgbOthersCategoryContext GetOthersContext()
{
// This is the same renderer query as GetOthersContextAsync, sent through the synchronous invoke
// path. Both must name the same renderer method.
var result = this.InvokeMethodSync("getOthersContext", []);
if(result == null) {
return null;
}

var typedResult = (IgbOthersCategoryContext)this.ConvertReturnValue(result, false);

if(typedResult == null) {
return null;
}

return typedResult;
}

        /// <summary>
        /// Writes only the flagged settings, after the base chart's, under the renderer's camelCase
        /// property names. The string passed to IsPropDirty must match the one each setter passes
        /// to MarkPropDirty. If one is misspelt, the setting is recorded but never sent. If a key
        /// is wrong, the setting is sent under a different name.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base settings go first, so the shared radial-chart settings are written before the
            // pie-specific ones.
            base.SerializeCore(ser);
            
            if (IsPropDirty("SliceLabelFormat"))
            {
                ser.AddStringProp("sliceLabelFormat", this._sliceLabelFormat);
            }
            if (IsPropDirty("SliceLabelFormatSpecifiers"))
            {
                // Reads the field, not the getter, so serializing never creates a collection. If
                // the property was flagged by assigning null, null is what gets passed.
                var prop = this._sliceLabelFormatSpecifiers;
                ser.AddCollectionProp<IgbFormatSpecifier>("sliceLabelFormatSpecifiers", prop);
            }
            if (IsPropDirty("LegendSliceLabelFormat"))
            {
                ser.AddStringProp("legendSliceLabelFormat", this._legendSliceLabelFormat);
            }
            if (IsPropDirty("LegendSliceLabelFormatSpecifiers"))
            {
                var prop = this._legendSliceLabelFormatSpecifiers;
                ser.AddCollectionProp<IgbFormatSpecifier>("legendSliceLabelFormatSpecifiers", prop);
            }
            if (IsPropDirty("OthersSliceLabelFormat"))
            {
                ser.AddStringProp("othersSliceLabelFormat", this._othersSliceLabelFormat);
            }
            if (IsPropDirty("OthersSliceLabelFormatSpecifiers"))
            {
                var prop = this._othersSliceLabelFormatSpecifiers;
                ser.AddCollectionProp<IgbFormatSpecifier>("othersSliceLabelFormatSpecifiers", prop);
            }
            if (IsPropDirty("LegendOthersSliceLabelFormat"))
            {
                ser.AddStringProp("legendOthersSliceLabelFormat", this._legendOthersSliceLabelFormat);
            }
            if (IsPropDirty("LegendOthersSliceLabelFormatSpecifiers"))
            {
                var prop = this._legendOthersSliceLabelFormatSpecifiers;
                ser.AddCollectionProp<IgbFormatSpecifier>("legendOthersSliceLabelFormatSpecifiers", prop);
            }
            if (IsPropDirty("InnerExtent"))
            {
                ser.AddNumberProp("innerExtent", this._innerExtent);
            }
            
            if(IsPropDirty("SweepDirection")) 
            {
                ser.AddEnumProp("sweepDirection", this._sweepDirection);
            }
            
            if(IsPropDirty("SliceLabelPositionMode")) 
            {
                ser.AddEnumProp("sliceLabelPositionMode", this._sliceLabelPositionMode);
            }
            if (IsPropDirty("LightSliceLabelColor"))
            {
                ser.AddStringProp("lightSliceLabelColor", this._lightSliceLabelColor);
            }
            if (IsPropDirty("DarkSliceLabelColor"))
            {
                ser.AddStringProp("darkSliceLabelColor", this._darkSliceLabelColor);
            }
            if (IsPropDirty("ValueMemberPath"))
            {
                ser.AddStringProp("valueMemberPath", this._valueMemberPath);
            }
            if (IsPropDirty("LegendLabelMemberPath"))
            {
                ser.AddStringProp("legendLabelMemberPath", this._legendLabelMemberPath);
            }
            
            if(IsPropDirty("LegendEmptyValuesMode")) 
            {
                ser.AddEnumProp("legendEmptyValuesMode", this._legendEmptyValuesMode);
            }
            
            if(IsPropDirty("OthersCategoryType")) 
            {
                ser.AddEnumProp("othersCategoryType", this._othersCategoryType);
            }
            if (IsPropDirty("OthersCategoryThreshold"))
            {
                ser.AddNumberProp("othersCategoryThreshold", this._othersCategoryThreshold);
            }
            if (IsPropDirty("OthersCategoryText"))
            {
                ser.AddStringProp("othersCategoryText", this._othersCategoryText);
            }
            if (IsPropDirty("LabelMemberPath"))
            {
                ser.AddStringProp("labelMemberPath", this._labelMemberPath);
            }
            if (IsPropDirty("ValueAxisFavorLabellingScaleEnd"))
            {
                ser.AddBooleanProp("valueAxisFavorLabellingScaleEnd", this._valueAxisFavorLabellingScaleEnd);
            }
            
            if(IsPropDirty("ValueAxisAutoRangeBufferMode")) 
            {
                ser.AddEnumProp("valueAxisAutoRangeBufferMode", this._valueAxisAutoRangeBufferMode);
            }
            if (IsPropDirty("AngleAxisInterval"))
            {
                ser.AddNumberProp("angleAxisInterval", this._angleAxisInterval);
            }
            if (IsPropDirty("AngleAxisMinorInterval"))
            {
                ser.AddNumberProp("angleAxisMinorInterval", this._angleAxisMinorInterval);
            }
            if (IsPropDirty("ValueAxisInterval"))
            {
                ser.AddNumberProp("valueAxisInterval", this._valueAxisInterval);
            }
            if (IsPropDirty("ValueAxisIsLogarithmic"))
            {
                ser.AddBooleanProp("valueAxisIsLogarithmic", this._valueAxisIsLogarithmic);
            }
            if (IsPropDirty("ValueAxisLogarithmBase"))
            {
                ser.AddNumberProp("valueAxisLogarithmBase", this._valueAxisLogarithmBase);
            }
            if (IsPropDirty("ValueAxisMinimumValue"))
            {
                ser.AddNumberProp("valueAxisMinimumValue", this._valueAxisMinimumValue);
            }
            if (IsPropDirty("ValueAxisMaximumValue"))
            {
                ser.AddNumberProp("valueAxisMaximumValue", this._valueAxisMaximumValue);
            }
            if (IsPropDirty("ValueAxisMinorInterval"))
            {
                ser.AddNumberProp("valueAxisMinorInterval", this._valueAxisMinorInterval);
            }
            if (IsPropDirty("RadiusExtent"))
            {
                ser.AddNumberProp("radiusExtent", this._radiusExtent);
            }
            if (IsPropDirty("StartAngle"))
            {
                ser.AddNumberProp("startAngle", this._startAngle);
            }
            if (IsPropDirty("SliceLabelContentSeparator"))
            {
                ser.AddStringProp("sliceLabelContentSeparator", this._sliceLabelContentSeparator);
            }
            
            if(IsPropDirty("SliceLabelContentMode")) 
            {
                ser.AddEnumProp("sliceLabelContentMode", this._sliceLabelContentMode);
            }
            
            if(IsPropDirty("LegendSliceLabelContentMode")) 
            {
                ser.AddEnumProp("legendSliceLabelContentMode", this._legendSliceLabelContentMode);
            }
            if (IsPropDirty("RadiusX"))
            {
                ser.AddNumberProp("radiusX", this._radiusX);
            }
            if (IsPropDirty("RadiusY"))
            {
                ser.AddNumberProp("radiusY", this._radiusY);
            }
            if (IsPropDirty("SelectionThickness"))
            {
                ser.AddNumberProp("selectionThickness", this._selectionThickness);
            }
            if (IsPropDirty("UseInsetOutlines"))
            {
                ser.AddBooleanProp("useInsetOutlines", this._useInsetOutlines);
            }
            if (IsPropDirty("AngleAxisFavorLabellingScaleEnd"))
            {
                ser.AddBooleanProp("angleAxisFavorLabellingScaleEnd", this._angleAxisFavorLabellingScaleEnd);
            }
            if (IsPropDirty("ValueAxisAbbreviateLargeNumbers"))
            {
                ser.AddBooleanProp("valueAxisAbbreviateLargeNumbers", this._valueAxisAbbreviateLargeNumbers);
            }
            
            if(IsPropDirty("MarkerCollision")) 
            {
                ser.AddEnumProp("markerCollision", this._markerCollision);
            }
            if (IsPropDirty("FireMouseLeaveOnManipulationStart"))
            {
                ser.AddBooleanProp("fireMouseLeaveOnManipulationStart", this._fireMouseLeaveOnManipulationStart);
            }
            
        }
    }
}

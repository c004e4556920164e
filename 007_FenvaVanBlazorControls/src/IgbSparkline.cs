using System;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// &lt;igb-sparkline&gt;
    /// </summary>
    public class IgbSparkline : BaseRendererControl
    {
        private CollectionAdapter<IgbFormatSpecifier, IgbFormatSpecifier> _horizontalLabelFormatSpecifiersAdapter;
        private CollectionAdapter<IgbFormatSpecifier, IgbFormatSpecifier> _verticalLabelFormatSpecifiersAdapter;

        private IgbFormatSpecifierCollection _allHorizontalLabelFormatSpecifiers;
        private IgbFormatSpecifierCollection _allVerticalLabelFormatSpecifiers;
        private IgbFormatSpecifierCollection _contentHorizontalLabelFormatSpecifiers;
        private IgbFormatSpecifierCollection _actualHorizontalLabelFormatSpecifiers;
        private IgbFormatSpecifierCollection _contentVerticalLabelFormatSpecifiers;
        private IgbFormatSpecifierCollection _actualVerticalLabelFormatSpecifiers;
        private string _brush;
        private string _negativeBrush;
        private string _markerBrush;
        private string _negativeMarkerBrush;
        private string _firstMarkerBrush;
        private string _lastMarkerBrush;
        private string _highMarkerBrush;
        private string _lowMarkerBrush;
        private string _trendLineBrush;
        private string _horizontalAxisBrush;
        private string _verticalAxisBrush;
        private string _normalRangeFill;
        private Visibility _horizontalAxisVisibility;
        private Visibility _verticalAxisVisibility;
        private Visibility _markerVisibility;
        private Visibility _negativeMarkerVisibility;
        private Visibility _firstMarkerVisibility;
        private Visibility _lastMarkerVisibility;
        private Visibility _lowMarkerVisibility;
        private Visibility _highMarkerVisibility;
        private Visibility _normalRangeVisibility;
        private bool _displayNormalRangeInFront;
        private double _markerSize;
        private double _firstMarkerSize;
        private double _lastMarkerSize;
        private double _highMarkerSize;
        private double _lowMarkerSize;
        private double _negativeMarkerSize;
        private double _lineThickness;
        private double _minimum;
        private double _maximum;
        private string _dataSourceRef;
        private object _dataSource;
        private string _dataSourceScript;
        private string _valueMemberPath;
        private string _labelMemberPath;
        private TrendLineType _trendLineType;
        private int _trendLinePeriod;
        private double _trendLineThickness;
        private double _normalRangeMinimum;
        private double _normalRangeMaximum;
        private SparklineDisplayType _displayType;
        private UnknownValuePlotting _unknownValuePlotting;
        private string _verticalAxisLabelRef;
        private object _verticalAxisLabel;
        private string _verticalAxisLabelScript;
        private string _horizontalAxisLabelRef;
        private object _horizontalAxisLabel;
        private string _horizontalAxisLabelScript;
        private string _formatLabelRef;
        private string _formatLabel;
        private string _formatLabelScript;
        private string _horizontalLabelFormat;
        private IgbFormatSpecifierCollection _horizontalLabelFormatSpecifiers;
        private string _verticalLabelFormat;
        private IgbFormatSpecifierCollection _verticalLabelFormatSpecifiers;
        private double _pixelScalingRatio;
        private double _actualPixelScalingRatio;




        /// <inheritdoc />
        protected override string ParentTypeName { get { return "SparklineParent"; } }

        /// <summary>
        /// Gets the content of the IgbFormatSpecifierCollection[] for .
        /// </summary>
        public IgbFormatSpecifierCollection ContentHorizontalLabelFormatSpecifiers
        {
            get
            {
                // The collection is created on first read and kept afterwards, so every caller
                // gets the same instance.
                if (_contentHorizontalLabelFormatSpecifiers == null)
                {
                    _contentHorizontalLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "HorizontalLabelFormatSpecifiers");
                }
                return _contentHorizontalLabelFormatSpecifiers;
            }
        }

        /// <summary>
        /// Gets the actual items of the IgbFormatSpecifierCollection[] for .
        /// </summary>
        public IgbFormatSpecifierCollection ActualHorizontalLabelFormatSpecifiers
        {
            get
            {
                // The Actual collection is created on first read. Both the adapter and
                // SerializeCore depend on getting this same instance each time.
                if (_actualHorizontalLabelFormatSpecifiers == null)
                {
                    _actualHorizontalLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "HorizontalLabelFormatSpecifiers");
                }
                return _actualHorizontalLabelFormatSpecifiers;
            }
        }

        /// <summary>
        /// Gets the content of the IgbFormatSpecifierCollection[] for .
        /// </summary>
        public IgbFormatSpecifierCollection ContentVerticalLabelFormatSpecifiers
        {
            get
            {
                if (_contentVerticalLabelFormatSpecifiers == null)
                {
                    _contentVerticalLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "VerticalLabelFormatSpecifiers");
                }
                return _contentVerticalLabelFormatSpecifiers;
            }
        }

        /// <summary>
        /// Gets the actual items of the IgbFormatSpecifierCollection[] for .
        /// </summary>
        public IgbFormatSpecifierCollection ActualVerticalLabelFormatSpecifiers
        {
            get
            {
                if (_actualVerticalLabelFormatSpecifiers == null)
                {
                    _actualVerticalLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "VerticalLabelFormatSpecifiers");
                }
                return _actualVerticalLabelFormatSpecifiers;
            }
        }

/// <summary>
        /// Gets the type of this control.
        /// </summary>
        public override string Type
        {
            get
            {
                // This fixed string is the type name the control reports through the overridden
                // Type property.
                return "Sparkline";
            }
        }

        /// <summary>
        /// Registers the necessary JavaScript modules.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // The load is requested only once per IgBlazor instance; later controls skip
            // registration.
            if (!IgbSparklineModule.IsLoadRequested(IgBlazor))
            {
                IgbSparklineModule.Register(IgBlazor);
            }
        }

        /// <summary>
        /// Gets/sets the action for component events.
        /// </summary>
        protected override ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Queued;

        /// <summary>
        /// Initializes a new instance of the <see cref="IgbSparkline" /> class.
        /// </summary>
        public IgbSparkline()
        {
            // The format specifier collections and their adapters are built here, before any
            // parameter is assigned. Later reads of the specifier properties therefore never
            // return null.
            OnCreatedIgbSparkline();
        }



        private void OnCreatedIgbSparkline()
        {
            // All three horizontal collections use the same property name,
            // "HorizontalLabelFormatSpecifiers", so they report under one name.
            _allHorizontalLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "HorizontalLabelFormatSpecifiers");
            // Reading ContentHorizontalLabelFormatSpecifiers and
            // ActualHorizontalLabelFormatSpecifiers here creates both lazily before the adapter
            // takes them. Items map to themselves, and the two callbacks do nothing.
            _horizontalLabelFormatSpecifiersAdapter = new CollectionAdapter<IgbFormatSpecifier, IgbFormatSpecifier>(
                ContentHorizontalLabelFormatSpecifiers,
                ActualHorizontalLabelFormatSpecifiers, _allHorizontalLabelFormatSpecifiers,
                (s) => s, (s) => { }, (s) => { }, null);

            // Reading HorizontalLabelFormatSpecifiers creates the collection, so the adapter is
            // subscribed to the instance that exists at construction time.
            _horizontalLabelFormatSpecifiersAdapter.SubcribeToManual(this.HorizontalLabelFormatSpecifiers);


            // This repeats the horizontal setup for the vertical collections, all under the name
            // "VerticalLabelFormatSpecifiers".
            _allVerticalLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "VerticalLabelFormatSpecifiers");
            _verticalLabelFormatSpecifiersAdapter = new CollectionAdapter<IgbFormatSpecifier, IgbFormatSpecifier>(
                ContentVerticalLabelFormatSpecifiers,
                ActualVerticalLabelFormatSpecifiers, _allVerticalLabelFormatSpecifiers,
                (s) => s, (s) => { }, (s) => { }, null);

            // The adapter is subscribed to the VerticalLabelFormatSpecifiers instance the getter
            // creates at this point.
            _verticalLabelFormatSpecifiersAdapter.SubcribeToManual(this.VerticalLabelFormatSpecifiers);
        }


        /// <summary>
        /// Defines the brush color used to fill in the sparkline.
        /// </summary>
        [Parameter]
        public string Brush
        {
            get
            {
                return _brush;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._brush != value || !this.IsPropDirty("Brush"))
                {
                    // The condition is true for any new value, and for any value at all while the
                    // property is not already pending. Re-assigning the current value therefore
                    // still marks it for sending if it is not already marked. Comparison is by
                    // string content, not by reference.
                    this.MarkPropDirty("Brush");
                }

                // The field is written on every set, whether or not the dirty mark changed. The
                // getter therefore always reflects the last assignment.
                this._brush = value;
            }
        }

        /// <summary>
        /// Defines the color used for the portion of the sparkline where the data is negative.
        /// </summary>
        [Parameter]
        public string NegativeBrush
        {
            get
            {
                return _negativeBrush;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._negativeBrush != value || !this.IsPropDirty("NegativeBrush"))
                {
                    this.MarkPropDirty("NegativeBrush");
                }

                this._negativeBrush = value;
            }
        }

        /// <summary>
        /// Defines the brush color used to fill in the markers.
        /// </summary>
        [Parameter]
        public string MarkerBrush
        {
            get
            {
                return _markerBrush;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._markerBrush != value || !this.IsPropDirty("MarkerBrush"))
                {
                    this.MarkPropDirty("MarkerBrush");
                }

                this._markerBrush = value;
            }
        }

        /// <summary>
        /// Defines the brush color used to fill in the negative markers.
        /// </summary>
        [Parameter]
        public string NegativeMarkerBrush
        {
            get
            {
                return _negativeMarkerBrush;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._negativeMarkerBrush != value || !this.IsPropDirty("NegativeMarkerBrush"))
                {
                    this.MarkPropDirty("NegativeMarkerBrush");
                }

                this._negativeMarkerBrush = value;
            }
        }

        /// <summary>
        /// Defines the brush color used to fill in the first marker of a sparkline.
        /// </summary>
        [Parameter]
        public string FirstMarkerBrush
        {
            get
            {
                return _firstMarkerBrush;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._firstMarkerBrush != value || !this.IsPropDirty("FirstMarkerBrush"))
                {
                    this.MarkPropDirty("FirstMarkerBrush");
                }

                this._firstMarkerBrush = value;
            }
        }

        /// <summary>
        /// Defines the brush color used to fill in the last marker of a sparkline.
        /// </summary>
        [Parameter]
        public string LastMarkerBrush
        {
            get
            {
                return _lastMarkerBrush;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._lastMarkerBrush != value || !this.IsPropDirty("LastMarkerBrush"))
                {
                    this.MarkPropDirty("LastMarkerBrush");
                }

                this._lastMarkerBrush = value;
            }
        }

        /// <summary>
        /// Defines the brush color used to fill in the high marker in a sparkline.
        /// </summary>
        [Parameter]
        public string HighMarkerBrush
        {
            get
            {
                return _highMarkerBrush;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._highMarkerBrush != value || !this.IsPropDirty("HighMarkerBrush"))
                {
                    this.MarkPropDirty("HighMarkerBrush");
                }

                this._highMarkerBrush = value;
            }
        }

        /// <summary>
        /// Defines the brush color used to fill in the low marker in a sparkline.
        /// </summary>
        [Parameter]
        public string LowMarkerBrush
        {
            get
            {
                return _lowMarkerBrush;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._lowMarkerBrush != value || !this.IsPropDirty("LowMarkerBrush"))
                {
                    this.MarkPropDirty("LowMarkerBrush");
                }

                this._lowMarkerBrush = value;
            }
        }

        /// <summary>
        /// Defines the brush color used to fill in the TrendLine.
        /// </summary>
        [Parameter]
        public string TrendLineBrush
        {
            get
            {
                return _trendLineBrush;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._trendLineBrush != value || !this.IsPropDirty("TrendLineBrush"))
                {
                    this.MarkPropDirty("TrendLineBrush");
                }

                this._trendLineBrush = value;
            }
        }

        /// <summary>
        /// Defines the brush color used to fill in the horizontal axis.
        /// </summary>
        [Parameter]
        public string HorizontalAxisBrush
        {
            get
            {
                return _horizontalAxisBrush;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._horizontalAxisBrush != value || !this.IsPropDirty("HorizontalAxisBrush"))
                {
                    this.MarkPropDirty("HorizontalAxisBrush");
                }

                this._horizontalAxisBrush = value;
            }
        }

        /// <summary>
        /// Defines the brush color used to fill in the vertical axis.
        /// </summary>
        [Parameter]
        public string VerticalAxisBrush
        {
            get
            {
                return _verticalAxisBrush;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._verticalAxisBrush != value || !this.IsPropDirty("VerticalAxisBrush"))
                {
                    this.MarkPropDirty("VerticalAxisBrush");
                }

                this._verticalAxisBrush = value;
            }
        }

        /// <summary>
        /// Defines the brush used to fill in the highlighted range behind the sparkline.
        /// </summary>
        [Parameter]
        public string NormalRangeFill
        {
            get
            {
                return _normalRangeFill;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._normalRangeFill != value || !this.IsPropDirty("NormalRangeFill"))
                {
                    this.MarkPropDirty("NormalRangeFill");
                }

                this._normalRangeFill = value;
            }
        }

        /// <summary>
        /// Gets/sets the value of the axis visibility.
        /// </summary>
        [Parameter]
        public Visibility HorizontalAxisVisibility
        {
            get
            {
                return _horizontalAxisVisibility;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._horizontalAxisVisibility != value || !this.IsPropDirty("HorizontalAxisVisibility"))
                {
                    this.MarkPropDirty("HorizontalAxisVisibility");
                }

                this._horizontalAxisVisibility = value;
            }
        }

        /// <summary>
        /// Gets/sets the value of the axis visibility.
        /// </summary>
        [Parameter]
        public Visibility VerticalAxisVisibility
        {
            get
            {
                return _verticalAxisVisibility;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._verticalAxisVisibility != value || !this.IsPropDirty("VerticalAxisVisibility"))
                {
                    this.MarkPropDirty("VerticalAxisVisibility");
                }

                this._verticalAxisVisibility = value;
            }
        }

        /// <summary>
        /// Gets/sets the visibility of the markers for the regular kind of points
        /// </summary>
        [Parameter]
        public Visibility MarkerVisibility
        {
            get
            {
                return _markerVisibility;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._markerVisibility != value || !this.IsPropDirty("MarkerVisibility"))
                {
                    this.MarkPropDirty("MarkerVisibility");
                }

                this._markerVisibility = value;
            }
        }

        /// <summary>
        /// Gets/sets the visibility of the markers for negative data points
        /// </summary>
        [Parameter]
        public Visibility NegativeMarkerVisibility
        {
            get
            {
                return _negativeMarkerVisibility;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._negativeMarkerVisibility != value || !this.IsPropDirty("NegativeMarkerVisibility"))
                {
                    this.MarkPropDirty("NegativeMarkerVisibility");
                }

                this._negativeMarkerVisibility = value;
            }
        }

        /// <summary>
        /// Gets/sets the visibility of the markers for the beginning category.
        /// </summary>
        [Parameter]
        public Visibility FirstMarkerVisibility
        {
            get
            {
                return _firstMarkerVisibility;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._firstMarkerVisibility != value || !this.IsPropDirty("FirstMarkerVisibility"))
                {
                    this.MarkPropDirty("FirstMarkerVisibility");
                }

                this._firstMarkerVisibility = value;
            }
        }

        /// <summary>
        /// Gets/sets the visibility of the markers for the last category.
        /// </summary>
        [Parameter]
        public Visibility LastMarkerVisibility
        {
            get
            {
                return _lastMarkerVisibility;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._lastMarkerVisibility != value || !this.IsPropDirty("LastMarkerVisibility"))
                {
                    this.MarkPropDirty("LastMarkerVisibility");
                }

                this._lastMarkerVisibility = value;
            }
        }

        /// <summary>
        /// Gets/sets the visibility of the markers for the low category.
        /// </summary>
        [Parameter]
        public Visibility LowMarkerVisibility
        {
            get
            {
                return _lowMarkerVisibility;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._lowMarkerVisibility != value || !this.IsPropDirty("LowMarkerVisibility"))
                {
                    this.MarkPropDirty("LowMarkerVisibility");
                }

                this._lowMarkerVisibility = value;
            }
        }

        /// <summary>
        /// Gets/sets the visibility of the markers for the high category.
        /// </summary>
        [Parameter]
        public Visibility HighMarkerVisibility
        {
            get
            {
                return _highMarkerVisibility;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._highMarkerVisibility != value || !this.IsPropDirty("HighMarkerVisibility"))
                {
                    this.MarkPropDirty("HighMarkerVisibility");
                }

                this._highMarkerVisibility = value;
            }
        }

        /// <summary>
        /// Gets/sets the visibility of the NormalRange.
        /// </summary>
        [Parameter]
        public Visibility NormalRangeVisibility
        {
            get
            {
                return _normalRangeVisibility;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._normalRangeVisibility != value || !this.IsPropDirty("NormalRangeVisibility"))
                {
                    this.MarkPropDirty("NormalRangeVisibility");
                }

                this._normalRangeVisibility = value;
            }
        }

        /// <summary>
        /// Gets/sets whether to render the NormalRange above or below the sparkline.
        /// </summary>
        [Parameter]
        public bool DisplayNormalRangeInFront
        {
            get
            {
                return _displayNormalRangeInFront;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._displayNormalRangeInFront != value || !this.IsPropDirty("DisplayNormalRangeInFront"))
                {
                    this.MarkPropDirty("DisplayNormalRangeInFront");
                }

                this._displayNormalRangeInFront = value;
            }
        }

        /// <summary>
        /// Gets/sets the size of all markers in a sparkline.
        /// </summary>
        [Parameter]
        public double MarkerSize
        {
            get
            {
                return _markerSize;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._markerSize != value || !this.IsPropDirty("MarkerSize"))
                {
                    this.MarkPropDirty("MarkerSize");
                }

                this._markerSize = value;
            }
        }

        /// <summary>
        /// Gets/sets the size of the first marker in a sparkline.
        /// </summary>
        [Parameter]
        public double FirstMarkerSize
        {
            get
            {
                return _firstMarkerSize;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._firstMarkerSize != value || !this.IsPropDirty("FirstMarkerSize"))
                {
                    this.MarkPropDirty("FirstMarkerSize");
                }

                this._firstMarkerSize = value;
            }
        }

        /// <summary>
        /// Gets/sets the size of the last marker in a sparkline.
        /// </summary>
        [Parameter]
        public double LastMarkerSize
        {
            get
            {
                return _lastMarkerSize;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._lastMarkerSize != value || !this.IsPropDirty("LastMarkerSize"))
                {
                    this.MarkPropDirty("LastMarkerSize");
                }

                this._lastMarkerSize = value;
            }
        }

        /// <summary>
        /// Gets/sets the size of the high marker in a sparkline.
        /// </summary>
        [Parameter]
        public double HighMarkerSize
        {
            get
            {
                return _highMarkerSize;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._highMarkerSize != value || !this.IsPropDirty("HighMarkerSize"))
                {
                    this.MarkPropDirty("HighMarkerSize");
                }

                this._highMarkerSize = value;
            }
        }

        /// <summary>
        /// Gets/sets the size of the low marker in a sparkline.
        /// </summary>
        [Parameter]
        public double LowMarkerSize
        {
            get
            {
                return _lowMarkerSize;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._lowMarkerSize != value || !this.IsPropDirty("LowMarkerSize"))
                {
                    this.MarkPropDirty("LowMarkerSize");
                }

                this._lowMarkerSize = value;
            }
        }

        /// <summary>
        /// Gets/sets the size of the negative markers in a sparkline.
        /// </summary>
        [Parameter]
        public double NegativeMarkerSize
        {
            get
            {
                return _negativeMarkerSize;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._negativeMarkerSize != value || !this.IsPropDirty("NegativeMarkerSize"))
                {
                    this.MarkPropDirty("NegativeMarkerSize");
                }

                this._negativeMarkerSize = value;
            }
        }

        /// <summary>
        /// Gets/sets the thickness of the line segments which constitute the sparkline.
        /// </summary>
        [Parameter]
        public double LineThickness
        {
            get
            {
                return _lineThickness;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._lineThickness != value || !this.IsPropDirty("LineThickness"))
                {
                    this.MarkPropDirty("LineThickness");
                }

                this._lineThickness = value;
            }
        }

        /// <summary>
        /// Gets/sets the minimum value for the vertical axis.
        /// </summary>
        [Parameter]
        public double Minimum
        {
            get
            {
                return _minimum;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._minimum != value || !this.IsPropDirty("Minimum"))
                {
                    // For doubles, `!=` is true whenever either side is NaN, so assigning NaN
                    // always takes this branch.
                    this.MarkPropDirty("Minimum");
                }

                this._minimum = value;
            }
        }

        /// <summary>
        /// Gets/sets the maximum value for the vertical axis.
        /// </summary>
        [Parameter]
        public double Maximum
        {
            get
            {
                return _maximum;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._maximum != value || !this.IsPropDirty("Maximum"))
                {
                    // The Minimum and Maximum values are sent as-is; nothing in this class
                    // enforces Minimum <= Maximum.
                    this.MarkPropDirty("Maximum");
                }

                this._maximum = value;
            }
        }

        /// <summary>
        /// Gets/sets the data source for the sparkline.
        /// </summary>
        [Parameter]
        public object DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                // The previous value is captured before the field is overwritten, because
                // OnRefChanged needs both the old and the new object.
                var __oldVal = _dataSource;
                // mark if it's a new value or dirty flag got passed:
                if (__oldVal != value || !this.IsPropDirty("DataSource"))
                {
                    // The static type is object, so `!=` compares references. A new list holding
                    // the same items counts as a change. Adding to or removing from the same list
                    // instance does not, and such edits must be reported through the Notify*
                    // methods.
                    this.MarkPropDirty("DataSource");
                    // Unlike the plain setters, the field is written only inside the branch. When
                    // the same reference is assigned while "DataSource" is already dirty, nothing
                    // happens, including the OnRefChanged call.
                    this._dataSource = value;
                    // The callback is the only place _dataSourceRef is set. SerializeCore sends
                    // that ref rather than the object, so a change that never reaches this
                    // callback is not sent to the renderer.
                    this.OnRefChanged("DataSource", __oldVal, value, false, false,
                        (refName, old, newValue) => {
                            this._dataSourceRef = refName;
                            this.MarkPropDirty("DataSourceRef");
                        });
                }
            }
        }

        /// <summary>
        /// Gets/sets the data source for the sparkline.
        /// </summary>
        [Parameter]
        public string DataSourceScript
        {
            get
            {
                return _dataSourceScript;
            }
            set
            {
                var __oldVal = _dataSourceScript;
                // mark if it's a new value or dirty flag got passed:
                if (__oldVal != value || !this.IsPropDirty("DataSource"))
                {
                    // This uses the same "DataSource" dirty key and the same DataSourceRef target
                    // as DataSource. Whichever callback runs last decides the ref that is sent.
                    this.MarkPropDirty("DataSource");
                    // The fourth argument is true here and false in the DataSource setter; that
                    // flag is the only difference between the two OnRefChanged calls.
                    this.OnRefChanged("DataSource", __oldVal, value, true, false,
                        (refName, old, newValue) => {
                            this._dataSourceRef = refName;
                            this.MarkPropDirty("DataSourceRef");
                        });
                }
            }
        }

        /// <summary>
        /// Specifies the dot-separated path to access the object properties to be used to get the data to display in the Sparkline.
        /// </summary>
        [Parameter]
        public string ValueMemberPath
        {
            get
            {
                return _valueMemberPath;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._valueMemberPath != value || !this.IsPropDirty("ValueMemberPath"))
                {
                    this.MarkPropDirty("ValueMemberPath");
                }

                this._valueMemberPath = value;
            }
        }

        /// <summary>
        /// Specifies the dot-separated path to access the object properties to be used to get the labels to display in the Sparkline.
        /// </summary>
        [Parameter]
        public string LabelMemberPath
        {
            get
            {
                return _labelMemberPath;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._labelMemberPath != value || !this.IsPropDirty("LabelMemberPath"))
                {
                    this.MarkPropDirty("LabelMemberPath");
                }

                this._labelMemberPath = value;
            }
        }

        /// <summary>
        /// Gets/sets the type of TrendLine to apply to every data series
        /// </summary>
        [Parameter]
        public TrendLineType TrendLineType
        {
            get
            {
                return _trendLineType;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._trendLineType != value || !this.IsPropDirty("TrendLineType"))
                {
                    this.MarkPropDirty("TrendLineType");
                }

                this._trendLineType = value;
            }
        }

        /// <summary>
        /// Gets/sets the period for Moving Average TrendLines.
        /// </summary>
        [Parameter]
        public int TrendLinePeriod
        {
            get
            {
                return _trendLinePeriod;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._trendLinePeriod != value || !this.IsPropDirty("TrendLinePeriod"))
                {
                    // The value is an int, but SerializeCore sends it through AddNumberProp like
                    // the double properties.
                    this.MarkPropDirty("TrendLinePeriod");
                }

                this._trendLinePeriod = value;
            }
        }

        /// <summary>
        /// Gets/sets the thickness of the line for the trend line.
        /// </summary>
        [Parameter]
        public double TrendLineThickness
        {
            get
            {
                return _trendLineThickness;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._trendLineThickness != value || !this.IsPropDirty("TrendLineThickness"))
                {
                    this.MarkPropDirty("TrendLineThickness");
                }

                this._trendLineThickness = value;
            }
        }

        /// <summary>
        /// Gets/sets the lower bounds of a NormalRange
        /// </summary>
        [Parameter]
        public double NormalRangeMinimum
        {
            get
            {
                return _normalRangeMinimum;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._normalRangeMinimum != value || !this.IsPropDirty("NormalRangeMinimum"))
                {
                    // NormalRangeMinimum and NormalRangeMaximum are forwarded independently, with
                    // no ordering check between them.
                    this.MarkPropDirty("NormalRangeMinimum");
                }

                this._normalRangeMinimum = value;
            }
        }

        /// <summary>
        /// Gets/sets the upper bounds of a NormalRange
        /// </summary>
        [Parameter]
        public double NormalRangeMaximum
        {
            get
            {
                return _normalRangeMaximum;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._normalRangeMaximum != value || !this.IsPropDirty("NormalRangeMaximum"))
                {
                    this.MarkPropDirty("NormalRangeMaximum");
                }

                this._normalRangeMaximum = value;
            }
        }

        /// <summary>
        /// Defines the drawing style to present in a Sparkline.
        /// </summary>
        [Parameter]
        public SparklineDisplayType DisplayType
        {
            get
            {
                return _displayType;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._displayType != value || !this.IsPropDirty("DisplayType"))
                {
                    this.MarkPropDirty("DisplayType");
                }

                this._displayType = value;
            }
        }

        /// <summary>
        /// Determines how to plot unknown values.
        /// </summary>
        [Parameter]
        public UnknownValuePlotting UnknownValuePlotting
        {
            get
            {
                return _unknownValuePlotting;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._unknownValuePlotting != value || !this.IsPropDirty("UnknownValuePlotting"))
                {
                    this.MarkPropDirty("UnknownValuePlotting");
                }

                this._unknownValuePlotting = value;
            }
        }

        /// <summary>
        /// Gets/sets an object that represents the vertical axis label.
        /// </summary>
        [Parameter]
        public object VerticalAxisLabel
        {
            get
            {
                return _verticalAxisLabel;
            }
            set
            {
                var __oldVal = _verticalAxisLabel;
                // mark if it's a new value or dirty flag got passed:
                if (__oldVal != value || !this.IsPropDirty("VerticalAxisLabel"))
                {
                    // This follows the DataSource pattern. The value is object-typed, so changes
                    // are detected by reference, and the field is written only when the branch is
                    // taken.
                    this.MarkPropDirty("VerticalAxisLabel");
                    this._verticalAxisLabel = value;
                    // The callback records the ref name in _verticalAxisLabelRef and marks
                    // "VerticalAxisLabelRef" dirty.
                    this.OnRefChanged("VerticalAxisLabel", __oldVal, value, false, false,
                        (refName, old, newValue) => {
                            this._verticalAxisLabelRef = refName;
                            this.MarkPropDirty("VerticalAxisLabelRef");
                        });
                }
            }
        }

        /// <summary>
        /// Gets/sets an object that represents the vertical axis label.
        /// </summary>
        [Parameter]
        public string VerticalAxisLabelScript
        {
            get
            {
                return _verticalAxisLabelScript;
            }
            set
            {
                var __oldVal = _verticalAxisLabelScript;
                // mark if it's a new value or dirty flag got passed:
                if (__oldVal != value || !this.IsPropDirty("VerticalAxisLabel"))
                {
                    // This shares the "VerticalAxisLabel" dirty key and the _verticalAxisLabelRef
                    // target with VerticalAxisLabel. It passes true where that setter passes
                    // false.
                    this.MarkPropDirty("VerticalAxisLabel");
                    this.OnRefChanged("VerticalAxisLabel", __oldVal, value, true, false,
                        (refName, old, newValue) => {
                            this._verticalAxisLabelRef = refName;
                            this.MarkPropDirty("VerticalAxisLabelRef");
                        });
                }
            }
        }

        /// <summary>
        /// Gets/sets an object that represents the horizontal axis label.
        /// </summary>
        [Parameter]
        public object HorizontalAxisLabel
        {
            get
            {
                return _horizontalAxisLabel;
            }
            set
            {
                var __oldVal = _horizontalAxisLabel;
                // mark if it's a new value or dirty flag got passed:
                if (__oldVal != value || !this.IsPropDirty("HorizontalAxisLabel"))
                {
                    // Same pattern as VerticalAxisLabel: reference comparison on an object-typed
                    // value, and the field is written only inside the branch.
                    this.MarkPropDirty("HorizontalAxisLabel");
                    this._horizontalAxisLabel = value;
                    this.OnRefChanged("HorizontalAxisLabel", __oldVal, value, false, false,
                        (refName, old, newValue) => {
                            this._horizontalAxisLabelRef = refName;
                            this.MarkPropDirty("HorizontalAxisLabelRef");
                        });
                }
            }
        }

        /// <summary>
        /// Gets/sets an object that represents the horizontal axis label.
        /// </summary>
        [Parameter]
        public string HorizontalAxisLabelScript
        {
            get
            {
                return _horizontalAxisLabelScript;
            }
            set
            {
                var __oldVal = _horizontalAxisLabelScript;
                // mark if it's a new value or dirty flag got passed:
                if (__oldVal != value || !this.IsPropDirty("HorizontalAxisLabel"))
                {
                    // This shares the "HorizontalAxisLabel" dirty key and the
                    // _horizontalAxisLabelRef target with HorizontalAxisLabel. It passes true
                    // where that setter passes false.
                    this.MarkPropDirty("HorizontalAxisLabel");
                    this.OnRefChanged("HorizontalAxisLabel", __oldVal, value, true, false,
                        (refName, old, newValue) => {
                            this._horizontalAxisLabelRef = refName;
                            this.MarkPropDirty("HorizontalAxisLabelRef");
                        });
                }
            }
        }

        /// <summary>
        /// Gets/sets a string to format the labels on both vertical axes using the described rules.
        /// </summary>
        [Parameter]
        public string FormatLabel
        {
            get
            {
                return _formatLabel;
            }
            set
            {
                var __oldVal = _formatLabel;
                // mark if it's a new value or dirty flag got passed:
                if (__oldVal != value || !this.IsPropDirty("FormatLabel"))
                {
                    // Although typed as string, FormatLabel goes through the ref mechanism like
                    // DataSource. The comparison is by string content, because both sides of `!=`
                    // are strings.
                    this.MarkPropDirty("FormatLabel");
                    this._formatLabel = value;
                    this.OnRefChanged("FormatLabel", __oldVal, value, false, false,
                        (refName, old, newValue) => {
                            this._formatLabelRef = refName;
                            this.MarkPropDirty("FormatLabelRef");
                        });
                }
            }
        }

        /// <summary>
        /// Gets/sets a string to format the labels on both vertical axes using the described rules.
        /// </summary>
        [Parameter]
        public string FormatLabelScript
        {
            get
            {
                return _formatLabelScript;
            }
            set
            {
                var __oldVal = _formatLabelScript;
                // mark if it's a new value or dirty flag got passed:
                if (__oldVal != value || !this.IsPropDirty("FormatLabel"))
                {
                    // This shares the "FormatLabel" dirty key and the _formatLabelRef target with
                    // FormatLabel. It passes true where that setter passes false.
                    this.MarkPropDirty("FormatLabel");
                    this.OnRefChanged("FormatLabel", __oldVal, value, true, false,
                        (refName, old, newValue) => {
                            this._formatLabelRef = refName;
                            this.MarkPropDirty("FormatLabelRef");
                        });
                }
            }
        }

        /// <summary>
        /// Gets/sets a string to format the labels of the sparkline's horizontal axis.
        /// </summary>
        [Parameter]
        public string HorizontalLabelFormat
        {
            get
            {
                return _horizontalLabelFormat;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._horizontalLabelFormat != value || !this.IsPropDirty("HorizontalLabelFormat"))
                {
                    this.MarkPropDirty("HorizontalLabelFormat");
                }

                this._horizontalLabelFormat = value;
            }
        }

        /// <summary>
        /// Gets/sets a specialized collection for format strings applied to the horizontal label data.
        /// </summary>
        public IgbFormatSpecifierCollection HorizontalLabelFormatSpecifiers
        {
            get
            {
                // The field is null only before the first read, or after null was assigned through
                // the setter.
                if (_horizontalLabelFormatSpecifiers == null)
                {
                    _horizontalLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "HorizontalLabelFormatSpecifiers");
                }
                return _horizontalLabelFormatSpecifiers;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._horizontalLabelFormatSpecifiers != value || !this.IsPropDirty("HorizontalLabelFormatSpecifiers"))
                {
                    // The comparison is by reference. Adding items to the same collection instance
                    // does not go through this setter.
                    this.MarkPropDirty("HorizontalLabelFormatSpecifiers");
                }

                // Assigning null is allowed. The getter then lazily creates a new empty collection
                // on its next read, while FindByName sees the null field until that happens.
                this._horizontalLabelFormatSpecifiers = value;
            }
        }

        /// <summary>
        /// Gets/sets a string to format the labels on each vertical axis.
        /// </summary>
        [Parameter]
        public string VerticalLabelFormat
        {
            get
            {
                return _verticalLabelFormat;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._verticalLabelFormat != value || !this.IsPropDirty("VerticalLabelFormat"))
                {
                    this.MarkPropDirty("VerticalLabelFormat");
                }

                this._verticalLabelFormat = value;
            }
        }

        /// <summary>
        /// Gets/sets a specialized collection for format strings applied to the vertical label data, overriding the sparkline's <code>&lt;igb-sparkline&gt;verticalLabelFormat</code>
        /// </summary>
        public IgbFormatSpecifierCollection VerticalLabelFormatSpecifiers
        {
            get
            {
                if (_verticalLabelFormatSpecifiers == null)
                {
                    _verticalLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "VerticalLabelFormatSpecifiers");
                }
                return _verticalLabelFormatSpecifiers;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._verticalLabelFormatSpecifiers != value || !this.IsPropDirty("VerticalLabelFormatSpecifiers"))
                {
                    // The comparison is by reference, as for HorizontalLabelFormatSpecifiers.
                    this.MarkPropDirty("VerticalLabelFormatSpecifiers");
                }

                this._verticalLabelFormatSpecifiers = value;
            }
        }

        /// <summary>
        /// This property is an internal implementation detail and should never be used by user code.
        /// </summary>
        [Parameter]
        public double PixelScalingRatio
        {
            get
            {
                return _pixelScalingRatio;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._pixelScalingRatio != value || !this.IsPropDirty("PixelScalingRatio"))
                {
                    // This is sent like any other number property once set; the class applies no
                    // special handling.
                    this.MarkPropDirty("PixelScalingRatio");
                }

                this._pixelScalingRatio = value;
            }
        }

        /// <summary>
        /// This property is an internal implementation detail and should never be used by user code.
        /// </summary>
        [Parameter]
        public double ActualPixelScalingRatio
        {
            get
            {
                return _actualPixelScalingRatio;
            }
            set
            {
                // mark if it's a new value or dirty flag got passed:
                if (this._actualPixelScalingRatio != value || !this.IsPropDirty("ActualPixelScalingRatio"))
                {
                    // This is marked dirty on assignment like the others, so setting it from the
                    // component overrides the renderer's value on the next serialization.
                    this.MarkPropDirty("ActualPixelScalingRatio");
                }

                this._actualPixelScalingRatio = value;
            }
        }

        /// <inheritdoc />
        public override object FindByName(string name)
        {
            // Names known to the base class take precedence over the specifier collections.
            var baseResult = base.FindByName(name);
            if (baseResult != null) {
                return baseResult;
            }

            object result = null;
            if (result != null)
            {
                return result;
            }


            // The field is checked rather than the getter, so a null field is skipped instead of a
            // new collection being created just for the lookup. Horizontal specifiers are searched
            // before vertical ones, so if a name appears in both, the horizontal item is returned.
            if (_horizontalLabelFormatSpecifiers != null && _horizontalLabelFormatSpecifiers.HasName(name))
            {
                return _horizontalLabelFormatSpecifiers.FindByName(name);
            }
            if (_verticalLabelFormatSpecifiers != null && _verticalLabelFormatSpecifiers.HasName(name))
            {
                return _verticalLabelFormatSpecifiers.FindByName(name);
            }

            // A name found nowhere yields null rather than an exception.
            return null;
        }

        /// <summary>
        /// Provides the container element to render into.
        /// </summary>
        public async Task ProvideContainerAsync(object container)
        {
            // The type-name array runs parallel to the argument array: one entry per argument, in
            // the same order. The container is passed through ObjectToParam and tagged "Json".
            await InvokeMethod("provideContainer", new object[] { ObjectToParam(container) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// Provides the container element to render into.
        /// </summary>
        public void ProvideContainer(object container)
        {
            // This is the synchronous counterpart of ProvideContainerAsync, with the same method
            // name and argument encoding.
            InvokeMethodSync("provideContainer", new object[] { ObjectToParam(container) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// Notifies that the container has been resized and that re-rendering may be necessary.
        /// </summary>
        public async Task NotifyResizedAsync()
        {
            // There are no arguments, so both arrays are empty but still passed.
            await InvokeMethod("notifyResized", new object[] {}, new string[] {}, null);
        }

        /// <summary>
        /// Notifies that the container has been resized and that re-rendering may be necessary.
        /// </summary>
        public void NotifyResized()
        {
            InvokeMethodSync("notifyResized", new object[] {}, new string[] {}, null);
        }

        /// <summary>
        /// Notifies the control that an item in its underlying data source has changed.
        /// </summary>
        public async Task NotifySetItemAsync(object source_, int index, object oldItem, object newItem)
        {
            // The argument order is source, index, old item, new item. The index goes raw and is
            // tagged "Number"; the three objects go through ObjectToParam and are tagged "Json".
            // Changing either array without the other breaks the pairing.
            await InvokeMethod("notifySetItem", new object[] { ObjectToParam(source_), index, ObjectToParam(oldItem), ObjectToParam(newItem) }, new string[] { "Json", "Number", "Json", "Json" }, null);
        }

        /// <summary>
        /// Notifies the control that an item in its underlying data source has changed.
        /// </summary>
        public void NotifySetItem(object source_, int index, object oldItem, object newItem)
        {
            // This uses the same argument order and type tags as NotifySetItemAsync.
            InvokeMethodSync("notifySetItem", new object[] { ObjectToParam(source_), index, ObjectToParam(oldItem), ObjectToParam(newItem) }, new string[] { "Json", "Number", "Json", "Json" }, null);
        }

        /// <summary>
        /// Notifies the control that the all items in its underlying data source have been cleared.
        /// </summary>
        public async Task NotifyClearItemsAsync(object source_)
        {
            // Only the source is sent; the renderer gets no item list for a clear.
            await InvokeMethod("notifyClearItems", new object[] { ObjectToParam(source_) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// Notifies the control that the all items in its underlying data source have been cleared.
        /// </summary>
        public void NotifyClearItems(object source_)
        {
            InvokeMethodSync("notifyClearItems", new object[] { ObjectToParam(source_) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// Notifies the control that an item was added in its underlying data source.
        /// </summary>
        public async Task NotifyInsertItemAsync(object source_, int index, object newItem)
        {
            // The argument order is source, index, new item, with tags "Json", "Number", "Json".
            await InvokeMethod("notifyInsertItem", new object[] { ObjectToParam(source_), index, ObjectToParam(newItem) }, new string[] { "Json", "Number", "Json" }, null);
        }

        /// <summary>
        /// Notifies the control that an item was added in its underlying data source.
        /// </summary>
        public void NotifyInsertItem(object source_, int index, object newItem)
        {
            InvokeMethodSync("notifyInsertItem", new object[] { ObjectToParam(source_), index, ObjectToParam(newItem) }, new string[] { "Json", "Number", "Json" }, null);
        }

        /// <summary>
        /// Notifies the control that an item was removed from its underlying data source.
        /// </summary>
        public async Task NotifyRemoveItemAsync(object source_, int index, object oldItem)
        {
            // The argument order is source, index, old item, with tags "Json", "Number", "Json".
            await InvokeMethod("notifyRemoveItem", new object[] { ObjectToParam(source_), index, ObjectToParam(oldItem) }, new string[] { "Json", "Number", "Json" }, null);
        }

        /// <summary>
        /// Notifies the control that an item was removed from its underlying data source.
        /// </summary>
        public void NotifyRemoveItem(object source_, int index, object oldItem)
        {
            InvokeMethodSync("notifyRemoveItem", new object[] { ObjectToParam(source_), index, ObjectToParam(oldItem) }, new string[] { "Json", "Number", "Json" }, null);
        }

        /// <summary>
        /// Exports the visual data as a serialized JSON object.
        /// </summary>
        public async Task<string> ExportSerializedVisualDataAsync()
        {
            object result = await InvokeMethod("exportSerializedVisualData", new object[] {}, new string[] {}, null);
            // The raw interop result is converted with ReturnToString before it is returned to the
            // caller.
            return ReturnToString(result);
        }

        /// <summary>
        /// Exports the visual data as a serialized JSON object.
        /// </summary>
        public string ExportSerializedVisualData()
        {
            // This is the synchronous form of ExportSerializedVisualDataAsync, with the same
            // conversion.
            object result = InvokeMethodSync("exportSerializedVisualData", new object[] {}, new string[] {}, null);
            return ReturnToString(result);
        }
        /// <inheritdoc />
        internal override void SerializeCore(RendererSerializer ser)
        {
            // The base class's properties are written first, then this class's own dirty
            // properties.
            base.SerializeCore(ser);

            // Only properties flagged dirty are written, so a property whose setter never ran is
            // not sent at all. Its C# field default (null, 0, false or the first enum member)
            // never reaches the browser renderer, which keeps whatever value it already has. The
            // keys are camelCase forms of the property names, and each one must match the
            // renderer's property name exactly.
            if (IsPropDirty("Brush")) {
                ser.AddStringProp("brush", _brush);
            }
            if (IsPropDirty("NegativeBrush")) {
                ser.AddStringProp("negativeBrush", _negativeBrush);
            }
            if (IsPropDirty("MarkerBrush")) {
                ser.AddStringProp("markerBrush", _markerBrush);
            }
            if (IsPropDirty("NegativeMarkerBrush")) {
                ser.AddStringProp("negativeMarkerBrush", _negativeMarkerBrush);
            }
            if (IsPropDirty("FirstMarkerBrush")) {
                ser.AddStringProp("firstMarkerBrush", _firstMarkerBrush);
            }
            if (IsPropDirty("LastMarkerBrush")) {
                ser.AddStringProp("lastMarkerBrush", _lastMarkerBrush);
            }
            if (IsPropDirty("HighMarkerBrush")) {
                ser.AddStringProp("highMarkerBrush", _highMarkerBrush);
            }
            if (IsPropDirty("LowMarkerBrush")) {
                ser.AddStringProp("lowMarkerBrush", _lowMarkerBrush);
            }
            if (IsPropDirty("TrendLineBrush")) {
                ser.AddStringProp("trendLineBrush", _trendLineBrush);
            }
            if (IsPropDirty("HorizontalAxisBrush")) {
                ser.AddStringProp("horizontalAxisBrush", _horizontalAxisBrush);
            }
            if (IsPropDirty("VerticalAxisBrush")) {
                ser.AddStringProp("verticalAxisBrush", _verticalAxisBrush);
            }
            if (IsPropDirty("NormalRangeFill")) {
                ser.AddStringProp("normalRangeFill", _normalRangeFill);
            }
            if (IsPropDirty("HorizontalAxisVisibility")) {
                // Visibility values are written through AddEnumProp, and so are the other
                // enum-typed properties below.
                ser.AddEnumProp("horizontalAxisVisibility", _horizontalAxisVisibility);
            }
            if (IsPropDirty("VerticalAxisVisibility")) {
                ser.AddEnumProp("verticalAxisVisibility", _verticalAxisVisibility);
            }
            if (IsPropDirty("MarkerVisibility")) {
                ser.AddEnumProp("markerVisibility", _markerVisibility);
            }
            if (IsPropDirty("NegativeMarkerVisibility")) {
                ser.AddEnumProp("negativeMarkerVisibility", _negativeMarkerVisibility);
            }
            if (IsPropDirty("FirstMarkerVisibility")) {
                ser.AddEnumProp("firstMarkerVisibility", _firstMarkerVisibility);
            }
            if (IsPropDirty("LastMarkerVisibility")) {
                ser.AddEnumProp("lastMarkerVisibility", _lastMarkerVisibility);
            }
            if (IsPropDirty("LowMarkerVisibility")) {
                ser.AddEnumProp("lowMarkerVisibility", _lowMarkerVisibility);
            }
            if (IsPropDirty("HighMarkerVisibility")) {
                ser.AddEnumProp("highMarkerVisibility", _highMarkerVisibility);
            }
            if (IsPropDirty("NormalRangeVisibility")) {
                ser.AddEnumProp("normalRangeVisibility", _normalRangeVisibility);
            }
            if (IsPropDirty("DisplayNormalRangeInFront")) {
                // The bool goes through AddBooleanProp. A false value that was set explicitly is
                // still sent, because only the dirty flag decides.
                ser.AddBooleanProp("displayNormalRangeInFront", _displayNormalRangeInFront);
            }
            if (IsPropDirty("MarkerSize")) {
                ser.AddNumberProp("markerSize", _markerSize);
            }
            if (IsPropDirty("FirstMarkerSize")) {
                ser.AddNumberProp("firstMarkerSize", _firstMarkerSize);
            }
            if (IsPropDirty("LastMarkerSize")) {
                ser.AddNumberProp("lastMarkerSize", _lastMarkerSize);
            }
            if (IsPropDirty("HighMarkerSize")) {
                ser.AddNumberProp("highMarkerSize", _highMarkerSize);
            }
            if (IsPropDirty("LowMarkerSize")) {
                ser.AddNumberProp("lowMarkerSize", _lowMarkerSize);
            }
            if (IsPropDirty("NegativeMarkerSize")) {
                ser.AddNumberProp("negativeMarkerSize", _negativeMarkerSize);
            }
            if (IsPropDirty("LineThickness")) {
                ser.AddNumberProp("lineThickness", _lineThickness);
            }
            if (IsPropDirty("Minimum")) {
                ser.AddNumberProp("minimum", _minimum);
            }
            if (IsPropDirty("Maximum")) {
                ser.AddNumberProp("maximum", _maximum);
            }
            // DataSource itself is never written here; only the ref name filled in by the
            // OnRefChanged callback is sent. The callbacks in DataSource and DataSourceScript mark
            // "DataSourceRef" dirty, and that is the flag tested here, not the "DataSource" flag
            // their setters also mark.
            if (IsPropDirty("DataSourceRef")) {
                ser.AddStringProp("dataSourceRef", _dataSourceRef);
            }
            if (IsPropDirty("ValueMemberPath")) {
                ser.AddStringProp("valueMemberPath", _valueMemberPath);
            }
            if (IsPropDirty("LabelMemberPath")) {
                ser.AddStringProp("labelMemberPath", _labelMemberPath);
            }
            if (IsPropDirty("TrendLineType")) {
                ser.AddEnumProp("trendLineType", _trendLineType);
            }
            if (IsPropDirty("TrendLinePeriod")) {
                // The int is widened to a number for the renderer; no range check is applied here.
                ser.AddNumberProp("trendLinePeriod", _trendLinePeriod);
            }
            if (IsPropDirty("TrendLineThickness")) {
                ser.AddNumberProp("trendLineThickness", _trendLineThickness);
            }
            if (IsPropDirty("NormalRangeMinimum")) {
                ser.AddNumberProp("normalRangeMinimum", _normalRangeMinimum);
            }
            if (IsPropDirty("NormalRangeMaximum")) {
                ser.AddNumberProp("normalRangeMaximum", _normalRangeMaximum);
            }
            if (IsPropDirty("DisplayType")) {
                ser.AddEnumProp("displayType", _displayType);
            }
            if (IsPropDirty("UnknownValuePlotting")) {
                ser.AddEnumProp("unknownValuePlotting", _unknownValuePlotting);
            }
            if (IsPropDirty("HorizontalLabelFormat")) {
                ser.AddStringProp("horizontalLabelFormat", _horizontalLabelFormat);
            }
            if (IsPropDirty("HorizontalLabelFormatSpecifiers")) {
                // The local is seeded from the field only to satisfy the ref parameter; the next
                // call replaces it.
                var v = this._horizontalLabelFormatSpecifiers;
                // This replaces v, so the collection sent is
                // ActualHorizontalLabelFormatSpecifiers. It is not the instance stored in
                // _horizontalLabelFormatSpecifiers. The initial read of the field only serves as
                // the ref argument.
                GetSerializableHorizontalLabelFormatSpecifiers(ref v);
                ser.AddCollectionProp<IgbFormatSpecifier>("horizontalLabelFormatSpecifiers", v);
            }
            if (IsPropDirty("VerticalLabelFormat")) {
                ser.AddStringProp("verticalLabelFormat", _verticalLabelFormat);
            }
            if (IsPropDirty("VerticalLabelFormatSpecifiers")) {
                var v = this._verticalLabelFormatSpecifiers;
                // Same as for the horizontal specifiers: v is overwritten with
                // ActualVerticalLabelFormatSpecifiers before it is serialized.
                GetSerializableVerticalLabelFormatSpecifiers(ref v);
                ser.AddCollectionProp<IgbFormatSpecifier>("verticalLabelFormatSpecifiers", v);
            }
            if (IsPropDirty("PixelScalingRatio")) {
                ser.AddNumberProp("pixelScalingRatio", _pixelScalingRatio);
            }
            if (IsPropDirty("ActualPixelScalingRatio")) {
                ser.AddNumberProp("actualPixelScalingRatio", _actualPixelScalingRatio);
            }
        }
        private void GetSerializableHorizontalLabelFormatSpecifiers(ref IgbFormatSpecifierCollection value)
        {
            // Serialization always reads the Actual collection, which the adapter built in the
            // constructor keeps linked with the Content and All collections.
            value = this.ActualHorizontalLabelFormatSpecifiers;
        }
        private void GetSerializableVerticalLabelFormatSpecifiers(ref IgbFormatSpecifierCollection value)
        {
            value = this.ActualVerticalLabelFormatSpecifiers;
        }
    }
}

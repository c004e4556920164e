using System;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// This is the Blazor-side wrapper for a chart callout layer. It keeps parameter values in
    /// fields, records which ones were assigned, and writes only those in SerializeCore. Methods
    /// forward by name to the browser-side renderer, and events are passed on as reference strings.
    /// </summary>
    public class IgbCalloutLayer : IgbAnnotationLayer
    {



        /// <summary>
        /// Whether or not the CalloutLayer is able to expand the axis range buffer for situations where the callout are not visible on its edges.
        /// </summary>
        [Parameter]
        public bool CalloutExpandsAxisBufferEnabled
        {
            get
            {
                return _calloutExpandsAxisBufferEnabled;
            }
            set
            {
                // The "|| !IsPropDirty" half makes the first assignment always mark the property
                // dirty, even when the value equals the field's current default. For example,
                // setting false on a new layer still sends calloutExpandsAxisBufferEnabled: false
                // and replaces whatever the renderer would otherwise use. Later assignments mark
                // it again only when the value changes.
                if (_calloutExpandsAxisBufferEnabled != value || !IsPropDirty("CalloutExpandsAxisBufferEnabled"))
                {
                    MarkPropDirty("CalloutExpandsAxisBufferEnabled");
                }
                    
                // The field is written whether or not the dirty flag changed, so the getter always
                // returns the last assigned value.
                _calloutExpandsAxisBufferEnabled = value;
            }
        }

        private bool _calloutExpandsAxisBufferEnabled;

        /// <summary>
        /// If true, only expand the axis range buffer if the label is visible.
        /// </summary>
        [Parameter]
        public bool CalloutExpandsAxisBufferOnlyWhenVisible
        {
            get
            {
                return _calloutExpandsAxisBufferOnlyWhenVisible;
            }
            set
            {
                // Same first-assignment rule as above: the flag is set on the first write even
                // when the value is unchanged.
                if (_calloutExpandsAxisBufferOnlyWhenVisible != value || !IsPropDirty("CalloutExpandsAxisBufferOnlyWhenVisible"))
                {
                    MarkPropDirty("CalloutExpandsAxisBufferOnlyWhenVisible");
                }
                    
                _calloutExpandsAxisBufferOnlyWhenVisible = value;
            }
        }

        private bool _calloutExpandsAxisBufferOnlyWhenVisible;

        /// <summary>
        /// Determines whether the axis buffer should react to callout visibility when the chart is first rendered
        /// </summary>
        [Parameter]
        public bool CalloutExpandsAxisBufferOnInitialVisibility
        {
            get
            {
                return _calloutExpandsAxisBufferOnInitialVisibility;
            }
            set
            {
                // Only serialized once assigned. Until then this side holds false but sends
                // nothing for it.
                if (_calloutExpandsAxisBufferOnInitialVisibility != value || !IsPropDirty("CalloutExpandsAxisBufferOnInitialVisibility"))
                {
                    MarkPropDirty("CalloutExpandsAxisBufferOnInitialVisibility");
                }
                    
                _calloutExpandsAxisBufferOnInitialVisibility = value;
            }
        }

        private bool _calloutExpandsAxisBufferOnInitialVisibility;

        /// <summary>
        /// If true, callouts will only be suspended if the shift process results in visible callouts
        /// </summary>
        [Parameter]
        public bool CalloutSuspendedWhenShiftingToVisible
        {
            get
            {
                return _calloutSuspendedWhenShiftingToVisible;
            }
            set
            {
                // Same dirty-on-first-write rule as above. The field is updated unconditionally.
                if (_calloutSuspendedWhenShiftingToVisible != value || !IsPropDirty("CalloutSuspendedWhenShiftingToVisible"))
                {
                    MarkPropDirty("CalloutSuspendedWhenShiftingToVisible");
                }
                    
                _calloutSuspendedWhenShiftingToVisible = value;
            }
        }

        private bool _calloutSuspendedWhenShiftingToVisible;

        /// <summary>
        /// Defines the minimum height bound of the axis range buffer should react to.
        /// </summary>
        [Parameter]
        public double CalloutExpandsAxisBufferMinHeight
        {
            get
            {
                return _calloutExpandsAxisBufferMinHeight;
            }
            set
            {
                // Doubles compare with !=. That means 0.0 and -0.0 count as equal, while NaN never
                // equals itself and so marks the flag on every assignment.
                if (_calloutExpandsAxisBufferMinHeight != value || !IsPropDirty("CalloutExpandsAxisBufferMinHeight"))
                {
                    MarkPropDirty("CalloutExpandsAxisBufferMinHeight");
                }
                    
                _calloutExpandsAxisBufferMinHeight = value;
            }
        }

        private double _calloutExpandsAxisBufferMinHeight;

        /// <summary>
        /// Defines the maximum height bound of the axis range buffer should react to.
        /// </summary>
        [Parameter]
        public double CalloutExpandsAxisBufferMaxHeight
        {
            get
            {
                return _calloutExpandsAxisBufferMaxHeight;
            }
            set
            {
                // Sent as a plain number through AddNumberProp. This class applies no range check
                // and does not relate it to the minimum height.
                if (_calloutExpandsAxisBufferMaxHeight != value || !IsPropDirty("CalloutExpandsAxisBufferMaxHeight"))
                {
                    MarkPropDirty("CalloutExpandsAxisBufferMaxHeight");
                }
                    
                _calloutExpandsAxisBufferMaxHeight = value;
            }
        }

        private double _calloutExpandsAxisBufferMaxHeight;

        /// <summary>
        /// Defines the minimum width bound of the axis range buffer should react to.
        /// </summary>
        [Parameter]
        public double CalloutExpandsAxisBufferMinWidth
        {
            get
            {
                return _calloutExpandsAxisBufferMinWidth;
            }
            set
            {
                // Same double comparison as the height bounds: NaN always counts as a change.
                if (_calloutExpandsAxisBufferMinWidth != value || !IsPropDirty("CalloutExpandsAxisBufferMinWidth"))
                {
                    MarkPropDirty("CalloutExpandsAxisBufferMinWidth");
                }
                    
                _calloutExpandsAxisBufferMinWidth = value;
            }
        }

        private double _calloutExpandsAxisBufferMinWidth;

        /// <summary>
        /// Defines the maximum width bound of the axis range buffer should react to.
        /// </summary>
        [Parameter]
        public double CalloutExpandsAxisBufferMaxWidth
        {
            get
            {
                return _calloutExpandsAxisBufferMaxWidth;
            }
            set
            {
                // Sent as given. Nothing on this side compares it with
                // CalloutExpandsAxisBufferMinWidth.
                if (_calloutExpandsAxisBufferMaxWidth != value || !IsPropDirty("CalloutExpandsAxisBufferMaxWidth"))
                {
                    MarkPropDirty("CalloutExpandsAxisBufferMaxWidth");
                }
                    
                _calloutExpandsAxisBufferMaxWidth = value;
            }
        }

        private double _calloutExpandsAxisBufferMaxWidth;

        /// <summary>
        /// MemberPath to the API data. For example, if your data looks like this: [{ "label":"text", "x":10, "y":20 }, ...], then you should use labelMemberPath, xMemberPath, and yMemberPath to access the corresponding members called "label", "x", "y" respectively.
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
                // String comparison with != is by value and ordinal. Null and "" count as
                // different values, so switching between them marks the property dirty.
                if (_labelMemberPath != value || !IsPropDirty("LabelMemberPath"))
                {
                    MarkPropDirty("LabelMemberPath");
                }
                    
                _labelMemberPath = value;
            }
        }

        private string _labelMemberPath;


        /// <summary>
        /// MemberPath to the API data. For example, if your data looks like this: [{ "label":"text", "x":10, "y":20 }, ...], then you should use labelMemberPath, xMemberPath, and yMemberPath to access the corresponding members called "label", "x", "y" respectively.
        /// </summary>
        [Parameter]
        public string XMemberPath
        {
            get
            {
                return _xMemberPath;
            }
            set
            {
                // The member path is stored and sent as plain text. It is not checked against the
                // data on this side.
                if (_xMemberPath != value || !IsPropDirty("XMemberPath"))
                {
                    MarkPropDirty("XMemberPath");
                }
                    
                _xMemberPath = value;
            }
        }

        private string _xMemberPath;


        /// <summary>
        /// MemberPath to the API data. For example, if your data looks like this: [{ "label":"text", "x":10, "y":20 }, ...], then you should use labelMemberPath, xMemberPath, and yMemberPath to access the corresponding members called "label", "x", "y" respectively.
        /// </summary>
        [Parameter]
        public string YMemberPath
        {
            get
            {
                return _yMemberPath;
            }
            set
            {
                // Same string rule as the other member paths: null and "" are distinct values.
                if (_yMemberPath != value || !IsPropDirty("YMemberPath"))
                {
                    MarkPropDirty("YMemberPath");
                }
                    
                _yMemberPath = value;
            }
        }

        private string _yMemberPath;


        /// <summary>
        /// MemberPath to the API data. For callouts which use a key for indexing  data (e.g. objects in a pyramid chart), use this property to configure the member path to this key property. Keys are generated by <see cref="IgbPyramidChart">Pyramid.</see>
        /// </summary>
        [Parameter]
        public string KeyMemberPath
        {
            get
            {
                return _keyMemberPath;
            }
            set
            {
                // Serialized under keyMemberPath. It is independent of the label, x and y paths.
                if (_keyMemberPath != value || !IsPropDirty("KeyMemberPath"))
                {
                    MarkPropDirty("KeyMemberPath");
                }
                    
                _keyMemberPath = value;
            }
        }

        private string _keyMemberPath;

        /// <summary>
        /// Enables the offset calculation for the item.
        /// </summary>
        [Parameter]
        public bool IsCalloutOffsettingEnabled
        {
            get
            {
                return _isCalloutOffsettingEnabled;
            }
            set
            {
                // Same first-write dirty rule as the other boolean parameters.
                if (_isCalloutOffsettingEnabled != value || !IsPropDirty("IsCalloutOffsettingEnabled"))
                {
                    MarkPropDirty("IsCalloutOffsettingEnabled");
                }
                    
                _isCalloutOffsettingEnabled = value;
            }
        }

        private bool _isCalloutOffsettingEnabled;

        /// <summary>
        /// Format that will be used in conjunction with the values found at the LabelMemberPath of the ItemSource. If not specified, the default value is "0.00"
        /// </summary>
        [Parameter]
        public string LabelFormat
        {
            get
            {
                return _labelFormat;
            }
            set
            {
                // A null LabelFormat is stored and, once dirty, serialized as null. No default
                // format is substituted here.
                if (_labelFormat != value || !IsPropDirty("LabelFormat"))
                {
                    MarkPropDirty("LabelFormat");
                }
                    
                _labelFormat = value;
            }
        }

        private string _labelFormat;

        public IgbFormatSpecifierCollection LabelFormatSpecifiers
        {
            get
            {
                // Reading this property creates an empty collection owned by this layer under the
                // name "LabelFormatSpecifiers". This setter is not called then, so reading alone
                // does not set the dirty flag this setter sets.
                if (_labelFormatSpecifiers == null)
                {
                    _labelFormatSpecifiers = new IgbFormatSpecifierCollection(this, nameof(LabelFormatSpecifiers));
                }
                return _labelFormatSpecifiers;
            }
            set
            {
                // The comparison is by reference. Assigning the same collection instance again
                // marks nothing new once the flag is set, and changes made inside the collection
                // do not pass through this setter.
                if (_labelFormatSpecifiers != value || !IsPropDirty("LabelFormatSpecifiers"))
                {
                    MarkPropDirty("LabelFormatSpecifiers");
                }
                    
                _labelFormatSpecifiers = value;
            }
        }

        private IgbFormatSpecifierCollection _labelFormatSpecifiers;

        /// <summary>
        /// MemberPath to the API data. For example, if your data looks like this: [{ "content":"text", "x":10, "y":20 }, ...], then you should use labelMemberPath, xMemberPath, and yMemberPath to access the corresponding members called "label", "x", "y" respectively.
        /// </summary>
        [Parameter]
        public string ContentMemberPath
        {
            get
            {
                return _contentMemberPath;
            }
            set
            {
                if (_contentMemberPath != value || !IsPropDirty("ContentMemberPath"))
                {
                    MarkPropDirty("ContentMemberPath");
                }
                    
                _contentMemberPath = value;
            }
        }

        private string _contentMemberPath;

        /// <summary>
        /// The name of the series this callout layer is meant to annotate.
        /// </summary>
        [Parameter]
        public string TargetSeriesName
        {
            get
            {
                return _targetSeriesName;
            }
            set
            {
                if (_targetSeriesName != value || !IsPropDirty("TargetSeriesName"))
                {
                    MarkPropDirty("TargetSeriesName");
                }
                    
                _targetSeriesName = value;
            }
        }

        private string _targetSeriesName;


        /// <summary>
        /// The name of the series this callout layer is meant to annotate.
        /// </summary>
        [Parameter]
        public IgbSeries TargetSeries
        {
            get
            {
                return _targetSeries;
            }
            set
            {
                var refToSet = value;
                var current = _targetSeries;
                // Unlike the scalar setters, _targetSeries is assigned only inside this branch.
                // Setting the same series again once the flag is set leaves everything untouched.
                // The old and the new series both go to OnRefChanged. Its callback records the
                // reference name and marks TargetSeriesRef dirty, and that is the flag
                // SerializeCore reads.
                if (refToSet != current || !IsPropDirty("TargetSeries"))
                {
                    MarkPropDirty("TargetSeries");
                    _targetSeries = value;                  
                    
                    // The callback gets the reference name the renderer will see and stores it in
                    // _targetSeriesRef. Marking TargetSeriesRef dirty is what gets that name into
                    // the next serialization.
                    this.OnRefChanged("TargetSeries", current, value, false, true, (refName, old, newValue) => {
                        _targetSeriesRef = refName;
                        MarkPropDirty("TargetSeriesRef");
                    });
                }
            }
        }

        private string _targetSeriesRef;

        private IgbSeries _targetSeries;


        /// <summary>
        /// The name of the series this callout layer is meant to annotate.
        /// </summary>
        [Parameter]
        public string TargetSeriesScript
        {
            get
            {
                return _targetSeriesScript;
            }
            set
            {
                var refToSet = value;
                var current = _targetSeriesScript;
                // This shares the "TargetSeries" dirty key and the _targetSeriesRef field with the
                // TargetSeries setter, so whichever of the two was assigned last decides the
                // serialized reference. The only argument that differs from the TargetSeries call
                // is the fourth one passed to OnRefChanged.
                if (refToSet != current || !IsPropDirty("TargetSeries"))
                {
                    MarkPropDirty("TargetSeries");                
                    
                    this.OnRefChanged("TargetSeries", current, value, true, true, (refName, old, newValue) => {
                        _targetSeriesRef = refName;
                        MarkPropDirty("TargetSeriesRef");
                    });
                }
            }
        }

        private string _targetSeriesScript;

        /// <summary>
        /// Property that enables you to externally manipulate the summary calculation of callout labels. If not specified, the Default value is CalloutsCollisionChannel. 
        /// </summary>
        [Parameter]
        public string CollisionChannel
        {
            get
            {
                return _collisionChannel;
            }
            set
            {
                if (_collisionChannel != value || !IsPropDirty("CollisionChannel"))
                {
                    MarkPropDirty("CollisionChannel");
                }
                    
                _collisionChannel = value;
            }
        }

        private string _collisionChannel;

        public IgbCalloutPlacementPositionsCollection AllowedPositions
        {
            get
            {
                // Same lazy creation as LabelFormatSpecifiers: the collection is owned by this
                // layer and named "AllowedPositions", and reading the property does not mark it
                // dirty.
                if (_allowedPositions == null)
                {
                    _allowedPositions = new IgbCalloutPlacementPositionsCollection(this, nameof(AllowedPositions));
                }
                return _allowedPositions;
            }
            set
            {
                // The comparison is by reference. A new instance with the same positions still
                // counts as a change.
                if (_allowedPositions != value || !IsPropDirty("AllowedPositions"))
                {
                    MarkPropDirty("AllowedPositions");
                }
                    
                _allowedPositions = value;
            }
        }

        private IgbCalloutPlacementPositionsCollection _allowedPositions;

        /// <summary>
        /// Enable or disable the flow of this AutoCalloutBehavior for this layer.
        /// </summary>
        [Parameter]
        public bool IsAutoCalloutBehaviorEnabled
        {
            get
            {
                return _isAutoCalloutBehaviorEnabled;
            }
            set
            {
                if (_isAutoCalloutBehaviorEnabled != value || !IsPropDirty("IsAutoCalloutBehaviorEnabled"))
                {
                    MarkPropDirty("IsAutoCalloutBehaviorEnabled");
                }
                    
                _isAutoCalloutBehaviorEnabled = value;
            }
        }

        private bool _isAutoCalloutBehaviorEnabled;

        /// <summary>
        /// If enabled, the callout label will display the data item generated by interpolating the data source axes at the current item callout position. This can cause some unpredictable, yet accurate 
        /// results in non analytical charts since the interpolation isn't guaranteed to generate a data item.
        /// </summary>
        [Parameter]
        public bool UseInterpolatedValueForAutoCalloutLabels
        {
            get
            {
                return _useInterpolatedValueForAutoCalloutLabels;
            }
            set
            {
                if (_useInterpolatedValueForAutoCalloutLabels != value || !IsPropDirty("UseInterpolatedValueForAutoCalloutLabels"))
                {
                    MarkPropDirty("UseInterpolatedValueForAutoCalloutLabels");
                }
                    
                _useInterpolatedValueForAutoCalloutLabels = value;
            }
        }

        private bool _useInterpolatedValueForAutoCalloutLabels;

        /// <summary>
        /// Property that allows you to use the color of the series being displayed for the outline of the callout automatically.
        /// </summary>
        [Parameter]
        public bool UseSeriesColorForOutline
        {
            get
            {
                return _useSeriesColorForOutline;
            }
            set
            {
                if (_useSeriesColorForOutline != value || !IsPropDirty("UseSeriesColorForOutline"))
                {
                    MarkPropDirty("UseSeriesColorForOutline");
                }
                    
                _useSeriesColorForOutline = value;
            }
        }

        private bool _useSeriesColorForOutline;

        /// <summary>
        /// Callout label automatically adapts to a bright or a dark font color based on the background color of the callout.
        /// </summary>
        [Parameter]
        public bool UseAutoContrastingLabelColors
        {
            get
            {
                return _useAutoContrastingLabelColors;
            }
            set
            {
                if (_useAutoContrastingLabelColors != value || !IsPropDirty("UseAutoContrastingLabelColors"))
                {
                    MarkPropDirty("UseAutoContrastingLabelColors");
                }
                    
                _useAutoContrastingLabelColors = value;
            }
        }

        private bool _useAutoContrastingLabelColors;

        /// <summary>
        /// Property that allows you to use the color of the data item being displayed for the fill of the callout automatically.
        ///Use ItemValueMemberPath to add label member path and format
        /// </summary>
        [Parameter]
        public bool UseItemColorForFill
        {
            get
            {
                return _useItemColorForFill;
            }
            set
            {
                if (_useItemColorForFill != value || !IsPropDirty("UseItemColorForFill"))
                {
                    MarkPropDirty("UseItemColorForFill");
                }
                    
                _useItemColorForFill = value;
            }
        }

        private bool _useItemColorForFill;

        /// <summary>
        /// Property that allows you to use the color of the data item being displayed for the outline of the callout automatically.
        ///Use ItemValueMemberPath to add label member path and format
        ///Callout outline will become the same as the Item fill (color).e.g. red color item fill (color), red calloutr outline.
        /// </summary>
        [Parameter]
        public bool UseItemColorForOutline
        {
            get
            {
                return _useItemColorForOutline;
            }
            set
            {
                if (_useItemColorForOutline != value || !IsPropDirty("UseItemColorForOutline"))
                {
                    MarkPropDirty("UseItemColorForOutline");
                }
                    
                _useItemColorForOutline = value;
            }
        }

        private bool _useItemColorForOutline;

        /// <summary>
        /// Property that allows you to use the value of the current item instead of the default callout label (text or content for items).
        /// </summary>
        [Parameter]
        public bool UseValueForAutoCalloutLabels
        {
            get
            {
                return _useValueForAutoCalloutLabels;
            }
            set
            {
                if (_useValueForAutoCalloutLabels != value || !IsPropDirty("UseValueForAutoCalloutLabels"))
                {
                    MarkPropDirty("UseValueForAutoCalloutLabels");
                }
                    
                _useValueForAutoCalloutLabels = value;
            }
        }

        private bool _useValueForAutoCalloutLabels;

        /// <summary>
        /// Specifies the kind of value label which is shown for a highlighted item.
        /// </summary>
        [Parameter]
        public HighlightedValueLabelMode HighlightedValueLabelMode
        {
            get
            {
                return _highlightedValueLabelMode;
            }
            set
            {
                if (_highlightedValueLabelMode != value || !IsPropDirty("HighlightedValueLabelMode"))
                {
                    MarkPropDirty("HighlightedValueLabelMode");
                }
                    
                _highlightedValueLabelMode = value;
            }
        }

        private HighlightedValueLabelMode _highlightedValueLabelMode;

        /// <summary>
        /// Specifies if callouts should display their content based on intersection with the underlying series.
        /// </summary>
        [Parameter]
        public AutoCalloutVisibilityMode AutoCalloutVisibilityMode
        {
            get
            {
                return _autoCalloutVisibilityMode;
            }
            set
            {
                if (_autoCalloutVisibilityMode != value || !IsPropDirty("AutoCalloutVisibilityMode"))
                {
                    MarkPropDirty("AutoCalloutVisibilityMode");
                }
                    
                _autoCalloutVisibilityMode = value;
            }
        }

        private AutoCalloutVisibilityMode _autoCalloutVisibilityMode;

        /// <summary>
        /// Gets or sets the corner radius the labels will have.
        /// </summary>
        [Parameter]
        public double CalloutCornerRadius
        {
            get
            {
                return _calloutCornerRadius;
            }
            set
            {
                if (_calloutCornerRadius != value || !IsPropDirty("CalloutCornerRadius"))
                {
                    MarkPropDirty("CalloutCornerRadius");
                }
                    
                _calloutCornerRadius = value;
            }
        }

        private double _calloutCornerRadius;

        /// <summary>
        /// Whether to use custom styling properties or not.
        ///You can choose to have the default colors for your Calloutlayers which is what the IsCustomCalloutStyleEnabled property set to false, or you can use custom properties which will override the default colors.
        /// </summary>
        [Parameter]
        public bool IsCustomCalloutStyleEnabled
        {
            get
            {
                return _isCustomCalloutStyleEnabled;
            }
            set
            {
                if (_isCustomCalloutStyleEnabled != value || !IsPropDirty("IsCustomCalloutStyleEnabled"))
                {
                    MarkPropDirty("IsCustomCalloutStyleEnabled");
                }
                    
                _isCustomCalloutStyleEnabled = value;
            }
        }

        private bool _isCustomCalloutStyleEnabled;

        /// <summary>
        /// Whether to use custom styling properties or not.
        /// You can choose to have the default colors for those rendering, or you can use custom properties which will override the default colors.
        /// </summary>
        [Parameter]
        public bool IsCustomCalloutRenderStyleEnabled
        {
            get
            {
                return _isCustomCalloutRenderStyleEnabled;
            }
            set
            {
                if (_isCustomCalloutRenderStyleEnabled != value || !IsPropDirty("IsCustomCalloutRenderStyleEnabled"))
                {
                    MarkPropDirty("IsCustomCalloutRenderStyleEnabled");
                }
                    
                _isCustomCalloutRenderStyleEnabled = value;
            }
        }

        private bool _isCustomCalloutRenderStyleEnabled;

        /// <summary>
        /// Gets or sets the value precision used by the callouts.
        /// </summary>
        [Parameter]
        public int AutoCalloutLabelPrecision
        {
            get
            {
                return _autoCalloutLabelPrecision;
            }
            set
            {
                if (_autoCalloutLabelPrecision != value || !IsPropDirty("AutoCalloutLabelPrecision"))
                {
                    MarkPropDirty("AutoCalloutLabelPrecision");
                }
                    
                _autoCalloutLabelPrecision = value;
            }
        }

        private int _autoCalloutLabelPrecision;

        /// <summary>
        /// Gets or sets the text color of the callout text.
        /// </summary>
        [Parameter]
        public string CalloutTextColor
        {
            get
            {
                return _calloutTextColor;
            }
            set
            {
                if (_calloutTextColor != value || !IsPropDirty("CalloutTextColor"))
                {
                    MarkPropDirty("CalloutTextColor");
                }
                    
                _calloutTextColor = value;
            }
        }

        private string _calloutTextColor;

        /// <summary>
        /// Gets or sets the brighter text color of the callout text.
        /// </summary>
        [Parameter]
        public string CalloutLightTextColor
        {
            get
            {
                return _calloutLightTextColor;
            }
            set
            {
                if (_calloutLightTextColor != value || !IsPropDirty("CalloutLightTextColor"))
                {
                    MarkPropDirty("CalloutLightTextColor");
                }
                    
                _calloutLightTextColor = value;
            }
        }

        private string _calloutLightTextColor;

        /// <summary>
        /// Gets or sets the darker text color of the callout text.
        /// </summary>
        [Parameter]
        public string CalloutDarkTextColor
        {
            get
            {
                return _calloutDarkTextColor;
            }
            set
            {
                if (_calloutDarkTextColor != value || !IsPropDirty("CalloutDarkTextColor"))
                {
                    MarkPropDirty("CalloutDarkTextColor");
                }
                    
                _calloutDarkTextColor = value;
            }
        }

        private string _calloutDarkTextColor;

        /// <summary>
        /// Gets or sets the background color of the callout.
        /// </summary>
        [Parameter]
        public string CalloutBackground
        {
            get
            {
                return _calloutBackground;
            }
            set
            {
                if (_calloutBackground != value || !IsPropDirty("CalloutBackground"))
                {
                    MarkPropDirty("CalloutBackground");
                }
                    
                _calloutBackground = value;
            }
        }

        private string _calloutBackground;

        /// <summary>
        /// If true, callouts which collide with visibility bounds will be truncated instead of hidden.
        /// </summary>
        [Parameter]
        public bool ShouldTruncateOnBoundaryCollisions
        {
            get
            {
                return _shouldTruncateOnBoundaryCollisions;
            }
            set
            {
                if (_shouldTruncateOnBoundaryCollisions != value || !IsPropDirty("ShouldTruncateOnBoundaryCollisions"))
                {
                    MarkPropDirty("ShouldTruncateOnBoundaryCollisions");
                }
                    
                _shouldTruncateOnBoundaryCollisions = value;
            }
        }

        private bool _shouldTruncateOnBoundaryCollisions;

        /// <summary>
        /// Gets or sets the precision for values obtained as a result of looking up series data hypothetical points on the index into whose labels look.
        /// </summary>
        [Parameter]
        public int CalloutInterpolatedValuePrecision
        {
            get
            {
                return _calloutInterpolatedValuePrecision;
            }
            set
            {
                if (_calloutInterpolatedValuePrecision != value || !IsPropDirty("CalloutInterpolatedValuePrecision"))
                {
                    MarkPropDirty("CalloutInterpolatedValuePrecision");
                }
                    
                _calloutInterpolatedValuePrecision = value;
            }
        }

        private int _calloutInterpolatedValuePrecision;

        /// <summary>
        /// Gets or sets the outline color of the callout.
        /// </summary>
        [Parameter]
        public string CalloutOutline
        {
            get
            {
                return _calloutOutline;
            }
            set
            {
                if (_calloutOutline != value || !IsPropDirty("CalloutOutline"))
                {
                    MarkPropDirty("CalloutOutline");
                }
                // Same first-write dirty rule as the other string parameters. The "this." prefix
                // makes no difference to the assignment.
                this._calloutOutline = value;
            }
        }

        private string _calloutOutline;

        /// <summary>
        /// Gets or sets the stroke for the leader to the callout.
        /// </summary>
        [Parameter]
        public string CalloutLeaderBrush
        {
            get
            {
                return _calloutLeaderBrush;
            }
            set
            {
                if (_calloutLeaderBrush != value || !IsPropDirty("CalloutLeaderBrush"))
                {
                    MarkPropDirty("CalloutLeaderBrush");
                }
                // Stored and sent as the string given. This class does not validate colors.
                this._calloutLeaderBrush = value;
            }
        }

        private string _calloutLeaderBrush;

        /// <summary>
        /// Gets or sets the padding on the left to use for determining the space a callout occupies
        /// </summary>
        [Parameter]
        public double CalloutPaddingLeft
        {
            get
            {
                return _calloutPaddingLeft;
            }
            set
            {
                // Padding is sent as given. Negative values are not rejected on this side.
                if (_calloutPaddingLeft != value || !IsPropDirty("CalloutPaddingLeft"))
                {
                    MarkPropDirty("CalloutPaddingLeft");
                }
                this._calloutPaddingLeft = value;
            }
        }

        private double _calloutPaddingLeft;

        /// <summary>
        /// Gets or sets the padding on the top to use for determining the space a callout occupies
        /// </summary>
        [Parameter]
        public double CalloutPaddingTop
        {
            get
            {
                return _calloutPaddingTop;
            }
            set
            {
                if (_calloutPaddingTop != value || !IsPropDirty("CalloutPaddingTop"))
                {
                    MarkPropDirty("CalloutPaddingTop");
                }
                this._calloutPaddingTop = value;
            }
        }

        private double _calloutPaddingTop;

        /// <summary>
        /// Gets or sets the padding on the right to use for determining the space a callout occupies
        /// </summary>
        [Parameter]
        public double CalloutPaddingRight
        {
            get
            {
                return _calloutPaddingRight;
            }
            set
            {
                if (_calloutPaddingRight != value || !IsPropDirty("CalloutPaddingRight"))
                {
                    MarkPropDirty("CalloutPaddingRight");
                }
                this._calloutPaddingRight = value;
            }
        }

        private double _calloutPaddingRight;

        /// <summary>
        /// Gets or sets the padding on the bottom use for determining the space a callout occupies
        /// </summary>
        [Parameter]
        public double CalloutPaddingBottom
        {
            get
            {
                return _calloutPaddingBottom;
            }
            set
            {
                if (_calloutPaddingBottom != value || !IsPropDirty("CalloutPaddingBottom"))
                {
                    MarkPropDirty("CalloutPaddingBottom");
                }
                this._calloutPaddingBottom = value;
            }
        }

        private double _calloutPaddingBottom;

        /// <summary>
        /// Gets or sets how the Callout layer will move callouts to resolve collisions.
        /// </summary>
        [Parameter]
        public CalloutCollisionMode CalloutCollisionMode
        {
            get
            {
                return _calloutCollisionMode;
            }
            set
            {
                // Same dirty-on-first-write rule. Once set, the enum value is serialized through
                // AddEnumProp.
                if (_calloutCollisionMode != value || !IsPropDirty("CalloutCollisionMode"))
                {
                    MarkPropDirty("CalloutCollisionMode");
                }
                this._calloutCollisionMode = value;
            }
        }

        private CalloutCollisionMode _calloutCollisionMode;

        /// <summary>
        /// Gets or sets the padding surrounding candidate positions for the callouts. 
        /// </summary>
        [Parameter]
        public double CalloutPositionPadding
        {
            get
            {
                return _calloutPositionPadding;
            }
            set
            {
                // The first assignment of 0 still marks the property, so the renderer receives an
                // explicit zero rather than its own default.
                if (_calloutPositionPadding != value || !IsPropDirty("CalloutPositionPadding"))
                {
                    MarkPropDirty("CalloutPositionPadding");
                }
                    
                _calloutPositionPadding = value;
            }
        }

        private double _calloutPositionPadding;

        /// <summary>
        /// Gets or sets the thickness of the callout and lead-lines.
        /// </summary>
        [Parameter]
        public double CalloutStrokeThickness
        {
            get
            {
                return _calloutStrokeThickness;
            }
            set
            {
                if (_calloutStrokeThickness != value || !IsPropDirty("CalloutStrokeThickness"))
                {
                    MarkPropDirty("CalloutStrokeThickness");
                }
                this._calloutStrokeThickness = value;
            }
        }

        private double _calloutStrokeThickness;

        /// <summary>
        /// Style to use for the text in the Callout.
        /// </summary>
        [Parameter]
        public string TextStyle
        {
            get
            {
                return _textStyle;
            }
            set
            {
                // The style string is passed through unchanged. Null and "" count as different
                // values.
                if (_textStyle != value || !IsPropDirty("TextStyle"))
                {
                    MarkPropDirty("TextStyle");
                }
                    
                _textStyle = value;
            }
        }

        private string _textStyle;








        /// <summary>
        /// Convenience method for attempting to find an object by name in this, and many cases child objects it would search.
        /// Note, finding by named object and casting is not the ideal way to work with FenvaVan for Blazor but this method is
        /// included as a convenience in the study and exploration phases of using the product.
        /// </summary>
        /// <param name="name">Put the name declared in the "Name" property explicitly declared on one of this objects properties.</param>
        /// <returns>If not found, may return null.</returns>
        public override object FindByName(string name)
        {
            object result = base.FindByName(name);
            if (result is not null) return result;
            // base.FindByName is searched first, so a name found there hides any match in this
            // layer's collections. The fields are read directly so that a lookup does not create
            // the lazy collections. When nothing matches, the result is null.
            if (_labelFormatSpecifiers != null && _labelFormatSpecifiers.HasName(name))
            {
                return _labelFormatSpecifiers.FindByName(name);
            }
            if (_allowedPositions != null && _allowedPositions.HasName(name))
            {
                return _allowedPositions.FindByName(name);
            }
            return null;
        }


        /// <summary>
        /// Retrieves the item value for the specified item by using the ValueMemberPath.
        /// </summary>
        /// <param name="item">The data item for which to retrieve the value.</param>
        /// <param name="memberPathName">The member path name for which to retrieve the value.</param>
        public override async Task<object> GetItemValueAsync(object item, string memberPathName)
        {
            // The argument array and the type list pair by position. The item is sent as JSON and
            // the member path as a string, and both lists must change together.
            var retVal = await this.InvokeMethod("getItemValue",
               new object[]{ObjectToParam(item), StringToString(memberPathName)}, new[]{"Json", "String"}, null);

            // A null result from the renderer and a null after conversion both come back as null,
            // so a missing member cannot be told apart from a member whose value is null.
            if (retVal == null)
            {
                return null;
            }
            else
            {
                var ret = this.ReturnToObject<object>(retVal);
                if (ret == null)
                {
                    return null;
                }
                else
                {
                    return ret;
                }
            }
        }

        /// <summary>
        /// Retrieves the item value for the specified item by using the ValueMemberPath.
        /// </summary>
        /// <param name="item">The data item for which to retrieve the value.</param>
        /// <param name="memberPathName">The member path name for which to retrieve the value.</param>
        public override object GetItemValue(object item, string memberPathName)
        {
            // This is the blocking counterpart of GetItemValueAsync. It uses the same renderer
            // method name and the same type list, and both must stay in step.
            var retVal =this.InvokeMethodSync("getItemValue",
                new object[]{ObjectToParam(item), StringToString(memberPathName)}, new[]{"Json", "String"}, null);

            if (retVal == null)
            {
                return null;
            }
            else
            {
                var ret = this.ReturnToObject<object>(retVal);
                if (ret == null)
                {
                    return null;
                }
                else
                {
                    return ret;
                }
            }
        }




        /// <summary>
        /// Retrieves the member path value for the specified item that is found in the configured item source.
        /// </summary>
        /// <param name="memberPathName">The member path name for which to retrieve the value.</param>
        public override async Task<string> GetMemberPathValueAsync(string memberPathName)
        {
            // The result goes through ReturnToString whether or not the renderer returned
            // anything.
            var retVal = await this.InvokeMethod("getMemberPathValue",
                new object[]{StringToString(memberPathName)}, new[]{"String"}, null);

            return ReturnToString(retVal);
        }

        /// <summary>
        /// Retrieves the member path value for the specified item that is found in the configured item source.
        /// </summary>
        /// <param name="memberPathName">The member path name for which to retrieve the value.</param>
        public override string GetMemberPathValue(string memberPathName)
        {
            // This is the blocking form of GetMemberPathValueAsync, with the same renderer method
            // name and argument typing.
            var retVal = this.InvokeMethodSync("getMemberPathValue",
                new object[]{StringToString(memberPathName)}, new[]{"String"}, null);

            return ReturnToString(retVal);
        }

        /// <summary>
        /// Invalidate any cached callout content such that it will be recreated on the next render.
        /// This can be used if the mapping of the item data which defines the callout content has changed such that
        /// the callout content member path, or callout content updating callback has changed, while the
        /// underlying data has not.  This will result in the next render requesting the callout content from
        /// the callout content updating callback, or the next render query of the callout content member path if
        /// the callback is not available.
        /// </summary>
        public async Task InvalidateCalloutContentAsync()
        {
            // The renderer's return value is ignored. Awaiting only ensures that the call has
            // finished before the caller continues.
            var retVal = await this.InvokeMethod("invalidateCalloutContent",
                    new object[]{}, new string[]{}, null);
        }

        /// <summary>
        /// Invalidate any cached callout content such that it will be recreated on the next render.
        /// This can be used if the mapping of the item data which defines the callout content has changed such that
        /// the callout content member path, or callout content updating callback has changed, while the
        /// underlying data has not.  This will result in the next render requesting the callout content from
        /// the callout content updating callback, or the next render query of the callout content member path if
        /// the callback is not available.
        /// </summary>
        public void InvalidateCalloutContent()
        {
            // Blocking form: nothing is returned, and the call ends once the renderer has handled
            // it.
            var retVal = this.InvokeMethodSync("invalidateCalloutContent",
                    new object[]{}, new string[]{}, null);
        }

        /// <summary>
        /// Recalculates the axis range buffer for any axis being buffered by any visible callout in this layer.
        /// </summary>
        public async Task RecalculateAxisRangeBufferAsync()
        {
            // No arguments are sent. The renderer works from the buffer settings it already holds,
            // so any changed buffer properties must have been serialized first for this to use
            // them.
            var retVal = await this.InvokeMethod("recalculateAxisRangeBuffer",
                    new object[]{}, new string[]{}, null);
        }

        /// <summary>
        /// Recalculates the axis range buffer for any axis being buffered by any visible callout in this layer.
        /// </summary>
        public void RecalculateAxisRangeBuffer()
        {
            var retVal = this.InvokeMethodSync("recalculateAxisRangeBuffer",
                    new object[]{}, new string[]{}, null);
        }

        /// <summary>
        /// Forces the axis buffer recalculation, and also forces the invalidation of the callout positions.
        /// This will result in causing callout content to be re-queried and callout positions to be recalculated
        /// on the next render.
        /// </summary>
        public async Task RefreshAxisBufferAndCalloutPositionsAsync()
        {
            // A single renderer call covers both the buffer recalculation and the position
            // invalidation, so no ordering between them has to be kept on this side.
            var retVal = await this.InvokeMethod("refreshAxisBufferAndCalloutPositions",
                    new object[]{}, new string[]{}, null);
        }

        /// <summary>
        /// Forces the axis buffer recalculation, and also forces the invalidation of the callout positions.
        /// This will result in causing callout content to be re-queried and callout positions to be recalculated
        /// on the next render.
        /// </summary>
        public void RefreshAxisBufferAndCalloutPositions()
        {
            var retVal = this.InvokeMethodSync("refreshAxisBufferAndCalloutPositions",
                    new object[]{}, new string[]{}, null);
        }

        /// <summary>
        /// Forces the callout positions to be invalidated, which causes callout content to be re-queried and
        /// callout positions to be recalculated on the next render.
        /// </summary>
        public async Task RefreshLabelPositionsAsync()
        {
            // Only positions are invalidated here. Unlike
            // RefreshAxisBufferAndCalloutPositionsAsync, the axis buffer is not recalculated.
            var retVal = await this.InvokeMethod("refreshLabelPositions",
                    new object[]{}, new string[]{}, null);
        }

        /// <summary>
        /// Forces the callout positions to be invalidated, which causes callout content to be re-queried and
        /// callout positions to be recalculated on the next render.
        /// </summary>
        public void RefreshLabelPositions()
        {
            var retVal = this.InvokeMethodSync("refreshLabelPositions",
                    new object[]{}, new string[]{}, null);
        }


        /// <summary>
        /// Fires when a style is being updated, and returns the CalloutStyleUpdatingEventArgs params when the event is raised.
        /// </summary>


        /// <summary>
        /// Gets or sets the reference path to the js function defined elsewhere on the page(e.g. window.myfunc or app.myfunc).
        /// </summary>
        [Parameter]
        public string CalloutStyleUpdatingScript
        {
            get
            {
                return _calloutStyleUpdatingScript;
            }
            set
            {
                // There is no equality check here, so every assignment goes through OnRefChanged.
                // The path string is passed under the event's name and lands in the same
                // _calloutStyleUpdatingRef field and dirty flag that the CalloutStyleUpdating
                // handler writes. If a script path and a .NET handler are both set, the one
                // assigned later wins.
                this.OnRefChanged(nameof(CalloutStyleUpdating), null, value, true, false, (refName, oldValue, newValue) => {
                    _calloutStyleUpdatingRef = refName;
                    MarkPropDirty("CalloutStyleUpdatingRef");
                });
            }
        }

        [Parameter]
        public EventCallback<IgbCalloutStyleUpdatingEventArgs> CalloutStyleUpdating
        {
            get
            {
                // A handler that was never assigned reads back as Empty, so callers can compare
                // against Empty without a null check.
                if (!_calloutStyleUpdating.HasValue)
                {
                     return EventCallback<IgbCalloutStyleUpdatingEventArgs>.Empty;
                }
                return _calloutStyleUpdating.Value;
            }
            set
            {
                // Blazor assigns component parameters again on each render of the parent. Here an
                // Empty callback means "no handler": the stored callback is reset, SetHandler gets
                // a default callback, and the reference goes to OnRefChanged as null.
                if (!value.Equals(EventCallback<IgbCalloutStyleUpdatingEventArgs>.Empty))
                {
                    // When CompareEventCallbacks reports that this callback matches the one
                    // already held, the setter does nothing. Assigning the same handler again
                    // therefore does not reach SetHandler or OnRefChanged. The eventCallbacksCache
                    // passed by ref is shared by all five events of this layer.
                    if (!CompareEventCallbacks(value, _calloutStyleUpdating, ref eventCallbacksCache))
                    {
                        _calloutStyleUpdating = value;
                        this.SetHandler<IgbCalloutStyleUpdatingEventArgs>(Name, nameof(CalloutStyleUpdating), value, v => {});
                        // For a .NET handler the reference is built from the event name rather
                        // than taken from a script path. For this event it is
                        // "event:::CalloutStyleUpdating". The callback stores it in
                        // _calloutStyleUpdatingRef and marks the matching flag so that
                        // SerializeCore writes it.
                        OnRefChanged(nameof(CalloutStyleUpdating), null, $"event:::{nameof(CalloutStyleUpdating)}", true, false, (refName, oldValue, newValue) => {
                            _calloutStyleUpdatingRef = refName;
                            MarkPropDirty("CalloutStyleUpdatingRef");
                        });
                    }
                }
                else
                {
                    _calloutStyleUpdating = default(EventCallback<IgbCalloutStyleUpdatingEventArgs>);
                    this.SetHandler<IgbCalloutStyleUpdatingEventArgs>(Name, nameof(CalloutStyleUpdating), default(EventCallback<IgbCalloutStyleUpdatingEventArgs>), default);
                    // The callback resets the reference to default but still marks it dirty. The
                    // next serialization therefore sends the cleared reference instead of omitting
                    // it.
                    OnRefChanged(nameof(CalloutStyleUpdating), null, null, true, false, (refName, oldValue, newValue) => {
                        _calloutStyleUpdatingRef = default;
                        MarkPropDirty("CalloutStyleUpdatingRef");
                    });
                    }
            }
        }
        private string _calloutStyleUpdatingRef;
        private string _calloutStyleUpdatingScript;
        private EventCallback<IgbCalloutStyleUpdatingEventArgs>? _calloutStyleUpdating;

        /// <summary>
        /// Fires when a style is being updated, and returns the CalloutRenderStyleUpdatingEventArgs params when the event is raised.
        /// </summary>


        /// <summary>
        /// Gets or sets the reference path to the js function defined elsewhere on the page(e.g. window.myfunc or app.myfunc).
        /// </summary>
        [Parameter]
        public string CalloutRenderStyleUpdatingScript
        {
            get
            {
                return _calloutRenderStyleUpdatingScript;
            }
            set
            {
                // Same scheme as CalloutStyleUpdatingScript. It shares
                // _calloutRenderStyleUpdatingRef with the CalloutRenderStyleUpdating handler, so
                // the later assignment wins.
                this.OnRefChanged(nameof(CalloutRenderStyleUpdating), null, value, true, false, (refName, oldValue, newValue) => {
                    _calloutRenderStyleUpdatingRef = refName;
                    MarkPropDirty("CalloutRenderStyleUpdatingRef");
                });
            }
        }

        [Parameter]
        public EventCallback<IgbCalloutRenderStyleUpdatingEventArgs> CalloutRenderStyleUpdating
        {
            get
            {
                if (!_calloutRenderStyleUpdating.HasValue)
                {
                     return EventCallback<IgbCalloutRenderStyleUpdatingEventArgs>.Empty;
                }
                return _calloutRenderStyleUpdating.Value;
            }
            set
            {
                // Same add/clear handling as CalloutStyleUpdating, but with its own reference
                // field and dirty flag.
                if (!value.Equals(EventCallback<IgbCalloutRenderStyleUpdatingEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _calloutRenderStyleUpdating, ref eventCallbacksCache))
                    {
                        _calloutRenderStyleUpdating = value;
                        this.SetHandler<IgbCalloutRenderStyleUpdatingEventArgs>(Name, nameof(CalloutRenderStyleUpdating), value, v => {});
                        // The reference is "event:::CalloutRenderStyleUpdating". It is stored only
                        // through the callback.
                        OnRefChanged(nameof(CalloutRenderStyleUpdating), null, $"event:::{nameof(CalloutRenderStyleUpdating)}", true, false, (refName, oldValue, newValue) => {
                            _calloutRenderStyleUpdatingRef = refName;
                            MarkPropDirty("CalloutRenderStyleUpdatingRef");
                        });
                    }
                }
                else
                {
                    _calloutRenderStyleUpdating = default(EventCallback<IgbCalloutRenderStyleUpdatingEventArgs>);
                    this.SetHandler<IgbCalloutRenderStyleUpdatingEventArgs>(Name, nameof(CalloutRenderStyleUpdating), default(EventCallback<IgbCalloutRenderStyleUpdatingEventArgs>), default);
                    OnRefChanged(nameof(CalloutRenderStyleUpdating), null, null, true, false, (refName, oldValue, newValue) => {
                        _calloutRenderStyleUpdatingRef = default;
                        MarkPropDirty("CalloutRenderStyleUpdatingRef");
                    });
                    }
            }
        }
        private string _calloutRenderStyleUpdatingRef;
        private string _calloutRenderStyleUpdatingScript;
        private EventCallback<IgbCalloutRenderStyleUpdatingEventArgs>? _calloutRenderStyleUpdating;

        /// <summary>
        /// Fires when the content is being updated, and returns the CalloutContentUpdatingEventArgs params when the event is raised.
        /// </summary>


        /// <summary>
        /// Gets or sets the reference path to the js function defined elsewhere on the page(e.g. window.myfunc or app.myfunc).
        /// </summary>
        [Parameter]
        public string CalloutContentUpdatingScript
        {
            get
            {
                return _calloutContentUpdatingScript;
            }
            set
            {
                // Shares _calloutContentUpdatingRef and its dirty flag with the
                // CalloutContentUpdating handler below.
                this.OnRefChanged(nameof(CalloutContentUpdating), null, value, true, false, (refName, oldValue, newValue) => {
                    _calloutContentUpdatingRef = refName;
                    MarkPropDirty("CalloutContentUpdatingRef");
                });
            }
        }

        [Parameter]
        public EventCallback<IgbCalloutContentUpdatingEventArgs> CalloutContentUpdating
        {
            get
            {
                if (!_calloutContentUpdating.HasValue)
                {
                     return EventCallback<IgbCalloutContentUpdatingEventArgs>.Empty;
                }
                return _calloutContentUpdating.Value;
            }
            set
            {
                // An Empty callback clears the handler and sends a reset reference. Any other
                // value is registered only if CompareEventCallbacks sees it as new.
                if (!value.Equals(EventCallback<IgbCalloutContentUpdatingEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _calloutContentUpdating, ref eventCallbacksCache))
                    {
                        _calloutContentUpdating = value;
                        this.SetHandler<IgbCalloutContentUpdatingEventArgs>(Name, nameof(CalloutContentUpdating), value, v => {});
                        // The reference for this event is "event:::CalloutContentUpdating".
                        OnRefChanged(nameof(CalloutContentUpdating), null, $"event:::{nameof(CalloutContentUpdating)}", true, false, (refName, oldValue, newValue) => {
                            _calloutContentUpdatingRef = refName;
                            MarkPropDirty("CalloutContentUpdatingRef");
                        });
                    }
                }
                else
                {
                    _calloutContentUpdating = default(EventCallback<IgbCalloutContentUpdatingEventArgs>);
                    this.SetHandler<IgbCalloutContentUpdatingEventArgs>(Name, nameof(CalloutContentUpdating), default(EventCallback<IgbCalloutContentUpdatingEventArgs>), default);
                    OnRefChanged(nameof(CalloutContentUpdating), null, null, true, false, (refName, oldValue, newValue) => {
                        _calloutContentUpdatingRef = default;
                        MarkPropDirty("CalloutContentUpdatingRef");
                    });
                    }
            }
        }
        private string _calloutContentUpdatingRef;
        private string _calloutContentUpdatingScript;
        private EventCallback<IgbCalloutContentUpdatingEventArgs>? _calloutContentUpdating;

        /// <summary>
        /// Fires when the callout content label is being updated, and returns the CalloutLabelUpdatingEventArgs params when the event is raised.
        /// </summary>


        /// <summary>
        /// Gets or sets the reference path to the js function defined elsewhere on the page(e.g. window.myfunc or app.myfunc).
        /// </summary>
        [Parameter]
        public string CalloutLabelUpdatingScript
        {
            get
            {
                return _calloutLabelUpdatingScript;
            }
            set
            {
                // Shares _calloutLabelUpdatingRef and its dirty flag with the CalloutLabelUpdating
                // handler below.
                this.OnRefChanged(nameof(CalloutLabelUpdating), null, value, true, false, (refName, oldValue, newValue) => {
                    _calloutLabelUpdatingRef = refName;
                    MarkPropDirty("CalloutLabelUpdatingRef");
                });
            }
        }

        [Parameter]
        public EventCallback<IgbCalloutLabelUpdatingEventArgs> CalloutLabelUpdating
        {
            get
            {
                if (!_calloutLabelUpdating.HasValue)
                {
                     return EventCallback<IgbCalloutLabelUpdatingEventArgs>.Empty;
                }
                return _calloutLabelUpdating.Value;
            }
            set
            {
                // Same pattern as the other callout events, with its own reference field.
                if (!value.Equals(EventCallback<IgbCalloutLabelUpdatingEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _calloutLabelUpdating, ref eventCallbacksCache))
                    {
                        _calloutLabelUpdating = value;
                        this.SetHandler<IgbCalloutLabelUpdatingEventArgs>(Name, nameof(CalloutLabelUpdating), value, v => {});
                        // The reference for this event is "event:::CalloutLabelUpdating".
                        OnRefChanged(nameof(CalloutLabelUpdating), null, $"event:::{nameof(CalloutLabelUpdating)}", true, false, (refName, oldValue, newValue) => {
                            _calloutLabelUpdatingRef = refName;
                            MarkPropDirty("CalloutLabelUpdatingRef");
                        });
                    }
                }
                else
                {
                    _calloutLabelUpdating = default(EventCallback<IgbCalloutLabelUpdatingEventArgs>);
                    this.SetHandler<IgbCalloutLabelUpdatingEventArgs>(Name, nameof(CalloutLabelUpdating), default(EventCallback<IgbCalloutLabelUpdatingEventArgs>), default);
                    OnRefChanged(nameof(CalloutLabelUpdating), null, null, true, false, (refName, oldValue, newValue) => {
                        _calloutLabelUpdatingRef = default;
                        MarkPropDirty("CalloutLabelUpdatingRef");
                    });
                    }
            }
        }
        private string _calloutLabelUpdatingRef;
        private string _calloutLabelUpdatingScript;
        private EventCallback<IgbCalloutLabelUpdatingEventArgs>? _calloutLabelUpdating;

        /// <summary>
        /// Fires when the callout is being selected for data, and returns the CalloutSeriesSelectingEventArgs params when the event is raised.
        /// </summary>


        /// <summary>
        /// Gets or sets the reference path to the js function defined elsewhere on the page(e.g. window.myfunc or app.myfunc).
        /// </summary>
        [Parameter]
        public string CalloutSeriesSelectingScript
        {
            get
            {
                return _calloutSeriesSelectingScript;
            }
            set
            {
                // Shares _calloutSeriesSelectingRef and its dirty flag with the
                // CalloutSeriesSelecting handler below.
                this.OnRefChanged(nameof(CalloutSeriesSelecting), null, value, true, false, (refName, oldValue, newValue) => {
                    _calloutSeriesSelectingRef = refName;
                    MarkPropDirty("CalloutSeriesSelectingRef");
                });
            }
        }

        [Parameter]
        public EventCallback<IgbCalloutSeriesSelectingEventArgs> CalloutSeriesSelecting
        {
            get
            {
                if (!_calloutSeriesSelecting.HasValue)
                {
                     return EventCallback<IgbCalloutSeriesSelectingEventArgs>.Empty;
                }
                return _calloutSeriesSelecting.Value;
            }
            set
            {
                // Same pattern as the other callout events. The cache argument is the same shared
                // eventCallbacksCache.
                if (!value.Equals(EventCallback<IgbCalloutSeriesSelectingEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _calloutSeriesSelecting, ref eventCallbacksCache))
                    {
                        _calloutSeriesSelecting = value;
                        this.SetHandler<IgbCalloutSeriesSelectingEventArgs>(Name, nameof(CalloutSeriesSelecting), value, v => {});
                        // The reference for this event is "event:::CalloutSeriesSelecting".
                        OnRefChanged(nameof(CalloutSeriesSelecting), null, $"event:::{nameof(CalloutSeriesSelecting)}", true, false, (refName, oldValue, newValue) => {
                            _calloutSeriesSelectingRef = refName;
                            MarkPropDirty("CalloutSeriesSelectingRef");
                        });
                    }
                }
                else
                {
                    _calloutSeriesSelecting = default(EventCallback<IgbCalloutSeriesSelectingEventArgs>);
                    this.SetHandler<IgbCalloutSeriesSelectingEventArgs>(Name, nameof(CalloutSeriesSelecting), default(EventCallback<IgbCalloutSeriesSelectingEventArgs>), default);
                    OnRefChanged(nameof(CalloutSeriesSelecting), null, null, true, false, (refName, oldValue, newValue) => {
                        _calloutSeriesSelectingRef = default;
                        MarkPropDirty("CalloutSeriesSelectingRef");
                    });
                    }
            }
        }
        private string _calloutSeriesSelectingRef;
        private string _calloutSeriesSelectingScript;
        private EventCallback<IgbCalloutSeriesSelectingEventArgs>? _calloutSeriesSelecting;



        /// <summary>
        /// Only properties whose dirty flag is set are written. A property never assigned on this
        /// side is therefore left at whatever value the browser-side layer already holds. The base
        /// layer is serialized first and this layer's properties follow in a fixed order. Each key
        /// is the camelCase form of the property name, and a key renamed here on one side only
        /// means that setting is no longer applied.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);




            if (IsPropDirty("CalloutExpandsAxisBufferEnabled"))
            {
                // For booleans, false is written whenever the flag is set, so an explicit false is
                // distinguishable from never assigned.
                ser.AddBooleanProp("calloutExpandsAxisBufferEnabled", _calloutExpandsAxisBufferEnabled);
            }                
            if (IsPropDirty("CalloutExpandsAxisBufferOnlyWhenVisible"))
            {
                ser.AddBooleanProp("calloutExpandsAxisBufferOnlyWhenVisible", _calloutExpandsAxisBufferOnlyWhenVisible);
            }                
            if (IsPropDirty("CalloutExpandsAxisBufferOnInitialVisibility"))
            {
                ser.AddBooleanProp("calloutExpandsAxisBufferOnInitialVisibility", _calloutExpandsAxisBufferOnInitialVisibility);
            }                
            if (IsPropDirty("CalloutSuspendedWhenShiftingToVisible"))
            {
                ser.AddBooleanProp("calloutSuspendedWhenShiftingToVisible", _calloutSuspendedWhenShiftingToVisible);
            }                
            if (IsPropDirty("CalloutExpandsAxisBufferMinHeight"))
            {
                ser.AddNumberProp("calloutExpandsAxisBufferMinHeight", _calloutExpandsAxisBufferMinHeight);
            }                
            if (IsPropDirty("CalloutExpandsAxisBufferMaxHeight"))
            {
                ser.AddNumberProp("calloutExpandsAxisBufferMaxHeight", _calloutExpandsAxisBufferMaxHeight);
            }                
            if (IsPropDirty("CalloutExpandsAxisBufferMinWidth"))
            {
                ser.AddNumberProp("calloutExpandsAxisBufferMinWidth", _calloutExpandsAxisBufferMinWidth);
            }                
            if (IsPropDirty("CalloutExpandsAxisBufferMaxWidth"))
            {
                ser.AddNumberProp("calloutExpandsAxisBufferMaxWidth", _calloutExpandsAxisBufferMaxWidth);
            }                
            if (IsPropDirty("LabelMemberPath"))
            {
                ser.AddStringProp("labelMemberPath", _labelMemberPath);
            }                
            if (IsPropDirty("XMemberPath"))
            {
                ser.AddStringProp("xMemberPath", _xMemberPath);
            }                
            if (IsPropDirty("YMemberPath"))
            {
                ser.AddStringProp("yMemberPath", _yMemberPath);
            }                
            if (IsPropDirty("KeyMemberPath"))
            {
                ser.AddStringProp("keyMemberPath", _keyMemberPath);
            }                
            if (IsPropDirty("IsCalloutOffsettingEnabled"))
            {
                ser.AddBooleanProp("isCalloutOffsettingEnabled", _isCalloutOffsettingEnabled);
            }                
            if (IsPropDirty("LabelFormat"))
            {
                ser.AddStringProp("labelFormat", _labelFormat);
            }                
            if (IsPropDirty("LabelFormatSpecifiers"))
            {
                // The field is read directly rather than through the getter, so serialization
                // never triggers the lazy creation. After an explicit null assignment, null is
                // what reaches the serializer.
                var iser = _labelFormatSpecifiers;
                ser.AddCollectionProp<IgbFormatSpecifier>("labelFormatSpecifiers", iser);
            }                
            if (IsPropDirty("ContentMemberPath"))
            {
                ser.AddStringProp("contentMemberPath", _contentMemberPath);
            }                
            if (IsPropDirty("TargetSeriesName"))
            {
                ser.AddStringProp("targetSeriesName", _targetSeriesName);
            }                
            // The target series travels only as the reference string in _targetSeriesRef, which
            // the OnRefChanged callbacks of TargetSeries and TargetSeriesScript fill in. The
            // IgbSeries object is never serialized. This block checks the TargetSeriesRef flag,
            // which only those callbacks set, so marking "TargetSeries" dirty on its own writes
            // nothing here.
            if (IsPropDirty("TargetSeriesRef"))
            {
                ser.AddStringProp("targetSeriesRef", _targetSeriesRef);
            }            if (IsPropDirty("CollisionChannel"))
            {
                ser.AddStringProp("collisionChannel", _collisionChannel);
            }                
            if (IsPropDirty("AllowedPositions"))
            {
                // Positions are written as an array of enum values, not as a collection of
                // objects.
                ser.AddEnumArrayProp("allowedPositions", _allowedPositions);
            }                
            if (IsPropDirty("IsAutoCalloutBehaviorEnabled"))
            {
                ser.AddBooleanProp("isAutoCalloutBehaviorEnabled", _isAutoCalloutBehaviorEnabled);
            }                
            if (IsPropDirty("UseInterpolatedValueForAutoCalloutLabels"))
            {
                ser.AddBooleanProp("useInterpolatedValueForAutoCalloutLabels", _useInterpolatedValueForAutoCalloutLabels);
            }                
            if (IsPropDirty("UseSeriesColorForOutline"))
            {
                ser.AddBooleanProp("useSeriesColorForOutline", _useSeriesColorForOutline);
            }                
            if (IsPropDirty("UseAutoContrastingLabelColors"))
            {
                ser.AddBooleanProp("useAutoContrastingLabelColors", _useAutoContrastingLabelColors);
            }                
            if (IsPropDirty("UseItemColorForFill"))
            {
                ser.AddBooleanProp("useItemColorForFill", _useItemColorForFill);
            }                
            if (IsPropDirty("UseItemColorForOutline"))
            {
                ser.AddBooleanProp("useItemColorForOutline", _useItemColorForOutline);
            }                
            if (IsPropDirty("UseValueForAutoCalloutLabels"))
            {
                ser.AddBooleanProp("useValueForAutoCalloutLabels", _useValueForAutoCalloutLabels);
            }                
            if (IsPropDirty("HighlightedValueLabelMode"))
            {
                // Enums go through AddEnumProp, not as raw integers written by this method.
                ser.AddEnumProp("highlightedValueLabelMode", _highlightedValueLabelMode);
            }                
            if (IsPropDirty("AutoCalloutVisibilityMode"))
            {
                ser.AddEnumProp("autoCalloutVisibilityMode", _autoCalloutVisibilityMode);
            }                
            if (IsPropDirty("CalloutCornerRadius"))
            {
                ser.AddNumberProp("calloutCornerRadius", _calloutCornerRadius);
            }                
            if (IsPropDirty("IsCustomCalloutStyleEnabled"))
            {
                ser.AddBooleanProp("isCustomCalloutStyleEnabled", _isCustomCalloutStyleEnabled);
            }                
            if (IsPropDirty("IsCustomCalloutRenderStyleEnabled"))
            {
                ser.AddBooleanProp("isCustomCalloutRenderStyleEnabled", _isCustomCalloutRenderStyleEnabled);
            }                
            if (IsPropDirty("AutoCalloutLabelPrecision"))
            {
                // An int precision goes through AddNumberProp, so it arrives as a number like the
                // double properties.
                ser.AddNumberProp("autoCalloutLabelPrecision", _autoCalloutLabelPrecision);
            }                
            if (IsPropDirty("CalloutTextColor"))
            {
                ser.AddStringProp("calloutTextColor", _calloutTextColor);
            }                
            if (IsPropDirty("CalloutLightTextColor"))
            {
                ser.AddStringProp("calloutLightTextColor", _calloutLightTextColor);
            }                
            if (IsPropDirty("CalloutDarkTextColor"))
            {
                ser.AddStringProp("calloutDarkTextColor", _calloutDarkTextColor);
            }                
            if (IsPropDirty("CalloutBackground"))
            {
                ser.AddStringProp("calloutBackground", _calloutBackground);
            }                
            if (IsPropDirty("ShouldTruncateOnBoundaryCollisions"))
            {
                ser.AddBooleanProp("shouldTruncateOnBoundaryCollisions", _shouldTruncateOnBoundaryCollisions);
            }                
            if (IsPropDirty("CalloutInterpolatedValuePrecision"))
            {
                ser.AddNumberProp("calloutInterpolatedValuePrecision", _calloutInterpolatedValuePrecision);
            }                
            if (IsPropDirty("CalloutOutline"))
            {
                ser.AddStringProp("calloutOutline", _calloutOutline);
            }                
            if (IsPropDirty("CalloutLeaderBrush"))
            {
                ser.AddStringProp("calloutLeaderBrush", _calloutLeaderBrush);
            }                
            if (IsPropDirty("CalloutPaddingLeft"))
            {
                ser.AddNumberProp("calloutPaddingLeft", _calloutPaddingLeft);
            }                
            if (IsPropDirty("CalloutPaddingTop"))
            {
                ser.AddNumberProp("calloutPaddingTop", _calloutPaddingTop);
            }                
            if (IsPropDirty("CalloutPaddingRight"))
            {
                ser.AddNumberProp("calloutPaddingRight", _calloutPaddingRight);
            }                
            if (IsPropDirty("CalloutPaddingBottom"))
            {
                ser.AddNumberProp("calloutPaddingBottom", _calloutPaddingBottom);
            }                
            if (IsPropDirty("CalloutCollisionMode"))
            {
                ser.AddEnumProp("calloutCollisionMode", _calloutCollisionMode);
            }                
            if (IsPropDirty("CalloutPositionPadding"))
            {
                ser.AddNumberProp("calloutPositionPadding", _calloutPositionPadding);
            }                
            if (IsPropDirty("CalloutStrokeThickness"))
            {
                ser.AddNumberProp("calloutStrokeThickness", _calloutStrokeThickness);
            }                
            if (IsPropDirty("TextStyle"))
            {
                ser.AddStringProp("textStyle", _textStyle);
            }            if (IsPropDirty("CalloutStyleUpdatingRef"))
            {
                // Only reference strings are sent for events, never the callbacks themselves. A
                // cleared handler is still written here because clearing marks the flag.
                ser.AddStringProp("calloutStyleUpdatingRef", _calloutStyleUpdatingRef);
            }            if (IsPropDirty("CalloutRenderStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutRenderStyleUpdatingRef", _calloutRenderStyleUpdatingRef);
            }            if (IsPropDirty("CalloutContentUpdatingRef"))
            {
                ser.AddStringProp("calloutContentUpdatingRef", _calloutContentUpdatingRef);
            }            if (IsPropDirty("CalloutLabelUpdatingRef"))
            {
                ser.AddStringProp("calloutLabelUpdatingRef", _calloutLabelUpdatingRef);
            }            if (IsPropDirty("CalloutSeriesSelectingRef"))
            {
                ser.AddStringProp("calloutSeriesSelectingRef", _calloutSeriesSelectingRef);
            }
        }


        /// <summary>
        /// This is a fixed type name reported for the layer, independent of the C# class name, so
        /// renaming the class does not change it.
        /// </summary>
        public override string Type {
			get {
				return "CalloutLayer";
			}
		}

        protected override void EnsureModulesLoaded()
        {
            // Register runs only when no load has been requested yet for this IgBlazor instance.
            // Every callout layer on the same instance calls this, but only the first triggers
            // registration.
            if (!IgbCalloutLayerModule.IsLoadRequested(this.IgBlazor)) {
                IgbCalloutLayerModule.Register(this.IgBlazor);
            }
        }

    }
}

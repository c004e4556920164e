using System;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Holds one stacked fragment series as plain settable values. Each public setter stores its
    /// value and then calls MarkDirty with that property's own name. No setter checks, clamps or
    /// converts a value. The constructor sets nothing, so before any assignment every double and
    /// int reads 0, every bool reads false, and every string, array and object reads null.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class StackedFragmentSeriesDescription : Description
    {
        
        /// <summary>
        /// Most settings come in a pair: a requested field and an Actual field, for example _brush
        /// and _actualBrush. Each half has its own field, property and MarkDirty key. No code in
        /// this class copies one half into the other.
        /// </summary>
        private string _dataSourceRef;

        private string _highlightedDataSourceRef;

        private string _brush;

        private string _actualBrush;

        private double[] _dashArray;

        private bool _isDropShadowEnabled;

        private bool _actualIsDropShadowEnabled;

        private double _shadowBlur;

        private double _actualShadowBlur;

        private string _shadowColor;

        private string _actualShadowColor;

        private bool _useSingleShadow;

        private bool _actualUseSingleShadow;

        private double _shadowOffsetX;

        private double _actualShadowOffsetX;

        private double _shadowOffsetY;

        private double _actualShadowOffsetY;

        private string _lineCap;

        private string _actualLineCap;

        private string _legendItemBadgeTemplateRef;

        private string _actualLegendItemBadgeTemplateRef;

        private string _legendItemTemplateRef;

        private string _actualLegendItemTemplateRef;

        private string _legendItemVisibility;

        private string _actualLegendItemVisibility;

        private string _legendItemBadgeShape;

        private string _legendItemBadgeMode;

        private string _actualLegendItemBadgeShape;

        private string _actualLegendItemBadgeMode;

        private string _markerBrush;

        private string _actualMarkerBrush;

        private string _markerOutline;

        private string _actualMarkerOutline;

        private string _markerTemplateRef;

        private string _actualMarkerTemplateRef;

        private string _markerType;

        private string _actualMarkerType;

        private string _markerFillMode;

        private string _actualMarkerFillMode;

        private string _markerOutlineMode;

        private string _actualMarkerOutlineMode;

        private string _name;

        private double _opacity;

        private double _actualOpacity;

        private string _outline;

        private string _actualOutline;

        private double _areaFillOpacity;

        private double _actualAreaFillOpacity;

        private double _markerFillOpacity;

        private double _actualMarkerFillOpacity;

        private string _outlineMode;

        private string _actualOutlineMode;

        private double _highlightingFadeOpacity;

        private double _actualHighlightingFadeOpacity;

        private string _actualHighlightedValuesDisplayMode;

        private double _radiusX;

        private double _actualRadiusX;

        private bool _actualIsSplineShapePartOfRange;

        private bool _isSplineShapePartOfRange;

        private double _radiusY;

        private double _actualRadiusY;

        private double _thickness;

        private double _actualThickness;

        private double _markerThickness;

        private double _actualMarkerThickness;

        private object _title;

        private string _transitionEasingFunctionRef;

        private int _transitionDuration;

        private int _transitionInDuration;

        private string _transitionInEasingFunctionRef;

        private string _transitionInMode;

        private bool _isTransitionInEnabled;

        private string _transitionInSpeedType;

        private bool _actualIsTransitionInEnabled;

        private int _actualTransitionInDuration;

        private string _actualTransitionInMode;

        private string _actualTransitionInSpeedType;

        private string _actualTransitionInEasingFunctionRef;

        private string _actualTransitionEasingFunctionRef;

        private int _actualTransitionDuration;

        private string _valueMemberPath;

        private string _valueMemberAsLegendLabel;

        private string _valueMemberAsLegendUnit;

        private string _actualValueMemberAsLegendLabel;

        private string _actualValueMemberAsLegendUnit;

        private string _dataLegendGroup;

        private string _highlightedValuesDataLegendGroup;

        private string _actualDataLegendGroup;

        private string _actualHighlightedValuesDataLegendGroup;

        private string _visibility;

        private string _actualVisibility;

        private string _parentOrLocalBrush;

        private string _propertyUpdated;

        /// <summary>
        /// Type is read-only and virtual. It has no ClientName and no setter, so it never reaches
        /// MarkDirty. An override in a derived class replaces the constant "StackedFragmentSeries"
        /// for every instance of that class.
        /// </summary>
        public virtual string Type
        {
            get {
                return "StackedFragmentSeries";
            }
        }

        /// <summary>
        /// The empty constructor leaves all fields at their language defaults. For example, Opacity
        /// and ActualOpacity read 0.0, IsDropShadowEnabled reads false and Visibility reads null
        /// until a value is assigned.
        /// </summary>
        public StackedFragmentSeriesDescription() : 
                base()
        {
        }

        /// <summary>
        /// The ClientName string is camelCase ("dataSourceRef"), while the string passed to
        /// MarkDirty is the PascalCase property name ("DataSourceRef"). The compiler checks neither
        /// string against the property. Renaming the property leaves both strings as they were, so
        /// each must be edited by hand to stay in step.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get
            {
                return _dataSourceRef;
            }
            set
            {
                _dataSourceRef = value;
                // MarkDirty runs on every assignment, with no comparison against the old value.
                // Setting DataSourceRef to the string it already holds still records it as
                // changed. The same holds for every setter below, bool and double ones included.
                MarkDirty("DataSourceRef");
            }
        }

        [System.Runtime.CompilerServices.ClientName("highlightedDataSourceRef")]
        public string HighlightedDataSourceRef
        {
            get
            {
                return _highlightedDataSourceRef;
            }
            set
            {
                _highlightedDataSourceRef = value;
                MarkDirty("HighlightedDataSourceRef");
            }
        }

        [System.Runtime.CompilerServices.ClientName("brush")]
        public string Brush
        {
            get
            {
                return _brush;
            }
            set
            {
                _brush = value;
                MarkDirty("Brush");
            }
        }

        /// <summary>
        /// ActualBrush is independent of Brush. Setting Brush leaves ActualBrush unchanged, and
        /// setting ActualBrush leaves Brush unchanged. Each assignment is recorded under its own
        /// key.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("actualBrush")]
        public string ActualBrush
        {
            get
            {
                return _actualBrush;
            }
            set
            {
                _actualBrush = value;
                MarkDirty("ActualBrush");
            }
        }

        [System.Runtime.CompilerServices.ClientName("dashArray")]
        public double[] DashArray
        {
            get
            {
                return _dashArray;
            }
            set
            {
                // The array is stored by reference, not copied. A later write into an element,
                // such as DashArray[0] = 4, does not pass through this setter and so never calls
                // MarkDirty. Only assigning an array, even the same one again, records DashArray
                // as changed. Null and an empty array are both stored as given.
                _dashArray = value;
                MarkDirty("DashArray");
            }
        }

        [System.Runtime.CompilerServices.ClientName("isDropShadowEnabled")]
        public bool IsDropShadowEnabled
        {
            get
            {
                return _isDropShadowEnabled;
            }
            set
            {
                // Bool setters mark the change on every call, so toggling true then false records
                // IsDropShadowEnabled twice under the same key.
                _isDropShadowEnabled = value;
                MarkDirty("IsDropShadowEnabled");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualIsDropShadowEnabled")]
        public bool ActualIsDropShadowEnabled
        {
            get
            {
                return _actualIsDropShadowEnabled;
            }
            set
            {
                _actualIsDropShadowEnabled = value;
                MarkDirty("ActualIsDropShadowEnabled");
            }
        }

        [System.Runtime.CompilerServices.ClientName("shadowBlur")]
        public double ShadowBlur
        {
            get
            {
                return _shadowBlur;
            }
            set
            {
                // ShadowBlur takes any double, including negative values, infinity and NaN.
                // Nothing here limits the range.
                _shadowBlur = value;
                MarkDirty("ShadowBlur");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualShadowBlur")]
        public double ActualShadowBlur
        {
            get
            {
                return _actualShadowBlur;
            }
            set
            {
                _actualShadowBlur = value;
                MarkDirty("ActualShadowBlur");
            }
        }

        [System.Runtime.CompilerServices.ClientName("shadowColor")]
        public string ShadowColor
        {
            get
            {
                return _shadowColor;
            }
            set
            {
                _shadowColor = value;
                MarkDirty("ShadowColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualShadowColor")]
        public string ActualShadowColor
        {
            get
            {
                return _actualShadowColor;
            }
            set
            {
                _actualShadowColor = value;
                MarkDirty("ActualShadowColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("useSingleShadow")]
        public bool UseSingleShadow
        {
            get
            {
                return _useSingleShadow;
            }
            set
            {
                // UseSingleShadow and ActualUseSingleShadow each record under their own key.
                // Setting one leaves the other as it was.
                _useSingleShadow = value;
                MarkDirty("UseSingleShadow");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualUseSingleShadow")]
        public bool ActualUseSingleShadow
        {
            get
            {
                return _actualUseSingleShadow;
            }
            set
            {
                _actualUseSingleShadow = value;
                MarkDirty("ActualUseSingleShadow");
            }
        }

        [System.Runtime.CompilerServices.ClientName("shadowOffsetX")]
        public double ShadowOffsetX
        {
            get
            {
                return _shadowOffsetX;
            }
            set
            {
                // Shadow offsets are plain doubles with no sign rule here. An offset of -3 is
                // stored and marked the same way as 3.
                _shadowOffsetX = value;
                MarkDirty("ShadowOffsetX");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualShadowOffsetX")]
        public double ActualShadowOffsetX
        {
            get
            {
                return _actualShadowOffsetX;
            }
            set
            {
                _actualShadowOffsetX = value;
                MarkDirty("ActualShadowOffsetX");
            }
        }

        [System.Runtime.CompilerServices.ClientName("shadowOffsetY")]
        public double ShadowOffsetY
        {
            get
            {
                return _shadowOffsetY;
            }
            set
            {
                _shadowOffsetY = value;
                MarkDirty("ShadowOffsetY");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualShadowOffsetY")]
        public double ActualShadowOffsetY
        {
            get
            {
                return _actualShadowOffsetY;
            }
            set
            {
                _actualShadowOffsetY = value;
                MarkDirty("ActualShadowOffsetY");
            }
        }

        [System.Runtime.CompilerServices.ClientName("lineCap")]
        public string LineCap
        {
            get
            {
                return _lineCap;
            }
            set
            {
                // LineCap is a free string, and any text is stored. ActualLineCap keeps its own
                // value.
                _lineCap = value;
                MarkDirty("LineCap");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualLineCap")]
        public string ActualLineCap
        {
            get
            {
                return _actualLineCap;
            }
            set
            {
                _actualLineCap = value;
                MarkDirty("ActualLineCap");
            }
        }

        [System.Runtime.CompilerServices.ClientName("legendItemBadgeTemplateRef")]
        public string LegendItemBadgeTemplateRef
        {
            get
            {
                return _legendItemBadgeTemplateRef;
            }
            set
            {
                _legendItemBadgeTemplateRef = value;
                MarkDirty("LegendItemBadgeTemplateRef");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualLegendItemBadgeTemplateRef")]
        public string ActualLegendItemBadgeTemplateRef
        {
            get
            {
                return _actualLegendItemBadgeTemplateRef;
            }
            set
            {
                _actualLegendItemBadgeTemplateRef = value;
                MarkDirty("ActualLegendItemBadgeTemplateRef");
            }
        }

        [System.Runtime.CompilerServices.ClientName("legendItemTemplateRef")]
        public string LegendItemTemplateRef
        {
            get
            {
                return _legendItemTemplateRef;
            }
            set
            {
                _legendItemTemplateRef = value;
                MarkDirty("LegendItemTemplateRef");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualLegendItemTemplateRef")]
        public string ActualLegendItemTemplateRef
        {
            get
            {
                return _actualLegendItemTemplateRef;
            }
            set
            {
                _actualLegendItemTemplateRef = value;
                MarkDirty("ActualLegendItemTemplateRef");
            }
        }

        [System.Runtime.CompilerServices.ClientName("legendItemVisibility")]
        public string LegendItemVisibility
        {
            get
            {
                return _legendItemVisibility;
            }
            set
            {
                // LegendItemVisibility is a string, not a bool. Any text is stored as given, and
                // it is separate from Visibility.
                _legendItemVisibility = value;
                MarkDirty("LegendItemVisibility");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualLegendItemVisibility")]
        public string ActualLegendItemVisibility
        {
            get
            {
                return _actualLegendItemVisibility;
            }
            set
            {
                _actualLegendItemVisibility = value;
                MarkDirty("ActualLegendItemVisibility");
            }
        }

        [System.Runtime.CompilerServices.ClientName("legendItemBadgeShape")]
        public string LegendItemBadgeShape
        {
            get
            {
                return _legendItemBadgeShape;
            }
            set
            {
                _legendItemBadgeShape = value;
                MarkDirty("LegendItemBadgeShape");
            }
        }

        [System.Runtime.CompilerServices.ClientName("legendItemBadgeMode")]
        public string LegendItemBadgeMode
        {
            get
            {
                return _legendItemBadgeMode;
            }
            set
            {
                _legendItemBadgeMode = value;
                MarkDirty("LegendItemBadgeMode");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualLegendItemBadgeShape")]
        public string ActualLegendItemBadgeShape
        {
            get
            {
                return _actualLegendItemBadgeShape;
            }
            set
            {
                _actualLegendItemBadgeShape = value;
                MarkDirty("ActualLegendItemBadgeShape");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualLegendItemBadgeMode")]
        public string ActualLegendItemBadgeMode
        {
            get
            {
                return _actualLegendItemBadgeMode;
            }
            set
            {
                _actualLegendItemBadgeMode = value;
                MarkDirty("ActualLegendItemBadgeMode");
            }
        }

        [System.Runtime.CompilerServices.ClientName("markerBrush")]
        public string MarkerBrush
        {
            get
            {
                return _markerBrush;
            }
            set
            {
                // MarkerBrush is separate from Brush. Setting the series brush does not change the
                // marker brush.
                _markerBrush = value;
                MarkDirty("MarkerBrush");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualMarkerBrush")]
        public string ActualMarkerBrush
        {
            get
            {
                return _actualMarkerBrush;
            }
            set
            {
                _actualMarkerBrush = value;
                MarkDirty("ActualMarkerBrush");
            }
        }

        [System.Runtime.CompilerServices.ClientName("markerOutline")]
        public string MarkerOutline
        {
            get
            {
                return _markerOutline;
            }
            set
            {
                _markerOutline = value;
                MarkDirty("MarkerOutline");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualMarkerOutline")]
        public string ActualMarkerOutline
        {
            get
            {
                return _actualMarkerOutline;
            }
            set
            {
                _actualMarkerOutline = value;
                MarkDirty("ActualMarkerOutline");
            }
        }

        [System.Runtime.CompilerServices.ClientName("markerTemplateRef")]
        public string MarkerTemplateRef
        {
            get
            {
                return _markerTemplateRef;
            }
            set
            {
                // Template references are stored as plain strings. Nothing here resolves them or
                // checks that they name anything.
                _markerTemplateRef = value;
                MarkDirty("MarkerTemplateRef");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualMarkerTemplateRef")]
        public string ActualMarkerTemplateRef
        {
            get
            {
                return _actualMarkerTemplateRef;
            }
            set
            {
                _actualMarkerTemplateRef = value;
                MarkDirty("ActualMarkerTemplateRef");
            }
        }

        [System.Runtime.CompilerServices.ClientName("markerType")]
        public string MarkerType
        {
            get
            {
                return _markerType;
            }
            set
            {
                _markerType = value;
                MarkDirty("MarkerType");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualMarkerType")]
        public string ActualMarkerType
        {
            get
            {
                return _actualMarkerType;
            }
            set
            {
                _actualMarkerType = value;
                MarkDirty("ActualMarkerType");
            }
        }

        [System.Runtime.CompilerServices.ClientName("markerFillMode")]
        public string MarkerFillMode
        {
            get
            {
                return _markerFillMode;
            }
            set
            {
                _markerFillMode = value;
                MarkDirty("MarkerFillMode");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualMarkerFillMode")]
        public string ActualMarkerFillMode
        {
            get
            {
                return _actualMarkerFillMode;
            }
            set
            {
                _actualMarkerFillMode = value;
                MarkDirty("ActualMarkerFillMode");
            }
        }

        [System.Runtime.CompilerServices.ClientName("markerOutlineMode")]
        public string MarkerOutlineMode
        {
            get
            {
                return _markerOutlineMode;
            }
            set
            {
                _markerOutlineMode = value;
                MarkDirty("MarkerOutlineMode");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualMarkerOutlineMode")]
        public string ActualMarkerOutlineMode
        {
            get
            {
                return _actualMarkerOutlineMode;
            }
            set
            {
                _actualMarkerOutlineMode = value;
                MarkDirty("ActualMarkerOutlineMode");
            }
        }

        [System.Runtime.CompilerServices.ClientName("name")]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // Name is a plain string. This class does not check that it is unique, so two
                // descriptions can carry the same name.
                _name = value;
                MarkDirty("Name");
            }
        }

        [System.Runtime.CompilerServices.ClientName("opacity")]
        public double Opacity
        {
            get
            {
                return _opacity;
            }
            set
            {
                // Opacity is not clamped. Assigning 1.5 stores 1.5 and assigning -0.2 stores -0.2.
                // Before any assignment it reads 0.0.
                _opacity = value;
                MarkDirty("Opacity");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualOpacity")]
        public double ActualOpacity
        {
            get
            {
                return _actualOpacity;
            }
            set
            {
                _actualOpacity = value;
                MarkDirty("ActualOpacity");
            }
        }

        [System.Runtime.CompilerServices.ClientName("outline")]
        public string Outline
        {
            get
            {
                return _outline;
            }
            set
            {
                _outline = value;
                MarkDirty("Outline");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualOutline")]
        public string ActualOutline
        {
            get
            {
                return _actualOutline;
            }
            set
            {
                _actualOutline = value;
                MarkDirty("ActualOutline");
            }
        }

        [System.Runtime.CompilerServices.ClientName("areaFillOpacity")]
        public double AreaFillOpacity
        {
            get
            {
                return _areaFillOpacity;
            }
            set
            {
                // AreaFillOpacity is stored apart from Opacity. Setting one does not scale or
                // change the other. Both start at 0.0.
                _areaFillOpacity = value;
                MarkDirty("AreaFillOpacity");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualAreaFillOpacity")]
        public double ActualAreaFillOpacity
        {
            get
            {
                return _actualAreaFillOpacity;
            }
            set
            {
                _actualAreaFillOpacity = value;
                MarkDirty("ActualAreaFillOpacity");
            }
        }

        [System.Runtime.CompilerServices.ClientName("markerFillOpacity")]
        public double MarkerFillOpacity
        {
            get
            {
                return _markerFillOpacity;
            }
            set
            {
                // MarkerFillOpacity is independent of AreaFillOpacity and Opacity. Each is
                // recorded under its own key.
                _markerFillOpacity = value;
                MarkDirty("MarkerFillOpacity");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualMarkerFillOpacity")]
        public double ActualMarkerFillOpacity
        {
            get
            {
                return _actualMarkerFillOpacity;
            }
            set
            {
                _actualMarkerFillOpacity = value;
                MarkDirty("ActualMarkerFillOpacity");
            }
        }

        [System.Runtime.CompilerServices.ClientName("outlineMode")]
        public string OutlineMode
        {
            get
            {
                return _outlineMode;
            }
            set
            {
                _outlineMode = value;
                MarkDirty("OutlineMode");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualOutlineMode")]
        public string ActualOutlineMode
        {
            get
            {
                return _actualOutlineMode;
            }
            set
            {
                _actualOutlineMode = value;
                MarkDirty("ActualOutlineMode");
            }
        }

        [System.Runtime.CompilerServices.ClientName("highlightingFadeOpacity")]
        public double HighlightingFadeOpacity
        {
            get
            {
                return _highlightingFadeOpacity;
            }
            set
            {
                // HighlightingFadeOpacity starts at 0.0 like the other opacities. Any double is
                // accepted.
                _highlightingFadeOpacity = value;
                MarkDirty("HighlightingFadeOpacity");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualHighlightingFadeOpacity")]
        public double ActualHighlightingFadeOpacity
        {
            get
            {
                return _actualHighlightingFadeOpacity;
            }
            set
            {
                _actualHighlightingFadeOpacity = value;
                MarkDirty("ActualHighlightingFadeOpacity");
            }
        }

        /// <summary>
        /// This class holds only the Actual value for highlighted values display mode. There is no
        /// requested counterpart here to set.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("actualHighlightedValuesDisplayMode")]
        public string ActualHighlightedValuesDisplayMode
        {
            get
            {
                return _actualHighlightedValuesDisplayMode;
            }
            set
            {
                _actualHighlightedValuesDisplayMode = value;
                MarkDirty("ActualHighlightedValuesDisplayMode");
            }
        }

        [System.Runtime.CompilerServices.ClientName("radiusX")]
        public double RadiusX
        {
            get
            {
                return _radiusX;
            }
            set
            {
                // RadiusX and RadiusY are stored and marked separately. Setting only RadiusX
                // leaves RadiusY at its current value, which is 0.0 if it was never set.
                _radiusX = value;
                MarkDirty("RadiusX");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualRadiusX")]
        public double ActualRadiusX
        {
            get
            {
                return _actualRadiusX;
            }
            set
            {
                _actualRadiusX = value;
                MarkDirty("ActualRadiusX");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualIsSplineShapePartOfRange")]
        public bool ActualIsSplineShapePartOfRange
        {
            get
            {
                return _actualIsSplineShapePartOfRange;
            }
            set
            {
                _actualIsSplineShapePartOfRange = value;
                MarkDirty("ActualIsSplineShapePartOfRange");
            }
        }

        [System.Runtime.CompilerServices.ClientName("isSplineShapePartOfRange")]
        public bool IsSplineShapePartOfRange
        {
            get
            {
                return _isSplineShapePartOfRange;
            }
            set
            {
                // IsSplineShapePartOfRange and its Actual counterpart are separate bools. Both
                // start as false.
                _isSplineShapePartOfRange = value;
                MarkDirty("IsSplineShapePartOfRange");
            }
        }

        [System.Runtime.CompilerServices.ClientName("radiusY")]
        public double RadiusY
        {
            get
            {
                return _radiusY;
            }
            set
            {
                _radiusY = value;
                MarkDirty("RadiusY");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualRadiusY")]
        public double ActualRadiusY
        {
            get
            {
                return _actualRadiusY;
            }
            set
            {
                _actualRadiusY = value;
                MarkDirty("ActualRadiusY");
            }
        }

        [System.Runtime.CompilerServices.ClientName("thickness")]
        public double Thickness
        {
            get
            {
                return _thickness;
            }
            set
            {
                // Thickness is a plain double. A negative or zero value is stored without a check.
                _thickness = value;
                MarkDirty("Thickness");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualThickness")]
        public double ActualThickness
        {
            get
            {
                return _actualThickness;
            }
            set
            {
                _actualThickness = value;
                MarkDirty("ActualThickness");
            }
        }

        [System.Runtime.CompilerServices.ClientName("markerThickness")]
        public double MarkerThickness
        {
            get
            {
                return _markerThickness;
            }
            set
            {
                // MarkerThickness is separate from Thickness. Changing the line thickness leaves
                // the marker thickness as it was.
                _markerThickness = value;
                MarkDirty("MarkerThickness");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualMarkerThickness")]
        public double ActualMarkerThickness
        {
            get
            {
                return _actualMarkerThickness;
            }
            set
            {
                _actualMarkerThickness = value;
                MarkDirty("ActualMarkerThickness");
            }
        }

        /// <summary>
        /// Title is typed object, so any value is accepted: a string, a boxed number or null. The
        /// reference is stored as given, with no copy or conversion. Changes made inside a mutable
        /// object after assignment are not recorded.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("title")]
        public object Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
                MarkDirty("Title");
            }
        }

        [System.Runtime.CompilerServices.ClientName("transitionEasingFunctionRef")]
        public string TransitionEasingFunctionRef
        {
            get
            {
                return _transitionEasingFunctionRef;
            }
            set
            {
                // Easing function references are plain strings. A null or unknown name is stored
                // without a check.
                _transitionEasingFunctionRef = value;
                MarkDirty("TransitionEasingFunctionRef");
            }
        }

        [System.Runtime.CompilerServices.ClientName("transitionDuration")]
        public int TransitionDuration
        {
            get
            {
                return _transitionDuration;
            }
            set
            {
                // TransitionDuration is an int with no lower bound here. A negative number is
                // stored as given, and the default is 0.
                _transitionDuration = value;
                MarkDirty("TransitionDuration");
            }
        }

        [System.Runtime.CompilerServices.ClientName("transitionInDuration")]
        public int TransitionInDuration
        {
            get
            {
                return _transitionInDuration;
            }
            set
            {
                // TransitionInDuration is independent of TransitionDuration. Setting one never
                // fills in the other.
                _transitionInDuration = value;
                MarkDirty("TransitionInDuration");
            }
        }

        [System.Runtime.CompilerServices.ClientName("transitionInEasingFunctionRef")]
        public string TransitionInEasingFunctionRef
        {
            get
            {
                return _transitionInEasingFunctionRef;
            }
            set
            {
                _transitionInEasingFunctionRef = value;
                MarkDirty("TransitionInEasingFunctionRef");
            }
        }

        [System.Runtime.CompilerServices.ClientName("transitionInMode")]
        public string TransitionInMode
        {
            get
            {
                return _transitionInMode;
            }
            set
            {
                _transitionInMode = value;
                MarkDirty("TransitionInMode");
            }
        }

        [System.Runtime.CompilerServices.ClientName("isTransitionInEnabled")]
        public bool IsTransitionInEnabled
        {
            get
            {
                return _isTransitionInEnabled;
            }
            set
            {
                // IsTransitionInEnabled starts as false. Assigning false again still calls
                // MarkDirty.
                _isTransitionInEnabled = value;
                MarkDirty("IsTransitionInEnabled");
            }
        }

        [System.Runtime.CompilerServices.ClientName("transitionInSpeedType")]
        public string TransitionInSpeedType
        {
            get
            {
                return _transitionInSpeedType;
            }
            set
            {
                _transitionInSpeedType = value;
                MarkDirty("TransitionInSpeedType");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualIsTransitionInEnabled")]
        public bool ActualIsTransitionInEnabled
        {
            get
            {
                return _actualIsTransitionInEnabled;
            }
            set
            {
                // ActualIsTransitionInEnabled is not derived from IsTransitionInEnabled in this
                // class. Both must be assigned to hold values.
                _actualIsTransitionInEnabled = value;
                MarkDirty("ActualIsTransitionInEnabled");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualTransitionInDuration")]
        public int ActualTransitionInDuration
        {
            get
            {
                return _actualTransitionInDuration;
            }
            set
            {
                _actualTransitionInDuration = value;
                MarkDirty("ActualTransitionInDuration");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualTransitionInMode")]
        public string ActualTransitionInMode
        {
            get
            {
                return _actualTransitionInMode;
            }
            set
            {
                _actualTransitionInMode = value;
                MarkDirty("ActualTransitionInMode");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualTransitionInSpeedType")]
        public string ActualTransitionInSpeedType
        {
            get
            {
                return _actualTransitionInSpeedType;
            }
            set
            {
                _actualTransitionInSpeedType = value;
                MarkDirty("ActualTransitionInSpeedType");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualTransitionInEasingFunctionRef")]
        public string ActualTransitionInEasingFunctionRef
        {
            get
            {
                return _actualTransitionInEasingFunctionRef;
            }
            set
            {
                _actualTransitionInEasingFunctionRef = value;
                MarkDirty("ActualTransitionInEasingFunctionRef");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualTransitionEasingFunctionRef")]
        public string ActualTransitionEasingFunctionRef
        {
            get
            {
                return _actualTransitionEasingFunctionRef;
            }
            set
            {
                _actualTransitionEasingFunctionRef = value;
                MarkDirty("ActualTransitionEasingFunctionRef");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualTransitionDuration")]
        public int ActualTransitionDuration
        {
            get
            {
                return _actualTransitionDuration;
            }
            set
            {
                _actualTransitionDuration = value;
                MarkDirty("ActualTransitionDuration");
            }
        }

        [System.Runtime.CompilerServices.ClientName("valueMemberPath")]
        public string ValueMemberPath
        {
            get
            {
                return _valueMemberPath;
            }
            set
            {
                // ValueMemberPath is stored as given. Null and empty strings pass through without
                // a check.
                _valueMemberPath = value;
                MarkDirty("ValueMemberPath");
            }
        }

        [System.Runtime.CompilerServices.ClientName("valueMemberAsLegendLabel")]
        public string ValueMemberAsLegendLabel
        {
            get
            {
                return _valueMemberAsLegendLabel;
            }
            set
            {
                // The legend label and unit strings are stored apart from ValueMemberPath.
                // Changing the path does not update them.
                _valueMemberAsLegendLabel = value;
                MarkDirty("ValueMemberAsLegendLabel");
            }
        }

        [System.Runtime.CompilerServices.ClientName("valueMemberAsLegendUnit")]
        public string ValueMemberAsLegendUnit
        {
            get
            {
                return _valueMemberAsLegendUnit;
            }
            set
            {
                _valueMemberAsLegendUnit = value;
                MarkDirty("ValueMemberAsLegendUnit");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualValueMemberAsLegendLabel")]
        public string ActualValueMemberAsLegendLabel
        {
            get
            {
                return _actualValueMemberAsLegendLabel;
            }
            set
            {
                _actualValueMemberAsLegendLabel = value;
                MarkDirty("ActualValueMemberAsLegendLabel");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualValueMemberAsLegendUnit")]
        public string ActualValueMemberAsLegendUnit
        {
            get
            {
                return _actualValueMemberAsLegendUnit;
            }
            set
            {
                _actualValueMemberAsLegendUnit = value;
                MarkDirty("ActualValueMemberAsLegendUnit");
            }
        }

        [System.Runtime.CompilerServices.ClientName("dataLegendGroup")]
        public string DataLegendGroup
        {
            get
            {
                return _dataLegendGroup;
            }
            set
            {
                // DataLegendGroup and HighlightedValuesDataLegendGroup are independent strings.
                // Each is marked under its own key.
                _dataLegendGroup = value;
                MarkDirty("DataLegendGroup");
            }
        }

        [System.Runtime.CompilerServices.ClientName("highlightedValuesDataLegendGroup")]
        public string HighlightedValuesDataLegendGroup
        {
            get
            {
                return _highlightedValuesDataLegendGroup;
            }
            set
            {
                _highlightedValuesDataLegendGroup = value;
                MarkDirty("HighlightedValuesDataLegendGroup");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualDataLegendGroup")]
        public string ActualDataLegendGroup
        {
            get
            {
                return _actualDataLegendGroup;
            }
            set
            {
                _actualDataLegendGroup = value;
                MarkDirty("ActualDataLegendGroup");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualHighlightedValuesDataLegendGroup")]
        public string ActualHighlightedValuesDataLegendGroup
        {
            get
            {
                return _actualHighlightedValuesDataLegendGroup;
            }
            set
            {
                _actualHighlightedValuesDataLegendGroup = value;
                MarkDirty("ActualHighlightedValuesDataLegendGroup");
            }
        }

        [System.Runtime.CompilerServices.ClientName("visibility")]
        public string Visibility
        {
            get
            {
                return _visibility;
            }
            set
            {
                // Visibility is a string like LegendItemVisibility. Setting it does not change
                // LegendItemVisibility or ActualVisibility.
                _visibility = value;
                MarkDirty("Visibility");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualVisibility")]
        public string ActualVisibility
        {
            get
            {
                return _actualVisibility;
            }
            set
            {
                _actualVisibility = value;
                MarkDirty("ActualVisibility");
            }
        }

        /// <summary>
        /// ParentOrLocalBrush has its own field and key. Assigning Brush or ActualBrush does not
        /// update it, and assigning it does not touch either of them.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("parentOrLocalBrush")]
        public string ParentOrLocalBrush
        {
            get
            {
                return _parentOrLocalBrush;
            }
            set
            {
                _parentOrLocalBrush = value;
                MarkDirty("ParentOrLocalBrush");
            }
        }

        /// <summary>
        /// The backing field is _propertyUpdated, but the ClientName is "propertyUpdatedRef" and
        /// the MarkDirty key is "PropertyUpdatedRef". The key follows the property name, not the
        /// field name, as it does for every other property. Renaming the field changes neither
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("propertyUpdatedRef")]
        public string PropertyUpdatedRef
        {
            get
            {
                return _propertyUpdated;
            }
            set
            {
                _propertyUpdated = value;
                MarkDirty("PropertyUpdatedRef");
            }
        }
    }
}

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description 
{
    /// <summary>
    /// Description of a bullet graph. Each property keeps its last assigned value and records its
    /// own name as changed, so only the properties that were touched are marked for the browser
    /// renderer.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class BulletGraphDescription : Description
    {
        /// <summary>
        /// Must equal the name under which BulletGraphDescriptionMetadata registers this type's
        /// constructor and metadata.
        /// </summary>
        public virtual string Type
        {
            get { return "BulletGraph"; }
        }

        public BulletGraphDescription() : base() {
        }

        /// <summary>
        /// Every setter stores the value and then calls MarkDirty with nameof the property. The
        /// recorded name therefore matches the metadata key, while ClientName supplies the
        /// camel-case name used on the client. Setters do not check for equality, so assigning the
        /// value already held still marks the property changed.
        /// </summary>
        double _transitionProgress;
        [ClientName("transitionProgress")]
        public double TransitionProgress
        {
            get { return _transitionProgress; }
            set { _transitionProgress = value; MarkDirty(nameof(TransitionProgress)); }
        }

        /// <summary>
        /// Setting this takes any string and does no validation. The metadata lists Horizontal and
        /// Vertical as the names for this exported type.
        /// </summary>
        string _orientation;
        [ClientName("orientation")]
        public string Orientation
        {
            get { return _orientation; }
            set { _orientation = value; MarkDirty(nameof(Orientation)); }
        }

        string _scaleBackgroundBrush;
        [ClientName("scaleBackgroundBrush")]
        public string ScaleBackgroundBrush
        {
            get { return _scaleBackgroundBrush; }
            set { _scaleBackgroundBrush = value; MarkDirty(nameof(ScaleBackgroundBrush)); }
        }

        string _scaleBackgroundOutline;
        [ClientName("scaleBackgroundOutline")]
        public string ScaleBackgroundOutline
        {
            get { return _scaleBackgroundOutline; }
            set { _scaleBackgroundOutline = value; MarkDirty(nameof(ScaleBackgroundOutline)); }
        }

        double _scaleBackgroundThickness;
        [ClientName("scaleBackgroundThickness")]
        public double ScaleBackgroundThickness
        {
            get { return _scaleBackgroundThickness; }
            set { _scaleBackgroundThickness = value; MarkDirty(nameof(ScaleBackgroundThickness)); }
        }

        /// <summary>
        /// Only reassigning the array marks Ranges dirty. Changing an element in place, or editing
        /// an element reached through this getter, records nothing here. Null is stored as given.
        /// </summary>
        LinearGraphRangeDescription[] _ranges;
        [ClientName("ranges")]
        public LinearGraphRangeDescription[] Ranges
        {
            get { return _ranges; }
            set { _ranges = value; MarkDirty(nameof(Ranges)); }
        }

        /// <summary>
        /// The same rule as Ranges applies here and to RangeOutlines: replace the whole array to
        /// have the change recorded.
        /// </summary>
        string[] _rangeBrushes;
        [ClientName("rangeBrushes")]
        public string[] RangeBrushes
        {
            get { return _rangeBrushes; }
            set { _rangeBrushes = value; MarkDirty(nameof(RangeBrushes)); }
        }

        string[] _rangeOutlines;
        [ClientName("rangeOutlines")]
        public string[] RangeOutlines
        {
            get { return _rangeOutlines; }
            set { _rangeOutlines = value; MarkDirty(nameof(RangeOutlines)); }
        }

        double _minimumValue;
        [ClientName("minimumValue")]
        public double MinimumValue
        {
            get { return _minimumValue; }
            set { _minimumValue = value; MarkDirty(nameof(MinimumValue)); }
        }

        /// <summary>
        /// The Actual values are settable and marked dirty like any other property. The metadata
        /// gives them the same type as their non-actual counterparts.
        /// </summary>
        double _actualMinimumValue;
        [ClientName("actualMinimumValue")]
        public double ActualMinimumValue
        {
            get { return _actualMinimumValue; }
            set { _actualMinimumValue = value; MarkDirty(nameof(ActualMinimumValue)); }
        }

        double _maximumValue;
        [ClientName("maximumValue")]
        public double MaximumValue
        {
            get { return _maximumValue; }
            set { _maximumValue = value; MarkDirty(nameof(MaximumValue)); }
        }

        double _actualMaximumValue;
        [ClientName("actualMaximumValue")]
        public double ActualMaximumValue
        {
            get { return _actualMaximumValue; }
            set { _actualMaximumValue = value; MarkDirty(nameof(ActualMaximumValue)); }
        }

        double _targetValue;
        [ClientName("targetValue")]
        public double TargetValue
        {
            get { return _targetValue; }
            set { _targetValue = value; MarkDirty(nameof(TargetValue)); }
        }

        string _targetValueName;
        [ClientName("targetValueName")]
        public string TargetValueName
        {
            get { return _targetValueName; }
            set { _targetValueName = value; MarkDirty(nameof(TargetValueName)); }
        }

        /// <summary>
        /// Setting Value to 75 stores 75 and records "Value". The client receives it under the name
        /// "value".
        /// </summary>
        double _value;
        [ClientName("value")]
        public double Value
        {
            get { return _value; }
            set { _value = value; MarkDirty(nameof(Value)); }
        }

        string _valueName;
        [ClientName("valueName")]
        public string ValueName
        {
            get { return _valueName; }
            set { _valueName = value; MarkDirty(nameof(ValueName)); }
        }

        double _highlightValue;
        [ClientName("highlightValue")]
        public double HighlightValue
        {
            get { return _highlightValue; }
            set { _highlightValue = value; MarkDirty(nameof(HighlightValue)); }
        }

        double _actualHighlightValueOpacity;
        [ClientName("actualHighlightValueOpacity")]
        public double ActualHighlightValueOpacity
        {
            get { return _actualHighlightValueOpacity; }
            set { _actualHighlightValueOpacity = value; MarkDirty(nameof(ActualHighlightValueOpacity)); }
        }

        double _highlightValueOpacity;
        [ClientName("highlightValueOpacity")]
        public double HighlightValueOpacity
        {
            get { return _highlightValueOpacity; }
            set { _highlightValueOpacity = value; MarkDirty(nameof(HighlightValueOpacity)); }
        }

        /// <summary>
        /// This accepts any string. The metadata lists Auto, Hidden and Overlay for both this and
        /// HighlightValueDisplayMode.
        /// </summary>
        string _actualHighlightValueDisplayMode;
        [ClientName("actualHighlightValueDisplayMode")]
        public string ActualHighlightValueDisplayMode
        {
            get { return _actualHighlightValueDisplayMode; }
            set { _actualHighlightValueDisplayMode = value; MarkDirty(nameof(ActualHighlightValueDisplayMode)); }
        }

        string _highlightValueDisplayMode;
        [ClientName("highlightValueDisplayMode")]
        public string HighlightValueDisplayMode
        {
            get { return _highlightValueDisplayMode; }
            set { _highlightValueDisplayMode = value; MarkDirty(nameof(HighlightValueDisplayMode)); }
        }

        double _rangeInnerExtent;
        [ClientName("rangeInnerExtent")]
        public double RangeInnerExtent
        {
            get { return _rangeInnerExtent; }
            set { _rangeInnerExtent = value; MarkDirty(nameof(RangeInnerExtent)); }
        }

        double _rangeOuterExtent;
        [ClientName("rangeOuterExtent")]
        public double RangeOuterExtent
        {
            get { return _rangeOuterExtent; }
            set { _rangeOuterExtent = value; MarkDirty(nameof(RangeOuterExtent)); }
        }

        double _valueInnerExtent;
        [ClientName("valueInnerExtent")]
        public double ValueInnerExtent
        {
            get { return _valueInnerExtent; }
            set { _valueInnerExtent = value; MarkDirty(nameof(ValueInnerExtent)); }
        }

        double _valueOuterExtent;
        [ClientName("valueOuterExtent")]
        public double ValueOuterExtent
        {
            get { return _valueOuterExtent; }
            set { _valueOuterExtent = value; MarkDirty(nameof(ValueOuterExtent)); }
        }

        double _interval;
        [ClientName("interval")]
        public double Interval
        {
            get { return _interval; }
            set { _interval = value; MarkDirty(nameof(Interval)); }
        }

        double _ticksPostInitial;
        [ClientName("ticksPostInitial")]
        public double TicksPostInitial
        {
            get { return _ticksPostInitial; }
            set { _ticksPostInitial = value; MarkDirty(nameof(TicksPostInitial)); }
        }

        double _ticksPreTerminal;
        [ClientName("ticksPreTerminal")]
        public double TicksPreTerminal
        {
            get { return _ticksPreTerminal; }
            set { _ticksPreTerminal = value; MarkDirty(nameof(TicksPreTerminal)); }
        }

        double _labelInterval;
        [ClientName("labelInterval")]
        public double LabelInterval
        {
            get { return _labelInterval; }
            set { _labelInterval = value; MarkDirty(nameof(LabelInterval)); }
        }

        double _labelExtent;
        [ClientName("labelExtent")]
        public double LabelExtent
        {
            get { return _labelExtent; }
            set { _labelExtent = value; MarkDirty(nameof(LabelExtent)); }
        }

        double _labelsPostInitial;
        [ClientName("labelsPostInitial")]
        public double LabelsPostInitial
        {
            get { return _labelsPostInitial; }
            set { _labelsPostInitial = value; MarkDirty(nameof(LabelsPostInitial)); }
        }

        double _labelsPreTerminal;
        [ClientName("labelsPreTerminal")]
        public double LabelsPreTerminal
        {
            get { return _labelsPreTerminal; }
            set { _labelsPreTerminal = value; MarkDirty(nameof(LabelsPreTerminal)); }
        }

        /// <summary>
        /// Held as a double rather than an int, matching the "Number:double" type registered for
        /// MinorTickCount.
        /// </summary>
        double _minorTickCount;
        [ClientName("minorTickCount")]
        public double MinorTickCount
        {
            get { return _minorTickCount; }
            set { _minorTickCount = value; MarkDirty(nameof(MinorTickCount)); }
        }

        double _tickStartExtent;
        [ClientName("tickStartExtent")]
        public double TickStartExtent
        {
            get { return _tickStartExtent; }
            set { _tickStartExtent = value; MarkDirty(nameof(TickStartExtent)); }
        }

        double _tickEndExtent;
        [ClientName("tickEndExtent")]
        public double TickEndExtent
        {
            get { return _tickEndExtent; }
            set { _tickEndExtent = value; MarkDirty(nameof(TickEndExtent)); }
        }

        double _tickStrokeThickness;
        [ClientName("tickStrokeThickness")]
        public double TickStrokeThickness
        {
            get { return _tickStrokeThickness; }
            set { _tickStrokeThickness = value; MarkDirty(nameof(TickStrokeThickness)); }
        }
        
        string _tickBrush;
        [ClientName("tickBrush")]
        public string TickBrush
        {
            get { return _tickBrush; }
            set { _tickBrush = value; MarkDirty(nameof(TickBrush)); }
        }

        string _fontBrush;
        [ClientName("fontBrush")]
        public string FontBrush
        {
            get { return _fontBrush; }
            set { _fontBrush = value; MarkDirty(nameof(FontBrush)); }
        }

        string _valueBrush;
        [ClientName("valueBrush")]
        public string ValueBrush
        {
            get { return _valueBrush; }
            set { _valueBrush = value; MarkDirty(nameof(ValueBrush)); }
        }

        string _valueOutline;
        [ClientName("valueOutline")]
        public string ValueOutline
        {
            get { return _valueOutline; }
            set { _valueOutline = value; MarkDirty(nameof(ValueOutline)); }
        }

        double _valueStrokeThickness;
        [ClientName("valueStrokeThickness")]
        public double ValueStrokeThickness
        {
            get { return _valueStrokeThickness; }
            set { _valueStrokeThickness = value; MarkDirty(nameof(ValueStrokeThickness)); }
        }

        double _minorTickStartExtent;
        [ClientName("minorTickStartExtent")]
        public double MinorTickStartExtent
        {
            get { return _minorTickStartExtent; }
            set { _minorTickStartExtent = value; MarkDirty(nameof(MinorTickStartExtent)); }
        }
        
        double _minorTickEndExtent;
        [ClientName("minorTickEndExtent")]
        public double MinorTickEndExtent
        {
            get { return _minorTickEndExtent; }
            set { _minorTickEndExtent = value; MarkDirty(nameof(MinorTickEndExtent)); }
        }
        
        double _minorTickStrokeThickness;
        [ClientName("minorTickStrokeThickness")]
        public double MinorTickStrokeThickness
        {
            get { return _minorTickStrokeThickness; }
            set { _minorTickStrokeThickness = value; MarkDirty(nameof(MinorTickStrokeThickness)); }
        }

        string _minorTickBrush;
        [ClientName("minorTickBrush")]
        public string MinorTickBrush
        {
            get { return _minorTickBrush; }
            set { _minorTickBrush = value; MarkDirty(nameof(MinorTickBrush)); }
        }

        bool _isScaleInverted;
        [ClientName("isScaleInverted")]
        public bool IsScaleInverted
        {
            get { return _isScaleInverted; }
            set { _isScaleInverted = value; MarkDirty(nameof(IsScaleInverted)); }
        }

        string _backingBrush;
        [ClientName("backingBrush")]
        public string BackingBrush
        {
            get { return _backingBrush; }
            set { _backingBrush = value; MarkDirty(nameof(BackingBrush)); }
        }

        string _backingOutline;
        [ClientName("backingOutline")]
        public string BackingOutline
        {
            get { return _backingOutline; }
            set { _backingOutline = value; MarkDirty(nameof(BackingOutline)); }
        }

        double _backingStrokeThickness;
        [ClientName("backingStrokeThickness")]
        public double BackingStrokeThickness
        {
            get { return _backingStrokeThickness; }
            set { _backingStrokeThickness = value; MarkDirty(nameof(BackingStrokeThickness)); }
        }

        double _backingInnerExtent;
        [ClientName("backingInnerExtent")]
        public double BackingInnerExtent
        {
            get { return _backingInnerExtent; }
            set { _backingInnerExtent = value; MarkDirty(nameof(BackingInnerExtent)); }
        }

        double _backingOuterExtent;
        [ClientName("backingOuterExtent")]
        public double BackingOuterExtent
        {
            get { return _backingOuterExtent; }
            set { _backingOuterExtent = value; MarkDirty(nameof(BackingOuterExtent)); }
        }

        double _scaleStartExtent;
        [ClientName("scaleStartExtent")]
        public double ScaleStartExtent
        {
            get { return _scaleStartExtent; }
            set { _scaleStartExtent = value; MarkDirty(nameof(ScaleStartExtent)); }
        }

        double _scaleEndExtent;
        [ClientName("scaleEndExtent")]
        public double ScaleEndExtent
        {
            get { return _scaleEndExtent; }
            set { _scaleEndExtent = value; MarkDirty(nameof(ScaleEndExtent)); }
        }

        string _targetValueBrush;
        [ClientName("targetValueBrush")]
        public string TargetValueBrush
        {
            get { return _targetValueBrush; }
            set { _targetValueBrush = value; MarkDirty(nameof(TargetValueBrush)); }
        }

        double _targetValueBreadth;
        [ClientName("targetValueBreadth")]
        public double TargetValueBreadth
        {
            get { return _targetValueBreadth; }
            set { _targetValueBreadth = value; MarkDirty(nameof(TargetValueBreadth)); }
        }

        double _targetValueInnerExtent;
        [ClientName("targetValueInnerExtent")]
        public double TargetValueInnerExtent
        {
            get { return _targetValueInnerExtent; }
            set { _targetValueInnerExtent = value; MarkDirty(nameof(TargetValueInnerExtent)); }
        }

        double _targetValueOuterExtent;
        [ClientName("targetValueOuterExtent")]
        public double TargetValueOuterExtent
        {
            get { return _targetValueOuterExtent; }
            set { _targetValueOuterExtent = value; MarkDirty(nameof(TargetValueOuterExtent)); }
        }

        string _targetValueOutline;
        [ClientName("targetValueOutline")]
        public string TargetValueOutline
        {
            get { return _targetValueOutline; }
            set { _targetValueOutline = value; MarkDirty(nameof(TargetValueOutline)); }
        }

        double _targetValueStrokeThickness;
        [ClientName("targetValueStrokeThickness")]
        public double TargetValueStrokeThickness
        {
            get { return _targetValueStrokeThickness; }
            set { _targetValueStrokeThickness = value; MarkDirty(nameof(TargetValueStrokeThickness)); }
        }

        bool _mergeViewports;
        [ClientName("mergeViewports")]
        public bool MergeViewports
        {
            get { return _mergeViewports; }
            set { _mergeViewports = value; MarkDirty(nameof(MergeViewports)); }
        }

        string _labelFormat;
        [ClientName("labelFormat")]
        public string LabelFormat
        {
            get { return _labelFormat; }
            set { _labelFormat = value; MarkDirty(nameof(LabelFormat)); }
        }

        FormatSpecifierDescription[] _labelFormatSpecifiers;
        [ClientName("labelFormatSpecifiers")]
        public FormatSpecifierDescription[] LabelFormatSpecifiers
        {
            get { return _labelFormatSpecifiers; }
            set { _labelFormatSpecifiers = value; MarkDirty(nameof(LabelFormatSpecifiers)); }
        }

        /// <summary>
        /// Declared as int to match "Number:int" in the metadata. TransitionDuration and
        /// ShowToolTipTimeout are the only integer properties here.
        /// </summary>
        int _transitionDuration;
        [ClientName("transitionDuration")]
        public int TransitionDuration
        {
            get { return _transitionDuration; }
            set { _transitionDuration = value; MarkDirty(nameof(TransitionDuration)); }
        }

        int _showToolTipTimeout;
        [ClientName("showToolTipTimeout")]
        public int ShowToolTipTimeout
        {
            get { return _showToolTipTimeout; }
            set { _showToolTipTimeout = value; MarkDirty(nameof(ShowToolTipTimeout)); }
        }

        bool _showToolTip;
        [ClientName("showToolTip")]
        public bool ShowToolTip
        {
            get { return _showToolTip; }
            set { _showToolTip = value; MarkDirty(nameof(ShowToolTip)); }
        }

        string _font;
        [ClientName("font")]
        public string Font
        {
            get { return _font; }
            set { _font = value; MarkDirty(nameof(Font)); }
        }

        double _pixelScalingRatio;
        [ClientName("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get { return _pixelScalingRatio; }
            set { _pixelScalingRatio = value; MarkDirty(nameof(PixelScalingRatio)); }
        }

        double _actualPixelScalingRatio;
        [ClientName("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
            get { return _actualPixelScalingRatio; }
            set { _actualPixelScalingRatio = value; MarkDirty(nameof(ActualPixelScalingRatio)); }
        }

        /// <summary>
        /// NativeProperty members hold a string, not a delegate. The metadata registers
        /// FormatLabelRef as an EventRef to formatLabel. The backing field drops the Ref suffix,
        /// but MarkDirty still records the property name.
        /// </summary>
        string _formatLabel;
        [NativeProperty]
        [ClientName("formatLabelRef")]
        public string FormatLabelRef
        {
            get { return _formatLabel; }
            set { _formatLabel = value; MarkDirty(nameof(FormatLabelRef)); }
        }

        string _alignLabel;
        [NativeProperty]
        [ClientName("alignLabelRef")]
        public string AlignLabelRef
        {
            get { return _alignLabel; }
            set { _alignLabel = value; MarkDirty(nameof(AlignLabelRef)); }
        }

        /// <summary>
        /// The actual minimum and maximum change refs follow the same pattern. Their field names
        /// start with a capital letter, but only the property name is recorded.
        /// </summary>
        string _ActualMinimumValueChange;
        [NativeProperty]
        [ClientName("actualMinimumValueChangeRef")]
        public string ActualMinimumValueChangeRef
        {
            get { return _ActualMinimumValueChange; }
            set { _ActualMinimumValueChange = value; MarkDirty(nameof(ActualMinimumValueChangeRef)); }
        }

        string _ActualMaximumValueChange;
        [NativeProperty]
        [ClientName("actualMaximumValueChangeRef")]
        public string ActualMaximumValueChangeRef
        {
            get { return _ActualMaximumValueChange; }
            set { _ActualMaximumValueChange = value; MarkDirty(nameof(ActualMaximumValueChangeRef)); }
        }


        /// <summary>
        /// From here on the properties carry no ClientName. Their metadata entries in
        /// RegisterOtherMetadata give per-platform targets instead; for example, on web FontFamily
        /// maps to TextStyle through FontFamilyTransform.
        /// </summary>
        string _fontFamily;
        public string FontFamily
        {
            get { return _fontFamily; }
            set { _fontFamily = value; MarkDirty(nameof(FontFamily)); }
        }

        double _fontSize;
        public double FontSize
        {
            get { return _fontSize; }
            set { _fontSize = value; MarkDirty(nameof(FontSize)); }
        }

        string _fontWeight;
        public string FontWeight
        {
            get { return _fontWeight; }
            set { _fontWeight = value; MarkDirty(nameof(FontWeight)); }
        }

        string _fontStyle;
        public string FontStyle
        {
            get { return _fontStyle; }
            set { _fontStyle = value; MarkDirty(nameof(FontStyle)); }
        }

        /// <summary>
        /// Width and Height are strings, not numbers. Their metadata routes them through
        /// DimensionTransform.
        /// </summary>
        string _width;
        public string Width
        {
            get { return _width; }
            set { _width = value; MarkDirty(nameof(Width)); }
        }

        string _height;
        public string Height
        {
            get { return _height; }
            set { _height = value; MarkDirty(nameof(Height)); }
        }

        /// <summary>
        /// Background is registered as a Brush, with a ColorTransform mapping for the wf platform
        /// only.
        /// </summary>
        string _background;
        public string Background
        {
            get { return _background; }
            set { _background = value; MarkDirty(nameof(Background)); }
        }

    }
}

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides a data structure describing a RadialGauge.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class RadialGaugeDescription: Description
    {
        /// <summary>
        /// This property is virtual so that a derived description can report a different type. It
        /// has no backing field, no setter and no ClientName attribute, so it never goes through
        /// MarkDirty. It returns the same literal on every call.
        /// </summary>
        public virtual string Type 
        {
            get
            {
                return "RadialGauge";
            }
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="RadialGaugeDescription"/> class.
        /// </summary>
        public RadialGaugeDescription(): base()
        {
        }
        /// <summary>
        /// The constructor above calls no setter, so nothing in this class is marked dirty when an
        /// instance is created. Every double and int starts at 0, every bool at false, and every
        /// string and array at null. A property is recorded only once its setter has been called at
        /// least once, even if it is called with the default value.
        /// </summary>
        private string[] _rangeBrushes;
        


        /// <summary>
        /// Gets or sets the brushes used to fill the ranges on the RadialGauge (if any).
        /// </summary>
        [ClientName("rangeBrushes")]
        public string[] RangeBrushes 
        { 
            get
            {
                return _rangeBrushes;
            }

            set
            {
                // The field is written before MarkDirty is called, so anything that reads
                // RangeBrushes during or after that call sees the new array rather than the old
                // one. Only the array reference is kept. Writing RangeBrushes[i] changes the
                // shared array without passing through this setter, so that change is never
                // recorded. To record a change, assign a new array.
                this._rangeBrushes = value;
                
                    // MarkDirty runs on every assignment, with no check for equality in front of
                    // it, so assigning the value the property already holds is recorded as a
                    // change all the same. The argument is the C# property name "RangeBrushes",
                    // not the client name "rangeBrushes" from the attribute. Every setter in this
                    // class follows the same pattern, so renaming a property also means changing
                    // the literal passed here, because nothing ties the two together.
                    MarkDirty("RangeBrushes");
                
            }
        }
        private string[] _rangeOutlines;
        


        /// <summary>
        /// Gets or sets the brushes used to outline the ranges on the RadialGauge (if any).
        /// </summary>
        [ClientName("rangeOutlines")]
        public string[] RangeOutlines 
        { 
            get
            {
                return _rangeOutlines;
            }

            set
            {
                this._rangeOutlines = value;
                
                    MarkDirty("RangeOutlines");
                
            }
        }
        /// <summary>
        /// No check against MaximumValue is made here. A minimum of 100 with a maximum of 0 is
        /// stored exactly as assigned, and the two setters mark their properties separately, so
        /// changing both records two names.
        /// </summary>
        private double _minimumValue;
        


        /// <summary>
        /// Gets or sets the minimum value that the gauge should support. Generally, the indicator (if any) should not point to any values before the session this value, but this is not inforced.
        /// </summary>
        [ClientName("minimumValue")]
        public double MinimumValue 
        { 
            get
            {
                return _minimumValue;
            }

            set
            {
                this._minimumValue = value;
                
                    MarkDirty("MinimumValue");
                
            }
        }
        /// <summary>
        /// Despite the "Gets" summary, this setter is public and is the only thing in this class
        /// that changes the value. Nothing here derives it from MinimumValue or Interval, so
        /// assigning MinimumValue 10 leaves ActualMinimumValue at whatever it last held (0 on a new
        /// instance). The same holds for every Actual* property and for OpticalScalingRatio.
        /// </summary>
        private double _actualMinimumValue;
        


        /// <summary>
        /// Gets the minimum value that is actually used by the gauge. This may potentially vary from user provided value to account for scenarios where 0 intervals are specified.
        /// </summary>
        [ClientName("actualMinimumValue")]
        public double ActualMinimumValue 
        { 
            get
            {
                return _actualMinimumValue;
            }

            set
            {
                this._actualMinimumValue = value;
                
                    MarkDirty("ActualMinimumValue");
                
            }
        }
        private double _maximumValue;
        


        /// <summary>
        /// Gets or sets the maximum value that the gauge should support. Generally, the indicator (if any) should not point to any values beyond this value, but this is not inforced.
        /// </summary>
        [ClientName("maximumValue")]
        public double MaximumValue 
        { 
            get
            {
                return _maximumValue;
            }

            set
            {
                this._maximumValue = value;
                
                    MarkDirty("MaximumValue");
                
            }
        }
        /// <summary>
        /// Like ActualMinimumValue, this value is independent of MaximumValue inside this class.
        /// Setting MaximumValue to 100 does not touch it, and assigning it directly records it as
        /// changed under the name "ActualMaximumValue".
        /// </summary>
        private double _actualMaximumValue;
        


        /// <summary>
        /// Gets the maximum value that is actually used by the gauge. This may potentially vary from user provided value to account for scenarios where 0 intervals are specified.
        /// </summary>
        [ClientName("actualMaximumValue")]
        public double ActualMaximumValue 
        { 
            get
            {
                return _actualMaximumValue;
            }

            set
            {
                this._actualMaximumValue = value;
                
                    MarkDirty("ActualMaximumValue");
                
            }
        }
        /// <summary>
        /// The interval is stored exactly as given, including 0 or a negative number. The summary
        /// says such values are ignored, but no code in this class acts on that, and a 0 is
        /// recorded as changed like any other value.
        /// </summary>
        private double _interval;
        


        /// <summary>
        /// Gets or sets the interval between major ticks. The minor tick interval is smaller than the major interval. Currently the minor tick interval is fixed at 1/4th the size of the major interval, however, this may be exposed in the future. As a special case, if any interval is 0 or negative, then that value should be ignore -- and the max/min values will be used as they are without any impact from tick intervals.
        /// </summary>
        [ClientName("interval")]
        public double Interval 
        { 
            get
            {
                return _interval;
            }

            set
            {
                this._interval = value;
                
                    MarkDirty("Interval");
                
            }
        }
        /// <summary>
        /// The summary gives a range of 0.0-1.0, but the setter does not clamp, so 1.5 or -0.2 is
        /// stored and marked as given. CenterY works the same way.
        /// </summary>
        private double _centerX;
        


        /// <summary>
        /// Gets or sets the x location of the gauge's center (0.0-1.0).
        /// </summary>
        [ClientName("centerX")]
        public double CenterX 
        { 
            get
            {
                return _centerX;
            }

            set
            {
                this._centerX = value;
                
                    MarkDirty("CenterX");
                
            }
        }
        private double _centerY;
        


        /// <summary>
        /// Gets or sets the y location of the gauge's center (0.0-1.0).
        /// </summary>
        [ClientName("centerY")]
        public double CenterY 
        { 
            get
            {
                return _centerY;
            }

            set
            {
                this._centerY = value;
                
                    MarkDirty("CenterY");
                
            }
        }
        /// <summary>
        /// Value is stored without clamping to MinimumValue or MaximumValue. For example, 150
        /// against a maximum of 100 stays 150. Assigning Value does not change HighlightValue,
        /// TransitionProgress or any Actual* property in this class.
        /// </summary>
        private double _value;
        


        /// <summary>
        /// Gets or sets the value of the gauge (the needle/pointer will point to this value).
        /// </summary>
        [ClientName("value")]
        public double Value 
        { 
            get
            {
                return _value;
            }

            set
            {
                this._value = value;
                
                    MarkDirty("Value");
                
            }
        }
        private double _highlightValue;
        


        /// <summary>
        /// Gets or sets the highlight value of the gauge (the highlight needle/pointer will point to this value).
        /// </summary>
        [ClientName("highlightValue")]
        public double HighlightValue 
        { 
            get
            {
                return _highlightValue;
            }

            set
            {
                this._highlightValue = value;
                
                    MarkDirty("HighlightValue");
                
            }
        }
        /// <summary>
        /// This field is kept separately from HighlightValueOpacity, and neither setter changes the
        /// other. Per the summary, a hidden highlight gives 0.0 here even when 0.8 was requested.
        /// Any such value has to be assigned to this property directly; no code in this class
        /// copies or zeroes it.
        /// </summary>
        private double _actualHighlightValueOpacity;
        


        /// <summary>
        /// Gets the actual opacity of the highlight value. In cases where the highlight value may be hidden the actual will be 0.0 event if the requested opacity is some positive value.
        /// </summary>
        [ClientName("actualHighlightValueOpacity")]
        public double ActualHighlightValueOpacity 
        { 
            get
            {
                return _actualHighlightValueOpacity;
            }

            set
            {
                this._actualHighlightValueOpacity = value;
                
                    MarkDirty("ActualHighlightValueOpacity");
                
            }
        }
        private double _highlightValueOpacity;
        


        /// <summary>
        /// Gets or sets the opacity of the highlight value as a ratio between 0.0 (transparency) to 1.0 (opacity). The highlight value may be hidden based on certain properties (such as the highlight display model), which will result in 0.0 actual opacity rather than this value.
        /// </summary>
        [ClientName("highlightValueOpacity")]
        public double HighlightValueOpacity 
        { 
            get
            {
                return _highlightValueOpacity;
            }

            set
            {
                this._highlightValueOpacity = value;
                
                    MarkDirty("HighlightValueOpacity");
                
            }
        }
        /// <summary>
        /// This follows the Actual* rule: the setter is public, and nothing in this class derives
        /// it from HighlightValueDisplayMode.
        /// </summary>
        private string _actualHighlightValueDisplayMode;

        /// <summary>
        /// Gets the actual display mode of the highlight value.
        /// </summary>
        [ClientName("actualHighlightValueDisplayMode")]
        public string ActualHighlightValueDisplayMode
        {
            get
            {
                return _actualHighlightValueDisplayMode;
            }

            set
            {
                this._actualHighlightValueDisplayMode = value;

                MarkDirty("ActualHighlightValueDisplayMode");

            }
        }
        private string _highlightValueDisplayMode;

        /// <summary>
        /// Gets or sets the display mode of the highlight value.
        /// </summary>
        [ClientName("highlightValueDisplayMode")]
        public string HighlightValueDisplayMode
        {
            get
            {
                return _highlightValueDisplayMode;
            }

            set
            {
                this._highlightValueDisplayMode = value;

                MarkDirty("HighlightValueDisplayMode");

            }
        }
        /// <summary>
        /// The angle is stored without normalising it, so 450 stays 450 and is not reduced to 90.
        /// The start and end angles are set independently, and nothing here checks that they differ
        /// or that one comes before the other.
        /// </summary>
        private double _scaleStartAngle;
        


        /// <summary>
        /// Gets or sets the start angle (radial position) of the gauge's scale as an angle in degrees relative to the x axis (positive is clockwise).
        /// </summary>
        [ClientName("scaleStartAngle")]
        public double ScaleStartAngle 
        { 
            get
            {
                return _scaleStartAngle;
            }

            set
            {
                this._scaleStartAngle = value;
                
                    MarkDirty("ScaleStartAngle");
                
            }
        }
        private double _scaleEndAngle;
        


        /// <summary>
        /// Gets or sets the end angle (radial position) of the gauge's scale as an angle in degrees relative to the x axis (positive is clockwise).
        /// </summary>
        [ClientName("scaleEndAngle")]
        public double ScaleEndAngle 
        { 
            get
            {
                return _scaleEndAngle;
            }

            set
            {
                this._scaleEndAngle = value;
                
                    MarkDirty("ScaleEndAngle");
                
            }
        }
        /// <summary>
        /// This is a plain string rather than an enum, so any text is accepted. The field starts as
        /// null. The Clockwise default mentioned in the summary is not applied anywhere in this
        /// class.
        /// </summary>
        private string _scaleSweepDirection;
        


        /// <summary>
        /// Gets or sets the sweep direction of the gauge ( Clockwise / CounterClockwise ), dictating the orientation of the gauge and ranges. Note, this value defaults to Clockwise.
        /// </summary>
        [ClientName("scaleSweepDirection")]
        public string ScaleSweepDirection 
        { 
            get
            {
                return _scaleSweepDirection;
            }

            set
            {
                this._scaleSweepDirection = value;
                
                    MarkDirty("ScaleSweepDirection");
                
            }
        }
        /// <summary>
        /// The duration is in milliseconds as an int, and 0 is the starting value. Negative numbers
        /// are accepted unchanged. Per the summary, only a value greater than 0 makes pointer
        /// movements animate.
        /// </summary>
        private int _transitionDuration;
        


        /// <summary>
        /// Gets or sets the duration (ms) used for animations such as pointer movement. Note, if TransitionDuration is greater than 0 then pointer movements (from the TransitionProgress property) will be animated. Any externally driven animation (such as the XamGauge has in its Load action) will be infficient due to the induced latency from jumping between client and server passes.
        /// </summary>
        [ClientName("transitionDuration")]
        public int TransitionDuration 
        { 
            get
            {
                return _transitionDuration;
            }

            set
            {
                this._transitionDuration = value;
                
                    MarkDirty("TransitionDuration");
                
            }
        }
        /// <summary>
        /// The easing function is held as a string reference, not a delegate. Only that text is
        /// stored and marked dirty. A null reference, which is the starting state, is accepted like
        /// any other value.
        /// </summary>
        private string _transitionEasingFunctionRef;
        


        /// <summary>
        /// Gets or sets an Easing Function callback that will be used in transitions (if any). Transitions are generally applied directly within the TransitionProgress property, however, some complex indicator transitions (such as the bullet's BulletGraphicsRenderer) may apply transition handling externaly due to the desire to avoid expensive network passes. 
        /// </summary>
        [ClientName("transitionEasingFunctionRef")]
        public string TransitionEasingFunctionRef 
        { 
            get
            {
                return _transitionEasingFunctionRef;
            }

            set
            {
                this._transitionEasingFunctionRef = value;
                
                    MarkDirty("TransitionEasingFunctionRef");
                
            }
        }
        private string _needleBrush;
        


        /// <summary>
        /// Gets or sets the brush used to fill the needle's paddle (if any).
        /// </summary>
        [ClientName("needleBrush")]
        public string NeedleBrush 
        { 
            get
            {
                return _needleBrush;
            }

            set
            {
                this._needleBrush = value;
                
                    MarkDirty("NeedleBrush");
                
            }
        }
        private string _needleOutline;
        


        /// <summary>
        /// Gets or sets the brush used to outline the needle's paddle (if any).
        /// </summary>
        [ClientName("needleOutline")]
        public string NeedleOutline 
        { 
            get
            {
                return _needleOutline;
            }

            set
            {
                this._needleOutline = value;
                
                    MarkDirty("NeedleOutline");
                
            }
        }
        /// <summary>
        /// No ordering check is made between NeedleStartExtent and NeedleEndExtent. A start of 0.9
        /// with an end of 0.1 is stored as given, and the 0.0-1.0 range in the summary is not
        /// clamped.
        /// </summary>
        private double _needleStartExtent;
        


        /// <summary>
        /// Gets or sets the needle's start extent (radial distance from the gauge's center) as a ratio relative to the radius (0.0-1.0).
        /// </summary>
        [ClientName("needleStartExtent")]
        public double NeedleStartExtent 
        { 
            get
            {
                return _needleStartExtent;
            }

            set
            {
                this._needleStartExtent = value;
                
                    MarkDirty("NeedleStartExtent");
                
            }
        }
        private double _needleEndExtent;
        


        /// <summary>
        /// Gets or sets the needle's end extent (radial distance from the gauge's center) as a ratio relative to the radius (0.0-1.0).
        /// </summary>
        [ClientName("needleEndExtent")]
        public double NeedleEndExtent 
        { 
            get
            {
                return _needleEndExtent;
            }

            set
            {
                this._needleEndExtent = value;
                
                    MarkDirty("NeedleEndExtent");
                
            }
        }
        private string _needleShape;
        


        /// <summary>
        /// Gets or sets a shape identifier for the needle's paddle (if any).
        /// </summary>
        [ClientName("needleShape")]
        public string NeedleShape 
        { 
            get
            {
                return _needleShape;
            }

            set
            {
                this._needleShape = value;
                
                    MarkDirty("NeedleShape");
                
            }
        }
        /// <summary>
        /// This is a ratio of the cap's height with an open upper bound (0.0-N). Negative values
        /// are not rejected here, and a new instance starts at 0.
        /// </summary>
        private double _needleStartWidthRatio;
        


        /// <summary>
        /// Gets or sets the start width of the needle's paddle as a ratio of the cap's height (0.0-N).
        /// </summary>
        [ClientName("needleStartWidthRatio")]
        public double NeedleStartWidthRatio 
        { 
            get
            {
                return _needleStartWidthRatio;
            }

            set
            {
                this._needleStartWidthRatio = value;
                
                    MarkDirty("NeedleStartWidthRatio");
                
            }
        }
        private double _needleEndWidthRatio;
        


        /// <summary>
        /// Gets or sets the end width of the needle's paddle as a ratio of the cap's height (0.0-N).
        /// </summary>
        [ClientName("needleEndWidthRatio")]
        public double NeedleEndWidthRatio 
        { 
            get
            {
                return _needleEndWidthRatio;
            }

            set
            {
                this._needleEndWidthRatio = value;
                
                    MarkDirty("NeedleEndWidthRatio");
                
            }
        }
        private double _needleBaseFeatureWidthRatio;
        


        /// <summary>
        /// Gets or sets the width of the needle's base indicator's cap as a ratio of the cap's height (0.0-N).
        /// </summary>
        [ClientName("needleBaseFeatureWidthRatio")]
        public double NeedleBaseFeatureWidthRatio 
        { 
            get
            {
                return _needleBaseFeatureWidthRatio;
            }

            set
            {
                this._needleBaseFeatureWidthRatio = value;
                
                    MarkDirty("NeedleBaseFeatureWidthRatio");
                
            }
        }
        private double _needleBaseFeatureExtent;
        


        /// <summary>
        /// Gets or sets the base feature'ss radial distance from the pivot as a ratio to the radius (0.0-1.0).
        /// </summary>
        [ClientName("needleBaseFeatureExtent")]
        public double NeedleBaseFeatureExtent 
        { 
            get
            {
                return _needleBaseFeatureExtent;
            }

            set
            {
                this._needleBaseFeatureExtent = value;
                
                    MarkDirty("NeedleBaseFeatureExtent");
                
            }
        }
        private double _needlePointFeatureWidthRatio;
        


        /// <summary>
        /// Gets or sets the width of the needle's point indicator cap as a ratio of the cap's height (0.0-N).
        /// </summary>
        [ClientName("needlePointFeatureWidthRatio")]
        public double NeedlePointFeatureWidthRatio 
        { 
            get
            {
                return _needlePointFeatureWidthRatio;
            }

            set
            {
                this._needlePointFeatureWidthRatio = value;
                
                    MarkDirty("NeedlePointFeatureWidthRatio");
                
            }
        }
        private double _needlePointFeatureExtent;
        


        /// <summary>
        /// Gets or sets the point feature point'ss radial distance from the pivot as a ratio to the radius (0.0-1.0).
        /// </summary>
        [ClientName("needlePointFeatureExtent")]
        public double NeedlePointFeatureExtent 
        { 
            get
            {
                return _needlePointFeatureExtent;
            }

            set
            {
                this._needlePointFeatureExtent = value;
                
                    MarkDirty("NeedlePointFeatureExtent");
                
            }
        }
        private double _needlePivotWidthRatio;
        


        /// <summary>
        /// Gets or sets the width of the needle's pivot cap as a ratio of the cap's height (0.0-N).
        /// </summary>
        [ClientName("needlePivotWidthRatio")]
        public double NeedlePivotWidthRatio 
        { 
            get
            {
                return _needlePivotWidthRatio;
            }

            set
            {
                this._needlePivotWidthRatio = value;
                
                    MarkDirty("NeedlePivotWidthRatio");
                
            }
        }
        private double _needlePivotInnerWidthRatio;
        


        /// <summary>
        /// Gets or sets the width of the needle's inner pivot cap as a ratio of the cap's height (0.0-N).
        /// </summary>
        [ClientName("needlePivotInnerWidthRatio")]
        public double NeedlePivotInnerWidthRatio 
        { 
            get
            {
                return _needlePivotInnerWidthRatio;
            }

            set
            {
                this._needlePivotInnerWidthRatio = value;
                
                    MarkDirty("NeedlePivotInnerWidthRatio");
                
            }
        }
        private string _needlePivotShape;
        


        /// <summary>
        /// Gets or sets a shape identifier for the needle's pivot (if any).
        /// </summary>
        [ClientName("needlePivotShape")]
        public string NeedlePivotShape 
        { 
            get
            {
                return _needlePivotShape;
            }

            set
            {
                this._needlePivotShape = value;
                
                    MarkDirty("NeedlePivotShape");
                
            }
        }
        private double _scaleStartExtent;
        


        /// <summary>
        /// Gets or sets the starting extent of the scale relative to the center as a ratio of the radius (0.0-1.0).
        /// </summary>
        [ClientName("scaleStartExtent")]
        public double ScaleStartExtent 
        { 
            get
            {
                return _scaleStartExtent;
            }

            set
            {
                this._scaleStartExtent = value;
                
                    MarkDirty("ScaleStartExtent");
                
            }
        }
        private string _needlePivotBrush;
        


        /// <summary>
        /// Gets or sets the brush used to fill the needle's pivot (if any).
        /// </summary>
        [ClientName("needlePivotBrush")]
        public string NeedlePivotBrush 
        { 
            get
            {
                return _needlePivotBrush;
            }

            set
            {
                this._needlePivotBrush = value;
                
                    MarkDirty("NeedlePivotBrush");
                
            }
        }
        private string _needlePivotOutline;
        


        /// <summary>
        /// Gets or sets the brush used to outline the needle's pivot (if any).
        /// </summary>
        [ClientName("needlePivotOutline")]
        public string NeedlePivotOutline 
        { 
            get
            {
                return _needlePivotOutline;
            }

            set
            {
                this._needlePivotOutline = value;
                
                    MarkDirty("NeedlePivotOutline");
                
            }
        }
        private double _needleStrokeThickness;
        


        /// <summary>
        /// Gets or sets the thickness of needle's stroke (if any).
        /// </summary>
        [ClientName("needleStrokeThickness")]
        public double NeedleStrokeThickness 
        { 
            get
            {
                return _needleStrokeThickness;
            }

            set
            {
                this._needleStrokeThickness = value;
                
                    MarkDirty("NeedleStrokeThickness");
                
            }
        }
        private double _needlePivotStrokeThickness;
        


        /// <summary>
        /// Gets or sets the thickness of pivot cap's stroke (if any).
        /// </summary>
        [ClientName("needlePivotStrokeThickness")]
        public double NeedlePivotStrokeThickness 
        { 
            get
            {
                return _needlePivotStrokeThickness;
            }

            set
            {
                this._needlePivotStrokeThickness = value;
                
                    MarkDirty("NeedlePivotStrokeThickness");
                
            }
        }
        private double _scaleEndExtent;
        


        /// <summary>
        /// Gets or sets the ending extent of the scale relative to the center as a ratio of the radius (0.0-1.0).
        /// </summary>
        [ClientName("scaleEndExtent")]
        public double ScaleEndExtent 
        { 
            get
            {
                return _scaleEndExtent;
            }

            set
            {
                this._scaleEndExtent = value;
                
                    MarkDirty("ScaleEndExtent");
                
            }
        }
        private double _labelExtent;
        


        /// <summary>
        /// Gets or sets the extent at which the labels should be positioned.
        /// </summary>
        [ClientName("labelExtent")]
        public double LabelExtent 
        { 
            get
            {
                return _labelExtent;
            }

            set
            {
                this._labelExtent = value;
                
                    MarkDirty("LabelExtent");
                
            }
        }
        /// <summary>
        /// The summary asks for a value greater than 0, but this setter accepts 0 or a negative
        /// number unchanged. A new instance also starts at 0 here; it is not set to the value of
        /// Interval.
        /// </summary>
        private double _labelInterval;
        


        /// <summary>
        /// Gets or sets the label interval, which defaults to the major tick interval, but may be set to any number greater than 0.
        /// </summary>
        [ClientName("labelInterval")]
        public double LabelInterval 
        { 
            get
            {
                return _labelInterval;
            }

            set
            {
                this._labelInterval = value;
                
                    MarkDirty("LabelInterval");
                
            }
        }
        private double _tickStartExtent;
        


        /// <summary>
        /// Gets or sets the extent at which the major ticks should be drawn starting.
        /// </summary>
        [ClientName("tickStartExtent")]
        public double TickStartExtent 
        { 
            get
            {
                return _tickStartExtent;
            }

            set
            {
                this._tickStartExtent = value;
                
                    MarkDirty("TickStartExtent");
                
            }
        }
        private double _tickEndExtent;
        


        /// <summary>
        /// Gets or sets the extent at which the major ticks should be drawn ending.
        /// </summary>
        [ClientName("tickEndExtent")]
        public double TickEndExtent 
        { 
            get
            {
                return _tickEndExtent;
            }

            set
            {
                this._tickEndExtent = value;
                
                    MarkDirty("TickEndExtent");
                
            }
        }
        private double _tickStrokeThickness;
        


        /// <summary>
        /// Gets or sets the line thickness of the major ticks (if any).
        /// </summary>
        [ClientName("tickStrokeThickness")]
        public double TickStrokeThickness 
        { 
            get
            {
                return _tickStrokeThickness;
            }

            set
            {
                this._tickStrokeThickness = value;
                
                    MarkDirty("TickStrokeThickness");
                
            }
        }
        private string _tickBrush;
        


        /// <summary>
        /// Gets or sets the brush used to fill the major ticks (if any).
        /// </summary>
        [ClientName("tickBrush")]
        public string TickBrush 
        { 
            get
            {
                return _tickBrush;
            }

            set
            {
                this._tickBrush = value;
                
                    MarkDirty("TickBrush");
                
            }
        }
        private string _fontBrush;
        


        /// <summary>
        /// Gets or sets the brush used to fill the ticks labels (if any). The brush may be a gradient.
        /// </summary>
        [ClientName("fontBrush")]
        public string FontBrush 
        { 
            get
            {
                return _fontBrush;
            }

            set
            {
                this._fontBrush = value;
                
                    MarkDirty("FontBrush");
                
            }
        }
        private double _minorTickStartExtent;
        


        /// <summary>
        /// Gets or sets the extent at which the minor ticks should be drawn starting.
        /// </summary>
        [ClientName("minorTickStartExtent")]
        public double MinorTickStartExtent 
        { 
            get
            {
                return _minorTickStartExtent;
            }

            set
            {
                this._minorTickStartExtent = value;
                
                    MarkDirty("MinorTickStartExtent");
                
            }
        }
        private double _minorTickEndExtent;
        


        /// <summary>
        /// Gets or sets the extent at which the minor ticks should be drawn ending.
        /// </summary>
        [ClientName("minorTickEndExtent")]
        public double MinorTickEndExtent 
        { 
            get
            {
                return _minorTickEndExtent;
            }

            set
            {
                this._minorTickEndExtent = value;
                
                    MarkDirty("MinorTickEndExtent");
                
            }
        }
        private double _minorTickStrokeThickness;
        


        /// <summary>
        /// Gets or sets the line thickness of the minor ticks (if any).
        /// </summary>
        [ClientName("minorTickStrokeThickness")]
        public double MinorTickStrokeThickness 
        { 
            get
            {
                return _minorTickStrokeThickness;
            }

            set
            {
                this._minorTickStrokeThickness = value;
                
                    MarkDirty("MinorTickStrokeThickness");
                
            }
        }
        private string _minorTickBrush;
        


        /// <summary>
        /// Gets or sets the brush used to fill the minor ticks (if any).
        /// </summary>
        [ClientName("minorTickBrush")]
        public string MinorTickBrush 
        { 
            get
            {
                return _minorTickBrush;
            }

            set
            {
                this._minorTickBrush = value;
                
                    MarkDirty("MinorTickBrush");
                
            }
        }
        /// <summary>
        /// Although this is a count, it is stored as a double, so a fractional value such as 2.5 is
        /// kept exactly as given. A value of 0 is a valid way to ask for no minor ticks.
        /// </summary>
        private double _minorTickCount;
        


        /// <summary>
        /// Gets or sets the number of minor tick marks to display between major ticks. The value may be 0 to suppress minor tick drawing.
        /// </summary>
        [ClientName("minorTickCount")]
        public double MinorTickCount 
        { 
            get
            {
                return _minorTickCount;
            }

            set
            {
                this._minorTickCount = value;
                
                    MarkDirty("MinorTickCount");
                
            }
        }
        private string _scaleBrush;
        


        /// <summary>
        /// Gets or sets the brush used to fill the scale's center (if any).
        /// </summary>
        [ClientName("scaleBrush")]
        public string ScaleBrush 
        { 
            get
            {
                return _scaleBrush;
            }

            set
            {
                this._scaleBrush = value;
                
                    MarkDirty("ScaleBrush");
                
            }
        }
        private string _backingBrush;
        


        /// <summary>
        /// Gets or sets the brush used to fill the backing's area (if any).
        /// </summary>
        [ClientName("backingBrush")]
        public string BackingBrush 
        { 
            get
            {
                return _backingBrush;
            }

            set
            {
                this._backingBrush = value;
                
                    MarkDirty("BackingBrush");
                
            }
        }
        private string _backingOutline;
        


        /// <summary>
        /// Gets or sets the brush used to outline the backing's area (if any).
        /// </summary>
        [ClientName("backingOutline")]
        public string BackingOutline 
        { 
            get
            {
                return _backingOutline;
            }

            set
            {
                this._backingOutline = value;
                
                    MarkDirty("BackingOutline");
                
            }
        }
        private double _backingStrokeThickness;
        


        /// <summary>
        /// Gets or sets the thickness of the backing's outline.
        /// </summary>
        [ClientName("backingStrokeThickness")]
        public double BackingStrokeThickness 
        { 
            get
            {
                return _backingStrokeThickness;
            }

            set
            {
                this._backingStrokeThickness = value;
                
                    MarkDirty("BackingStrokeThickness");
                
            }
        }
        private double _backingOuterExtent;
        


        /// <summary>
        /// Gets or sets the outer extent of the backing/backplate (if any) as a ratio of the scale's radius (0.0-N).
        /// </summary>
        [ClientName("backingOuterExtent")]
        public double BackingOuterExtent 
        { 
            get
            {
                return _backingOuterExtent;
            }

            set
            {
                this._backingOuterExtent = value;
                
                    MarkDirty("BackingOuterExtent");
                
            }
        }
        /// <summary>
        /// The oversweep is stored without a check on its sign or size. Only this property is
        /// marked when it changes; nothing here recalculates ScaleOversweep or any angle.
        /// </summary>
        private double _backingOversweep;
        


        /// <summary>
        /// Gets or sets the backing's oversweep, which is the additional angle added to the sweep angle. Larger values will result in the backing being closer to a full circle.
        /// </summary>
        [ClientName("backingOversweep")]
        public double BackingOversweep 
        { 
            get
            {
                return _backingOversweep;
            }

            set
            {
                this._backingOversweep = value;
                
                    MarkDirty("BackingOversweep");
                
            }
        }
        private double _scaleOversweep;
        


        /// <summary>
        /// Gets or sets the scale's oversweep, which is the additional angle added to the sweep angle.
        /// </summary>
        [ClientName("scaleOversweep")]
        public double ScaleOversweep 
        { 
            get
            {
                return _scaleOversweep;
            }

            set
            {
                this._scaleOversweep = value;
                
                    MarkDirty("ScaleOversweep");
                
            }
        }
        private string _scaleOversweepShape;
        


        /// <summary>
        /// Gets or sets the scale's oversweep shape, which is the shape that will be drawn over the oversweep area.
        /// </summary>
        [ClientName("scaleOversweepShape")]
        public string ScaleOversweepShape 
        { 
            get
            {
                return _scaleOversweepShape;
            }

            set
            {
                this._scaleOversweepShape = value;
                
                    MarkDirty("ScaleOversweepShape");
                
            }
        }
        /// <summary>
        /// The summary advises a radius no larger than half of BackingOuterExtent. For example, an
        /// outer extent of 0.8 suggests 0.4 at most. This setter does not compare the two values
        /// and stores any number given.
        /// </summary>
        private double _backingCornerRadius;
        


        /// <summary>
        /// Gets or sets the radius of the backing's corners. This value is generally only useful for rounded rectangle shapes. This should generally not be larger than half of the backing's outer extent.
        /// </summary>
        [ClientName("backingCornerRadius")]
        public double BackingCornerRadius 
        { 
            get
            {
                return _backingCornerRadius;
            }

            set
            {
                this._backingCornerRadius = value;
                
                    MarkDirty("BackingCornerRadius");
                
            }
        }
        /// <summary>
        /// The inner and outer extents are set independently. An inner extent larger than the outer
        /// one is stored without complaint, and so is any value outside 0.0-N.
        /// </summary>
        private double _backingInnerExtent;
        


        /// <summary>
        /// Gets or sets the inner extent of the backing/backplate (if any) as a ratio of the scale's radius (0.0-N). This value is largely irrelevant unless the outer extent is set to 0.0 -- which will result in a band (donut) rather than full circle.
        /// </summary>
        [ClientName("backingInnerExtent")]
        public double BackingInnerExtent 
        { 
            get
            {
                return _backingInnerExtent;
            }

            set
            {
                this._backingInnerExtent = value;
                
                    MarkDirty("BackingInnerExtent");
                
            }
        }
        private string _backingShape;
        


        /// <summary>
        /// Gets or sets a unique identifier for a backing shape (if any).
        /// </summary>
        [ClientName("backingShape")]
        public string BackingShape 
        { 
            get
            {
                return _backingShape;
            }

            set
            {
                this._backingShape = value;
                
                    MarkDirty("BackingShape");
                
            }
        }
        /// <summary>
        /// Ranges, RangeBrushes and RangeOutlines are three separate arrays. Their lengths are not
        /// compared, so 3 ranges with 2 brushes are stored as given, and each array is marked only
        /// when its own setter runs.
        /// </summary>
        private RadialGaugeRangeDescription[] _ranges;


        /// <summary>
        /// Gets or sets the optional ranges to display within the scale (if any).
        /// </summary>
        [ClientName("ranges")]
        public RadialGaugeRangeDescription[] Ranges
        {
            get
            {
                return _ranges;
            }

            set
            {
                // Only the reference to the array of RadialGaugeRangeDescription objects is
                // stored. Replacing an element, or changing a member of one element, does not call
                // this setter, so this property is not marked dirty for it. Assigning the array
                // again marks it, even if the new array is the same one.
                this._ranges = value;

                MarkDirty("Ranges");

            }
        }
        private double _radiusMultiplier;
        


        /// <summary>
        /// Gets or sets a multiplier to effect the gauge's "radius" (which technically isn't a radius, but rather a maximal bounding area). The value may be contrained to achieve an optical effect.
        /// </summary>
        [ClientName("radiusMultiplier")]
        public double RadiusMultiplier 
        { 
            get
            {
                return _radiusMultiplier;
            }

            set
            {
                this._radiusMultiplier = value;
                
                    MarkDirty("RadiusMultiplier");
                
            }
        }
        /// <summary>
        /// The strategy is held as an unchecked string. Any text, including null, is stored and
        /// recorded as given.
        /// </summary>
        private string _duplicateLabelOmissionStrategy;
        


        /// <summary>
        /// Gets or sets a value that indicates how to handle duplicated tick labels. Duplicate labels often occur on angles (such as logarithmic gauges) where appropriate tick intervals cannot be determined (are rounded down to 0).
        /// </summary>
        [ClientName("duplicateLabelOmissionStrategy")]
        public string DuplicateLabelOmissionStrategy 
        { 
            get
            {
                return _duplicateLabelOmissionStrategy;
            }

            set
            {
                this._duplicateLabelOmissionStrategy = value;
                
                    MarkDirty("DuplicateLabelOmissionStrategy");
                
            }
        }
        /// <summary>
        /// This flag and IsNeedleDraggingConstrained are stored separately. Setting constrained to
        /// true while dragging is disabled is accepted, and each assignment is recorded under its
        /// own name.
        /// </summary>
        private bool _isNeedleDraggingEnabled;
        


        /// <summary>
        /// Gets or sets whether dragging of the needle is presently enabled.
        /// </summary>
        [ClientName("isNeedleDraggingEnabled")]
        public bool IsNeedleDraggingEnabled 
        { 
            get
            {
                return _isNeedleDraggingEnabled;
            }

            set
            {
                this._isNeedleDraggingEnabled = value;
                
                    MarkDirty("IsNeedleDraggingEnabled");
                
            }
        }
        private bool _isNeedleDraggingConstrained;
        


        /// <summary>
        /// Gets or sets whether dragging of the needle is constrained to the scale's sweep.
        /// </summary>
        [ClientName("isNeedleDraggingConstrained")]
        public bool IsNeedleDraggingConstrained 
        { 
            get
            {
                return _isNeedleDraggingConstrained;
            }

            set
            {
                this._isNeedleDraggingConstrained = value;
                
                    MarkDirty("IsNeedleDraggingConstrained");
                
            }
        }
        /// <summary>
        /// The highlight needle's dragging flags are independent of the main needle's flags.
        /// Changing one pair never changes the other.
        /// </summary>
        private bool _isHighlightNeedleDraggingEnabled;
        


        /// <summary>
        /// Gets or sets whether dragging of the highlight needle is presently enabled.
        /// </summary>
        [ClientName("isHighlightNeedleDraggingEnabled")]
        public bool IsHighlightNeedleDraggingEnabled 
        { 
            get
            {
                return _isHighlightNeedleDraggingEnabled;
            }

            set
            {
                this._isHighlightNeedleDraggingEnabled = value;
                
                    MarkDirty("IsHighlightNeedleDraggingEnabled");
                
            }
        }
        private bool _isHighlightNeedleDraggingConstrained;
        


        /// <summary>
        /// Gets or sets whether dragging of the highlight needle is constrained to the scale's sweep.
        /// </summary>
        [ClientName("isHighlightNeedleDraggingConstrained")]
        public bool IsHighlightNeedleDraggingConstrained 
        { 
            get
            {
                return _isHighlightNeedleDraggingConstrained;
            }

            set
            {
                this._isHighlightNeedleDraggingConstrained = value;
                
                    MarkDirty("IsHighlightNeedleDraggingConstrained");
                
            }
        }
        /// <summary>
        /// Font is a single string, independent of the FontFamily, FontSize, FontWeight and
        /// FontStyle properties further down. Assigning one does not update the others, so each
        /// change is recorded only under the name that was set.
        /// </summary>
        private string _font;
        


        /// <summary>
        /// Gets or sets the font used in the tick labels (if any). The format of the font is similar to CSS syntax (i.e. font-size, font-family, etc.), however, each property must be present. The currently supported font sizes are: "[12px|12pt]", and font families are "[times-new-roman|arial|comic-sans]".
        /// </summary>
        [ClientName("font")]
        public string Font 
        { 
            get
            {
                return _font;
            }

            set
            {
                this._font = value;
                
                    MarkDirty("Font");
                
            }
        }
        private string _labelFormat;
        


        /// <summary>
        /// Gets or sets a formatting string to use for the tick labels similar to .NET ToString()'s format.
        /// </summary>
        [ClientName("labelFormat")]
        public string LabelFormat 
        { 
            get
            {
                return _labelFormat;
            }

            set
            {
                this._labelFormat = value;
                
                    MarkDirty("LabelFormat");
                
            }
        }
        /// <summary>
        /// This is the same array rule as for RangeBrushes. Only assigning a new array marks
        /// "LabelFormatSpecifiers"; changing an element in place does not.
        /// </summary>
        private FormatSpecifierDescription[] _labelFormatSpecifiers;
        


        /// <summary>
        /// Gets or sets special format specifiers (if any) to apply to portions of the formatted output string (i.e. a special brush).
        /// </summary>
        [ClientName("labelFormatSpecifiers")]
        public FormatSpecifierDescription[] LabelFormatSpecifiers 
        { 
            get
            {
                return _labelFormatSpecifiers;
            }

            set
            {
                this._labelFormatSpecifiers = value;
                
                    MarkDirty("LabelFormatSpecifiers");
                
            }
        }
        /// <summary>
        /// This is a plain stored double with no range check. Because MarkDirty has no equality
        /// check, every assignment during a transition is recorded again, even when the progress
        /// value repeats.
        /// </summary>
        private double _transitionProgress;
        


        /// <summary>
        /// Gets or sets the progress of the transition. When the TransitionDuration property is set to a non-zero value, changes to the Value and related properties (which typically move indicators/pointers on a gauge) will be transitioned as an animation (over a period of time) provided by the internal client dedicated animator (java timer). The TransitionProgress provide access for the client-side driven animation to interact with the server, and will typically reflect a percentage of the assigned Value from it's ActualValue.
        /// </summary>
        [ClientName("transitionProgress")]
        public double TransitionProgress 
        { 
            get
            {
                return _transitionProgress;
            }

            set
            {
                this._transitionProgress = value;
                
                    MarkDirty("TransitionProgress");
                
            }
        }
        private double _pixelScalingRatio;
        


        /// <summary>
        /// Gets or sets the pixel scaling ratio for the gauge. This roughly amounts to the optimal size of the gauge relative to the provided (or calculated) gauge size (width/height).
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
                this._pixelScalingRatio = value;
                
                    MarkDirty("PixelScalingRatio");
                
            }
        }
        /// <summary>
        /// Per the summary, this value is the requested PixelScalingRatio multiplied by the optical
        /// scaling ratio. For example, a PixelScalingRatio of 2 with an optical ratio of 0.5 gives
        /// 1. No such product is computed in this class, and assigning PixelScalingRatio or
        /// OpticalScalingRatio leaves this field unchanged.
        /// </summary>
        private double _actualPixelScalingRatio;
        


        /// <summary>
        /// Gets the actual pixel scaling ratio based on the user's desired pixel scaling ratio multiplied by the internal optical scaling ratio (if any OPT is enabled). As such, the actual does not generally represent what the user has set, but rather what has been ultimately determined to tbe best pixel scaling ratio.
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
                this._actualPixelScalingRatio = value;
                
                    MarkDirty("ActualPixelScalingRatio");
                
            }
        }
        private double _opticalScalingRatio;
        

        /// <summary>
        /// Gets the optical scaling ratio (if any) based on the input size.
        /// </summary>
        [ClientName("opticalScalingRatio")]
        public double OpticalScalingRatio 
        { 
            get
            {
                // The getter only returns the stored ratio. No calculation from OpticalScalingSize
                // or from the gauge size happens in this class.
                return _opticalScalingRatio;
            }

            set
            {
                this._opticalScalingRatio = value;
                
                    MarkDirty("OpticalScalingRatio");
                
            }
        }
        /// <summary>
        /// Like every bool in this class, this starts as false. An instance that is meant to use
        /// optical scaling has to assign true explicitly.
        /// </summary>
        private bool _opticalScalingEnabled;
        

        /// <summary>
        /// Gets or sets whether the internal optical scaling system is enabled. Generally, this value should always be true, however, it may be useful to disable this system to evaluate an untampered pixel scaling size. Optical scaling attempts to artificially size a gauge an aesthetically pleasing size based on the size of the gauge (typically when the gauge is tiny). The system is currently tweaked to adjust the pixel scaling ratio when the gauge is smaller than 50px X 50px.
        /// </summary>
        [ClientName("opticalScalingEnabled")]
        public bool OpticalScalingEnabled 
        { 
            get
            {
                return _opticalScalingEnabled;
            }

            set
            {
                this._opticalScalingEnabled = value;
                
                    MarkDirty("OpticalScalingEnabled");
                
            }
        }
        /// <summary>
        /// The size threshold starts at 0 here. The 50 px figure in the OpticalScalingEnabled
        /// summary is not stored or applied in this class.
        /// </summary>
        private double _opticalScalingSize;
        

        /// <summary>
        /// Gets or sets the size (bounding size of the gauge) at which optical scaling will activate. Optical scaling attempts to aesthetically normalize very small gauges (such as very tiny linear gauges).
        /// </summary>
        [ClientName("opticalScalingSize")]
        public double OpticalScalingSize 
        { 
            get
            {
                return _opticalScalingSize;
            }

            set
            {
                this._opticalScalingSize = value;
                
                    MarkDirty("OpticalScalingSize");
                
            }
        }
        /// <summary>
        /// The title text starts as null. Assigning an empty string is recorded as a change just
        /// like any other text.
        /// </summary>
        private string _titleText;
        


        /// <summary>
        /// Gets or sets the title text to display on the RadialGauge. A formatting property is provided to effect rendering.
        /// </summary>
        [ClientName("titleText")]
        public string TitleText 
        { 
            get
            {
                return _titleText;
            }

            set
            {
                this._titleText = value;
                
                    MarkDirty("TitleText");
                
            }
        }
        private string _subtitleText;
        


        /// <summary>
        /// Gets or sets the subtitle text to display on the RadialGauge. A formatting property is provided to effect rendering.
        /// </summary>
        [ClientName("subtitleText")]
        public string SubtitleText 
        { 
            get
            {
                return _subtitleText;
            }

            set
            {
                this._subtitleText = value;
                
                    MarkDirty("SubtitleText");
                
            }
        }
        private double _titleAngle;
        


        /// <summary>
        /// Gets or sets the angle of the title relative to the horizontal x axis (0.0 is horizontal, 90.0 is vertical).
        /// </summary>
        [ClientName("titleAngle")]
        public double TitleAngle 
        { 
            get
            {
                return _titleAngle;
            }

            set
            {
                this._titleAngle = value;
                
                    MarkDirty("TitleAngle");
                
            }
        }
        private double _subtitleAngle;
        


        /// <summary>
        /// Gets or sets the angle of the subtitle relative to the horizontal x axis (0.0 is horizontal, 90.0 is vertical).
        /// </summary>
        [ClientName("subtitleAngle")]
        public double SubtitleAngle 
        { 
            get
            {
                return _subtitleAngle;
            }

            set
            {
                this._subtitleAngle = value;
                
                    MarkDirty("SubtitleAngle");
                
            }
        }
        private double _titleExtent;
        


        /// <summary>
        /// Gets or sets the extent of the title relative to the center as a ratio of the radius (0.0-1.0).
        /// </summary>
        [ClientName("titleExtent")]
        public double TitleExtent 
        { 
            get
            {
                return _titleExtent;
            }

            set
            {
                this._titleExtent = value;
                
                    MarkDirty("TitleExtent");
                
            }
        }
        private double _subtitleExtent;
        


        /// <summary>
        /// Gets or sets the extent of the subtitle relative to the center as a ratio of the radius (0.0-1.0).
        /// </summary>
        [ClientName("subtitleExtent")]
        public double SubtitleExtent 
        { 
            get
            {
                return _subtitleExtent;
            }

            set
            {
                this._subtitleExtent = value;
                
                    MarkDirty("SubtitleExtent");
                
            }
        }
        private string _titleBrush;
        


        /// <summary>
        /// Gets or sets the brush used to fill the title's text (if any).
        /// </summary>
        [ClientName("titleBrush")]
        public string TitleBrush 
        { 
            get
            {
                return _titleBrush;
            }

            set
            {
                this._titleBrush = value;
                
                    MarkDirty("TitleBrush");
                
            }
        }
        private string _subtitleBrush;
        


        /// <summary>
        /// Gets or sets the brush used to fill the subtitle's text (if any).
        /// </summary>
        [ClientName("subtitleBrush")]
        public string SubtitleBrush 
        { 
            get
            {
                return _subtitleBrush;
            }

            set
            {
                this._subtitleBrush = value;
                
                    MarkDirty("SubtitleBrush");
                
            }
        }
        /// <summary>
        /// This starts as false in this class, so a new instance does not ask for the value to be
        /// shown in the title until true is assigned.
        /// </summary>
        private bool _titleDisplaysValue;
        


        /// <summary>
        /// Gets or sets whether the title should be displayed with formatted gauge value. The property may be set to 'false' to suppress value display and use only whatever is assigned to the TextValue property.
        /// </summary>
        [ClientName("titleDisplaysValue")]
        public bool TitleDisplaysValue 
        { 
            get
            {
                return _titleDisplaysValue;
            }

            set
            {
                this._titleDisplaysValue = value;
                
                    MarkDirty("TitleDisplaysValue");
                
            }
        }
        private bool _subtitleDisplaysValue;
        


        /// <summary>
        /// Gets or sets whether the subtitle should be displayed with formatted gauge value. The property may be set to 'false' to suppress value display and use only whatever is assigned to the TextValue property.
        /// </summary>
        [ClientName("subtitleDisplaysValue")]
        public bool SubtitleDisplaysValue 
        { 
            get
            {
                return _subtitleDisplaysValue;
            }

            set
            {
                this._subtitleDisplaysValue = value;
                
                    MarkDirty("SubtitleDisplaysValue");
                
            }
        }
        private bool _titleSnapsToNeedlePivot;
        


        /// <summary>
        /// Gets or sets whether the title should be snapped around the needle's pivot. The property may be set to 'false' to suppress such behavior and allow the title to potentially overlay the needle/pivot.
        /// </summary>
        [ClientName("titleSnapsToNeedlePivot")]
        public bool TitleSnapsToNeedlePivot 
        { 
            get
            {
                return _titleSnapsToNeedlePivot;
            }

            set
            {
                this._titleSnapsToNeedlePivot = value;
                
                    MarkDirty("TitleSnapsToNeedlePivot");
                
            }
        }
        private bool _subtitleSnapsToNeedlePivot;
        


        /// <summary>
        /// Gets or sets whether the subtitle should be snapped around the needle's pivot. The property may be set to 'false' to suppress such behavior and allow the subtitle to potentially overlay the needle/pivot.
        /// </summary>
        [ClientName("subtitleSnapsToNeedlePivot")]
        public bool SubtitleSnapsToNeedlePivot 
        { 
            get
            {
                return _subtitleSnapsToNeedlePivot;
            }

            set
            {
                this._subtitleSnapsToNeedlePivot = value;
                
                    MarkDirty("SubtitleSnapsToNeedlePivot");
                
            }
        }
        /// <summary>
        /// The format string is stored as text and is not checked against any format syntax here. A
        /// malformed pattern is accepted and marked like any other value.
        /// </summary>
        private string _subtitleFormat;
        


        /// <summary>
        /// Gets or sets a formatting string to use for the subtitle text similar to .NET ToString()'s format.
        /// </summary>
        [ClientName("subtitleFormat")]
        public string SubtitleFormat 
        { 
            get
            {
                return _subtitleFormat;
            }

            set
            {
                this._subtitleFormat = value;
                
                    MarkDirty("SubtitleFormat");
                
            }
        }
        /// <summary>
        /// The subtitle specifiers follow the same array rule. Editing an element of the existing
        /// array does not call this setter, so it is not recorded.
        /// </summary>
        private FormatSpecifierDescription[] _subtitleFormatSpecifiers;
        


        /// <summary>
        /// Gets or sets special format specifiers (if any) to apply to portions of the formatted output string (i.e. a special brush).
        /// </summary>
        [ClientName("subtitleFormatSpecifiers")]
        public FormatSpecifierDescription[] SubtitleFormatSpecifiers 
        { 
            get
            {
                return _subtitleFormatSpecifiers;
            }

            set
            {
                this._subtitleFormatSpecifiers = value;
                
                    MarkDirty("SubtitleFormatSpecifiers");
                
            }
        }
        private string _titleFormat;
        


        /// <summary>
        /// Gets or sets a formatting string to use for the title text similar to .NET ToString()'s format.
        /// </summary>
        [ClientName("titleFormat")]
        public string TitleFormat 
        { 
            get
            {
                return _titleFormat;
            }

            set
            {
                this._titleFormat = value;
                
                    MarkDirty("TitleFormat");
                
            }
        }
        /// <summary>
        /// The title specifiers follow the same array rule. Assign a new array for the change to be
        /// recorded under "TitleFormatSpecifiers".
        /// </summary>
        private FormatSpecifierDescription[] _titleFormatSpecifiers;
        


        /// <summary>
        /// Gets or sets special format specifiers (if any) to apply to portions of the formatted output string (i.e. a special brush).
        /// </summary>
        [ClientName("titleFormatSpecifiers")]
        public FormatSpecifierDescription[] TitleFormatSpecifiers 
        { 
            get
            {
                return _titleFormatSpecifiers;
            }

            set
            {
                this._titleFormatSpecifiers = value;
                
                    MarkDirty("TitleFormatSpecifiers");
                
            }
        }
        private string _highlightLabelText;
        


        /// <summary>
        /// Gets or sets the highlight's label's text to display on the RadialGauge. A formatting property is provided to effect rendering.
        /// </summary>
        [ClientName("highlightLabelText")]
        public string HighlightLabelText 
        { 
            get
            {
                return _highlightLabelText;
            }

            set
            {
                this._highlightLabelText = value;
                
                    MarkDirty("HighlightLabelText");
                
            }
        }
        private double _highlightLabelAngle;
        


        /// <summary>
        /// Gets or sets the angle of the highlight's label relative to the horizontal x axis (0.0 is horizontal, 90.0 is vertical).
        /// </summary>
        [ClientName("highlightLabelAngle")]
        public double HighlightLabelAngle 
        { 
            get
            {
                return _highlightLabelAngle;
            }

            set
            {
                this._highlightLabelAngle = value;
                
                    MarkDirty("HighlightLabelAngle");
                
            }
        }
        private double _highlightLabelExtent;
        


        /// <summary>
        /// Gets or sets the extent of the highlight's label relative to the center as a ratio of the radius (0.0-1.0).
        /// </summary>
        [ClientName("highlightLabelExtent")]
        public double HighlightLabelExtent 
        { 
            get
            {
                return _highlightLabelExtent;
            }

            set
            {
                this._highlightLabelExtent = value;
                
                    MarkDirty("HighlightLabelExtent");
                
            }
        }
        private string _highlightLabelBrush;
        


        /// <summary>
        /// Gets or sets the brush used to fill the highlight's label's text (if any).
        /// </summary>
        [ClientName("highlightLabelBrush")]
        public string HighlightLabelBrush 
        { 
            get
            {
                return _highlightLabelBrush;
            }

            set
            {
                this._highlightLabelBrush = value;
                
                    MarkDirty("HighlightLabelBrush");
                
            }
        }
        /// <summary>
        /// This starts as false, like TitleDisplaysValue. It is set separately from the title and
        /// subtitle flags.
        /// </summary>
        private bool _highlightLabelDisplaysValue;
        


        /// <summary>
        /// Gets or sets whether the highlight's label should be displayed with formatted gauge value. The property may be set to 'false' to suppress value display and use only whatever is assigned to the TextValue property.
        /// </summary>
        [ClientName("highlightLabelDisplaysValue")]
        public bool HighlightLabelDisplaysValue 
        { 
            get
            {
                return _highlightLabelDisplaysValue;
            }

            set
            {
                this._highlightLabelDisplaysValue = value;
                
                    MarkDirty("HighlightLabelDisplaysValue");
                
            }
        }
        private bool _highlightLabelSnapsToNeedlePivot;
        


        /// <summary>
        /// Gets or sets whether the highlight's label should be snapped around the needle's pivot. The property may be set to 'false' to suppress such behavior and allow the highlight's label to potentially overlay the needle/pivot.
        /// </summary>
        [ClientName("highlightLabelSnapsToNeedlePivot")]
        public bool HighlightLabelSnapsToNeedlePivot 
        { 
            get
            {
                return _highlightLabelSnapsToNeedlePivot;
            }

            set
            {
                this._highlightLabelSnapsToNeedlePivot = value;
                
                    MarkDirty("HighlightLabelSnapsToNeedlePivot");
                
            }
        }
        private string _highlightLabelFormat;
        


        /// <summary>
        /// Gets or sets a formatting string to use for the highlight's label text similar to .NET ToString()'s format.
        /// </summary>
        [ClientName("highlightLabelFormat")]
        public string HighlightLabelFormat 
        { 
            get
            {
                return _highlightLabelFormat;
            }

            set
            {
                this._highlightLabelFormat = value;
                
                    MarkDirty("HighlightLabelFormat");
                
            }
        }
        /// <summary>
        /// The highlight label specifiers follow the same array rule. The array reference is stored
        /// and shared with the caller.
        /// </summary>
        private FormatSpecifierDescription[] _highlightLabelFormatSpecifiers;
        


        /// <summary>
        /// Gets or sets special format specifiers (if any) to apply to portions of the formatted output string (i.e. a special brush).
        /// </summary>
        [ClientName("highlightLabelFormatSpecifiers")]
        public FormatSpecifierDescription[] HighlightLabelFormatSpecifiers 
        { 
            get
            {
                return _highlightLabelFormatSpecifiers;
            }

            set
            {
                this._highlightLabelFormatSpecifiers = value;
                
                    MarkDirty("HighlightLabelFormatSpecifiers");
                
            }
        }
        /// <summary>
        /// The highlight label font parts carry NativeProperty in addition to ClientName. Each part
        /// is held and marked on its own, so setting the family leaves the size at 0 until it is
        /// assigned.
        /// </summary>
        private string _highlightLabelFontFamily;
        


        /// <summary>
        /// Gets or sets the font family of any highlight's label text (if any).
        /// </summary>
        [ClientName("highlightLabelFontFamily")]
        [NativeProperty]
        public string HighlightLabelFontFamily 
        { 
            get
            {
                return _highlightLabelFontFamily;
            }

            set
            {
                this._highlightLabelFontFamily = value;
                
                    MarkDirty("HighlightLabelFontFamily");
                
            }
        }
        private double _highlightLabelFontSize;
        


        /// <summary>
        /// Gets or sets the font size of any highlight's label text (if any).
        /// </summary>
        [ClientName("highlightLabelFontSize")]
        [NativeProperty]
        public double HighlightLabelFontSize 
        { 
            get
            {
                return _highlightLabelFontSize;
            }

            set
            {
                this._highlightLabelFontSize = value;
                
                    MarkDirty("HighlightLabelFontSize");
                
            }
        }
        private string _highlightLabelFontStyle;
        


        /// <summary>
        /// Gets or sets the font style of any highlight's label text (if any).
        /// </summary>
        [ClientName("highlightLabelFontStyle")]
        [NativeProperty]
        public string HighlightLabelFontStyle 
        { 
            get
            {
                return _highlightLabelFontStyle;
            }

            set
            {
                this._highlightLabelFontStyle = value;
                
                    MarkDirty("HighlightLabelFontStyle");
                
            }
        }
        private string _highlightLabelFontWeight;
        


        /// <summary>
        /// Gets or sets the font weight of any highlight's label text (if any).
        /// </summary>
        [ClientName("highlightLabelFontWeight")]
        [NativeProperty]
        public string HighlightLabelFontWeight 
        { 
            get
            {
                return _highlightLabelFontWeight;
            }

            set
            {
                this._highlightLabelFontWeight = value;
                
                    MarkDirty("HighlightLabelFontWeight");
                
            }
        }
        private string _subtitleFontFamily;
        


        /// <summary>
        /// Gets or sets the font family of the subtitle text.
        /// </summary>
        [ClientName("subtitleFontFamily")]
        [NativeProperty]
        public string SubtitleFontFamily 
        { 
            get
            {
                return _subtitleFontFamily;
            }

            set
            {
                this._subtitleFontFamily = value;
                
                    MarkDirty("SubtitleFontFamily");
                
            }
        }
        private double _subtitleFontSize;
        


        /// <summary>
        /// Gets or sets the font size of the subtitle text.
        /// </summary>
        [ClientName("subtitleFontSize")]
        [NativeProperty]
        public double SubtitleFontSize 
        { 
            get
            {
                return _subtitleFontSize;
            }

            set
            {
                this._subtitleFontSize = value;
                
                    MarkDirty("SubtitleFontSize");
                
            }
        }
        private string _subtitleFontStyle;
        


        /// <summary>
        /// Gets or sets the font style of the subtitle text.
        /// </summary>
        [ClientName("subtitleFontStyle")]
        [NativeProperty]
        public string SubtitleFontStyle 
        { 
            get
            {
                return _subtitleFontStyle;
            }

            set
            {
                this._subtitleFontStyle = value;
                
                    MarkDirty("SubtitleFontStyle");
                
            }
        }
        private string _subtitleFontWeight;
        


        /// <summary>
        /// Gets or sets the font weight of the subtitle text.
        /// </summary>
        [ClientName("subtitleFontWeight")]
        [NativeProperty]
        public string SubtitleFontWeight 
        { 
            get
            {
                return _subtitleFontWeight;
            }

            set
            {
                this._subtitleFontWeight = value;
                
                    MarkDirty("SubtitleFontWeight");
                
            }
        }
        private string _titleFontFamily;
        


        /// <summary>
        /// Gets or sets the font family of the title text.
        /// </summary>
        [ClientName("titleFontFamily")]
        [NativeProperty]
        public string TitleFontFamily 
        { 
            get
            {
                return _titleFontFamily;
            }

            set
            {
                this._titleFontFamily = value;
                
                    MarkDirty("TitleFontFamily");
                
            }
        }
        private double _titleFontSize;
        


        /// <summary>
        /// Gets or sets the font size of the title text.
        /// </summary>
        [ClientName("titleFontSize")]
        [NativeProperty]
        public double TitleFontSize 
        { 
            get
            {
                return _titleFontSize;
            }

            set
            {
                this._titleFontSize = value;
                
                    MarkDirty("TitleFontSize");
                
            }
        }
        private string _titleFontStyle;
        


        /// <summary>
        /// Gets or sets the font style of the title text.
        /// </summary>
        [ClientName("titleFontStyle")]
        [NativeProperty]
        public string TitleFontStyle 
        { 
            get
            {
                return _titleFontStyle;
            }

            set
            {
                this._titleFontStyle = value;
                
                    MarkDirty("TitleFontStyle");
                
            }
        }
        private string _titleFontWeight;
        


        /// <summary>
        /// Gets or sets the font weight of the title text.
        /// </summary>
        [ClientName("titleFontWeight")]
        [NativeProperty]
        public string TitleFontWeight 
        { 
            get
            {
                return _titleFontWeight;
            }

            set
            {
                this._titleFontWeight = value;
                
                    MarkDirty("TitleFontWeight");
                
            }
        }
        /// <summary>
        /// The backing field is named _alignTitle, while the name passed to MarkDirty is
        /// "AlignTitleRef". When editing this property, change the property name and the literal
        /// together, and keep the field assignment pointing at _alignTitle.
        /// </summary>
        private string _alignTitle;
        


        /// <summary>
        /// Gets or sets a reference to a callback that provides specific alignment of a title (rather than having it internally dictate it's own alignment).
        /// </summary>
        [ClientName("alignTitleRef")]
        [NativeProperty]
        public string AlignTitleRef 
        { 
            get
            {
                return _alignTitle;
            }

            set
            {
                this._alignTitle = value;
                
                    MarkDirty("AlignTitleRef");
                
            }
        }
        private string _alignSubtitle;
        


        /// <summary>
        /// Gets or sets a reference to a callback that provides specific alignment of a subtitle (rather than having it internally dictate it's own alignment). Note, the same callback used for title adjustments may be used for this property.
        /// </summary>
        [ClientName("alignSubtitleRef")]
        [NativeProperty]
        public string AlignSubtitleRef 
        { 
            get
            {
                return _alignSubtitle;
            }

            set
            {
                this._alignSubtitle = value;
                
                    MarkDirty("AlignSubtitleRef");
                
            }
        }
        private string _alignHighlightLabel;
        


        /// <summary>
        /// Gets or sets a reference to a callback that provides specific alignment of a highlight's label (rather than having it internally dictate it's own alignment). Note, the same callback used for title adjustments may be used for this property.
        /// </summary>
        [ClientName("alignHighlightLabelRef")]
        [NativeProperty]
        public string AlignHighlightLabelRef 
        { 
            get
            {
                return _alignHighlightLabel;
            }

            set
            {
                this._alignHighlightLabel = value;
                
                    MarkDirty("AlignHighlightLabelRef");
                
            }
        }
        private string _formatTitle;
        

        /// <summary>
        /// Gets or sets a reference to a callback that provides specific formatting of a title text.
        /// </summary>
        [ClientName("formatTitleRef")]
        [NativeProperty]
        public string FormatTitleRef 
        { 
            get
            {
                return _formatTitle;
            }

            set
            {
                this._formatTitle = value;
                
                    MarkDirty("FormatTitleRef");
                
            }
        }
        private string _formatSubtitle;
        

        /// <summary>
        /// Gets or sets a reference to a callback that provides specific formatting of a subtitle text.
        /// </summary>
        [ClientName("formatSubtitleRef")]
        [NativeProperty]
        public string FormatSubtitleRef 
        { 
            get
            {
                return _formatSubtitle;
            }

            set
            {
                this._formatSubtitle = value;
                
                    MarkDirty("FormatSubtitleRef");
                
            }
        }
        private string _formatHighlightLabel;
        

        /// <summary>
        /// Gets or sets a reference to a callback that provides specific formatting of a highlight label text.
        /// </summary>
        [ClientName("formatHighlightLabelRef")]
        [NativeProperty]
        public string FormatHighlightLabelRef 
        { 
            get
            {
                return _formatHighlightLabel;
            }

            set
            {
                this._formatHighlightLabel = value;
                
                    MarkDirty("FormatHighlightLabelRef");
                
            }
        }
        private string _formatLabel;
        

        /// <summary>
        /// Gets or sets a reference to a callback that provides specific formatting of a label text.
        /// </summary>
        [ClientName("formatLabelRef")]
        [NativeProperty]
        public string FormatLabelRef 
        { 
            get
            {
                return _formatLabel;
            }

            set
            {
                this._formatLabel = value;
                
                    MarkDirty("FormatLabelRef");
                
            }
        }
        private string _alignLabel;
        


        /// <summary>
        /// Gets or sets a reference to a callback that provides specific alignment of a label (rather than having it internally dictate it's own alignment).
        /// </summary>
        [ClientName("alignLabelRef")]
        [NativeProperty]
        public string AlignLabelRef 
        { 
            get
            {
                return _alignLabel;
            }

            set
            {
                this._alignLabel = value;
                
                    MarkDirty("AlignLabelRef");
                
            }
        }
        /// <summary>
        /// The callback is held only as a string reference. Nothing in this class invokes it, and
        /// assigning Value does not touch this property. Changing the reference marks only
        /// "ValueChangedRef".
        /// </summary>
        private string _valueChanged;
        


        /// <summary>
        /// Gets or sets a reference to a callback that is invoked when the Value property on the gauge changes.
        /// </summary>
        [ClientName("valueChangedRef")]
        [NativeProperty]
        public string ValueChangedRef 
        { 
            get
            {
                return _valueChanged;
            }

            set
            {
                this._valueChanged = value;
                
                    MarkDirty("ValueChangedRef");
                
            }
        }
        /// <summary>
        /// The reference is stored as a string and is never invoked here. Assigning HighlightValue
        /// does not touch it.
        /// </summary>
        private string _highlightValueChanged;
        

        /// <summary>
        /// Gets or sets a reference to a callback that is invoked when the HighlightValue of the gauge has changed.
        /// </summary>
        [ClientName("highlightValueChangedRef")]
        [NativeProperty]
        public string HighlightValueChangedRef 
        { 
            get
            {
                return _highlightValueChanged;
            }

            set
            {
                this._highlightValueChanged = value;
                
                    MarkDirty("HighlightValueChangedRef");
                
            }
        }
        /// <summary>
        /// The field name starts with an uppercase letter, unlike the other fields. The name
        /// recorded through MarkDirty is still the property name "ActualMinimumValueChangeRef".
        /// </summary>
        private string _ActualMinimumValueChange;
        

        /// <summary>
        /// Gets or sets a reference to a callback that is invoked when the ActualMinimumValue property on the gauge changes.
        /// </summary>
        [ClientName("actualMinimumValueChangeRef")]
        [NativeProperty]
        public string ActualMinimumValueChangeRef 
        { 
            get
            {
                return _ActualMinimumValueChange;
            }

            set
            {
                this._ActualMinimumValueChange = value;
                
                    MarkDirty("ActualMinimumValueChangeRef");
                
            }
        }
        private string _ActualMaximumValueChange;
        

        /// <summary>
        /// Gets or sets a reference to a callback that is invoked when the ActualMaximumValue property on the gauge changes.
        /// </summary>
        [ClientName("actualMaximumValueChangeRef")]
        [NativeProperty]
        public string ActualMaximumValueChangeRef 
        { 
            get
            {
                return _ActualMaximumValueChange;
            }

            set
            {
                this._ActualMaximumValueChange = value;
                
                    MarkDirty("ActualMaximumValueChangeRef");
                
            }
        }
        /// <summary>
        /// FontFamily, FontSize, FontWeight, FontStyle, Width, Height and Background carry neither
        /// a ClientName nor a NativeProperty attribute, unlike the properties above. Their setters
        /// still call MarkDirty with the C# property name, exactly as the others do.
        /// </summary>
        private string _fontFamily;
        


        /// <summary>
        /// Gets or sets the font family of the labels text.
        /// </summary>
        public string FontFamily 
        { 
            get
            {
                return _fontFamily;
            }

            set
            {
                this._fontFamily = value;
                
                    MarkDirty("FontFamily");
                
            }
        }
        private double _fontSize;
        


        /// <summary>
        /// Gets or sets the font size of the labels text.
        /// </summary>
        public double FontSize 
        { 
            get
            {
                return _fontSize;
            }

            set
            {
                this._fontSize = value;
                
                    MarkDirty("FontSize");
                
            }
        }
        private string _fontWeight;
        


        /// <summary>
        /// Gets or sets the font weight of the labels text.
        /// </summary>
        public string FontWeight 
        { 
            get
            {
                return _fontWeight;
            }

            set
            {
                this._fontWeight = value;
                
                    MarkDirty("FontWeight");
                
            }
        }
        private string _fontStyle;
        


        /// <summary>
        /// Gets or sets the font style of the labels text.
        /// </summary>
        public string FontStyle 
        { 
            get
            {
                return _fontStyle;
            }

            set
            {
                this._fontStyle = value;
                
                    MarkDirty("FontStyle");
                
            }
        }
        /// <summary>
        /// Width is a string, not a number. It is stored and marked exactly as given, with no
        /// parsing, unit handling or range check in this class. Height below works the same way.
        /// </summary>
        private string _width;
        


        /// <summary>
        /// Gets or sets a static width to use as a base for calculations of the gauge size. The final gauge size may deviate from this size dependending on the gauge's aspect ratio as well as the PixelScalingRatio and OpticalScalingEnabled properties.
        /// </summary>
        public string Width 
        { 
            get
            {
                return _width;
            }

            set
            {
                this._width = value;
                
                    MarkDirty("Width");
                
            }
        }
        private string _height;
        


        /// <summary>
        /// Gets or sets a static height to use as a base for calculations of the gauge size. The final gauge size may deviate from this size dependending on the gauge's aspect ratio as well as the PixelScalingRatio and OpticalScalingEnabled properties.
        /// </summary>
        public string Height 
        { 
            get
            {
                return _height;
            }

            set
            {
                this._height = value;
                
                    MarkDirty("Height");
                
            }
        }
        private string _background;
        


        /// <summary>
        /// Gets or sets the gauge's overall background brush.
        /// </summary>
        public string Background 
        { 
            get
            {
                return _background;
            }

            set
            {
                this._background = value;
                
                    MarkDirty("Background");
                
            }
        }
    }
}

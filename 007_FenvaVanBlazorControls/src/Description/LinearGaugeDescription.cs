using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor.Controls.Description;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Property bag for the client "LinearGauge". Each setter stores the value as given and marks
    /// the C# property name dirty. No setter compares with the old value, checks a range, or
    /// relates one member to another. Combinations such as a minimum above the maximum, or a value
    /// outside the range, are kept exactly as set.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class LinearGaugeDescription : Description
    {
        #region Members

        private double _transitionProgress;

        private string _orientation;

        private LinearGraphRangeDescription[] _ranges;

        private string[] _rangeBrushes;

        private string[] _rangeOutlines;

        private double _minimumValue;

        private double _actualMinimumValue;

        private double _maximumValue;

        private double _actualMaximumValue;

        private double _value;

        private string _needleShape;

        private string _needleName;

        private double _rangeInnerExtent;

        private double _scaleInnerExtent;

        private double _rangeOuterExtent;

        private double _scaleOuterExtent;

        private double _needleInnerExtent;

        private double _needleOuterExtent;

        private double _needleInnerBaseWidth;

        private double _needleOuterBaseWidth;

        private double _needleInnerPointWidth;

        private double _needleOuterPointWidth;

        private double _needleInnerPointExtent;

        private double _needleOuterPointExtent;

        private double _interval;

        private double _ticksPostInitial;

        private double _ticksPreTerminal;

        private double _labelInterval;

        private double _labelExtent;

        private double _labelsPostInitial;

        private double _labelsPreTerminal;

        private double _minorTickCount;

        private double _tickStartExtent;

        private double _tickEndExtent;

        private double _tickStrokeThickness;

        private string _tickBrush;

        private string _fontBrush;

        private double _needleBreadth;

        private string _needleBrush;

        private string _needleOutline;

        private double _needleStrokeThickness;

        private double _minorTickStartExtent;

        private double _minorTickEndExtent;

        private double _minorTickStrokeThickness;

        private string _minorTickBrush;

        private bool _isScaleInverted;

        private string _backingBrush;

        private string _backingOutline;

        private double _backingStrokeThickness;

        private double _backingInnerExtent;

        private double _backingOuterExtent;

        private double _scaleStartExtent;

        private double _scaleEndExtent;

        private string _scaleBrush;

        private string _scaleOutline;

        private double _scaleStrokeThickness;

        private bool _mergeViewports;

        private bool _isNeedleDraggingEnabled;

        private bool _isHighlightNeedleDraggingEnabled;

        private string _labelFormat;

        private FormatSpecifierDescription[] _labelFormatSpecifiers;

        private int _transitionDuration;

        private double _highlightValue;

        private double _actualHighlightValueOpacity;

        private double _highlightValueOpacity;

        private string _actualHighlightValueDisplayMode;

        private string _highlightValueDisplayMode;

        private int _showToolTipTimeout;

        private bool _showToolTip;

        private string _font;

        private double _pixelScalingRatio;

        private double _actualPixelScalingRatio;

        private string _formatLabel;

        private string _alignLabel;

        private string _valueChanged;

        private string _highlightValueChanged;

        private string _ActualMinimumValueChange;

        private string _ActualMaximumValueChange;

        private string _fontFamily;

        private double _fontSize;

        private string _fontWeight;

        private string _fontStyle;

        private string _width;

        private string _height;

        private string _background;


        #endregion Members

        /// <summary>
        /// EXCLUDE
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Must equal the name under which the gauge's constructor and metadata are
                // registered. Otherwise creating a description by that name will not produce this
                // class.
                return "LinearGauge";
            }
        }

        /// <summary>Members</summary>
        public LinearGaugeDescription()
        {
        }

        /// <summary>Members</summary>
        [ClientName("transitionProgress")]
        public double TransitionProgress
        {
            get
            {
                return _transitionProgress;
            }
            set
            {
                // Any double, including NaN or an infinity, is stored. The progress is not limited
                // to a range here, and TransitionDuration does not derive it.
                _transitionProgress = value;
				MarkDirty("TransitionProgress");
            }
        }

        /// <summary>Members</summary>
        [ClientName("orientation")]
        public string Orientation
        {
            get
            {
                return _orientation;
            }
            set
            {
                // Stored as free text. No enumeration check happens before it is marked dirty, so
                // a misspelled value is recorded as is.
                _orientation = value;
				MarkDirty("Orientation");
            }
        }

        /// <summary>Members</summary>
        [ClientName("ranges")]
        public LinearGraphRangeDescription[] Ranges
        {
            get
            {
                return _ranges;
            }
            set
            {
                // Only the array reference is tracked. Changing an element, or a range description
                // inside it, does not mark "Ranges" dirty. Assign a new array to record an edit.
                _ranges = value;
				MarkDirty("Ranges");
            }
        }

        /// <summary>Members</summary>
        [ClientName("rangeBrushes")]
        public string[] RangeBrushes
        {
            get
            {
                return _rangeBrushes;
            }
            set
            {
                // Follows the same reference rule as Ranges. Nothing checks its length against
                // Ranges, so three ranges with two brushes is accepted.
                _rangeBrushes = value;
				MarkDirty("RangeBrushes");
            }
        }

        /// <summary>Members</summary>
        [ClientName("rangeOutlines")]
        public string[] RangeOutlines
        {
            get
            {
                return _rangeOutlines;
            }
            set
            {
                // Edits made in place go unrecorded. Assign a new array so "RangeOutlines" is
                // marked dirty.
                _rangeOutlines = value;
				MarkDirty("RangeOutlines");
            }
        }

        /// <summary>Members</summary>
        [ClientName("minimumValue")]
        public double MinimumValue
        {
            get
            {
                return _minimumValue;
            }
            set
            {
                // Independent of MaximumValue and ActualMinimumValue. Setting it leaves both
                // unchanged.
                _minimumValue = value;
				MarkDirty("MinimumValue");
            }
        }

        /// <summary>Members</summary>
        [ClientName("actualMinimumValue")]
        public double ActualMinimumValue
        {
            get
            {
                return _actualMinimumValue;
            }
            set
            {
                // The Actual* members are plain stored fields. Nothing here derives them from
                // MinimumValue or MaximumValue, so each must be assigned to be recorded.
                _actualMinimumValue = value;
				MarkDirty("ActualMinimumValue");
            }
        }

        /// <summary>Members</summary>
        [ClientName("maximumValue")]
        public double MaximumValue
        {
            get
            {
                return _maximumValue;
            }
            set
            {
                // No ordering against MinimumValue is enforced. Setting a minimum of 100 and then
                // a maximum of 0 stores the inverted pair unchanged.
                _maximumValue = value;
				MarkDirty("MaximumValue");
            }
        }

        /// <summary>Members</summary>
        [ClientName("actualMaximumValue")]
        public double ActualMaximumValue
        {
            get
            {
                return _actualMaximumValue;
            }
            set
            {
                _actualMaximumValue = value;
				MarkDirty("ActualMaximumValue");
            }
        }

        /// <summary>Members</summary>
        [ClientName("value")]
        public double Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Not clamped to the minimum or maximum. A value of 150 on a gauge whose range is
                // 0 to 100 is stored and marked dirty as 150.
                _value = value;
				MarkDirty("Value");
            }
        }

        /// <summary>Members</summary>
        [ClientName("needleShape")]
        public string NeedleShape
        {
            get
            {
                return _needleShape;
            }
            set
            {
                _needleShape = value;
				MarkDirty("NeedleShape");
            }
        }

        /// <summary>Members</summary>
        [ClientName("needleName")]
        public string NeedleName
        {
            get
            {
                return _needleName;
            }
            set
            {
                _needleName = value;
				MarkDirty("NeedleName");
            }
        }

        /// <summary>Members</summary>
        [ClientName("rangeInnerExtent")]
        public double RangeInnerExtent
        {
            get
            {
                return _rangeInnerExtent;
            }
            set
            {
                // Each inner/outer extent pair is stored as two separate values. An inner extent
                // larger than its outer one is neither swapped nor rejected.
                _rangeInnerExtent = value;
				MarkDirty("RangeInnerExtent");
            }
        }

        /// <summary>Members</summary>
        [ClientName("scaleInnerExtent")]
        public double ScaleInnerExtent
        {
            get
            {
                return _scaleInnerExtent;
            }
            set
            {
                _scaleInnerExtent = value;
				MarkDirty("ScaleInnerExtent");
            }
        }

        /// <summary>Members</summary>
        [ClientName("rangeOuterExtent")]
        public double RangeOuterExtent
        {
            get
            {
                return _rangeOuterExtent;
            }
            set
            {
                _rangeOuterExtent = value;
				MarkDirty("RangeOuterExtent");
            }
        }

        /// <summary>Members</summary>
        [ClientName("scaleOuterExtent")]
        public double ScaleOuterExtent
        {
            get
            {
                return _scaleOuterExtent;
            }
            set
            {
                _scaleOuterExtent = value;
				MarkDirty("ScaleOuterExtent");
            }
        }

        /// <summary>Members</summary>
        [ClientName("needleInnerExtent")]
        public double NeedleInnerExtent
        {
            get
            {
                return _needleInnerExtent;
            }
            set
            {
                _needleInnerExtent = value;
				MarkDirty("NeedleInnerExtent");
            }
        }

        /// <summary>Members</summary>
        [ClientName("needleOuterExtent")]
        public double NeedleOuterExtent
        {
            get
            {
                return _needleOuterExtent;
            }
            set
            {
                _needleOuterExtent = value;
				MarkDirty("NeedleOuterExtent");
            }
        }

        /// <summary>Members</summary>
        [ClientName("needleInnerBaseWidth")]
        public double NeedleInnerBaseWidth
        {
            get
            {
                return _needleInnerBaseWidth;
            }
            set
            {
                // The inner and outer base and point widths are four independent values. Setting
                // one leaves the others at their last assigned value, or 0 if never set.
                _needleInnerBaseWidth = value;
				MarkDirty("NeedleInnerBaseWidth");
            }
        }

        /// <summary>Members</summary>
        [ClientName("needleOuterBaseWidth")]
        public double NeedleOuterBaseWidth
        {
            get
            {
                return _needleOuterBaseWidth;
            }
            set
            {
                _needleOuterBaseWidth = value;
				MarkDirty("NeedleOuterBaseWidth");
            }
        }

        /// <summary>Members</summary>
        [ClientName("needleInnerPointWidth")]
        public double NeedleInnerPointWidth
        {
            get
            {
                return _needleInnerPointWidth;
            }
            set
            {
                _needleInnerPointWidth = value;
				MarkDirty("NeedleInnerPointWidth");
            }
        }

        /// <summary>Members</summary>
        [ClientName("needleOuterPointWidth")]
        public double NeedleOuterPointWidth
        {
            get
            {
                return _needleOuterPointWidth;
            }
            set
            {
                _needleOuterPointWidth = value;
				MarkDirty("NeedleOuterPointWidth");
            }
        }

        /// <summary>Members</summary>
        [ClientName("needleInnerPointExtent")]
        public double NeedleInnerPointExtent
        {
            get
            {
                return _needleInnerPointExtent;
            }
            set
            {
                _needleInnerPointExtent = value;
				MarkDirty("NeedleInnerPointExtent");
            }
        }

        /// <summary>Members</summary>
        [ClientName("needleOuterPointExtent")]
        public double NeedleOuterPointExtent
        {
            get
            {
                return _needleOuterPointExtent;
            }
            set
            {
                _needleOuterPointExtent = value;
				MarkDirty("NeedleOuterPointExtent");
            }
        }

        /// <summary>Members</summary>
        [ClientName("interval")]
        public double Interval
        {
            get
            {
                return _interval;
            }
            set
            {
                // Separate from LabelInterval. Setting only Interval leaves LabelInterval
                // unchanged in this description.
                _interval = value;
				MarkDirty("Interval");
            }
        }

        /// <summary>Members</summary>
        [ClientName("ticksPostInitial")]
        public double TicksPostInitial
        {
            get
            {
                return _ticksPostInitial;
            }
            set
            {
                // Any double is accepted. No relation to Interval or to the value range is
                // checked.
                _ticksPostInitial = value;
				MarkDirty("TicksPostInitial");
            }
        }

        /// <summary>Members</summary>
        [ClientName("ticksPreTerminal")]
        public double TicksPreTerminal
        {
            get
            {
                return _ticksPreTerminal;
            }
            set
            {
                _ticksPreTerminal = value;
				MarkDirty("TicksPreTerminal");
            }
        }

        /// <summary>Members</summary>
        [ClientName("labelInterval")]
        public double LabelInterval
        {
            get
            {
                return _labelInterval;
            }
            set
            {
                _labelInterval = value;
				MarkDirty("LabelInterval");
            }
        }

        /// <summary>Members</summary>
        [ClientName("labelExtent")]
        public double LabelExtent
        {
            get
            {
                return _labelExtent;
            }
            set
            {
                _labelExtent = value;
				MarkDirty("LabelExtent");
            }
        }

        /// <summary>Members</summary>
        [ClientName("labelsPostInitial")]
        public double LabelsPostInitial
        {
            get
            {
                return _labelsPostInitial;
            }
            set
            {
                _labelsPostInitial = value;
				MarkDirty("LabelsPostInitial");
            }
        }

        /// <summary>Members</summary>
        [ClientName("labelsPreTerminal")]
        public double LabelsPreTerminal
        {
            get
            {
                return _labelsPreTerminal;
            }
            set
            {
                _labelsPreTerminal = value;
				MarkDirty("LabelsPreTerminal");
            }
        }

        /// <summary>Members</summary>
        [ClientName("minorTickCount")]
        public double MinorTickCount
        {
            get
            {
                return _minorTickCount;
            }
            set
            {
                // Declared double even though the name reads as a count. A fractional value such
                // as 2.5 is stored without rounding.
                _minorTickCount = value;
				MarkDirty("MinorTickCount");
            }
        }

        /// <summary>Members</summary>
        [ClientName("tickStartExtent")]
        public double TickStartExtent
        {
            get
            {
                return _tickStartExtent;
            }
            set
            {
                _tickStartExtent = value;
				MarkDirty("TickStartExtent");
            }
        }

        /// <summary>Members</summary>
        [ClientName("tickEndExtent")]
        public double TickEndExtent
        {
            get
            {
                return _tickEndExtent;
            }
            set
            {
                _tickEndExtent = value;
				MarkDirty("TickEndExtent");
            }
        }

        /// <summary>Members</summary>
        [ClientName("tickStrokeThickness")]
        public double TickStrokeThickness
        {
            get
            {
                return _tickStrokeThickness;
            }
            set
            {
                _tickStrokeThickness = value;
				// Thickness values are not checked for sign, so a negative thickness is stored as
				// given.
				MarkDirty("TickStrokeThickness");
            }
        }

        /// <summary>Members</summary>
        [ClientName("tickBrush")]
        public string TickBrush
        {
            get
            {
                return _tickBrush;
            }
            set
            {
                _tickBrush = value;
				// Brush strings pass through unparsed. Text that is not a valid color is not
				// detected here.
				MarkDirty("TickBrush");
            }
        }

        /// <summary>Members</summary>
        [ClientName("fontBrush")]
        public string FontBrush
        {
            get
            {
                return _fontBrush;
            }
            set
            {
                _fontBrush = value;
				MarkDirty("FontBrush");
            }
        }

        /// <summary>Members</summary>
        [ClientName("needleBreadth")]
        public double NeedleBreadth
        {
            get
            {
                return _needleBreadth;
            }
            set
            {
                _needleBreadth = value;
				MarkDirty("NeedleBreadth");
            }
        }

        /// <summary>Members</summary>
        [ClientName("needleBrush")]
        public string NeedleBrush
        {
            get
            {
                return _needleBrush;
            }
            set
            {
                _needleBrush = value;
				MarkDirty("NeedleBrush");
            }
        }

        /// <summary>Members</summary>
        [ClientName("needleOutline")]
        public string NeedleOutline
        {
            get
            {
                return _needleOutline;
            }
            set
            {
                _needleOutline = value;
				MarkDirty("NeedleOutline");
            }
        }

        /// <summary>Members</summary>
        [ClientName("needleStrokeThickness")]
        public double NeedleStrokeThickness
        {
            get
            {
                return _needleStrokeThickness;
            }
            set
            {
                _needleStrokeThickness = value;
				MarkDirty("NeedleStrokeThickness");
            }
        }

        /// <summary>Members</summary>
        [ClientName("minorTickStartExtent")]
        public double MinorTickStartExtent
        {
            get
            {
                return _minorTickStartExtent;
            }
            set
            {
                _minorTickStartExtent = value;
				MarkDirty("MinorTickStartExtent");
            }
        }

        /// <summary>Members</summary>
        [ClientName("minorTickEndExtent")]
        public double MinorTickEndExtent
        {
            get
            {
                return _minorTickEndExtent;
            }
            set
            {
                _minorTickEndExtent = value;
				MarkDirty("MinorTickEndExtent");
            }
        }

        /// <summary>Members</summary>
        [ClientName("minorTickStrokeThickness")]
        public double MinorTickStrokeThickness
        {
            get
            {
                return _minorTickStrokeThickness;
            }
            set
            {
                _minorTickStrokeThickness = value;
				MarkDirty("MinorTickStrokeThickness");
            }
        }

        /// <summary>Members</summary>
        [ClientName("minorTickBrush")]
        public string MinorTickBrush
        {
            get
            {
                return _minorTickBrush;
            }
            set
            {
                _minorTickBrush = value;
				MarkDirty("MinorTickBrush");
            }
        }

        /// <summary>Members</summary>
        [ClientName("isScaleInverted")]
        public bool IsScaleInverted
        {
            get
            {
                return _isScaleInverted;
            }
            set
            {
                _isScaleInverted = value;
				// False is also the default for an unset field. Only the dirty record shows
				// whether false was assigned explicitly.
				MarkDirty("IsScaleInverted");
            }
        }

        /// <summary>Members</summary>
        [ClientName("backingBrush")]
        public string BackingBrush
        {
            get
            {
                return _backingBrush;
            }
            set
            {
                _backingBrush = value;
				MarkDirty("BackingBrush");
            }
        }

        /// <summary>Members</summary>
        [ClientName("backingOutline")]
        public string BackingOutline
        {
            get
            {
                return _backingOutline;
            }
            set
            {
                _backingOutline = value;
				MarkDirty("BackingOutline");
            }
        }

        /// <summary>Members</summary>
        [ClientName("backingStrokeThickness")]
        public double BackingStrokeThickness
        {
            get
            {
                return _backingStrokeThickness;
            }
            set
            {
                _backingStrokeThickness = value;
				MarkDirty("BackingStrokeThickness");
            }
        }

        /// <summary>Members</summary>
        [ClientName("backingInnerExtent")]
        public double BackingInnerExtent
        {
            get
            {
                return _backingInnerExtent;
            }
            set
            {
                _backingInnerExtent = value;
				MarkDirty("BackingInnerExtent");
            }
        }

        /// <summary>Members</summary>
        [ClientName("backingOuterExtent")]
        public double BackingOuterExtent
        {
            get
            {
                return _backingOuterExtent;
            }
            set
            {
                _backingOuterExtent = value;
				MarkDirty("BackingOuterExtent");
            }
        }

        /// <summary>Members</summary>
        [ClientName("scaleStartExtent")]
        public double ScaleStartExtent
        {
            get
            {
                return _scaleStartExtent;
            }
            set
            {
                _scaleStartExtent = value;
				MarkDirty("ScaleStartExtent");
            }
        }

        /// <summary>Members</summary>
        [ClientName("scaleEndExtent")]
        public double ScaleEndExtent
        {
            get
            {
                return _scaleEndExtent;
            }
            set
            {
                _scaleEndExtent = value;
				MarkDirty("ScaleEndExtent");
            }
        }

        /// <summary>Members</summary>
        [ClientName("scaleBrush")]
        public string ScaleBrush
        {
            get
            {
                return _scaleBrush;
            }
            set
            {
                _scaleBrush = value;
				MarkDirty("ScaleBrush");
            }
        }

        /// <summary>Members</summary>
        [ClientName("scaleOutline")]
        public string ScaleOutline
        {
            get
            {
                return _scaleOutline;
            }
            set
            {
                _scaleOutline = value;
				MarkDirty("ScaleOutline");
            }
        }

        /// <summary>Members</summary>
        [ClientName("scaleStrokeThickness")]
        public double ScaleStrokeThickness
        {
            get
            {
                return _scaleStrokeThickness;
            }
            set
            {
                _scaleStrokeThickness = value;
				MarkDirty("ScaleStrokeThickness");
            }
        }

        /// <summary>Members</summary>
        [ClientName("mergeViewports")]
        public bool MergeViewports
        {
            get
            {
                return _mergeViewports;
            }
            set
            {
                _mergeViewports = value;
				// Changing this marks only "MergeViewports". None of the extent members are
				// altered.
				MarkDirty("MergeViewports");
            }
        }

        /// <summary>Members</summary>
        [ClientName("isNeedleDraggingEnabled")]
        public bool IsNeedleDraggingEnabled
        {
            get
            {
                return _isNeedleDraggingEnabled;
            }
            set
            {
                _isNeedleDraggingEnabled = value;
				MarkDirty("IsNeedleDraggingEnabled");
            }
        }

        /// <summary>Members</summary>
        [ClientName("isHighlightNeedleDraggingEnabled")]
        public bool IsHighlightNeedleDraggingEnabled
        {
            get
            {
                return _isHighlightNeedleDraggingEnabled;
            }
            set
            {
                _isHighlightNeedleDraggingEnabled = value;
				MarkDirty("IsHighlightNeedleDraggingEnabled");
            }
        }

        /// <summary>Members</summary>
        [ClientName("labelFormat")]
        public string LabelFormat
        {
            get
            {
                return _labelFormat;
            }
            set
            {
                _labelFormat = value;
				// Independent of LabelFormatSpecifiers. Setting one does not clear or rewrite the
				// other.
				MarkDirty("LabelFormat");
            }
        }

        /// <summary>Members</summary>
        [ClientName("labelFormatSpecifiers")]
        public FormatSpecifierDescription[] LabelFormatSpecifiers
        {
            get
            {
                return _labelFormatSpecifiers;
            }
            set
            {
                _labelFormatSpecifiers = value;
				// Tracked by reference like the other arrays. Changing a specifier inside it does
				// not mark this member dirty.
				MarkDirty("LabelFormatSpecifiers");
            }
        }

        /// <summary>Members</summary>
        [ClientName("transitionDuration")]
        public int TransitionDuration
        {
            get
            {
                return _transitionDuration;
            }
            set
            {
                _transitionDuration = value;
				// An int that is stored unchanged, including zero or a negative number.
				MarkDirty("TransitionDuration");
            }
        }

        /// <summary>Members</summary>
        [ClientName("highlightValue")]
        public double HighlightValue
        {
            get
            {
                return _highlightValue;
            }
            set
            {
                _highlightValue = value;
				// Kept apart from Value and not clamped to the minimum or maximum. Setting it does
				// not move Value.
				MarkDirty("HighlightValue");
            }
        }

        /// <summary>Members</summary>
        [ClientName("actualHighlightValueOpacity")]
        public double ActualHighlightValueOpacity
        {
            get
            {
                return _actualHighlightValueOpacity;
            }
            set
            {
                _actualHighlightValueOpacity = value;
				// Stored apart from HighlightValueOpacity and never derived from it. Neither is
				// limited to 0 through 1, so 1.5 is stored as 1.5.
				MarkDirty("ActualHighlightValueOpacity");
            }
        }

        /// <summary>Members</summary>
        [ClientName("highlightValueOpacity")]
        public double HighlightValueOpacity
        {
            get
            {
                return _highlightValueOpacity;
            }
            set
            {
                _highlightValueOpacity = value;
				MarkDirty("HighlightValueOpacity");
            }
        }

        /// <summary>Members</summary>
        [ClientName("actualHighlightValueDisplayMode")]
        public string ActualHighlightValueDisplayMode
        {
            get
            {
                return _actualHighlightValueDisplayMode;
            }
            set
            {
                _actualHighlightValueDisplayMode = value;
				// Free text like HighlightValueDisplayMode. The two strings are not synchronised
				// by this class.
				MarkDirty("ActualHighlightValueDisplayMode");
            }
        }

        /// <summary>Members</summary>
        [ClientName("highlightValueDisplayMode")]
        public string HighlightValueDisplayMode
        {
            get
            {
                return _highlightValueDisplayMode;
            }
            set
            {
                _highlightValueDisplayMode = value;
				MarkDirty("HighlightValueDisplayMode");
            }
        }

        /// <summary>Members</summary>
        [ClientName("showToolTipTimeout")]
        public int ShowToolTipTimeout
        {
            get
            {
                return _showToolTipTimeout;
            }
            set
            {
                _showToolTipTimeout = value;
				// Independent of ShowToolTip. Setting a timeout does not enable the tooltip, and a
				// negative int is accepted.
				MarkDirty("ShowToolTipTimeout");
            }
        }

        /// <summary>Members</summary>
        [ClientName("showToolTip")]
        public bool ShowToolTip
        {
            get
            {
                return _showToolTip;
            }
            set
            {
                _showToolTip = value;
				MarkDirty("ShowToolTip");
            }
        }

        /// <summary>Members</summary>
        [ClientName("font")]
        public string Font
        {
            get
            {
                return _font;
            }
            set
            {
                _font = value;
				MarkDirty("Font");
            }
        }

        /// <summary>Members</summary>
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
				// ActualPixelScalingRatio is a separate field. Assigning this ratio does not
				// update it.
				MarkDirty("PixelScalingRatio");
            }
        }

        /// <summary>Members</summary>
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

        /// <summary>Members</summary>
        [NativeProperty]
        [ClientName("formatLabelRef")]
        public string FormatLabelRef
        {
            get
            {
                return _formatLabel;
            }
            set
            {
                _formatLabel = value;
				// The backing field is _formatLabel, but both the dirty name and the ClientName
				// carry the "Ref" suffix. MarkDirty must keep using the property name, not the
				// field name.
				MarkDirty("FormatLabelRef");
            }
        }

        /// <summary>Members</summary>
        [NativeProperty]
        [ClientName("alignLabelRef")]
        public string AlignLabelRef
        {
            get
            {
                return _alignLabel;
            }
            set
            {
                _alignLabel = value;
				// Holds a string only. The dirty name "AlignLabelRef" must match the property
				// name, not the field _alignLabel.
				MarkDirty("AlignLabelRef");
            }
        }

        /// <summary>Members</summary>
        [NativeProperty]
        [ClientName("valueChangedRef")]
        public string ValueChangedRef
        {
            get
            {
                return _valueChanged;
            }
            set
            {
                _valueChanged = value;
				// Holds a string only. The field name drops the "Ref" suffix, but the recorded
				// name keeps it.
				MarkDirty("ValueChangedRef");
            }
        }

        /// <summary>Members</summary>
        [NativeProperty]
        [ClientName("highlightValueChangedRef")]
        public string HighlightValueChangedRef
        {
            get
            {
                return _highlightValueChanged;
            }
            set
            {
                _highlightValueChanged = value;
				// Marked dirty as "HighlightValueChangedRef", the property name, and not by its
				// field _highlightValueChanged.
				MarkDirty("HighlightValueChangedRef");
            }
        }

        /// <summary>Members</summary>
        [NativeProperty]
        [ClientName("actualMinimumValueChangeRef")]
        public string ActualMinimumValueChangeRef
        {
            get
            {
                return _ActualMinimumValueChange;
            }
            set
            {
                _ActualMinimumValueChange = value;
				// The field _ActualMinimumValueChange is capitalised differently from the rest.
				// Only the property name reaches MarkDirty.
				MarkDirty("ActualMinimumValueChangeRef");
            }
        }

        /// <summary>Members</summary>
        [NativeProperty]
        [ClientName("actualMaximumValueChangeRef")]
        public string ActualMaximumValueChangeRef
        {
            get
            {
                return _ActualMaximumValueChange;
            }
            set
            {
                _ActualMaximumValueChange = value;
				// The same naming rule as ActualMinimumValueChangeRef applies: the recorded name
				// is the property name with "Ref".
				MarkDirty("ActualMaximumValueChangeRef");
            }
        }

        /// <inheritdoc />
        public string FontFamily
        {
            // From FontFamily through Background, the members carry no ClientName attribute,
            // unlike those above. Their dirty names are still the C# property names.
            get
            {
                return _fontFamily;
            }
            set
            {
                _fontFamily = value;
				MarkDirty("FontFamily");
            }
        }

        /// <inheritdoc />
        public double FontSize
        {
            get
            {
                return _fontSize;
            }
            set
            {
                _fontSize = value;
				// Kept apart from the Font string. Setting FontSize does not rewrite Font, and
				// setting Font does not update the four separate font members.
				MarkDirty("FontSize");
            }
        }

        /// <inheritdoc />
        public string FontWeight
        {
            get
            {
                return _fontWeight;
            }
            set
            {
                _fontWeight = value;
				MarkDirty("FontWeight");
            }
        }

        /// <inheritdoc />
        public string FontStyle
        {
            get
            {
                return _fontStyle;
            }
            set
            {
                _fontStyle = value;
				MarkDirty("FontStyle");
            }
        }

        /// <inheritdoc />
        public string Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
				// Width and Height are strings, not doubles. A value is carried as text and never
				// parsed or validated here.
				MarkDirty("Width");
            }
        }

        /// <inheritdoc />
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

        /// <inheritdoc />
        public string Background
        {
            get
            {
                return _background;
            }
            set
            {
                _background = value;
				// Stored as an unparsed string, like the brush members above.
				MarkDirty("Background");
            }
        }
    
    }
}

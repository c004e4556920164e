using System;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Abstract base for axis descriptions. Every public setter follows one pattern: store the
    /// value, then call MarkDirty with the property's C# name. Because the value is stored first,
    /// anything that reads the property when the mark is made already sees the new value. Getters
    /// only read and never mark.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class AxisDescription
        : Description
    {
        private string _formatLabelRef;
        private string _title;
        private string _stroke;
        private string _actualStroke;
        private double _strokeThickness;
        private double[] _strokeDashArray;
        private string _strip;
        private string _majorStroke;
        private string _actualMajorStroke;
        private double _majorStrokeThickness;
        private double[] _majorStrokeDashArray;
        private string _minorStroke;
        private string _actualMinorStroke;
        private double _minorStrokeThickness;
        private double[] _minorStrokeDashArray;
        private string _tickStroke;
        private double _tickStrokeThickness;
        private double[] _tickStrokeDashArray;
        private double _tickLength;
        private bool _isDisabled;
        private bool _isInverted;
        private bool _shouldAvoidAnnotationCollisions;
        private bool _shouldKeepAnnotationsInView;
        private bool _usePerLabelHeightMeasurement;
        private bool _useEnhancedIntervalManagement;
        private int _enhancedIntervalMinimumCharacters;
        private bool _enhancedIntervalPreferMoreCategoryLabels;
        private string _labelTextColor;
        private string _labelLocation;
        private bool _labelShowFirstLabel;
        private double _labelAngle;
        private double _labelExtent;
        private double _labelMaximumExtent;
        private double _labelMaximumExtentPercentage;
        private double _labelLeftMargin;
        private double _labelRightMargin;
        private double _labelTopMargin;
        private double _labelBottomMargin;
        private string _labelHorizontalAlignment;
        private string _labelVerticalAlignment;
        private string _crossingAxisRef;
        private object _crossingValue;
        private string _titlePosition;
        private string _titleTextColor;
        private string _titleLocation;
        private bool _titleShowFirstLabel;
        private double _titleAngle;
        private double _titleExtent;
        private double _titleMaximumExtent;
        private double _titleMaximumExtentPercentage;
        private double _titleLeftMargin;
        private double _titleRightMargin;
        private double _titleTopMargin;
        private double _titleBottomMargin;
        private string _titleHorizontalAlignment;
        private string _titleVerticalAlignment;
        private AxisAnnotationDescription[] _annotations;
        private string _coercionMethodsRef;
        private bool _expectFunctions;
        private string _labelFormat;
        private FormatSpecifierDescription[] _labelFormatSpecifiers;
        private bool _companionAxisEnabled;
        private bool _companionAxisLabelOpposite;
        private bool _companionAxisIsInverted;
        private string _companionAxisCrossingAxisRef;
        private double _companionAxisCrossingValue;
        private bool _companionAxisLabelVisible;
        private double _companionAxisLabelAngle;
        private double _companionAxisLabelExtent;
        private string _companionAxisLabelLocation;
        private string _companionAxisLabelVerticalAlignment;
        private string _companionAxisLabelHorizontalAlignment;
        private string _companionAxisLabelColor;
        private bool _companionAxisSyncronizedWithPrimaryAxis;
        private string _companionAxisStrip;
        private string _companionAxisMajorStroke;
        private double _companionAxisMajorStrokeThickness;
        private string _companionAxisMinorStroke;
        private double _companionAxisMinorStrokeThickness;
        private string _companionAxisTickStroke;
        private double _companionAxisTickLength;
        private double _companionAxisTickStrokeThickness;
        private string _companionAxisTitle;
        private string _rangeChanged;
        private string _renderRequested;
        private string _label;
        private string _labelFontFamily;
        private double _labelFontSize;
        private string _labelFontWeight;
        private string _labelFontStyle;
        private string _titleFontFamily;
        private double _titleFontSize;
        private string _titleFontWeight;
        private string _titleFontStyle;
        private string _labelVisibility;

        /// <summary>
        /// Derived axis descriptions may override this to report their own kind; the base returns
        /// "Axis". It has no setter, so it is never marked dirty.
        /// </summary>
        public virtual string Type => "Axis";

        /// <summary>
        /// The constructor assigns nothing and calls no setter. No property starts out dirty, and
        /// every field holds its type default: null for strings, arrays and CrossingValue, 0 for
        /// numbers and false for flags.
        /// </summary>
        public AxisDescription()
            : base()
        {
        }

        /// <summary>
        /// ClientName supplies the camel-case name. The key passed to MarkDirty below stays the
        /// Pascal-case C# name, and both must keep matching the property when it is renamed.
        /// </summary>
        [ClientName("formatLabelRef")]
        public string FormatLabelRef
        {
            get => this._formatLabelRef;
            set
            {
                this._formatLabelRef = value;
                // The setter never compares with the old value. Any assignment, including a repeat
                // of the current value or null, marks the property dirty.
                this.MarkDirty("FormatLabelRef");
            }
        }

        [ClientName("title")]
        public string Title
        {
            get => this._title;
            set
            {
                this._title = value;
                this.MarkDirty("Title");
            }
        }

        [ClientName("stroke")]
        public string Stroke
        {
            get => this._stroke;
            set
            {
                this._stroke = value;
                this.MarkDirty("Stroke");
            }
        }

        /// <summary>
        /// ActualStroke is settable and marked on its own. Nothing here derives it from Stroke, and
        /// setting Stroke does not change or mark it. The same holds for ActualMajorStroke and
        /// ActualMinorStroke.
        /// </summary>
        [ClientName("actualStroke")]
        public string ActualStroke
        {
            get => this._actualStroke;
            set
            {
                this._actualStroke = value;
                this.MarkDirty("ActualStroke");
            }
        }

        /// <summary>
        /// A numeric property that has never been assigned reads 0 but carries no dirty mark. An
        /// explicit assignment of 0 reads the same and is marked, so the two cases are not
        /// interchangeable.
        /// </summary>
        [ClientName("strokeThickness")]
        public double StrokeThickness
        {
            get => this._strokeThickness;
            set
            {
                this._strokeThickness = value;
                this.MarkDirty("StrokeThickness");
            }
        }

        /// <summary>
        /// The array is held by reference. Writing to an element in place never runs this setter,
        /// so that change is not marked dirty. Assign an array, or the same one again, to get the
        /// mark.
        /// </summary>
        [ClientName("strokeDashArray")]
        public double[] StrokeDashArray
        {
            get => this._strokeDashArray;
            set
            {
                this._strokeDashArray = value;
                this.MarkDirty("StrokeDashArray");
            }
        }

        [ClientName("strip")]
        public string Strip
        {
            get => this._strip;
            set
            {
                this._strip = value;
                this.MarkDirty("Strip");
            }
        }

        [ClientName("majorStroke")]
        public string MajorStroke
        {
            get => this._majorStroke;
            set
            {
                this._majorStroke = value;
                this.MarkDirty("MajorStroke");
            }
        }

        [ClientName("actualMajorStroke")]
        public string ActualMajorStroke
        {
            get => this._actualMajorStroke;
            set
            {
                this._actualMajorStroke = value;
                this.MarkDirty("ActualMajorStroke");
            }
        }

        [ClientName("majorStrokeThickness")]
        public double MajorStrokeThickness
        {
            get => this._majorStrokeThickness;
            set
            {
                this._majorStrokeThickness = value;
                this.MarkDirty("MajorStrokeThickness");
            }
        }

        [ClientName("majorStrokeDashArray")]
        public double[] MajorStrokeDashArray
        {
            get => this._majorStrokeDashArray;
            set
            {
                this._majorStrokeDashArray = value;
                this.MarkDirty("MajorStrokeDashArray");
            }
        }

        [ClientName("minorStroke")]
        public string MinorStroke
        {
            get => this._minorStroke;
            set
            {
                this._minorStroke = value;
                this.MarkDirty("MinorStroke");
            }
        }

        [ClientName("actualMinorStroke")]
        public string ActualMinorStroke
        {
            get => this._actualMinorStroke;
            set
            {
                this._actualMinorStroke = value;
                this.MarkDirty("ActualMinorStroke");
            }
        }

        [ClientName("minorStrokeThickness")]
        public double MinorStrokeThickness
        {
            get => this._minorStrokeThickness;
            set
            {
                this._minorStrokeThickness = value;
                this.MarkDirty("MinorStrokeThickness");
            }
        }

        [ClientName("minorStrokeDashArray")]
        public double[] MinorStrokeDashArray
        {
            get => this._minorStrokeDashArray;
            set
            {
                this._minorStrokeDashArray = value;
                this.MarkDirty("MinorStrokeDashArray");
            }
        }

        [ClientName("tickStroke")]
        public string TickStroke
        {
            get => this._tickStroke;
            set
            {
                this._tickStroke = value;
                this.MarkDirty("TickStroke");
            }
        }

        [ClientName("tickStrokeThickness")]
        public double TickStrokeThickness
        {
            get => this._tickStrokeThickness;
            set
            {
                this._tickStrokeThickness = value;
                this.MarkDirty("TickStrokeThickness");
            }
        }

        [ClientName("tickStrokeDashArray")]
        public double[] TickStrokeDashArray
        {
            get => this._tickStrokeDashArray;
            set
            {
                this._tickStrokeDashArray = value;
                this.MarkDirty("TickStrokeDashArray");
            }
        }

        [ClientName("tickLength")]
        public double TickLength
        {
            get => this._tickLength;
            set
            {
                this._tickLength = value;
                this.MarkDirty("TickLength");
            }
        }

        [ClientName("isDisabled")]
        public bool IsDisabled
        {
            get => this._isDisabled;
            set
            {
                this._isDisabled = value;
                this.MarkDirty("IsDisabled");
            }
        }

        [ClientName("isInverted")]
        public bool IsInverted
        {
            get => this._isInverted;
            set
            {
                this._isInverted = value;
                this.MarkDirty("IsInverted");
            }
        }

        [ClientName("shouldAvoidAnnotationCollisions")]
        public bool ShouldAvoidAnnotationCollisions
        {
            get => this._shouldAvoidAnnotationCollisions;
            set
            {
                this._shouldAvoidAnnotationCollisions = value;
                this.MarkDirty("ShouldAvoidAnnotationCollisions");
            }
        }

        [ClientName("shouldKeepAnnotationsInView")]
        public bool ShouldKeepAnnotationsInView
        {
            get => this._shouldKeepAnnotationsInView;
            set
            {
                this._shouldKeepAnnotationsInView = value;
                this.MarkDirty("ShouldKeepAnnotationsInView");
            }
        }

        [ClientName("usePerLabelHeightMeasurement")]
        public bool UsePerLabelHeightMeasurement
        {
            get => this._usePerLabelHeightMeasurement;
            set
            {
                this._usePerLabelHeightMeasurement = value;
                this.MarkDirty("UsePerLabelHeightMeasurement");
            }
        }

        [ClientName("useEnhancedIntervalManagement")]
        public bool UseEnhancedIntervalManagement
        {
            get => this._useEnhancedIntervalManagement;
            set
            {
                this._useEnhancedIntervalManagement = value;
                this.MarkDirty("UseEnhancedIntervalManagement");
            }
        }

        /// <summary>
        /// This is an int with no bounds check. Zero and negative counts are stored and marked as
        /// given.
        /// </summary>
        [ClientName("enhancedIntervalMinimumCharacters")]
        public int EnhancedIntervalMinimumCharacters
        {
            get => this._enhancedIntervalMinimumCharacters;
            set
            {
                this._enhancedIntervalMinimumCharacters = value;
                this.MarkDirty("EnhancedIntervalMinimumCharacters");
            }
        }

        [ClientName("enhancedIntervalPreferMoreCategoryLabels")]
        public bool EnhancedIntervalPreferMoreCategoryLabels
        {
            get => this._enhancedIntervalPreferMoreCategoryLabels;
            set
            {
                this._enhancedIntervalPreferMoreCategoryLabels = value;
                this.MarkDirty("EnhancedIntervalPreferMoreCategoryLabels");
            }
        }

        [ClientName("labelTextColor")]
        public string LabelTextColor
        {
            get => this._labelTextColor;
            set
            {
                this._labelTextColor = value;
                this.MarkDirty("LabelTextColor");
            }
        }

        [ClientName("labelLocation")]
        public string LabelLocation
        {
            get => this._labelLocation;
            set
            {
                this._labelLocation = value;
                this.MarkDirty("LabelLocation");
            }
        }

        [ClientName("labelShowFirstLabel")]
        public bool LabelShowFirstLabel
        {
            get => this._labelShowFirstLabel;
            set
            {
                this._labelShowFirstLabel = value;
                this.MarkDirty("LabelShowFirstLabel");
            }
        }

        [ClientName("labelAngle")]
        public double LabelAngle
        {
            get => this._labelAngle;
            set
            {
                this._labelAngle = value;
                this.MarkDirty("LabelAngle");
            }
        }

        [ClientName("labelExtent")]
        public double LabelExtent
        {
            get => this._labelExtent;
            set
            {
                this._labelExtent = value;
                this.MarkDirty("LabelExtent");
            }
        }

        [ClientName("labelMaximumExtent")]
        public double LabelMaximumExtent
        {
            get => this._labelMaximumExtent;
            set
            {
                this._labelMaximumExtent = value;
                this.MarkDirty("LabelMaximumExtent");
            }
        }

        /// <summary>
        /// No range is enforced here. Negative, NaN, infinite or otherwise out-of-range values are
        /// stored and marked exactly as given.
        /// </summary>
        [ClientName("labelMaximumExtentPercentage")]
        public double LabelMaximumExtentPercentage
        {
            get => this._labelMaximumExtentPercentage;
            set
            {
                this._labelMaximumExtentPercentage = value;
                this.MarkDirty("LabelMaximumExtentPercentage");
            }
        }

        [ClientName("labelLeftMargin")]
        public double LabelLeftMargin
        {
            get => this._labelLeftMargin;
            set
            {
                this._labelLeftMargin = value;
                this.MarkDirty("LabelLeftMargin");
            }
        }

        [ClientName("labelRightMargin")]
        public double LabelRightMargin
        {
            get => this._labelRightMargin;
            set
            {
                this._labelRightMargin = value;
                this.MarkDirty("LabelRightMargin");
            }
        }

        [ClientName("labelTopMargin")]
        public double LabelTopMargin
        {
            get => this._labelTopMargin;
            set
            {
                this._labelTopMargin = value;
                this.MarkDirty("LabelTopMargin");
            }
        }

        [ClientName("labelBottomMargin")]
        public double LabelBottomMargin
        {
            get => this._labelBottomMargin;
            set
            {
                this._labelBottomMargin = value;
                this.MarkDirty("LabelBottomMargin");
            }
        }

        /// <summary>
        /// Alignment, location and position settings are free strings. No set of allowed values is
        /// checked here, so a misspelled value is stored and marked like a valid one.
        /// </summary>
        [ClientName("labelHorizontalAlignment")]
        public string LabelHorizontalAlignment
        {
            get => this._labelHorizontalAlignment;
            set
            {
                this._labelHorizontalAlignment = value;
                this.MarkDirty("LabelHorizontalAlignment");
            }
        }

        [ClientName("labelVerticalAlignment")]
        public string LabelVerticalAlignment
        {
            get => this._labelVerticalAlignment;
            set
            {
                this._labelVerticalAlignment = value;
                this.MarkDirty("LabelVerticalAlignment");
            }
        }

        /// <summary>
        /// The reference is kept as a string only. It is not resolved or checked against any axis
        /// here.
        /// </summary>
        [ClientName("crossingAxisRef")]
        public string CrossingAxisRef
        {
            get => this._crossingAxisRef;
            set
            {
                this._crossingAxisRef = value;
                this.MarkDirty("CrossingAxisRef");
            }
        }

        /// <summary>
        /// CrossingValue is typed as object, so a number, a date, a string or null all fit. The
        /// value is stored as given, with no conversion here. Assigning a value type boxes it.
        /// </summary>
        [ClientName("crossingValue")]
        public object CrossingValue
        {
            get => this._crossingValue;
            set
            {
                this._crossingValue = value;
                this.MarkDirty("CrossingValue");
            }
        }

        [ClientName("titlePosition")]
        public string TitlePosition
        {
            get => this._titlePosition;
            set
            {
                this._titlePosition = value;
                this.MarkDirty("TitlePosition");
            }
        }

        [ClientName("titleTextColor")]
        public string TitleTextColor
        {
            get => this._titleTextColor;
            set
            {
                this._titleTextColor = value;
                this.MarkDirty("TitleTextColor");
            }
        }

        [ClientName("titleLocation")]
        public string TitleLocation
        {
            get => this._titleLocation;
            set
            {
                this._titleLocation = value;
                this.MarkDirty("TitleLocation");
            }
        }

        [ClientName("titleShowFirstLabel")]
        public bool TitleShowFirstLabel
        {
            get => this._titleShowFirstLabel;
            set
            {
                this._titleShowFirstLabel = value;
                this.MarkDirty("TitleShowFirstLabel");
            }
        }

        [ClientName("titleAngle")]
        public double TitleAngle
        {
            get => this._titleAngle;
            set
            {
                this._titleAngle = value;
                this.MarkDirty("TitleAngle");
            }
        }

        [ClientName("titleExtent")]
        public double TitleExtent
        {
            get => this._titleExtent;
            set
            {
                this._titleExtent = value;
                this.MarkDirty("TitleExtent");
            }
        }

        [ClientName("titleMaximumExtent")]
        public double TitleMaximumExtent
        {
            get => this._titleMaximumExtent;
            set
            {
                this._titleMaximumExtent = value;
                this.MarkDirty("TitleMaximumExtent");
            }
        }

        [ClientName("titleMaximumExtentPercentage")]
        public double TitleMaximumExtentPercentage
        {
            get => this._titleMaximumExtentPercentage;
            set
            {
                this._titleMaximumExtentPercentage = value;
                this.MarkDirty("TitleMaximumExtentPercentage");
            }
        }

        [ClientName("titleLeftMargin")]
        public double TitleLeftMargin
        {
            get => this._titleLeftMargin;
            set
            {
                this._titleLeftMargin = value;
                this.MarkDirty("TitleLeftMargin");
            }
        }

        [ClientName("titleRightMargin")]
        public double TitleRightMargin
        {
            get => this._titleRightMargin;
            set
            {
                this._titleRightMargin = value;
                this.MarkDirty("TitleRightMargin");
            }
        }

        [ClientName("titleTopMargin")]
        public double TitleTopMargin
        {
            get => this._titleTopMargin;
            set
            {
                this._titleTopMargin = value;
                this.MarkDirty("TitleTopMargin");
            }
        }

        [ClientName("titleBottomMargin")]
        public double TitleBottomMargin
        {
            get => this._titleBottomMargin;
            set
            {
                this._titleBottomMargin = value;
                this.MarkDirty("TitleBottomMargin");
            }
        }

        [ClientName("titleHorizontalAlignment")]
        public string TitleHorizontalAlignment
        {
            get => this._titleHorizontalAlignment;
            set
            {
                this._titleHorizontalAlignment = value;
                this.MarkDirty("TitleHorizontalAlignment");
            }
        }

        [ClientName("titleVerticalAlignment")]
        public string TitleVerticalAlignment
        {
            get => this._titleVerticalAlignment;
            set
            {
                this._titleVerticalAlignment = value;
                this.MarkDirty("TitleVerticalAlignment");
            }
        }

        /// <summary>
        /// The reference rule for arrays on StrokeDashArray holds here too. Adding, removing or
        /// swapping an annotation inside the existing array is not marked until the array is
        /// assigned again.
        /// </summary>
        [ClientName("annotations")]
        public AxisAnnotationDescription[] Annotations
        {
            get => this._annotations;
            set
            {
                this._annotations = value;
                this.MarkDirty("Annotations");
            }
        }

        [ClientName("coercionMethodsRef")]
        public string CoercionMethodsRef
        {
            get => this._coercionMethodsRef;
            set
            {
                this._coercionMethodsRef = value;
                this.MarkDirty("CoercionMethodsRef");
            }
        }

        [ClientName("expectFunctions")]
        public bool ExpectFunctions
        {
            get => this._expectFunctions;
            set
            {
                this._expectFunctions = value;
                this.MarkDirty("ExpectFunctions");
            }
        }

        /// <summary>
        /// LabelFormat is stored on its own. Setting it does not replace or mark
        /// LabelFormatSpecifiers.
        /// </summary>
        [ClientName("labelFormat")]
        public string LabelFormat
        {
            get => this._labelFormat;
            set
            {
                this._labelFormat = value;
                this.MarkDirty("LabelFormat");
            }
        }

        /// <summary>
        /// This array also follows the reference rule: an element edited in place stays unmarked
        /// until the array is reassigned. Setting this does not clear or mark LabelFormat, and the
        /// two are stored independently.
        /// </summary>
        [ClientName("labelFormatSpecifiers")]
        public FormatSpecifierDescription[] LabelFormatSpecifiers
        {
            get => this._labelFormatSpecifiers;
            set
            {
                this._labelFormatSpecifiers = value;
                this.MarkDirty("LabelFormatSpecifiers");
            }
        }

        /// <summary>
        /// Each companion axis setting is a separate field. Setting one does not require
        /// CompanionAxisEnabled to be true, and nothing here copies values from the matching
        /// primary axis settings.
        /// </summary>
        [ClientName("companionAxisEnabled")]
        public bool CompanionAxisEnabled
        {
            get => this._companionAxisEnabled;
            set
            {
                this._companionAxisEnabled = value;
                this.MarkDirty("CompanionAxisEnabled");
            }
        }

        [ClientName("companionAxisLabelOpposite")]
        public bool CompanionAxisLabelOpposite
        {
            get => this._companionAxisLabelOpposite;
            set
            {
                this._companionAxisLabelOpposite = value;
                this.MarkDirty("CompanionAxisLabelOpposite");
            }
        }

        [ClientName("companionAxisIsInverted")]
        public bool CompanionAxisIsInverted
        {
            get => this._companionAxisIsInverted;
            set
            {
                this._companionAxisIsInverted = value;
                this.MarkDirty("CompanionAxisIsInverted");
            }
        }

        [ClientName("companionAxisCrossingAxisRef")]
        public string CompanionAxisCrossingAxisRef
        {
            get => this._companionAxisCrossingAxisRef;
            set
            {
                this._companionAxisCrossingAxisRef = value;
                this.MarkDirty("CompanionAxisCrossingAxisRef");
            }
        }

        /// <summary>
        /// Unlike CrossingValue, this is a double. It cannot be null, and it reads 0 until set.
        /// </summary>
        [ClientName("companionAxisCrossingValue")]
        public double CompanionAxisCrossingValue
        {
            get => this._companionAxisCrossingValue;
            set
            {
                this._companionAxisCrossingValue = value;
                this.MarkDirty("CompanionAxisCrossingValue");
            }
        }

        [ClientName("companionAxisLabelVisible")]
        public bool CompanionAxisLabelVisible
        {
            get => this._companionAxisLabelVisible;
            set
            {
                this._companionAxisLabelVisible = value;
                this.MarkDirty("CompanionAxisLabelVisible");
            }
        }

        [ClientName("companionAxisLabelAngle")]
        public double CompanionAxisLabelAngle
        {
            get => this._companionAxisLabelAngle;
            set
            {
                this._companionAxisLabelAngle = value;
                this.MarkDirty("CompanionAxisLabelAngle");
            }
        }

        [ClientName("companionAxisLabelExtent")]
        public double CompanionAxisLabelExtent
        {
            get => this._companionAxisLabelExtent;
            set
            {
                this._companionAxisLabelExtent = value;
                this.MarkDirty("CompanionAxisLabelExtent");
            }
        }

        [ClientName("companionAxisLabelLocation")]
        public string CompanionAxisLabelLocation
        {
            get => this._companionAxisLabelLocation;
            set
            {
                this._companionAxisLabelLocation = value;
                this.MarkDirty("CompanionAxisLabelLocation");
            }
        }

        [ClientName("companionAxisLabelVerticalAlignment")]
        public string CompanionAxisLabelVerticalAlignment
        {
            get => this._companionAxisLabelVerticalAlignment;
            set
            {
                this._companionAxisLabelVerticalAlignment = value;
                this.MarkDirty("CompanionAxisLabelVerticalAlignment");
            }
        }

        [ClientName("companionAxisLabelHorizontalAlignment")]
        public string CompanionAxisLabelHorizontalAlignment
        {
            get => this._companionAxisLabelHorizontalAlignment;
            set
            {
                this._companionAxisLabelHorizontalAlignment = value;
                this.MarkDirty("CompanionAxisLabelHorizontalAlignment");
            }
        }

        [ClientName("companionAxisLabelColor")]
        public string CompanionAxisLabelColor
        {
            get => this._companionAxisLabelColor;
            set
            {
                this._companionAxisLabelColor = value;
                this.MarkDirty("CompanionAxisLabelColor");
            }
        }

        [ClientName("companionAxisSyncronizedWithPrimaryAxis")]
        public bool CompanionAxisSyncronizedWithPrimaryAxis
        {
            get => this._companionAxisSyncronizedWithPrimaryAxis;
            set
            {
                this._companionAxisSyncronizedWithPrimaryAxis = value;
                this.MarkDirty("CompanionAxisSyncronizedWithPrimaryAxis");
            }
        }

        [ClientName("companionAxisStrip")]
        public string CompanionAxisStrip
        {
            get => this._companionAxisStrip;
            set
            {
                this._companionAxisStrip = value;
                this.MarkDirty("CompanionAxisStrip");
            }
        }

        [ClientName("companionAxisMajorStroke")]
        public string CompanionAxisMajorStroke
        {
            get => this._companionAxisMajorStroke;
            set
            {
                this._companionAxisMajorStroke = value;
                this.MarkDirty("CompanionAxisMajorStroke");
            }
        }

        [ClientName("companionAxisMajorStrokeThickness")]
        public double CompanionAxisMajorStrokeThickness
        {
            get => this._companionAxisMajorStrokeThickness;
            set
            {
                this._companionAxisMajorStrokeThickness = value;
                this.MarkDirty("CompanionAxisMajorStrokeThickness");
            }
        }

        [ClientName("companionAxisMinorStroke")]
        public string CompanionAxisMinorStroke
        {
            get => this._companionAxisMinorStroke;
            set
            {
                this._companionAxisMinorStroke = value;
                this.MarkDirty("CompanionAxisMinorStroke");
            }
        }

        [ClientName("companionAxisMinorStrokeThickness")]
        public double CompanionAxisMinorStrokeThickness
        {
            get => this._companionAxisMinorStrokeThickness;
            set
            {
                this._companionAxisMinorStrokeThickness = value;
                this.MarkDirty("CompanionAxisMinorStrokeThickness");
            }
        }

        [ClientName("companionAxisTickStroke")]
        public string CompanionAxisTickStroke
        {
            get => this._companionAxisTickStroke;
            set
            {
                this._companionAxisTickStroke = value;
                this.MarkDirty("CompanionAxisTickStroke");
            }
        }

        [ClientName("companionAxisTickLength")]
        public double CompanionAxisTickLength
        {
            get => this._companionAxisTickLength;
            set
            {
                this._companionAxisTickLength = value;
                this.MarkDirty("CompanionAxisTickLength");
            }
        }

        [ClientName("companionAxisTickStrokeThickness")]
        public double CompanionAxisTickStrokeThickness
        {
            get => this._companionAxisTickStrokeThickness;
            set
            {
                this._companionAxisTickStrokeThickness = value;
                this.MarkDirty("CompanionAxisTickStrokeThickness");
            }
        }

        [ClientName("companionAxisTitle")]
        public string CompanionAxisTitle
        {
            get => this._companionAxisTitle;
            set
            {
                this._companionAxisTitle = value;
                this.MarkDirty("CompanionAxisTitle");
            }
        }

		[ClientName("rangeChangedRef"), NativeProperty]
		public string RangeChangedRef
        {
            get => _rangeChanged;
            set
			{
                // The field is named _rangeChanged, but the dirty key is "RangeChangedRef". That
                // is the C# property name, not the field name and not the client name
                // "rangeChangedRef". If the property is renamed, this string must change with it.
                this._rangeChanged = value;
                this.MarkDirty("RangeChangedRef");
			}
        }

		[ClientName("renderRequestedRef"), NativeProperty]
		public string RenderRequestedRef
        {
            get => _renderRequested;
            set
			{
                // The same key rule as RangeChangedRef applies here: "RenderRequestedRef" follows
                // the property name, not the _renderRequested field.
                this._renderRequested = value;
                this.MarkDirty("RenderRequestedRef");
			}
        }

        /// <summary>
        /// The properties from here on carry no ClientName attribute. They still mark dirty under
        /// their C# name, like the properties above.
        /// </summary>
        public string Label
        {
            get => this._label;
            set
			{
                this._label = value;
                this.MarkDirty("Label");
			}
        }

        public string LabelFontFamily
        {
            get => this._labelFontFamily;
            set
			{
                this._labelFontFamily = value;
                this.MarkDirty("LabelFontFamily");
			}
        }

        public double LabelFontSize
        {
            get => this._labelFontSize;
            set
			{
                this._labelFontSize = value;
                this.MarkDirty("LabelFontSize");
			}
        }

        public string LabelFontWeight
        {
            get => this._labelFontWeight;
            set
			{
                this._labelFontWeight = value;
                this.MarkDirty("LabelFontWeight");
			}
        }

        public string LabelFontStyle
        {
            get => this._labelFontStyle;
            set
			{
                this._labelFontStyle = value;
                this.MarkDirty("LabelFontStyle");
			}
        }

        public string TitleFontFamily
        {
            get => this._titleFontFamily;
            set
			{
                this._titleFontFamily = value;
                this.MarkDirty("TitleFontFamily");
			}
        }

        public double TitleFontSize
        {
            get => this._titleFontSize;
            set
			{
                this._titleFontSize = value;
                this.MarkDirty("TitleFontSize");
			}
        }

        public string TitleFontWeight
        {
            get => this._titleFontWeight;
            set
			{
                this._titleFontWeight = value;
                this.MarkDirty("TitleFontWeight");
			}
        }

        public string TitleFontStyle
        {
            get => this._titleFontStyle;
            set
			{
                this._titleFontStyle = value;
                this.MarkDirty("TitleFontStyle");
			}
        }

        /// <summary>
        /// LabelVisibility is held as a string, not a bool. Whatever text is assigned is stored and
        /// marked without checking.
        /// </summary>
        public string LabelVisibility
        {
            get => this._labelVisibility;
            set
			{
                this._labelVisibility = value;
                this.MarkDirty("LabelVisibility");
			}
        }

    }
}

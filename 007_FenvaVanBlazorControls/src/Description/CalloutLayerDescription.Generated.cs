using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// a layer that displays a callout for each data point based on the bound <see cref = "FenvaVan.Blazor.Controls.Annotation.CalloutLayerBase.LabelContext"/>
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CalloutLayerDescription : AnnotationLayerDescription
    {
        /// <summary>
        /// Fields start at the C# defaults: false for every flag, 0 for the numbers, and null for
        /// the strings and arrays. A setting that is never assigned keeps that default, and
        /// MarkDirty is never called for it.
        /// </summary>
        private bool _calloutExpandsAxisBufferEnabled = false;
        private bool _calloutExpandsAxisBufferOnlyWhenVisible = false;
        private bool _calloutExpandsAxisBufferOnInitialVisibility = false;
        private bool _calloutSuspendedWhenShiftingToVisible = false;
        private double _calloutExpandsAxisBufferMinHeight = default;
        private double _calloutExpandsAxisBufferMaxHeight = default;
        private double _calloutExpandsAxisBufferMinWidth = default;
        private double _calloutExpandsAxisBufferMaxWidth = default;
        private string _labelMemberPath = default;
        private string _xMemberPath = default;
        private string _yMemberPath = default;
        private string _keyMemberPath = default;
        private bool _isCalloutOffsettingEnabled = false;
        private string _labelFormat = default;
        /// <summary>
        /// LabelFormatSpecifiers and AllowedPositions stay null until assigned. Code reading them
        /// must allow for a null array, not only an empty one.
        /// </summary>
        private FormatSpecifierDescription[] _labelFormatSpecifiers = default;
        private string _contentMemberPath = default;
        private string _targetSeriesName = default;
        private string _targetSeriesRef = default;
        private string _collisionChannel = default;
        private string[] _allowedPositions = default;
        private bool _isAutoCalloutBehaviorEnabled = false;
        private bool _useInterpolatedValueForAutoCalloutLabels = false;
        private bool _useSeriesColorForOutline = false;
        private bool _useAutoContrastingLabelColors = false;
        private bool _useItemColorForFill = false;
        private bool _useItemColorForOutline = false;
        private bool _useValueForAutoCalloutLabels = false;
        private string _highlightedValueLabelMode = default;
        private string _autoCalloutVisibilityMode = default;
        private double _calloutCornerRadius = default;
        private bool _isCustomCalloutStyleEnabled = false;
        private bool _isCustomCalloutRenderStyleEnabled = false;
        /// <summary>
        /// The summary gives 0 as the "do not round" precision, and 0 is also the field default. A
        /// new description therefore starts with no auto-callout rounding until a precision is set.
        /// </summary>
        private int _autoCalloutLabelPrecision = 0;
        private string _calloutTextColor = default;
        private string _calloutLightTextColor = default;
        private string _calloutDarkTextColor = default;
        private string _calloutBackground = default;
        private bool _shouldTruncateOnBoundaryCollisions = false;
        private int _calloutInterpolatedValuePrecision = 0;
        private string _calloutOutline = default;
        private string _calloutLeaderBrush = default;
        private double _calloutPaddingLeft = default;
        private double _calloutPaddingTop = default;
        private double _calloutPaddingRight = default;
        private double _calloutPaddingBottom = default;
        private string _calloutCollisionMode = default;
        private double _calloutPositionPadding = default;
        private double _calloutStrokeThickness = default;
        private string _textStyle = default;
        /// <summary>
        /// The five event fields drop the "Ref" suffix. Their properties, MarkDirty names and
        /// metadata keys all use the "...Ref" names, so rename them together.
        /// </summary>
        private string _calloutStyleUpdating = default;
        private string _calloutRenderStyleUpdating = default;
        private string _calloutContentUpdating = default;
        private string _calloutLabelUpdating = default;
        private string _calloutSeriesSelecting = default;
        /// <summary>
        /// This string must equal the name passed to RegisterDescriptionConstructor and Register in
        /// CalloutLayerDescriptionMetadata.Register. All three tie this description to its
        /// constructor and its metadata.
        /// </summary>
        public override string Type { get { return "CalloutLayer"; } }
        public CalloutLayerDescription() : base()
        {
        }

        /// <summary>
        /// Gets or sets whether callout target points can expand the axis buffer of their owner axis to prevent callouts and the points they attach to from being cut off.
        /// </summary>
        [ClientName("calloutExpandsAxisBufferEnabled")]
        public bool CalloutExpandsAxisBufferEnabled
        {
            get
            {
                return this._calloutExpandsAxisBufferEnabled;
            }
            set
            {
                // Every setter calls MarkDirty unconditionally, even when the new value equals the
                // old one. It marks with the C# property name, not the ClientName, and that name
                // is also the key used in the metadata dictionary. Renaming a property means
                // updating the MarkDirty string and the metadata key in step.
                this._calloutExpandsAxisBufferEnabled = value; this.MarkDirty("CalloutExpandsAxisBufferEnabled");
            }
        }

        /// <summary>
        /// Gets or sets whether callout target points should only exert buffer when they are visible.
        /// </summary>
        [ClientName("calloutExpandsAxisBufferOnlyWhenVisible")]
        public bool CalloutExpandsAxisBufferOnlyWhenVisible
        {
            get
            {
                return this._calloutExpandsAxisBufferOnlyWhenVisible;
            }
            set
            {
                this._calloutExpandsAxisBufferOnlyWhenVisible = value; this.MarkDirty("CalloutExpandsAxisBufferOnlyWhenVisible");
            }
        }

        /// <summary>
        /// Gets or sets whether callout target points should grant an axis buffer, when they are initially visible and outside of the axis visible range.
        /// </summary>
        [ClientName("calloutExpandsAxisBufferOnInitialVisibility")]
        public bool CalloutExpandsAxisBufferOnInitialVisibility
        {
            get
            {
                return this._calloutExpandsAxisBufferOnInitialVisibility;
            }
            set
            {
                this._calloutExpandsAxisBufferOnInitialVisibility = value; this.MarkDirty("CalloutExpandsAxisBufferOnInitialVisibility");
            }
        }

        /// <summary>
        /// Gets or sets whether a callout target will not grant an axis buffer - regardless whether one has already been established - when it shifts from invisible to visible.
        /// </summary>
        [ClientName("calloutSuspendedWhenShiftingToVisible")]
        public bool CalloutSuspendedWhenShiftingToVisible
        {
            get
            {
                return this._calloutSuspendedWhenShiftingToVisible;
            }
            set
            {
                this._calloutSuspendedWhenShiftingToVisible = value; this.MarkDirty("CalloutSuspendedWhenShiftingToVisible");
            }
        }

        /// <summary>
        /// Gets or sets min viewport height to use for the callouts.
        /// </summary>
        [ClientName("calloutExpandsAxisBufferMinHeight")]
        public double CalloutExpandsAxisBufferMinHeight
        {
            get
            {
                return this._calloutExpandsAxisBufferMinHeight;
            }
            // The setter accepts any double, including negatives, NaN, or a minimum larger than
            // the matching maximum. No check relates the min and max height or width settings to
            // each other.
            set
            {
                this._calloutExpandsAxisBufferMinHeight = value; this.MarkDirty("CalloutExpandsAxisBufferMinHeight");
            }
        }

        /// <summary>
        /// Gets or sets max viewport height to use for the callouts.
        /// </summary>
        [ClientName("calloutExpandsAxisBufferMaxHeight")]
        public double CalloutExpandsAxisBufferMaxHeight
        {
            get
            {
                return this._calloutExpandsAxisBufferMaxHeight;
            }
            set
            {
                this._calloutExpandsAxisBufferMaxHeight = value; this.MarkDirty("CalloutExpandsAxisBufferMaxHeight");
            }
        }

        /// <summary>
        /// Gets or sets min viewport width to use for the callouts.
        /// </summary>
        [ClientName("calloutExpandsAxisBufferMinWidth")]
        public double CalloutExpandsAxisBufferMinWidth
        {
            get
            {
                return this._calloutExpandsAxisBufferMinWidth;
            }
            set
            {
                this._calloutExpandsAxisBufferMinWidth = value; this.MarkDirty("CalloutExpandsAxisBufferMinWidth");
            }
        }

        /// <summary>
        /// Gets or sets max viewport width to use for the callouts.
        /// </summary>
        [ClientName("calloutExpandsAxisBufferMaxWidth")]
        public double CalloutExpandsAxisBufferMaxWidth
        {
            get
            {
                return this._calloutExpandsAxisBufferMaxWidth;
            }
            set
            {
                this._calloutExpandsAxisBufferMaxWidth = value; this.MarkDirty("CalloutExpandsAxisBufferMaxWidth");
            }
        }

        /// <summary>
        /// Gets or sets the name of the property to use, to retrieve the label for the callout.
        /// </summary>
        [ClientName("labelMemberPath")]
        public string LabelMemberPath
        {
            get
            {
                return this._labelMemberPath;
            }
            // Member paths are stored exactly as given. A null or empty path is accepted and
            // marked dirty like any other value.
            set
            {
                this._labelMemberPath = value; this.MarkDirty("LabelMemberPath");
            }
        }

        /// <summary>
        /// Gets or sets the name of the property to use, to retrieve the label for the callout.
        /// </summary>
        [ClientName("xMemberPath")]
        public string XMemberPath
        {
            get
            {
                return this._xMemberPath;
            }
            set
            {
                this._xMemberPath = value; this.MarkDirty("XMemberPath");
            }
        }

        /// <summary>
        /// Gets or sets the name of the property to use, to retrieve the label for the callout.
        /// </summary>
        [ClientName("yMemberPath")]
        public string YMemberPath
        {
            get
            {
                return this._yMemberPath;
            }
            set
            {
                this._yMemberPath = value; this.MarkDirty("YMemberPath");
            }
        }

        /// <summary>
        /// Gets or sets the name of the property to use, to retrieve the label for the callout.
        /// </summary>
        [ClientName("keyMemberPath")]
        public string KeyMemberPath
        {
            get
            {
                return this._keyMemberPath;
            }
            set
            {
                this._keyMemberPath = value; this.MarkDirty("KeyMemberPath");
            }
        }

        /// <summary>
        /// Gets or sets whether offsetting should be enabled for callouts.
        /// </summary>
        [ClientName("isCalloutOffsettingEnabled")]
        public bool IsCalloutOffsettingEnabled
        {
            get
            {
                return this._isCalloutOffsettingEnabled;
            }
            set
            {
                this._isCalloutOffsettingEnabled = value; this.MarkDirty("IsCalloutOffsettingEnabled");
            }
        }

        /// <summary>
        /// Gets or sets the format to use when displaying the values.
        /// </summary>
        [ClientName("labelFormat")]
        public string LabelFormat
        {
            get
            {
                return this._labelFormat;
            }
            set
            {
                this._labelFormat = value; this.MarkDirty("LabelFormat");
            }
        }

        /// <summary>
        /// Gets or sets a collection of <see cref = "FenvaVan.Blazor.Controls.Annotation.FormatSpecifier"/> objects that provide text values or custom rendering of the cell based on a given format and current value.
        /// </summary>
        [ClientName("labelFormatSpecifiers")]
        public FormatSpecifierDescription[] LabelFormatSpecifiers
        {
            get
            {
                return this._labelFormatSpecifiers;
            }
            set
            {
                // The setter stores the caller's array reference. Later changes to its elements do
                // not pass through this setter and are not marked dirty, so assign a new array to
                // record a change.
                this._labelFormatSpecifiers = value; this.MarkDirty("LabelFormatSpecifiers");
            }
        }

        /// <summary>
        /// Gets or sets the name of the property to use, to retrieve the information for the contents of the callout.
        /// </summary>
        [ClientName("contentMemberPath")]
        public string ContentMemberPath
        {
            get
            {
                return this._contentMemberPath;
            }
            set
            {
                this._contentMemberPath = value; this.MarkDirty("ContentMemberPath");
            }
        }

        /// <summary>
        /// NOTE: This is the name of the target series. Use the TargetSeriesRef For Blazor and React interop. Please ensure that exactly one of the two is specified.
        /// </summary>
        [ClientName("targetSeriesName")]
        public string TargetSeriesName
        {
            get
            {
                return this._targetSeriesName;
            }
            set
            {
                // TargetSeriesName and TargetSeriesRef are stored and marked independently.
                // Setting one neither clears nor checks the other, so the "exactly one" rule in
                // the summary is left to the caller.
                this._targetSeriesName = value; this.MarkDirty("TargetSeriesName");
            }
        }

        /// <summary>
        /// Gets or sets the series that the callouts come from.
        /// </summary>
        [ClientName("targetSeriesRef")]
        public string TargetSeriesRef
        {
            get
            {
                return this._targetSeriesRef;
            }
            set
            {
                // Both target properties are strings here, but the metadata types this one as a
                // DataRef to an object while TargetSeriesName is a plain String.
                this._targetSeriesRef = value; this.MarkDirty("TargetSeriesRef");
            }
        }

        /// <summary>
        /// Gets or sets the collision channel
        /// </summary>
        [ClientName("collisionChannel")]
        public string CollisionChannel
        {
            get
            {
                return this._collisionChannel;
            }
            set
            {
                this._collisionChannel = value; this.MarkDirty("CollisionChannel");
            }
        }

        /// <summary>
        /// Gets or sets the positions callouts can fall into.
        /// </summary>
        [ClientName("allowedPositions")]
        public string[] AllowedPositions
        {
            get
            {
                return this._allowedPositions;
            }
            set
            {
                // As with LabelFormatSpecifiers, in-place edits to the stored array are not marked
                // dirty. Replacing the array is what records a change.
                this._allowedPositions = value; this.MarkDirty("AllowedPositions");
            }
        }

        /// <summary>
        /// Gets or sets whether AutoCallout behavior is enabled for the CalloutLayer.
        /// </summary>
        [ClientName("isAutoCalloutBehaviorEnabled")]
        public bool IsAutoCalloutBehaviorEnabled
        {
            get
            {
                return this._isAutoCalloutBehaviorEnabled;
            }
            set
            {
                this._isAutoCalloutBehaviorEnabled = value; this.MarkDirty("IsAutoCalloutBehaviorEnabled");
            }
        }

        /// <summary>
        /// Gets or sets whether there not the value label should be content if the axis is ordinal and value is between observed values.
        /// </summary>
        [ClientName("useInterpolatedValueForAutoCalloutLabels")]
        public bool UseInterpolatedValueForAutoCalloutLabels
        {
            get
            {
                return this._useInterpolatedValueForAutoCalloutLabels;
            }
            set
            {
                this._useInterpolatedValueForAutoCalloutLabels = value; this.MarkDirty("UseInterpolatedValueForAutoCalloutLabels");
            }
        }

        /// <summary>
        /// Gets or sets whether not AutoCalloutStyling should also apply the style's TargetSeries brush to the Outline.
        /// </summary>
        [ClientName("useSeriesColorForOutline")]
        public bool UseSeriesColorForOutline
        {
            get
            {
                return this._useSeriesColorForOutline;
            }
            set
            {
                this._useSeriesColorForOutline = value; this.MarkDirty("UseSeriesColorForOutline");
            }
        }

        /// <summary>
        /// Gets or sets whether not AutoCalloutStyling should seek out a contrast for legibility from the style's DarkTextColor and LightTextColor among fill of the callout.
        /// 
        /// <para>Checks for legibility against the value of the <see cref="CalloutLayerBase.Background"/></para>
        /// </summary>
        [ClientName("useAutoContrastingLabelColors")]
        public bool UseAutoContrastingLabelColors
        {
            get
            {
                return this._useAutoContrastingLabelColors;
            }
            set
            {
                this._useAutoContrastingLabelColors = value; this.MarkDirty("UseAutoContrastingLabelColors");
            }
        }

        /// <summary>
        /// Gets or sets whether not AutoCalloutStyling should also apply the style's TargetSeries brush to the Fill.
        /// </summary>
        [ClientName("useItemColorForFill")]
        public bool UseItemColorForFill
        {
            get
            {
                return this._useItemColorForFill;
            }
            set
            {
                this._useItemColorForFill = value; this.MarkDirty("UseItemColorForFill");
            }
        }

        /// <summary>
        /// Gets or sets whether not AutoCalloutStyling should also apply the style's ItemColor brush to the Outline.
        /// </summary>
        [ClientName("useItemColorForOutline")]
        public bool UseItemColorForOutline
        {
            get
            {
                return this._useItemColorForOutline;
            }
            set
            {
                this._useItemColorForOutline = value; this.MarkDirty("UseItemColorForOutline");
            }
        }

        /// <summary>
        /// Gets or sets whether there not the value label should be content when AutoCalloutLabels are shown.
        /// </summary>
        [ClientName("useValueForAutoCalloutLabels")]
        public bool UseValueForAutoCalloutLabels
        {
            get
            {
                return this._useValueForAutoCalloutLabels;
            }
            set
            {
                this._useValueForAutoCalloutLabels = value; this.MarkDirty("UseValueForAutoCalloutLabels");
            }
        }

        /// <summary>
        /// Use this to specify how labels _should_ render when highlights are considered.
        /// </summary>
        [ClientName("highlightedValueLabelMode")]
        public string HighlightedValueLabelMode
        {
            get
            {
                return this._highlightedValueLabelMode;
            }
            set
            {
                this._highlightedValueLabelMode = value; this.MarkDirty("HighlightedValueLabelMode");
            }
        }

        /// <summary>
        /// Use this to specify what presentation mode to use when rendering autogenerated callouts - which may create issues if there is prior element offsetting in place using this CalloutLayer
        /// </summary>
        [ClientName("autoCalloutVisibilityMode")]
        public string AutoCalloutVisibilityMode
        {
            get
            {
                return this._autoCalloutVisibilityMode;
            }
            set
            {
                this._autoCalloutVisibilityMode = value; this.MarkDirty("AutoCalloutVisibilityMode");
            }
        }

        /// <summary>
        /// Gets or sets the Rounding to apply to the outline rectangle
        /// </summary>
        [ClientName("calloutCornerRadius")]
        public double CalloutCornerRadius
        {
            get
            {
                return this._calloutCornerRadius;
            }
            set
            {
                this._calloutCornerRadius = value; this.MarkDirty("CalloutCornerRadius");
            }
        }

        /// <summary>
        /// Gets or sets whether or not to expose the CalloutStyleUpdating event
        /// </summary>
        [ClientName("isCustomCalloutStyleEnabled")]
        public bool IsCustomCalloutStyleEnabled
        {
            get
            {
                return this._isCustomCalloutStyleEnabled;
            }
            set
            {
                // This flag and IsCustomCalloutRenderStyleEnabled are set separately, and neither
                // setter touches the other or the matching event reference properties.
                this._isCustomCalloutStyleEnabled = value; this.MarkDirty("IsCustomCalloutStyleEnabled");
            }
        }

        /// <summary>
        /// Gets or sets whether or not to expose the CalloutRenderStyleUpdating event
        /// </summary>
        [ClientName("isCustomCalloutRenderStyleEnabled")]
        public bool IsCustomCalloutRenderStyleEnabled
        {
            get
            {
                return this._isCustomCalloutRenderStyleEnabled;
            }
            set
            {
                this._isCustomCalloutRenderStyleEnabled = value; this.MarkDirty("IsCustomCalloutRenderStyleEnabled");
            }
        }

        /// <summary>
        /// Gets or sets the number of decimals to round to when generating labels that display values. Set this to 0 to not perform rounding.
        /// </summary>
        [ClientName("autoCalloutLabelPrecision")]
        public int AutoCalloutLabelPrecision
        {
            get
            {
                return this._autoCalloutLabelPrecision;
            }
            set
            {
                // Any int is accepted, including negatives. The summary gives a meaning only to 0
                // (no rounding) and to positive decimal counts.
                this._autoCalloutLabelPrecision = value; this.MarkDirty("AutoCalloutLabelPrecision");
            }
        }

        /// <summary>
        /// Gets or sets the Brush to apply to the text in the outlined rectangle.
        /// </summary>
        [ClientName("calloutTextColor")]
        public string CalloutTextColor
        {
            get
            {
                return this._calloutTextColor;
            }
            set
            {
                this._calloutTextColor = value; this.MarkDirty("CalloutTextColor");
            }
        }

        /// <summary>
        /// Gets or sets the preferred light-background-dark-text selection for AutoCalloutStyling to seek legibility out for.
        /// </summary>
        [ClientName("calloutLightTextColor")]
        public string CalloutLightTextColor
        {
            get
            {
                return this._calloutLightTextColor;
            }
            set
            {
                this._calloutLightTextColor = value; this.MarkDirty("CalloutLightTextColor");
            }
        }

        /// <summary>
        /// Gets or sets the preferred light-background-dark-text selection for AutoCalloutStyling to seek legibility out for.
        /// </summary>
        [ClientName("calloutDarkTextColor")]
        public string CalloutDarkTextColor
        {
            get
            {
                return this._calloutDarkTextColor;
            }
            set
            {
                this._calloutDarkTextColor = value; this.MarkDirty("CalloutDarkTextColor");
            }
        }

        /// <summary>
        /// Gets or sets the Brush to apply to the background of the outlined rectangle of the callout.
        /// </summary>
        [ClientName("calloutBackground")]
        public string CalloutBackground
        {
            get
            {
                return this._calloutBackground;
            }
            set
            {
                this._calloutBackground = value; this.MarkDirty("CalloutBackground");
            }
        }

        /// <summary>
        /// Gets or sets whether reaching the DataPlot boundary truncates the label content for the AutoCallout.
        /// </summary>
        [ClientName("shouldTruncateOnBoundaryCollisions")]
        public bool ShouldTruncateOnBoundaryCollisions
        {
            get
            {
                return this._shouldTruncateOnBoundaryCollisions;
            }
            set
            {
                this._shouldTruncateOnBoundaryCollisions = value; this.MarkDirty("ShouldTruncateOnBoundaryCollisions");
            }
        }

        /// <summary>
        /// Gets or sets the number of decimals to round to when generating labels that display interpolated values. Set this to 0 to not perform rounding.
        /// </summary>
        [ClientName("calloutInterpolatedValuePrecision")]
        public int CalloutInterpolatedValuePrecision
        {
            get
            {
                return this._calloutInterpolatedValuePrecision;
            }
            set
            {
                // This setter follows the same range rule as AutoCalloutLabelPrecision, and its
                // default is also 0.
                this._calloutInterpolatedValuePrecision = value; this.MarkDirty("CalloutInterpolatedValuePrecision");
            }
        }

        /// <summary>
        /// Gets or sets the Brush to apply to the outline around the rectangle of the callout.
        /// </summary>
        [ClientName("calloutOutline")]
        public string CalloutOutline
        {
            get
            {
                return this._calloutOutline;
            }
            set
            {
                this._calloutOutline = value; this.MarkDirty("CalloutOutline");
            }
        }

        /// <summary>
        /// Gets or sets the Brush to apply to the leader-line rendered among the target series and a non-leftonly callout.
        /// </summary>
        [ClientName("calloutLeaderBrush")]
        public string CalloutLeaderBrush
        {
            get
            {
                return this._calloutLeaderBrush;
            }
            set
            {
                this._calloutLeaderBrush = value; this.MarkDirty("CalloutLeaderBrush");
            }
        }

        /// <summary>
        /// Gets or sets the amount of padding to apply to the left side of the callouts.
        /// </summary>
        [ClientName("calloutPaddingLeft")]
        public double CalloutPaddingLeft
        {
            get
            {
                return this._calloutPaddingLeft;
            }
            set
            {
                this._calloutPaddingLeft = value; this.MarkDirty("CalloutPaddingLeft");
            }
        }

        /// <summary>
        /// Gets or sets the amount of padding to apply to the top of the callouts.
        /// </summary>
        [ClientName("calloutPaddingTop")]
        public double CalloutPaddingTop
        {
            get
            {
                return this._calloutPaddingTop;
            }
            set
            {
                this._calloutPaddingTop = value; this.MarkDirty("CalloutPaddingTop");
            }
        }

        /// <summary>
        /// Gets or sets the amount of padding to apply to the right side of the callouts.
        /// </summary>
        [ClientName("calloutPaddingRight")]
        public double CalloutPaddingRight
        {
            get
            {
                return this._calloutPaddingRight;
            }
            set
            {
                this._calloutPaddingRight = value; this.MarkDirty("CalloutPaddingRight");
            }
        }

        /// <summary>
        /// Gets or sets the amount of padding to apply to the bottom of the callouts.
        /// </summary>
        [ClientName("calloutPaddingBottom")]
        public double CalloutPaddingBottom
        {
            get
            {
                return this._calloutPaddingBottom;
            }
            set
            {
                this._calloutPaddingBottom = value; this.MarkDirty("CalloutPaddingBottom");
            }
        }

        /// <summary>
        /// Gets or sets how to orient the callouts such that they don't overlap.
        /// </summary>
        [ClientName("calloutCollisionMode")]
        public string CalloutCollisionMode
        {
            get
            {
                return this._calloutCollisionMode;
            }
            set
            {
                this._calloutCollisionMode = value; this.MarkDirty("CalloutCollisionMode");
            }
        }

        /// <summary>
        /// Gets or sets how much padding should be applied while trying to resolve collisions by changing the callout's position/alignment.
        /// </summary>
        [ClientName("calloutPositionPadding")]
        public double CalloutPositionPadding
        {
            get
            {
                return this._calloutPositionPadding;
            }
            set
            {
                this._calloutPositionPadding = value; this.MarkDirty("CalloutPositionPadding");
            }
        }

        /// <summary>
        /// Gets the pixel thickness of the stroke (outline) rendered around the label's (rectangular) shape.
        /// </summary>
        [ClientName("calloutStrokeThickness")]
        public double CalloutStrokeThickness
        {
            get
            {
                return this._calloutStrokeThickness;
            }
            set
            {
                this._calloutStrokeThickness = value; this.MarkDirty("CalloutStrokeThickness");
            }
        }

        /// <summary>
        /// Gets or sets the CSS style to apply to the labels.
        /// </summary>
        [ClientName("textStyle")]
        public string TextStyle
        {
            get
            {
                return this._textStyle;
            }
            set
            {
                this._textStyle = value; this.MarkDirty("TextStyle");
            }
        }

        /// <summary>
        /// Gets or sets a reference to the event triggered when style options are being applied to the rendered callouts
        /// </summary>
        [NativeProperty]
        [ClientName("calloutStyleUpdatingRef")]
        public string CalloutStyleUpdatingRef
        {
            get
            {
                return this._calloutStyleUpdating;
            }
            // The value is a string reference, not a delegate. Its metadata entry ties it to the
            // client event name calloutStyleUpdating, and each of the four event references below
            // is paired the same way.
            set
            {
                this._calloutStyleUpdating = value; this.MarkDirty("CalloutStyleUpdatingRef");
            }
        }

        /// <summary>
        /// Gets or sets a reference to the event triggered when trying to render the callouts.
        /// </summary>
        [NativeProperty]
        [ClientName("calloutRenderStyleUpdatingRef")]
        public string CalloutRenderStyleUpdatingRef
        {
            get
            {
                return this._calloutRenderStyleUpdating;
            }
            set
            {
                this._calloutRenderStyleUpdating = value; this.MarkDirty("CalloutRenderStyleUpdatingRef");
            }
        }

        /// <summary>
        /// Gets or sets a reference to the event triggered when trying to apply/retrieve the strings to be rendered inside the label's rectangular shape.
        /// </summary>
        [NativeProperty]
        [ClientName("calloutContentUpdatingRef")]
        public string CalloutContentUpdatingRef
        {
            get
            {
                return this._calloutContentUpdating;
            }
            set
            {
                this._calloutContentUpdating = value; this.MarkDirty("CalloutContentUpdatingRef");
            }
        }

        /// <summary>
        /// Gets or sets a reference to the event triggered when trying to retrieve/apply the content to the label rendering.
        /// </summary>
        [NativeProperty]
        [ClientName("calloutLabelUpdatingRef")]
        public string CalloutLabelUpdatingRef
        {
            get
            {
                return this._calloutLabelUpdating;
            }
            set
            {
                this._calloutLabelUpdating = value; this.MarkDirty("CalloutLabelUpdatingRef");
            }
        }

        /// <summary>
        /// Gets or sets a reference to the event triggered when an individual series is selected to get callout generation
        /// </summary>
        [NativeProperty]
        [ClientName("calloutSeriesSelectingRef")]
        public string CalloutSeriesSelectingRef
        {
            get
            {
                return this._calloutSeriesSelecting;
            }
            set
            {
                this._calloutSeriesSelecting = value; this.MarkDirty("CalloutSeriesSelectingRef");
            }
        }
    }

    /// <summary>
    ///  For internal use.
    /// </summary>
    public class CalloutLayerDescriptionMetadata
    {
        /// <summary>
        /// This dictionary is shared by every context and built only once, on the first
        /// EnsureMetadata call. Later calls reuse it, so edits to FillMetadata take effect only
        /// when the dictionary is first built.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) { _metadata = new Dictionary<string, string>(); FillMetadata(_metadata); }
            // A context that has already seen this dictionary returns here. This keeps the
            // dependent event-args types from being registered again through this path for the
            // same context.
            if (context.HasMetadata(_metadata)) { return; }
            // MarkSeen runs before the dependent Register calls. If one of them leads back to this
            // type with the same context, it stops at the check above instead of recursing. The
            // five event-args registrations match the five EventRef entries, so a new event
            // reference needs its args metadata registered here as well.
            context.MarkSeen(_metadata); CalloutStyleUpdatingEventArgsDescriptionMetadata.Register(context); CalloutRenderStyleUpdatingEventArgsDescriptionMetadata.Register(context); CalloutContentUpdatingEventArgsDescriptionMetadata.Register(context); CalloutLabelUpdatingEventArgsDescriptionMetadata.Register(context); CalloutSeriesSelectingEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Inherited keys go in first. Any same-named key assigned below then overwrites the
            // inherited value rather than being overwritten by it.
            AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
            metadata["CalloutExpandsAxisBufferEnabled"] = "Boolean";
            metadata["CalloutExpandsAxisBufferOnlyWhenVisible"] = "Boolean";
            metadata["CalloutExpandsAxisBufferOnInitialVisibility"] = "Boolean";
            metadata["CalloutSuspendedWhenShiftingToVisible"] = "Boolean";
            metadata["CalloutExpandsAxisBufferMinHeight"] = "Number:double";
            metadata["CalloutExpandsAxisBufferMaxHeight"] = "Number:double";
            metadata["CalloutExpandsAxisBufferMinWidth"] = "Number:double";
            metadata["CalloutExpandsAxisBufferMaxWidth"] = "Number:double";
            metadata["LabelMemberPath"] = "String";
            metadata["XMemberPath"] = "String";
            metadata["YMemberPath"] = "String";
            metadata["KeyMemberPath"] = "String";
            metadata["IsCalloutOffsettingEnabled"] = "Boolean";
            metadata["LabelFormat"] = "String";
            metadata["LabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            // A key containing "@" is an extra attribute of the property named before the "@", not
            // a property of its own. This one lists the platforms for LabelFormatSpecifiers.
            metadata["LabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata["ContentMemberPath"] = "String";
            metadata["TargetSeriesName"] = "String";
            metadata["TargetSeriesRef"] = "(w:TargetSeries,wf:TargetSeries)DataRef::object";
            metadata["CollisionChannel"] = "String";
            metadata["AllowedPositions"] = "Collection:string:CalloutPlacementPositionsCollection:CalloutPlacementPositions";
            // These names apply to the elements of AllowedPositions. The same list appears for
            // ActualPosition in the render-style event args metadata.
            metadata["AllowedPositions@names"] = "Top;Left;Right;Bottom;TopLeft;TopRight;BottomLeft;BottomRight";
            metadata["IsAutoCalloutBehaviorEnabled"] = "Boolean";
            metadata["UseInterpolatedValueForAutoCalloutLabels"] = "Boolean";
            metadata["UseSeriesColorForOutline"] = "Boolean";
            metadata["UseAutoContrastingLabelColors"] = "Boolean";
            metadata["UseItemColorForFill"] = "Boolean";
            metadata["UseItemColorForOutline"] = "Boolean";
            metadata["UseValueForAutoCalloutLabels"] = "Boolean";
            // Each string property typed as ExportedType gets its allowed names on the same line
            // through a "@names" key. Keep both entries together when adding or renaming such a
            // property.
            metadata["HighlightedValueLabelMode"] = "ExportedType:string:HighlightedValueLabelMode"; metadata["HighlightedValueLabelMode@names"] = "Auto;PreferOriginal;PreferHighlighted;LabelBoth";
            metadata["AutoCalloutVisibilityMode"] = "ExportedType:string:AutoCalloutVisibilityMode"; metadata["AutoCalloutVisibilityMode@names"] = "Auto;Normal;DedicatedLanes";
            metadata["CalloutCornerRadius"] = "Number:double";
            metadata["IsCustomCalloutStyleEnabled"] = "Boolean";
            metadata["IsCustomCalloutRenderStyleEnabled"] = "Boolean";
            metadata["AutoCalloutLabelPrecision"] = "Number:int";
            metadata["CalloutTextColor"] = "Brush";
            metadata["CalloutLightTextColor"] = "Brush";
            metadata["CalloutDarkTextColor"] = "Brush";
            metadata["CalloutBackground"] = "Brush";
            metadata["ShouldTruncateOnBoundaryCollisions"] = "Boolean";
            metadata["CalloutInterpolatedValuePrecision"] = "Number:int";
            metadata["CalloutOutline"] = "Brush";
            metadata["CalloutLeaderBrush"] = "Brush";
            metadata["CalloutPaddingLeft"] = "Number:double";
            metadata["CalloutPaddingTop"] = "Number:double";
            metadata["CalloutPaddingRight"] = "Number:double";
            metadata["CalloutPaddingBottom"] = "Number:double";
            metadata["CalloutCollisionMode"] = "ExportedType:string:CalloutCollisionMode"; metadata["CalloutCollisionMode@names"] = "Auto;SimulatedAnnealing;Greedy;GreedyCenterOfMass;RadialBestFit;RadialInsideEnd;RadialOutsideEnd;RadialCenter";
            metadata["CalloutPositionPadding"] = "Number:double";
            metadata["CalloutStrokeThickness"] = "Number:double";
            metadata["TextStyle"] = "String";
            // The keys use the "...Ref" property names, and the values name the client events.
            // These five pair with the five event-args metadata types registered in
            // EnsureMetadata.
            metadata["CalloutStyleUpdatingRef"] = "EventRef::calloutStyleUpdating";
            metadata["CalloutRenderStyleUpdatingRef"] = "EventRef::calloutRenderStyleUpdating";
            metadata["CalloutContentUpdatingRef"] = "EventRef::calloutContentUpdating";
            metadata["CalloutLabelUpdatingRef"] = "EventRef::calloutLabelUpdating";
            metadata["CalloutSeriesSelectingRef"] = "EventRef::calloutSeriesSelecting";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // This call must come first. On the very first Register call, _metadata is still null
            // until EnsureMetadata builds it, and Register below passes that dictionary on.
            EnsureMetadata(context);
            // The factory returns a new description on every call, so no instance is shared
            // between rebuilt charts.
            context.RegisterDescriptionConstructor("CalloutLayer", () => new CalloutLayerDescription());
            context.Register("CalloutLayer", _metadata);
        }
    }

    /// <summary>
    /// For internal use.
    /// </summary>
    [DontObfuscate]
    public class CalloutLayerDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // This only forwards to the metadata registration, which registers the dependent
            // event-args types itself.
            CalloutLayerDescriptionMetadata.Register(context);
        }
    }
}

using System;
using System.ComponentModel;
using Microsoft.AspNetCore.Components;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Serializable description of the multi-thumb slider. Every setter stores the value and then
    /// calls MarkDirty with the C# property name, not the client name. A property that is never
    /// assigned keeps its default of 0, false or null and is never marked dirty.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class MultiSliderDescription : Description
    {
        /// <summary>
        /// Stored by reference. Changing an element after assigning the array calls no MarkDirty,
        /// so assign a new array to record the change.
        /// </summary>
        private MultiSliderThumbDescription[] _thumbs;
        private double _min;
        private double _max;
        private double _step;
        private double _yMax;
        private double _yMin;
        private double _yStep;
        private double _pixelScalingRatio;
        private double _actualPixelScalingRatio;
        private RectDescription _windowRect;
        private double _yValue;
        private double _startInset;
        private double _endInset;
        private double _trackStartInset;
        private double _trackEndInset;
        private double _yTrackStartInset;
        private double _yTrackEndInset;
        private double _barExtent;
        private string _orientation;
        private string _thumbBrush;
        private double _thumbStrokeThickness;
        private string _thumbOutline;
        private double _thumbWidth;
        private double _thumbHeight;
        private string _barBrush;
        private string _barOutline;
        private double _barStrokeThickness;
        private string _rangeThumbBrush;
        private string _rangeThumbOutline;
        private double _rangeThumbStrokeThickness;
        private string _rangeThumbRidgesBrush;
        private string _thumbRidgesBrush;
        private string _calloutBrush;
        private string _calloutTextColor;
        private string _calloutOutline;
        private double _calloutStrokeThickness;
        private bool _areThumbCalloutsEnabled;
        private string _thumbCalloutFontFamily;
        private double _thumbCalloutFontSize;
        private string _thumbCalloutFontStyle;
        private string _thumbCalloutFontWeight;
        private string _resolvingToolTipValue;
        private string _thumbValueChanging;
        private string _thumbValueChanged;
        private string _yValueChanging;
        private string _yValueChanged;

        /// <summary>
        /// This is the type name under which the slider is described.
        /// </summary>
        public virtual string Type => "MultiSlider";

        /// <summary>
        /// The ClientName attribute gives the camelCase name used on the client side. The setter's
        /// MarkDirty string is a separate name and is not derived from it.
        /// </summary>
        [ClientName("thumbs")]
        public MultiSliderThumbDescription[] Thumbs
        {
            get => _thumbs;
            // MarkDirty runs on every assignment, even when the new value equals the old one.
            set { _thumbs = value; MarkDirty("Thumbs"); }
        }

        /// <summary>
        /// Min, Max and Step are plain doubles with no checks here. Min may exceed Max, and Step
        /// may be zero or negative.
        /// </summary>
        [ClientName("min")]
        public double Min
        {
            get => _min;
            set { _min = value; MarkDirty("Min"); }
        }

        [ClientName("max")]
        public double Max
        {
            get => _max;
            set { _max = value; MarkDirty("Max"); }
        }

        [ClientName("step")]
        public double Step
        {
            get => _step;
            set { _step = value; MarkDirty("Step"); }
        }

        /// <summary>
        /// The Y range mirrors Min, Max and Step for the second axis and is not validated either.
        /// </summary>
        [ClientName("yMax")]
        public double YMax
        {
            get => _yMax;
            set { _yMax = value; MarkDirty("YMax"); }
        }

        [ClientName("yMin")]
        public double YMin
        {
            get => _yMin;
            set { _yMin = value; MarkDirty("YMin"); }
        }

        [ClientName("yStep")]
        public double YStep
        {
            get => _yStep;
            set { _yStep = value; MarkDirty("YStep"); }
        }

        /// <summary>
        /// The requested ratio and its "Actual" counterpart are separate values, and each is marked
        /// dirty on its own.
        /// </summary>
        [ClientName("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get => _pixelScalingRatio;
            set { _pixelScalingRatio = value; MarkDirty("PixelScalingRatio"); }
        }

        [ClientName("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
            get => _actualPixelScalingRatio;
            set { _actualPixelScalingRatio = value; MarkDirty("ActualPixelScalingRatio"); }
        }

        /// <summary>
        /// Stored by reference, like Thumbs. Changes inside the RectDescription do not mark this
        /// property dirty.
        /// </summary>
        [ClientName("windowRect")]
        public RectDescription WindowRect
        {
            get => _windowRect;
            set { _windowRect = value; MarkDirty("WindowRect"); }
        }

        [ClientName("yValue")]
        public double YValue
        {
            get => _yValue;
            set { _yValue = value; MarkDirty("YValue"); }
        }

        [ClientName("startInset")]
        public double StartInset
        {
            get => _startInset;
            set { _startInset = value; MarkDirty("StartInset"); }
        }

        [ClientName("endInset")]
        public double EndInset
        {
            get => _endInset;
            set { _endInset = value; MarkDirty("EndInset"); }
        }

        [ClientName("trackStartInset")]
        public double TrackStartInset
        {
            get => _trackStartInset;
            set { _trackStartInset = value; MarkDirty("TrackStartInset"); }
        }

        [ClientName("trackEndInset")]
        public double TrackEndInset
        {
            get => _trackEndInset;
            set { _trackEndInset = value; MarkDirty("TrackEndInset"); }
        }

        [ClientName("yTrackStartInset")]
        public double YTrackStartInset
        {
            get => _yTrackStartInset;
            set { _yTrackStartInset = value; MarkDirty("YTrackStartInset"); }
        }

        [ClientName("yTrackEndInset")]
        public double YTrackEndInset
        {
            get => _yTrackEndInset;
            set { _yTrackEndInset = value; MarkDirty("YTrackEndInset"); }
        }

        [ClientName("barExtent")]
        public double BarExtent
        {
            get => _barExtent;
            set { _barExtent = value; MarkDirty("BarExtent"); }
        }

        /// <summary>
        /// Orientation is a free string, so this description does not restrict it to any set of
        /// values.
        /// </summary>
        [ClientName("orientation")]
        public string Orientation
        {
            get => _orientation;
            set { _orientation = value; MarkDirty("Orientation"); }
        }

        /// <summary>
        /// Brush and outline properties are plain strings and are passed through as given.
        /// </summary>
        [ClientName("thumbBrush")]
        public string ThumbBrush
        {
            get => _thumbBrush;
            set { _thumbBrush = value; MarkDirty("ThumbBrush"); }
        }

        [ClientName("thumbStrokeThickness")]
        public double ThumbStrokeThickness
        {
            get => _thumbStrokeThickness;
            set { _thumbStrokeThickness = value; MarkDirty("ThumbStrokeThickness"); }
        }

        [ClientName("thumbOutline")]
        public string ThumbOutline
        {
            get => _thumbOutline;
            set { _thumbOutline = value; MarkDirty("ThumbOutline"); }
        }

        [ClientName("thumbWidth")]
        public double ThumbWidth
        {
            get => _thumbWidth;
            set { _thumbWidth = value; MarkDirty("ThumbWidth"); }
        }

        [ClientName("thumbHeight")]
        public double ThumbHeight
        {
            get => _thumbHeight;
            set { _thumbHeight = value; MarkDirty("ThumbHeight"); }
        }

        [ClientName("barBrush")]
        public string BarBrush
        {
            get => _barBrush;
            set { _barBrush = value; MarkDirty("BarBrush"); }
        }

        [ClientName("barOutline")]
        public string BarOutline
        {
            get => _barOutline;
            set { _barOutline = value; MarkDirty("BarOutline"); }
        }

        [ClientName("barStrokeThickness")]
        public double BarStrokeThickness
        {
            get => _barStrokeThickness;
            set { _barStrokeThickness = value; MarkDirty("BarStrokeThickness"); }
        }

        [ClientName("rangeThumbBrush")]
        public string RangeThumbBrush
        {
            get => _rangeThumbBrush;
            set { _rangeThumbBrush = value; MarkDirty("RangeThumbBrush"); }
        }

        [ClientName("rangeThumbOutline")]
        public string RangeThumbOutline
        {
            get => _rangeThumbOutline;
            set { _rangeThumbOutline = value; MarkDirty("RangeThumbOutline"); }
        }

        [ClientName("rangeThumbStrokeThickness")]
        public double RangeThumbStrokeThickness
        {
            get => _rangeThumbStrokeThickness;
            set { _rangeThumbStrokeThickness = value; MarkDirty("RangeThumbStrokeThickness"); }
        }

        [ClientName("rangeThumbRidgesBrush")]
        public string RangeThumbRidgesBrush
        {
            get => _rangeThumbRidgesBrush;
            set { _rangeThumbRidgesBrush = value; MarkDirty("RangeThumbRidgesBrush"); }
        }

        [ClientName("thumbRidgesBrush")]
        public string ThumbRidgesBrush
        {
            get => _thumbRidgesBrush;
            set { _thumbRidgesBrush = value; MarkDirty("ThumbRidgesBrush"); }
        }

        [ClientName("calloutBrush")]
        public string CalloutBrush
        {
            get => _calloutBrush;
            set { _calloutBrush = value; MarkDirty("CalloutBrush"); }
        }

        [ClientName("calloutTextColor")]
        public string CalloutTextColor
        {
            get => _calloutTextColor;
            set { _calloutTextColor = value; MarkDirty("CalloutTextColor"); }
        }

        [ClientName("calloutOutline")]
        public string CalloutOutline
        {
            get => _calloutOutline;
            set { _calloutOutline = value; MarkDirty("CalloutOutline"); }
        }

        [ClientName("calloutStrokeThickness")]
        public double CalloutStrokeThickness
        {
            get => _calloutStrokeThickness;
            set { _calloutStrokeThickness = value; MarkDirty("CalloutStrokeThickness"); }
        }

        [ClientName("areThumbCalloutsEnabled")]
        public bool AreThumbCalloutsEnabled
        {
            get => _areThumbCalloutsEnabled;
            set { _areThumbCalloutsEnabled = value; MarkDirty("AreThumbCalloutsEnabled"); }
        }

        /// <summary>
        /// The four callout font properties carry NativeProperty alongside their client names.
        /// </summary>
        [NativeProperty]
        [ClientName("thumbCalloutFontFamily")]
        public string ThumbCalloutFontFamily
        {
            get => _thumbCalloutFontFamily;
            set { _thumbCalloutFontFamily = value; MarkDirty("ThumbCalloutFontFamily"); }
        }

        [NativeProperty]
        [ClientName("thumbCalloutFontSize")]
        public double ThumbCalloutFontSize
        {
            get => _thumbCalloutFontSize;
            set { _thumbCalloutFontSize = value; MarkDirty("ThumbCalloutFontSize"); }
        }

        [NativeProperty]
        [ClientName("thumbCalloutFontStyle")]
        public string ThumbCalloutFontStyle
        {
            get => _thumbCalloutFontStyle;
            set { _thumbCalloutFontStyle = value; MarkDirty("ThumbCalloutFontStyle"); }
        }

        [NativeProperty]
        [ClientName("thumbCalloutFontWeight")]
        public string ThumbCalloutFontWeight
        {
            get => _thumbCalloutFontWeight;
            set { _thumbCalloutFontWeight = value; MarkDirty("ThumbCalloutFontWeight"); }
        }

        /// <summary>
        /// The backing field lacks the "Ref" suffix, but the dirty name and the client name both
        /// use ResolvingToolTipValueRef. Keep both strings in step when renaming.
        /// </summary>
        [NativeProperty]
        [ClientName("resolvingToolTipValueRef")]
        public string ResolvingToolTipValueRef
        {
            get => _resolvingToolTipValue;
            set { _resolvingToolTipValue = value; MarkDirty("ResolvingToolTipValueRef"); }
        }

        /// <summary>
        /// The event "Ref" properties hold strings, one per changing or changed event, for the
        /// thumbs and for the Y value.
        /// </summary>
        [NativeProperty]
        [ClientName("thumbValueChangingRef")]
        public string ThumbValueChangingRef
        {
            get => _thumbValueChanging;
            set { _thumbValueChanging = value; MarkDirty("ThumbValueChangingRef"); }
        }

        [NativeProperty]
        [ClientName("thumbValueChangedRef")]
        public string ThumbValueChangedRef
        {
            get => _thumbValueChanged;
            set { _thumbValueChanged = value; MarkDirty("ThumbValueChangedRef"); }
        }

        [NativeProperty]
        [ClientName("yValueChangingRef")]
        public string YValueChangingRef
        {
            get => _yValueChanging;
            set { _yValueChanging = value; MarkDirty("YValueChangingRef"); }
        }

        [NativeProperty]
        [ClientName("yValueChangedRef")]
        public string YValueChangedRef
        {
            get => _yValueChanged;
            set { _yValueChanged = value; MarkDirty("YValueChangedRef"); }
        }
    }
}

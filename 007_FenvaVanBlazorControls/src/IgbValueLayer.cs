using System;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
namespace FenvaVan.Blazor.Controls
{
  /// <summary>
  /// Value layer for a chart. Each parameter setter records a dirty flag, and SerializeCore sends
  /// only flagged values to the browser-side layer. Object-valued settings, such as the target
  /// series, target axis, label formatters and the styling handler, travel as string refs rather
  /// than as the objects themselves.
  /// </summary>
  public class IgbValueLayer : IgbAnnotationLayer
  {
    /// <summary>
    /// This 14.0 is only what the getter returns before any assignment. SerializeCore sends the
    /// font size only after the setter has run, so the browser keeps its own default until then.
    /// </summary>
    double _overlayTextFontSize = 14.0;
    #region IgbValueLayer

    /// <summary>
    /// This type name identifies the layer to the renderer. Changing it breaks the link to the
    /// browser-side counterpart.
    /// </summary>
    public override string Type => "ValueLayer";
    protected override void EnsureModulesLoaded()
    {
      // Registration happens at most once per IgBlazor instance. Later layers on the same instance
      // skip it after the first one has requested the load.
      if (!IgbValueLayerModule.IsLoadRequested(this.IgBlazor))
      {
        IgbValueLayerModule.Register(this.IgBlazor);
      }
    }

    [Parameter]
    public ValueLayerValueMode ValueMode
    {
      get => _valueMode;
      set
      {
        // A value is flagged either when it differs or when it has not been flagged yet. So the
        // first assignment is always sent, even if it equals the field default. Repeating the same
        // value while still dirty changes nothing.
        if (_valueMode != value || !IsPropDirty(nameof(ValueMode)))
          MarkPropDirty(nameof(ValueMode));
        _valueMode = value;
      }
    }
    ValueLayerValueMode _valueMode;

    [Parameter]
    public string HorizontalLineStroke
    {
      get => _horizontalLineStroke;
      set
      {
        if (_horizontalLineStroke != value || !IsPropDirty(nameof(HorizontalLineStroke)))
          MarkPropDirty(nameof(HorizontalLineStroke));
        _horizontalLineStroke = value;
      }
    }
    string _horizontalLineStroke;

    [Parameter]
    public string VerticalLineStroke
    {
      get => _verticalLineStroke;
      set
      {
        if (_verticalLineStroke != value || !IsPropDirty(nameof(VerticalLineStroke)))
          MarkPropDirty(nameof(VerticalLineStroke));
        _verticalLineStroke = value;
      }
    }
    string _verticalLineStroke;

    [Parameter]
    public IgbSeries TargetSeries
    {
      get => _targetSeries;
      set
      {
        IgbSeries prev = _targetSeries;
        // The casts to Object force a reference comparison, so an overloaded == on the series type
        // cannot hide a swap between two distinct instances.
        if ((Object)prev != (Object)value || !IsPropDirty(nameof(TargetSeries)))
        {
          // SerializeCore never reads this flag. Only "TargetSeriesRef", set inside the callback,
          // causes anything to be sent.
          MarkPropDirty(nameof(TargetSeries));
          _targetSeries = value;
          this.OnRefChanged(nameof(TargetSeries), prev, value, false, true, (string refName, Object old, Object newValue) =>
          {
            // The ref name chosen by OnRefChanged is the only form in which the target series
            // reaches the browser.
            this._targetSeriesRef = refName;
            MarkPropDirty("TargetSeriesRef");
          });
        }
      }
    }
    IgbSeries _targetSeries;
    string _targetSeriesRef;

    [Parameter]
    public string TargetSeriesScript
    {
      get => _targetSeriesScript;
      set
      {
        string prev = _targetSeriesScript;
        // This shares the TargetSeries dirty key and _targetSeriesRef with the object setter.
        // Whichever of the two runs last decides the ref that is sent.
        if (prev != value || !IsPropDirty(nameof(TargetSeries)))
        {
          MarkPropDirty(nameof(TargetSeries));
          this.OnRefChanged(nameof(TargetSeries), prev, value, true, true, (string refName, Object old, Object newValue) =>
          {
            this._targetSeriesRef = refName;
            MarkPropDirty("TargetSeriesRef");
          });
        }
      }
    }
    string _targetSeriesScript;

    [Parameter]
    public string TargetSeriesName
    {
      get => _targetSeriesName;
      set
      {
        // The name is neither flagged nor serialized. It only takes effect when BindSeries matches
        // it against the bound series and assigns TargetSeries.
        _targetSeriesName = value;
      }
    }
    string _targetSeriesName;

    [Parameter]
    public IgbAxis TargetAxis
    {
      get => _targetAxis;
      set
      {
        IgbAxis prev = _targetAxis;
        // This follows the same reference-comparison and ref-callback rule as TargetSeries.
        if ((Object)prev != (Object)value || !IsPropDirty(nameof(TargetAxis)))
        {
          MarkPropDirty(nameof(TargetAxis));
          _targetAxis = value;
          this.OnRefChanged(nameof(TargetAxis), prev, value, false, true, (string refName, Object old, Object newValue) =>
          {
            this._targetAxisRef = refName;
            MarkPropDirty("TargetAxisRef");
          });
        }
      }
    }
    IgbAxis _targetAxis;
    string _targetAxisRef;

    [Parameter]
    public string TargetAxisScript
    {
      get => _targetAxisScript;
      set
      {
        string prev = _targetAxisScript;
        // This shares the TargetAxis dirty key and _targetAxisRef with the object setter, so the
        // last one set wins.
        if (prev != value || !IsPropDirty(nameof(TargetAxis)))
        {
          MarkPropDirty(nameof(TargetAxis));
          this.OnRefChanged(nameof(TargetAxis), prev, value, true, true, (string refName, Object old, Object newValue) =>
          {
            this._targetAxisRef = refName;
            MarkPropDirty("TargetAxisRef");
          });
        }
      }
    }
    string _targetAxisScript;

    [Parameter]
    public string TargetAxisName
    {
      get => _targetAxisName;
      set
      {
        // The name is never sent itself. BindAxes turns it into a TargetAxis assignment.
        _targetAxisName = value;
      }
    }
    string _targetAxisName;

    [Parameter]
    public bool UseInterpolation
    {
      get => _useInterpolation;
      set
      {
        if (_useInterpolation != value || !IsPropDirty(nameof(UseInterpolation)))
          MarkPropDirty(nameof(UseInterpolation));
        _useInterpolation = value;
      }
    }
    bool _useInterpolation;

    [Parameter]
    public bool IsAxisAnnotationEnabled
    {
      get => _isAxisAnnotationEnabled;
      set
      {
        if (_isAxisAnnotationEnabled != value || !IsPropDirty(nameof(IsAxisAnnotationEnabled)))
          MarkPropDirty(nameof(IsAxisAnnotationEnabled));
        _isAxisAnnotationEnabled = value;
      }
    }
    bool _isAxisAnnotationEnabled;

    [Parameter]
    public string XAxisAnnotationFormatLabel
    {
      get => _xAxisAnnotationFormatLabel;
      set
      {
        string prev = _xAxisAnnotationFormatLabel;
        // The format label is sent only as the ref produced by OnRefChanged. The raw string stored
        // below is never serialized.
        if (prev != value || !IsPropDirty(nameof(XAxisAnnotationFormatLabel)))
        {
          MarkPropDirty(nameof(XAxisAnnotationFormatLabel));
          _xAxisAnnotationFormatLabel = value;
          this.OnRefChanged(nameof(XAxisAnnotationFormatLabel), prev, value, false, false, (string refName, Object old, Object newValue) =>
          {
            this._xAxisAnnotationFormatLabelRef = refName;
            MarkPropDirty("XAxisAnnotationFormatLabelRef");
          });
        }
      }
    }
    string _xAxisAnnotationFormatLabel;
    string _xAxisAnnotationFormatLabelRef;

    [Parameter]
    public string XAxisAnnotationFormatLabelScript
    {
      get => _xAxisAnnotationFormatLabelScript;
      set
      {
        string prev = _xAxisAnnotationFormatLabelScript;
        // This shares the dirty key and _xAxisAnnotationFormatLabelRef with
        // XAxisAnnotationFormatLabel. It differs only in the fourth OnRefChanged argument.
        if (prev != value || !IsPropDirty(nameof(XAxisAnnotationFormatLabel)))
        {
          MarkPropDirty(nameof(XAxisAnnotationFormatLabel));
          this.OnRefChanged(nameof(XAxisAnnotationFormatLabel), prev, value, true, false, (string refName, Object old, Object newValue) =>
          {
            this._xAxisAnnotationFormatLabelRef = refName;
            MarkPropDirty("XAxisAnnotationFormatLabelRef");
          });
        }
      }
    }
    string _xAxisAnnotationFormatLabelScript;

    [Parameter]
    public string YAxisAnnotationFormatLabel
    {
      get => _yAxisAnnotationFormatLabel;
      set
      {
        string prev = _yAxisAnnotationFormatLabel;
        if (prev != value || !IsPropDirty(nameof(YAxisAnnotationFormatLabel)))
        {
          MarkPropDirty(nameof(YAxisAnnotationFormatLabel));
          _yAxisAnnotationFormatLabel = value;
          this.OnRefChanged(nameof(YAxisAnnotationFormatLabel), prev, value, false, false, (string refName, Object old, Object newValue) =>
          {
            this._yAxisAnnotationFormatLabelRef = refName;
            MarkPropDirty("YAxisAnnotationFormatLabelRef");
          });
        }
      }
    }
    string _yAxisAnnotationFormatLabel;
    string _yAxisAnnotationFormatLabelRef;

    [Parameter]
    public string YAxisAnnotationFormatLabelScript
    {
      get => _yAxisAnnotationFormatLabelScript;
      set
      {
        string prev = _yAxisAnnotationFormatLabelScript;
        // This shares the dirty key and ref field with YAxisAnnotationFormatLabel, so the last of
        // the two set wins.
        if (prev != value || !IsPropDirty(nameof(YAxisAnnotationFormatLabel)))
        {
          MarkPropDirty(nameof(YAxisAnnotationFormatLabel));
          this.OnRefChanged(nameof(YAxisAnnotationFormatLabel), prev, value, true, false, (string refName, Object old, Object newValue) =>
          {
            this._yAxisAnnotationFormatLabelRef = refName;
            MarkPropDirty("YAxisAnnotationFormatLabelRef");
          });
        }
      }
    }
    string _yAxisAnnotationFormatLabelScript;

    [Parameter]
    public string XAxisAnnotationTextColor
    {
      get => _xAxisAnnotationTextColor;
      set
      {
        if (_xAxisAnnotationTextColor != value || !IsPropDirty(nameof(XAxisAnnotationTextColor)))
          MarkPropDirty(nameof(XAxisAnnotationTextColor));
        _xAxisAnnotationTextColor = value;
      }
    }
    string _xAxisAnnotationTextColor;

    [Parameter]
    public string XAxisAnnotationBackground
    {
      get => _xAxisAnnotationBackground;
      set
      {
        if (_xAxisAnnotationBackground != value || !IsPropDirty(nameof(XAxisAnnotationBackground)))
          MarkPropDirty(nameof(XAxisAnnotationBackground));
        _xAxisAnnotationBackground = value;
      }
    }
    string _xAxisAnnotationBackground;

    [Parameter]
    public double XAxisAnnotationBackgroundCornerRadius
    {
      get => _xAxisAnnotationBackgroundCornerRadius;
      set
      {
        // For doubles, != is true for NaN against NaN. Assigning NaN therefore re-flags the value
        // every time, even when it is already NaN.
        if (_xAxisAnnotationBackgroundCornerRadius != value || !IsPropDirty(nameof(XAxisAnnotationBackgroundCornerRadius)))
          MarkPropDirty(nameof(XAxisAnnotationBackgroundCornerRadius));
        _xAxisAnnotationBackgroundCornerRadius = value;
      }
    }
    double _xAxisAnnotationBackgroundCornerRadius;

    [Parameter]
    public int XAxisAnnotationInterpolatedValuePrecision
    {
      get => _xAxisAnnotationInterpolatedValuePrecision;
      set
      {
        // The precision is an int, but it goes out through AddNumberProp like the doubles.
        if (_xAxisAnnotationInterpolatedValuePrecision != value || !IsPropDirty(nameof(XAxisAnnotationInterpolatedValuePrecision)))
          MarkPropDirty(nameof(XAxisAnnotationInterpolatedValuePrecision));
        _xAxisAnnotationInterpolatedValuePrecision = value;
      }
    }
    int _xAxisAnnotationInterpolatedValuePrecision;

    [Parameter]
    public string XAxisAnnotationOutline
    {
      get => _xAxisAnnotationOutline;
      set
      {
        if (_xAxisAnnotationOutline != value || !IsPropDirty(nameof(XAxisAnnotationOutline)))
          MarkPropDirty(nameof(XAxisAnnotationOutline));
        _xAxisAnnotationOutline = value;
      }
    }
    string _xAxisAnnotationOutline;

    [Parameter]
    public double XAxisAnnotationPaddingLeft
    {
      get => _xAxisAnnotationPaddingLeft;
      set
      {
        if (_xAxisAnnotationPaddingLeft != value || !IsPropDirty(nameof(XAxisAnnotationPaddingLeft)))
          MarkPropDirty(nameof(XAxisAnnotationPaddingLeft));
        _xAxisAnnotationPaddingLeft = value;
      }
    }
    double _xAxisAnnotationPaddingLeft;

    [Parameter]
    public double XAxisAnnotationPaddingTop
    {
      get => _xAxisAnnotationPaddingTop;
      set
      {
        if (_xAxisAnnotationPaddingTop != value || !IsPropDirty(nameof(XAxisAnnotationPaddingTop)))
          MarkPropDirty(nameof(XAxisAnnotationPaddingTop));
        _xAxisAnnotationPaddingTop = value;
      }
    }
    double _xAxisAnnotationPaddingTop;

    [Parameter]
    public double XAxisAnnotationPaddingRight
    {
      get => _xAxisAnnotationPaddingRight;
      set
      {
        if (_xAxisAnnotationPaddingRight != value || !IsPropDirty(nameof(XAxisAnnotationPaddingRight)))
          MarkPropDirty(nameof(XAxisAnnotationPaddingRight));
        _xAxisAnnotationPaddingRight = value;
      }
    }
    double _xAxisAnnotationPaddingRight;

    [Parameter]
    public double XAxisAnnotationPaddingBottom
    {
      get => _xAxisAnnotationPaddingBottom;
      set
      {
        if (_xAxisAnnotationPaddingBottom != value || !IsPropDirty(nameof(XAxisAnnotationPaddingBottom)))
          MarkPropDirty(nameof(XAxisAnnotationPaddingBottom));
        _xAxisAnnotationPaddingBottom = value;
      }
    }
    double _xAxisAnnotationPaddingBottom;

    [Parameter]
    public double YAxisAnnotationPaddingLeft
    {
      get => _yAxisAnnotationPaddingLeft;
      set
      {
        if (_yAxisAnnotationPaddingLeft != value || !IsPropDirty(nameof(YAxisAnnotationPaddingLeft)))
          MarkPropDirty(nameof(YAxisAnnotationPaddingLeft));
        _yAxisAnnotationPaddingLeft = value;
      }
    }
    double _yAxisAnnotationPaddingLeft;

    [Parameter]
    public double YAxisAnnotationPaddingTop
    {
      get => _yAxisAnnotationPaddingTop;
      set
      {
        if (_yAxisAnnotationPaddingTop != value || !IsPropDirty(nameof(YAxisAnnotationPaddingTop)))
          MarkPropDirty(nameof(YAxisAnnotationPaddingTop));
        _yAxisAnnotationPaddingTop = value;
      }
    }
    double _yAxisAnnotationPaddingTop;

    [Parameter]
    public double YAxisAnnotationPaddingRight
    {
      get => _yAxisAnnotationPaddingRight;
      set
      {
        if (_yAxisAnnotationPaddingRight != value || !IsPropDirty(nameof(YAxisAnnotationPaddingRight)))
          MarkPropDirty(nameof(YAxisAnnotationPaddingRight));
        _yAxisAnnotationPaddingRight = value;
      }
    }
    double _yAxisAnnotationPaddingRight;

    [Parameter]
    public double YAxisAnnotationPaddingBottom
    {
      get => _yAxisAnnotationPaddingBottom;
      set
      {
        if (_yAxisAnnotationPaddingBottom != value || !IsPropDirty(nameof(YAxisAnnotationPaddingBottom)))
          MarkPropDirty(nameof(YAxisAnnotationPaddingBottom));
        _yAxisAnnotationPaddingBottom = value;
      }
    }
    double _yAxisAnnotationPaddingBottom;

    [Parameter]
    public double XAxisAnnotationStrokeThickness
    {
      get => _xAxisAnnotationStrokeThickness;
      set
      {
        if (_xAxisAnnotationStrokeThickness != value || !IsPropDirty(nameof(XAxisAnnotationStrokeThickness)))
          MarkPropDirty(nameof(XAxisAnnotationStrokeThickness));
        _xAxisAnnotationStrokeThickness = value;
      }
    }
    double _xAxisAnnotationStrokeThickness;

    [Parameter]
    public string YAxisAnnotationTextColor
    {
      get => _yAxisAnnotationTextColor;
      set
      {
        if (_yAxisAnnotationTextColor != value || !IsPropDirty(nameof(YAxisAnnotationTextColor)))
          MarkPropDirty(nameof(YAxisAnnotationTextColor));
        _yAxisAnnotationTextColor = value;
      }
    }
    string _yAxisAnnotationTextColor;

    [Parameter]
    public string YAxisAnnotationBackground
    {
      get => _yAxisAnnotationBackground;
      set
      {
        if (_yAxisAnnotationBackground != value || !IsPropDirty(nameof(YAxisAnnotationBackground)))
          MarkPropDirty(nameof(YAxisAnnotationBackground));
        _yAxisAnnotationBackground = value;
      }
    }
    string _yAxisAnnotationBackground;

    [Parameter]
    public double YAxisAnnotationBackgroundCornerRadius
    {
      get => _yAxisAnnotationBackgroundCornerRadius;
      set
      {
        if (_yAxisAnnotationBackgroundCornerRadius != value || !IsPropDirty(nameof(YAxisAnnotationBackgroundCornerRadius)))
          MarkPropDirty(nameof(YAxisAnnotationBackgroundCornerRadius));
        _yAxisAnnotationBackgroundCornerRadius = value;
      }
    }
    double _yAxisAnnotationBackgroundCornerRadius;

    [Parameter]
    public int YAxisAnnotationInterpolatedValuePrecision
    {
      get => _yAxisAnnotationInterpolatedValuePrecision;
      set
      {
        if (_yAxisAnnotationInterpolatedValuePrecision != value || !IsPropDirty(nameof(YAxisAnnotationInterpolatedValuePrecision)))
          MarkPropDirty(nameof(YAxisAnnotationInterpolatedValuePrecision));
        _yAxisAnnotationInterpolatedValuePrecision = value;
      }
    }
    int _yAxisAnnotationInterpolatedValuePrecision;

    [Parameter]
    public string YAxisAnnotationOutline
    {
      get => _yAxisAnnotationOutline;
      set
      {
        if (_yAxisAnnotationOutline != value || !IsPropDirty(nameof(YAxisAnnotationOutline)))
          MarkPropDirty(nameof(YAxisAnnotationOutline));
        _yAxisAnnotationOutline = value;
      }
    }
    string _yAxisAnnotationOutline;

    [Parameter]
    public double YAxisAnnotationStrokeThickness
    {
      get => _yAxisAnnotationStrokeThickness;
      set
      {
        if (_yAxisAnnotationStrokeThickness != value || !IsPropDirty(nameof(YAxisAnnotationStrokeThickness)))
          MarkPropDirty(nameof(YAxisAnnotationStrokeThickness));
        _yAxisAnnotationStrokeThickness = value;
      }
    }
    double _yAxisAnnotationStrokeThickness;

    [Parameter]
    public bool SkipUnknownValues
    {
      get => _skipUnknownValues;
      set
      {
        // Example: on a fresh instance _skipUnknownValues is false. Setting false still flags it,
        // so "skipUnknownValues": false is sent explicitly instead of being left to the browser
        // default.
        if (_skipUnknownValues != value || !IsPropDirty(nameof(SkipUnknownValues)))
          MarkPropDirty(nameof(SkipUnknownValues));
        _skipUnknownValues = value;
      }
    }
    bool _skipUnknownValues;

    [Parameter]
    public OverlayTextLocation OverlayTextLocation
    {
      get => _overlayTextLocation;
      set
      {
        if (_overlayTextLocation != value || !IsPropDirty(nameof(OverlayTextLocation)))
          MarkPropDirty(nameof(OverlayTextLocation));
        _overlayTextLocation = value;
      }
    }
    OverlayTextLocation _overlayTextLocation;

    [Parameter]
    public double OverlayTextHorizontalMargin
    {
      get => _overlayTextHorizontalMargin;
      set
      {
        if (_overlayTextHorizontalMargin != value || !IsPropDirty(nameof(OverlayTextHorizontalMargin)))
          MarkPropDirty(nameof(OverlayTextHorizontalMargin));
        _overlayTextHorizontalMargin = value;
      }
    }
    double _overlayTextHorizontalMargin;

    [Parameter]
    public double OverlayTextVerticalMargin
    {
      get => _overlayTextVerticalMargin;
      set
      {
        if (_overlayTextVerticalMargin != value || !IsPropDirty(nameof(OverlayTextVerticalMargin)))
          MarkPropDirty(nameof(OverlayTextVerticalMargin));
        _overlayTextVerticalMargin = value;
      }
    }
    double _overlayTextVerticalMargin;

    [Parameter]
    public double OverlayTextHorizontalPadding
    {
      get => _overlayTextHorizontalPadding;
      set
      {
        if (_overlayTextHorizontalPadding != value || !IsPropDirty(nameof(OverlayTextHorizontalPadding)))
          MarkPropDirty(nameof(OverlayTextHorizontalPadding));
        _overlayTextHorizontalPadding = value;
      }
    }
    double _overlayTextHorizontalPadding;

    [Parameter]
    public double OverlayTextVerticalPadding
    {
      get => _overlayTextVerticalPadding;
      set
      {
        if (_overlayTextVerticalPadding != value || !IsPropDirty(nameof(OverlayTextVerticalPadding)))
          MarkPropDirty(nameof(OverlayTextVerticalPadding));
        _overlayTextVerticalPadding = value;
      }
    }
    double _overlayTextVerticalPadding;

    [Parameter]
    public double OverlayTextAngle
    {
      get => _overlayTextAngle;
      set
      {
        if (_overlayTextAngle != value || !IsPropDirty(nameof(OverlayTextAngle)))
          MarkPropDirty(nameof(OverlayTextAngle));
        _overlayTextAngle = value;
      }
    }
    double _overlayTextAngle;

    [Parameter]
    public string OverlayTextColor
    {
      get => _overlayTextColor;
      set
      {
        if (_overlayTextColor != value || !IsPropDirty(nameof(OverlayTextColor)))
          MarkPropDirty(nameof(OverlayTextColor));
        _overlayTextColor = value;
      }
    }
    string _overlayTextColor;

    [Parameter]
    public string OverlayTextBackground
    {
      get => _overlayTextBackground;
      set
      {
        if (_overlayTextBackground != value || !IsPropDirty(nameof(OverlayTextBackground)))
          MarkPropDirty(nameof(OverlayTextBackground));
        _overlayTextBackground = value;
      }
    }
    string _overlayTextBackground;

    [Parameter]
    public string OverlayTextBorderColor
    {
      get => _overlayTextBorderColor;
      set
      {
        if (_overlayTextBorderColor != value || !IsPropDirty(nameof(OverlayTextBorderColor)))
          MarkPropDirty(nameof(OverlayTextBorderColor));
        _overlayTextBorderColor = value;
      }
    }
    string _overlayTextBorderColor;

    [Parameter]
    public double OverlayTextBorderRadius
    {
      get => _overlayTextBorderRadius;
      set
      {
        if (_overlayTextBorderRadius != value || !IsPropDirty(nameof(OverlayTextBorderRadius)))
          MarkPropDirty(nameof(OverlayTextBorderRadius));
        _overlayTextBorderRadius = value;
      }
    }
    double _overlayTextBorderRadius;

    [Parameter]
    public double OverlayTextBorderThickness
    {
      get => _overlayTextBorderThickness;
      set
      {
        if (_overlayTextBorderThickness != value || !IsPropDirty(nameof(OverlayTextBorderThickness)))
          MarkPropDirty(nameof(OverlayTextBorderThickness));
        _overlayTextBorderThickness = value;
      }
    }
    double _overlayTextBorderThickness;

    [Parameter]
    public bool OverlayTextVisible
    {
      get => _overlayTextVisible;
      set
      {
        if (_overlayTextVisible != value || !IsPropDirty(nameof(OverlayTextVisible)))
          MarkPropDirty(nameof(OverlayTextVisible));
        _overlayTextVisible = value;
      }
    }
    bool _overlayTextVisible;

    [Parameter]
    public string OverlayText
    {
      get => _overlayText;
      set
      {
        if (_overlayText != value || !IsPropDirty(nameof(OverlayText)))
          MarkPropDirty(nameof(OverlayText));
        _overlayText = value;
      }
    }
    string _overlayText;

    [Parameter]
    public double OverlayTextColorShift
    {
      get => _overlayTextColorShift;
      set
      {
        if (_overlayTextColorShift != value || !IsPropDirty(nameof(OverlayTextColorShift)))
          MarkPropDirty(nameof(OverlayTextColorShift));
        _overlayTextColorShift = value;
      }
    }
    double _overlayTextColorShift;

    [Parameter]
    public AnnotationAppearanceMode OverlayTextColorMode
    {
      get => _overlayTextColorMode;
      set
      {
        if (_overlayTextColorMode != value || !IsPropDirty(nameof(OverlayTextColorMode)))
          MarkPropDirty(nameof(OverlayTextColorMode));
        _overlayTextColorMode = value;
      }
    }
    AnnotationAppearanceMode _overlayTextColorMode;

    [Parameter]
    public bool OverlayTextColorMatchLayer
    {
      get => _overlayTextColorMatchLayer;
      set
      {
        if (_overlayTextColorMatchLayer != value || !IsPropDirty(nameof(OverlayTextColorMatchLayer)))
          MarkPropDirty(nameof(OverlayTextColorMatchLayer));
        _overlayTextColorMatchLayer = value;
      }
    }
    bool _overlayTextColorMatchLayer;

    [Parameter]
    public double OverlayTextBackgroundShift
    {
      get => _overlayTextBackgroundShift;
      set
      {
        if (_overlayTextBackgroundShift != value || !IsPropDirty(nameof(OverlayTextBackgroundShift)))
          MarkPropDirty(nameof(OverlayTextBackgroundShift));
        _overlayTextBackgroundShift = value;
      }
    }
    double _overlayTextBackgroundShift;

    [Parameter]
    public AnnotationAppearanceMode OverlayTextBackgroundMode
    {
      get => _overlayTextBackgroundMode;
      set
      {
        if (_overlayTextBackgroundMode != value || !IsPropDirty(nameof(OverlayTextBackgroundMode)))
          MarkPropDirty(nameof(OverlayTextBackgroundMode));
        _overlayTextBackgroundMode = value;
      }
    }
    AnnotationAppearanceMode _overlayTextBackgroundMode;

    [Parameter]
    public bool OverlayTextBackgroundMatchLayer
    {
      get => _overlayTextBackgroundMatchLayer;
      set
      {
        if (_overlayTextBackgroundMatchLayer != value || !IsPropDirty(nameof(OverlayTextBackgroundMatchLayer)))
          MarkPropDirty(nameof(OverlayTextBackgroundMatchLayer));
        _overlayTextBackgroundMatchLayer = value;
      }
    }
    bool _overlayTextBackgroundMatchLayer;

    [Parameter]
    public double OverlayTextBorderShift
    {
      get => _overlayTextBorderShift;
      set
      {
        if (_overlayTextBorderShift != value || !IsPropDirty(nameof(OverlayTextBorderShift)))
          MarkPropDirty(nameof(OverlayTextBorderShift));
        _overlayTextBorderShift = value;
      }
    }
    double _overlayTextBorderShift;

    [Parameter]
    public AnnotationAppearanceMode OverlayTextBorderMode
    {
      get => _overlayTextBorderMode;
      set
      {
        if (_overlayTextBorderMode != value || !IsPropDirty(nameof(OverlayTextBorderMode)))
          MarkPropDirty(nameof(OverlayTextBorderMode));
        _overlayTextBorderMode = value;
      }
    }
    AnnotationAppearanceMode _overlayTextBorderMode;

    [Parameter]
    public bool OverlayTextBorderMatchLayer
    {
      get => _overlayTextBorderMatchLayer;
      set
      {
        if (_overlayTextBorderMatchLayer != value || !IsPropDirty(nameof(OverlayTextBorderMatchLayer)))
          MarkPropDirty(nameof(OverlayTextBorderMatchLayer));
        _overlayTextBorderMatchLayer = value;
      }
    }
    bool _overlayTextBorderMatchLayer;

    [Parameter]
    public string OverlayTextFontFamily
    {
      get => _overlayTextFontFamily;
      set
      {
        // The font setters skip the equality check. Every assignment re-flags the value, including
        // one with an unchanged value.
        _overlayTextFontFamily = value;
        MarkPropDirty(nameof(OverlayTextFontFamily));
      }
    }
    string _overlayTextFontFamily;

    [Parameter]
    public double OverlayTextFontSize
    {
      get => _overlayTextFontSize;
      set
      {
        // Nothing limits the range here. Zero, negative or NaN sizes are stored and sent as given.
        _overlayTextFontSize = value;
        MarkPropDirty(nameof(OverlayTextFontSize));
      }
    }

    [Parameter]
    public string OverlayTextFontStyle
    {
      get => _overlayTextFontStyle;
      set
      {
        _overlayTextFontStyle = value;
        MarkPropDirty(nameof(OverlayTextFontStyle));
      }
    }
    string _overlayTextFontStyle;

    [Parameter]
    public string OverlayTextFontWeight
    {
      get => _overlayTextFontWeight;
      set
      {
        _overlayTextFontWeight = value;
        MarkPropDirty(nameof(OverlayTextFontWeight));
      }
    }
    string _overlayTextFontWeight;

    [Parameter]
    public string ActualValueLayerBrush
    {
      get => _actualValueLayerBrush;
      set
      {
        // This follows the same change-or-first-set rule as the other setters.
        if (_actualValueLayerBrush != value || !IsPropDirty(nameof(ActualValueLayerBrush)))
          MarkPropDirty(nameof(ActualValueLayerBrush));
        _actualValueLayerBrush = value;
      }
    }
    string _actualValueLayerBrush;

        protected internal override void BindSeries(IgbSeries[] Series)
        {
            // The base binding runs first, so name matching here sees the layer after the base
            // class has processed the same series array.
            base.BindSeries(Series);

            for (var i = 0; i < Series.Length; i++)
            {
                // A null or empty TargetSeriesName skips matching entirely. String == is ordinal
                // and case-sensitive. The loop does not stop at a hit, so when several series
                // share the name, the last one wins.
                if (this.TargetSeriesName != null && this.TargetSeriesName.Length > 0 && Series[i].Name == this.TargetSeriesName)
                {
                    // Assigning through the property rather than the field makes the reference
                    // check and the ref callback run, which is what gets the target to the
                    // browser.
                    this.TargetSeries = Series[i];
                }
            }


        }

        protected internal override void BindAxes(IgbAxis[] Axes)
        {
            base.BindAxes(Axes);

            for (var i = 0; i < Axes.Length; i++)
            {
                // These rules match BindSeries: null or empty names are ignored, matching is
                // exact, and the last matching axis wins.
                if (this.TargetAxisName != null && this.TargetAxisName.Length > 0 && Axes[i].Name == this.TargetAxisName)
                {
                    // The property setter is used so that TargetAxisRef is produced and flagged.
                    this.TargetAxis = Axes[i];
                }
            }


        }
    public override object FindByName(string name) {
      // The result is always the base lookup's. This override adds no names of its own and returns
      // null when the base finds nothing.
      object found = base.FindByName(name);
      if (found != null) {
        return found;
      }
      return null;
    }
    /// <summary>
    /// The point is sent as JSON and the booleans as strings. The type-name array must line up
    /// position by position with the argument array.
    /// </summary>
    public override async Task<double> GetSeriesValueAsync(Point  world, bool  useInterpolation, bool  skipUnknowns)
    {var result = await this.InvokeMethod("getSeriesValue", new object[] { this.PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[]
{ "String", "bool", "bool" }, null);return ReturnToDouble(result);}
    /// <summary>
    /// This calls the same browser method "getSeriesValue" with the same argument layout as the
    /// async form, but through InvokeMethodSync.
    /// </summary>
    public override double GetSeriesValue(Point  world, bool  useInterpolation, bool  skipUnknowns)
    {var result = this.InvokeMethodSync("getSeriesValue", new object[] { this.PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[]
{ "String", "bool", "bool" }, null);return ReturnToDouble(result);}
    [Parameter]
    public string StylingOverlayTextScript {
      get {
        return _stylingOverlayTextScript;
      }
      set {
        // Null is passed as the old value. This shares _stylingOverlayTextRef with the
        // StylingOverlayText callback, so whichever was set last decides the ref that is sent.
        OnRefChanged(nameof(StylingOverlayText), null, value, true, false, (string refName, Object  oldValue, Object  newValue) =>
        {
          _stylingOverlayTextRef = refName;
          MarkPropDirty("StylingOverlayTextRef");
        });
      }
    }
    string _stylingOverlayTextScript;
    string _stylingOverlayTextRef;

    [Parameter]
    public EventCallback<IgbOverlayTextUpdatingEventArgs> StylingOverlayText {
      get {
        // With no handler stored, the getter reports Empty rather than null, because EventCallback
        // is a struct.
        if (_stylingOverlayText == null) return EventCallback<IgbOverlayTextUpdatingEventArgs>.Empty;
        return (EventCallback<IgbOverlayTextUpdatingEventArgs>)_stylingOverlayText;
      }
      set {
        // Only Empty counts as removal. Any other callback, even one wrapping a no-op, takes the
        // registration branch.
        if (!value.Equals(EventCallback<IgbOverlayTextUpdatingEventArgs>.Empty)) {
          // Blazor assigns parameters again on each parent render. Comparing against the cached
          // callback avoids re-registering the handler and re-flagging the ref when the same
          // callback arrives again.
          if (!BaseRendererElement.CompareEventCallbacks(value, _stylingOverlayText, ref eventCallbacksCache)) {
            _stylingOverlayText = value;
            // The handler is keyed by this layer's Name and the event name, so the layer must be
            // named for events to be routed to it.
            SetHandler(Name, "StylingOverlayText", value, (IgbOverlayTextUpdatingEventArgs args) => { });
            // A fixed event marker string stands in for the ref value here. The actual ref name
            // comes back through the callback.
            OnRefChanged(nameof(StylingOverlayText), null, "event:::StylingOverlayText", true, false, (string refName, Object  oldValue, Object  newValue) =>
            {
              _stylingOverlayTextRef = refName;
              MarkPropDirty("StylingOverlayTextRef");
            });
          }
        } else {
          // Clearing drops the stored callback, unregisters the handler, and sets the ref to null
          // rather than to refName.
          _stylingOverlayText = null;
          SetHandler<IgbOverlayTextUpdatingEventArgs>(Name, "StylingOverlayText", null, null);
          OnRefChanged(nameof(StylingOverlayText), null, null, true, false, (string refName, Object  oldValue, Object  newValue) =>
          {
            _stylingOverlayTextRef = null;
            // The null ref is still flagged, so the next serialization sends the cleared ref to
            // the browser.
            MarkPropDirty("StylingOverlayTextRef");
          });
        }
      }
    }
    EventCallback<IgbOverlayTextUpdatingEventArgs>? _stylingOverlayText;

    /// <summary>
    /// Each value is written only when its flag is set. The keys are the camelCase names the
    /// browser-side layer reads, so renaming one breaks that binding silently.
    /// </summary>
    internal override void SerializeCore(RendererSerializer ser) {
      // Base properties are written before this layer's own.
      base.SerializeCore(ser);
      if (IsPropDirty(nameof(ValueMode))) ser.AddEnumProp("valueMode", (Enum)_valueMode);
      if (IsPropDirty(nameof(HorizontalLineStroke))) ser.AddStringProp("horizontalLineStroke", _horizontalLineStroke);
      if (IsPropDirty(nameof(VerticalLineStroke))) ser.AddStringProp("verticalLineStroke", _verticalLineStroke);
      // The series and axis go out as refs only. TargetSeriesName and TargetAxisName are never
      // written.
      if (IsPropDirty("TargetSeriesRef")) ser.AddStringProp("targetSeriesRef", _targetSeriesRef);
      if (IsPropDirty("TargetAxisRef")) ser.AddStringProp("targetAxisRef", _targetAxisRef);
      if (IsPropDirty(nameof(UseInterpolation))) ser.AddBooleanProp("useInterpolation", _useInterpolation);
      if (IsPropDirty(nameof(IsAxisAnnotationEnabled))) ser.AddBooleanProp("isAxisAnnotationEnabled", _isAxisAnnotationEnabled);
      // The format labels are written only as refs. The label strings themselves stay on this
      // side.
      if (IsPropDirty("XAxisAnnotationFormatLabelRef")) ser.AddStringProp("xAxisAnnotationFormatLabelRef", _xAxisAnnotationFormatLabelRef);
      if (IsPropDirty("YAxisAnnotationFormatLabelRef")) ser.AddStringProp("yAxisAnnotationFormatLabelRef", _yAxisAnnotationFormatLabelRef);
      if (IsPropDirty(nameof(XAxisAnnotationTextColor))) ser.AddStringProp("xAxisAnnotationTextColor", _xAxisAnnotationTextColor);
      if (IsPropDirty(nameof(XAxisAnnotationBackground))) ser.AddStringProp("xAxisAnnotationBackground", _xAxisAnnotationBackground);
      if (IsPropDirty(nameof(XAxisAnnotationBackgroundCornerRadius))) ser.AddNumberProp("xAxisAnnotationBackgroundCornerRadius", _xAxisAnnotationBackgroundCornerRadius);
      if (IsPropDirty(nameof(XAxisAnnotationInterpolatedValuePrecision))) ser.AddNumberProp("xAxisAnnotationInterpolatedValuePrecision", _xAxisAnnotationInterpolatedValuePrecision);
      if (IsPropDirty(nameof(XAxisAnnotationOutline))) ser.AddStringProp("xAxisAnnotationOutline", _xAxisAnnotationOutline);
      if (IsPropDirty(nameof(XAxisAnnotationPaddingLeft))) ser.AddNumberProp("xAxisAnnotationPaddingLeft", _xAxisAnnotationPaddingLeft);
      if (IsPropDirty(nameof(XAxisAnnotationPaddingTop))) ser.AddNumberProp("xAxisAnnotationPaddingTop", _xAxisAnnotationPaddingTop);
      if (IsPropDirty(nameof(XAxisAnnotationPaddingRight))) ser.AddNumberProp("xAxisAnnotationPaddingRight", _xAxisAnnotationPaddingRight);
      if (IsPropDirty(nameof(XAxisAnnotationPaddingBottom))) ser.AddNumberProp("xAxisAnnotationPaddingBottom", _xAxisAnnotationPaddingBottom);
      if (IsPropDirty(nameof(YAxisAnnotationPaddingLeft))) ser.AddNumberProp("yAxisAnnotationPaddingLeft", _yAxisAnnotationPaddingLeft);
      if (IsPropDirty(nameof(YAxisAnnotationPaddingTop))) ser.AddNumberProp("yAxisAnnotationPaddingTop", _yAxisAnnotationPaddingTop);
      if (IsPropDirty(nameof(YAxisAnnotationPaddingRight))) ser.AddNumberProp("yAxisAnnotationPaddingRight", _yAxisAnnotationPaddingRight);
      if (IsPropDirty(nameof(YAxisAnnotationPaddingBottom))) ser.AddNumberProp("yAxisAnnotationPaddingBottom", _yAxisAnnotationPaddingBottom);
      if (IsPropDirty(nameof(XAxisAnnotationStrokeThickness))) ser.AddNumberProp("xAxisAnnotationStrokeThickness", _xAxisAnnotationStrokeThickness);
      if (IsPropDirty(nameof(YAxisAnnotationTextColor))) ser.AddStringProp("yAxisAnnotationTextColor", _yAxisAnnotationTextColor);
      if (IsPropDirty(nameof(YAxisAnnotationBackground))) ser.AddStringProp("yAxisAnnotationBackground", _yAxisAnnotationBackground);
      if (IsPropDirty(nameof(YAxisAnnotationBackgroundCornerRadius))) ser.AddNumberProp("yAxisAnnotationBackgroundCornerRadius", _yAxisAnnotationBackgroundCornerRadius);
      if (IsPropDirty(nameof(YAxisAnnotationInterpolatedValuePrecision))) ser.AddNumberProp("yAxisAnnotationInterpolatedValuePrecision", _yAxisAnnotationInterpolatedValuePrecision);
      if (IsPropDirty(nameof(YAxisAnnotationOutline))) ser.AddStringProp("yAxisAnnotationOutline", _yAxisAnnotationOutline);
      if (IsPropDirty(nameof(YAxisAnnotationStrokeThickness))) ser.AddNumberProp("yAxisAnnotationStrokeThickness", _yAxisAnnotationStrokeThickness);
      if (IsPropDirty(nameof(SkipUnknownValues))) ser.AddBooleanProp("skipUnknownValues", _skipUnknownValues);
      if (IsPropDirty(nameof(OverlayTextLocation))) ser.AddEnumProp("overlayTextLocation", (Enum)_overlayTextLocation);
      if (IsPropDirty(nameof(OverlayTextHorizontalMargin))) ser.AddNumberProp("overlayTextHorizontalMargin", _overlayTextHorizontalMargin);
      if (IsPropDirty(nameof(OverlayTextVerticalMargin))) ser.AddNumberProp("overlayTextVerticalMargin", _overlayTextVerticalMargin);
      if (IsPropDirty(nameof(OverlayTextHorizontalPadding))) ser.AddNumberProp("overlayTextHorizontalPadding", _overlayTextHorizontalPadding);
      if (IsPropDirty(nameof(OverlayTextVerticalPadding))) ser.AddNumberProp("overlayTextVerticalPadding", _overlayTextVerticalPadding);
      if (IsPropDirty(nameof(OverlayTextAngle))) ser.AddNumberProp("overlayTextAngle", _overlayTextAngle);
      if (IsPropDirty(nameof(OverlayTextColor))) ser.AddStringProp("overlayTextColor", _overlayTextColor);
      if (IsPropDirty(nameof(OverlayTextBackground))) ser.AddStringProp("overlayTextBackground", _overlayTextBackground);
      if (IsPropDirty(nameof(OverlayTextBorderColor))) ser.AddStringProp("overlayTextBorderColor", _overlayTextBorderColor);
      if (IsPropDirty(nameof(OverlayTextBorderRadius))) ser.AddNumberProp("overlayTextBorderRadius", _overlayTextBorderRadius);
      if (IsPropDirty(nameof(OverlayTextBorderThickness))) ser.AddNumberProp("overlayTextBorderThickness", _overlayTextBorderThickness);
      if (IsPropDirty(nameof(OverlayTextVisible))) ser.AddBooleanProp("overlayTextVisible", _overlayTextVisible);
      if (IsPropDirty(nameof(OverlayText))) ser.AddStringProp("overlayText", _overlayText);
      if (IsPropDirty(nameof(OverlayTextColorShift))) ser.AddNumberProp("overlayTextColorShift", _overlayTextColorShift);
      if (IsPropDirty(nameof(OverlayTextColorMode))) ser.AddEnumProp("overlayTextColorMode", (Enum)_overlayTextColorMode);
      if (IsPropDirty(nameof(OverlayTextColorMatchLayer))) ser.AddBooleanProp("overlayTextColorMatchLayer", _overlayTextColorMatchLayer);
      if (IsPropDirty(nameof(OverlayTextBackgroundShift))) ser.AddNumberProp("overlayTextBackgroundShift", _overlayTextBackgroundShift);
      if (IsPropDirty(nameof(OverlayTextBackgroundMode))) ser.AddEnumProp("overlayTextBackgroundMode", (Enum)_overlayTextBackgroundMode);
      if (IsPropDirty(nameof(OverlayTextBackgroundMatchLayer))) ser.AddBooleanProp("overlayTextBackgroundMatchLayer", _overlayTextBackgroundMatchLayer);
      if (IsPropDirty(nameof(OverlayTextBorderShift))) ser.AddNumberProp("overlayTextBorderShift", _overlayTextBorderShift);
      if (IsPropDirty(nameof(OverlayTextBorderMode))) ser.AddEnumProp("overlayTextBorderMode", (Enum)_overlayTextBorderMode);
      if (IsPropDirty(nameof(OverlayTextBorderMatchLayer))) ser.AddBooleanProp("overlayTextBorderMatchLayer", _overlayTextBorderMatchLayer);
      if (IsPropDirty(nameof(OverlayTextFontFamily))) ser.AddStringProp("overlayTextFontFamily", _overlayTextFontFamily);
      // This is written only after OverlayTextFontSize has been assigned. The initial 14.0 alone
      // never reaches the browser.
      if (IsPropDirty(nameof(OverlayTextFontSize))) ser.AddNumberProp("overlayTextFontSize", _overlayTextFontSize);
      if (IsPropDirty(nameof(OverlayTextFontStyle))) ser.AddStringProp("overlayTextFontStyle", _overlayTextFontStyle);
      if (IsPropDirty(nameof(OverlayTextFontWeight))) ser.AddStringProp("overlayTextFontWeight", _overlayTextFontWeight);
      if (IsPropDirty(nameof(ActualValueLayerBrush))) ser.AddStringProp("actualValueLayerBrush", _actualValueLayerBrush);
      // The ref may be null after the handler is cleared. It is written whenever flagged, so the
      // browser receives the removal.
      if (IsPropDirty("StylingOverlayTextRef")) ser.AddStringProp("stylingOverlayTextRef", _stylingOverlayTextRef);
    }
    #endregion
  }
}

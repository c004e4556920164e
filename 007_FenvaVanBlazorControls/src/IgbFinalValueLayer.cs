using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Annotation layer whose settings go to the renderer as a diff. Each setter records a dirty
    /// flag, and SerializeCore writes only flagged values.
    /// </summary>
    public class IgbFinalValueLayer : IgbAnnotationLayer
    {
        #region Type property
        public override string Type => "FinalValueLayer";
        #endregion
        #region Module Loading
        /// <summary>
        /// Registers the module once per runtime. Later instances see the load already requested
        /// and skip Register.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbFinalValueLayerModule.IsLoadRequested(IgBlazor))
            {
                IgbFinalValueLayerModule.Register(IgBlazor);
            }
            
        }
        #endregion
        #region Member vars
        string _targetSeriesName;
        string _targetSeriesRef;
        IgbSeries _targetSeries;
        string _targetSeriesScript;
        FinalValueSelectionMode _finalValueSelectionMode;
        string _axisAnnotationTextColor;
        string _axisAnnotationBackground;
        double _axisAnnotationBackgroundCornerRadius;
        int _axisAnnotationInterpolatedValuePrecision;
        string _axisAnnotationOutline;
        double _axisAnnotationPaddingLeft;
        double _axisAnnotationPaddingTop;
        double _axisAnnotationPaddingRight;
        double _axisAnnotationPaddingBottom;
        double _axisAnnotationStrokeThickness;
        string _axisAnnotationFormatLabelRef;
        string _axisAnnotationFormatLabelScript;
        #endregion
        #region Component
        public IgbFinalValueLayer() : base()
        {
            
        }

        /// <summary>
        /// Gets or sets the target series name.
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
                // A first assignment marks dirty even if equal to the current value. Repeating the
                // same name once it is dirty changes nothing.
                if (_targetSeriesName != value || !IsPropDirty("TargetSeriesName"))
                {
                    MarkPropDirty("TargetSeriesName");
                }
                _targetSeriesName = value;
            }
        }

        /// <summary>
        /// The series object itself is never serialized. Only the ref name passed to the
        /// OnRefChanged callback goes out, as targetSeriesRef.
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
                var oldValue = _targetSeries;
                // Unlike the plain setters, the field is assigned only inside this check. An equal
                // value set again while already dirty leaves everything as is.
                if (oldValue != value || !IsPropDirty("TargetSeries"))
                {
                    MarkPropDirty("TargetSeries");
                    _targetSeries = value;
                    // The callback stores the ref name and flags TargetSeriesRef. The TargetSeries
                    // flag itself has no serializer entry.
                    OnRefChanged("TargetSeries", oldValue, value, false, true, (refName, old, newValue) => {
                        _targetSeriesRef = refName;
                        MarkPropDirty("TargetSeriesRef");
                    });
                }
            }
        }

        /// <summary>
        /// Shares the TargetSeries dirty flag and the _targetSeriesRef slot with TargetSeries.
        /// Whichever of the two last yields a ref name is what gets sent.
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
                var oldValue = _targetSeriesScript;
                if (oldValue != value || !IsPropDirty("TargetSeries"))
                {
                    MarkPropDirty("TargetSeries");
                    _targetSeriesScript = value;
                    // Differs from the TargetSeries call only in the fourth argument, which is
                    // true here.
                    OnRefChanged("TargetSeries", oldValue, value, true, true, (refName, old, newValue) => {
                        _targetSeriesRef = refName;
                        MarkPropDirty("TargetSeriesRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets a value indicating how the final value will be selected.
        /// </summary>
        [Parameter]
        public FinalValueSelectionMode FinalValueSelectionMode
        {
            get
            {
                return _finalValueSelectionMode;
            }
            set
            {
                // Written with AddEnumProp rather than as a number or string.
                if (_finalValueSelectionMode != value || !IsPropDirty("FinalValueSelectionMode"))
                {
                    MarkPropDirty("FinalValueSelectionMode");
                }
                _finalValueSelectionMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the color of text used in annotations
        /// </summary>
        [Parameter]
        public string AxisAnnotationTextColor
        {
            get
            {
                return _axisAnnotationTextColor;
            }
            set
            {
                if (_axisAnnotationTextColor != value || !IsPropDirty("AxisAnnotationTextColor"))
                {
                    MarkPropDirty("AxisAnnotationTextColor");
                }
                _axisAnnotationTextColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the background of annotations
        /// </summary>
        [Parameter]
        public string AxisAnnotationBackground
        {
            get
            {
                return _axisAnnotationBackground;
            }
            set
            {
                if (_axisAnnotationBackground != value || !IsPropDirty("AxisAnnotationBackground"))
                {
                    MarkPropDirty("AxisAnnotationBackground");
                }
                _axisAnnotationBackground = value;
            }
        }

        /// <summary>
        /// Gets or sets the background corner radius of annotations
        /// </summary>
        [Parameter]
        public double AxisAnnotationBackgroundCornerRadius
        {
            get
            {
                return _axisAnnotationBackgroundCornerRadius;
            }
            set
            {
                if (_axisAnnotationBackgroundCornerRadius != value || !IsPropDirty("AxisAnnotationBackgroundCornerRadius"))
                {
                    MarkPropDirty("AxisAnnotationBackgroundCornerRadius");
                }
                _axisAnnotationBackgroundCornerRadius = value;
            }
        }

        /// <summary>
        /// Gets or sets the precision of the interpolated value represented in the annotation
        /// </summary>
        [Parameter]
        public int AxisAnnotationInterpolatedValuePrecision
        {
            get
            {
                return _axisAnnotationInterpolatedValuePrecision;
            }
            set
            {
                // An int, but it is sent through AddNumberProp like the double settings.
                if (_axisAnnotationInterpolatedValuePrecision != value || !IsPropDirty("AxisAnnotationInterpolatedValuePrecision"))
                {
                    MarkPropDirty("AxisAnnotationInterpolatedValuePrecision");
                }
                _axisAnnotationInterpolatedValuePrecision = value;
            }
        }

        /// <summary>
        /// Gets or sets the outline of annotations
        /// </summary>
        [Parameter]
        public string AxisAnnotationOutline
        {
            get
            {
                return _axisAnnotationOutline;
            }
            set
            {
                if (_axisAnnotationOutline != value || !IsPropDirty("AxisAnnotationOutline"))
                {
                    MarkPropDirty("AxisAnnotationOutline");
                }
                _axisAnnotationOutline = value;
            }
        }

        /// <summary>
        /// Gets or sets the left padding of annotations
        /// </summary>
        [Parameter]
        public double AxisAnnotationPaddingLeft
        {
            get
            {
                return _axisAnnotationPaddingLeft;
            }
            set
            {
                if (_axisAnnotationPaddingLeft != value || !IsPropDirty("AxisAnnotationPaddingLeft"))
                {
                    MarkPropDirty("AxisAnnotationPaddingLeft");
                }
                _axisAnnotationPaddingLeft = value;
            }
        }

        /// <summary>
        /// Gets or sets the top padding of annotations
        /// </summary>
        [Parameter]
        public double AxisAnnotationPaddingTop
        {
            get
            {
                return _axisAnnotationPaddingTop;
            }
            set
            {
                if (_axisAnnotationPaddingTop != value || !IsPropDirty("AxisAnnotationPaddingTop"))
                {
                    MarkPropDirty("AxisAnnotationPaddingTop");
                }
                _axisAnnotationPaddingTop = value;
            }
        }

        /// <summary>
        /// Gets or sets the right padding of annotations
        /// </summary>
        [Parameter]
        public double AxisAnnotationPaddingRight
        {
            get
            {
                return _axisAnnotationPaddingRight;
            }
            set
            {
                if (_axisAnnotationPaddingRight != value || !IsPropDirty("AxisAnnotationPaddingRight"))
                {
                    MarkPropDirty("AxisAnnotationPaddingRight");
                }
                _axisAnnotationPaddingRight = value;
            }
        }

        /// <summary>
        /// Gets or sets the bottom padding of annotations
        /// </summary>
        [Parameter]
        public double AxisAnnotationPaddingBottom
        {
            get
            {
                return _axisAnnotationPaddingBottom;
            }
            set
            {
                if (_axisAnnotationPaddingBottom != value || !IsPropDirty("AxisAnnotationPaddingBottom"))
                {
                    MarkPropDirty("AxisAnnotationPaddingBottom");
                }
                _axisAnnotationPaddingBottom = value;
            }
        }

        /// <summary>
        /// Gets or sets the stroke thickness of the annotation's outline
        /// </summary>
        [Parameter]
        public double AxisAnnotationStrokeThickness
        {
            get
            {
                return _axisAnnotationStrokeThickness;
            }
            set
            {
                if (_axisAnnotationStrokeThickness != value || !IsPropDirty("AxisAnnotationStrokeThickness"))
                {
                    MarkPropDirty("AxisAnnotationStrokeThickness");
                }
                _axisAnnotationStrokeThickness = value;
            }
        }

        /// <summary>
        /// Adds no lookups of its own and returns whatever the base finds, or null.
        /// </summary>
        public override object FindByName(string name)
        {
            var c = base.FindByName(name);
            if (c != null) return c;
            return null;
        }


        /// <summary>
        /// Gets or sets a callback to format axis annotation data labels of this layer.
        /// </summary>
        [Parameter]
        public string AxisAnnotationFormatLabelScript 
        { 
            get
            {
                return _axisAnnotationFormatLabelScript; 
            }
            set {
                // No old-value comparison or dirty check: every assignment calls OnRefChanged with
                // null as the previous value. The callback is sent only by ref name, under
                // axisAnnotationFormatLabelRef.
                OnRefChanged("AxisAnnotationFormatLabel", null, value, true, false, (refName, oldValue, newValue) => {
                    _axisAnnotationFormatLabelRef = refName;
                    MarkPropDirty("AxisAnnotationFormatLabelRef");
                });
            }
        }

        #region Serialization
        /// <summary>
        /// Base fields first, then each dirty setting under its camel-cased key. The key strings
        /// must match the renderer's names exactly.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("TargetSeriesName"))
            {
                ser.AddStringProp("targetSeriesName", _targetSeriesName);
            }
            // targetSeriesName and targetSeriesRef are independent flags, so both are sent when
            // both are dirty.
            if (IsPropDirty("TargetSeriesRef"))
            {
                ser.AddStringProp("targetSeriesRef", _targetSeriesRef);
            }
            if (IsPropDirty("FinalValueSelectionMode"))
            {
                ser.AddEnumProp("finalValueSelectionMode", _finalValueSelectionMode);
            }
            if (IsPropDirty("AxisAnnotationTextColor"))
            {
                ser.AddStringProp("axisAnnotationTextColor", _axisAnnotationTextColor);
            }
            if (IsPropDirty("AxisAnnotationBackground"))
            {
                ser.AddStringProp("axisAnnotationBackground", _axisAnnotationBackground);
            }
            if (IsPropDirty("AxisAnnotationBackgroundCornerRadius"))
            {
                ser.AddNumberProp("axisAnnotationBackgroundCornerRadius", _axisAnnotationBackgroundCornerRadius);
            }
            if (IsPropDirty("AxisAnnotationInterpolatedValuePrecision"))
            {
                ser.AddNumberProp("axisAnnotationInterpolatedValuePrecision", _axisAnnotationInterpolatedValuePrecision);
            }
            if (IsPropDirty("AxisAnnotationOutline"))
            {
                ser.AddStringProp("axisAnnotationOutline", _axisAnnotationOutline);
            }
            if (IsPropDirty("AxisAnnotationPaddingLeft"))
            {
                ser.AddNumberProp("axisAnnotationPaddingLeft", _axisAnnotationPaddingLeft);
            }
            if (IsPropDirty("AxisAnnotationPaddingTop"))
            {
                ser.AddNumberProp("axisAnnotationPaddingTop", _axisAnnotationPaddingTop);
            }
            if (IsPropDirty("AxisAnnotationPaddingRight"))
            {
                ser.AddNumberProp("axisAnnotationPaddingRight", _axisAnnotationPaddingRight);
            }
            if (IsPropDirty("AxisAnnotationPaddingBottom"))
            {
                ser.AddNumberProp("axisAnnotationPaddingBottom", _axisAnnotationPaddingBottom);
            }
            if (IsPropDirty("AxisAnnotationStrokeThickness"))
            {
                ser.AddNumberProp("axisAnnotationStrokeThickness", _axisAnnotationStrokeThickness);
            }
            if (IsPropDirty("AxisAnnotationFormatLabelRef"))
            {
                ser.AddStringProp("axisAnnotationFormatLabelRef", _axisAnnotationFormatLabelRef);
            }
        }
        #endregion
        #endregion
    }

}

using System;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for a stacked series that has just been created. Each setting reaches the
    /// renderer only after it has been marked dirty, and FromEventJson can also fill it from event
    /// JSON.
    /// </summary>
    public class IgbStackedSeriesCreatedEventArgs : BaseRendererElement
    {
        #region Members

        private string? _brush;
        /// <summary>
        /// Name the template is registered under. SerializeCore sends this name as
        /// legendItemTemplateRef, never the template object itself.
        /// </summary>
        private string? _legendItemTemplateRef;
        private object? _legendItemTemplate;
        private string? _legendItemTemplateScript;
        private string? _legendItemBadgeTemplateRef;
        private object? _legendItemBadgeTemplate;
        private string? _legendItemBadgeTemplateScript;
        private Visibility _legendItemVisibility = default!;
        private string? _outline;
        private double[]? _dashArray;
        private int _index;
        private double _thickness = default!;
        private string? _titleRef;
        private object? _title;
        private string? _titleScript;
        private int _transitionDuration;
        private string? _transitionEasingFunctionRef;
        private string? _transitionEasingFunction;
        private string? _transitionEasingFunctionScript;
        private string? _markerBrush;
        private string? _markerOutline;
        private IgbStyle _markerStyle = default!;
        private string? _markerTemplateRef;
        private object? _markerTemplate;
        private string? _markerTemplateScript;
        private MarkerType _markerType;
        private double _markerThickness = default!;
        private PenLineCap _lineCap;

        #endregion Members

        #region Properties

        public override string Type => "StackedSeriesCreatedEventArgs";

        [Parameter]
        public string? Brush
        {
            get
            {
                return _brush;
            }
            set
            {
                // The not-yet-dirty test makes the first assignment mark the property even when
                // the value is unchanged, so an explicitly set default is still serialized. Later
                // equal assignments leave the flag alone. Every simple setter below follows this
                // rule.
                if (_brush != value || !IsPropDirty(nameof(Brush))) { MarkPropDirty(nameof(Brush)); };
                _brush = value;
            }
        }

        [Parameter]
        public object? LegendItemTemplate
        {
            get
            {
                return _legendItemTemplate;
            }
            set
            {
                var _oldValue = _legendItemTemplate;
                // The property is only stored and re-registered when the value differs or was
                // never marked, so repeating the same template does nothing after the first time.
                if (_oldValue != value || !IsPropDirty(nameof(LegendItemTemplate)))
                {
                    MarkPropDirty(nameof(LegendItemTemplate));
                    _legendItemTemplate = value;
                    // OnRefChanged hands back the registered name through the callback. The
                    // callback stores the name and marks the LegendItemTemplateRef key, which is
                    // the key SerializeCore checks, not LegendItemTemplate.
                    OnRefChanged(nameof(LegendItemTemplate), _oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        this._legendItemTemplateRef = refName;
                        MarkPropDirty("LegendItemTemplateRef");
                    });
                }
            }
        }

        [Parameter]
        public string? LegendItemTemplateScript
        {
            get
            {
                return _legendItemTemplateScript;
            }
            set
            {
                var _oldValue = _legendItemTemplateScript;
                // This setter uses the LegendItemTemplate dirty key, not a key of its own.
                if (_oldValue != value || !IsPropDirty(nameof(LegendItemTemplate)))
                {
                    MarkPropDirty(nameof(LegendItemTemplate));
                    // The fourth argument is true here and false in the object setter. Both
                    // callbacks write the same _legendItemTemplateRef, so whichever callback ran
                    // last decides the name that is sent.
                    OnRefChanged(nameof(LegendItemTemplate), _oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        this._legendItemTemplateRef = refName;
                        MarkPropDirty("LegendItemTemplateRef");
                    });
                }
            }
        }

        [Parameter]
        public object? LegendItemBadgeTemplate
        {
            get
            {
                return _legendItemBadgeTemplate;
            }
            set
            {
                var _oldValue = _legendItemBadgeTemplate;
                // Same pattern as LegendItemTemplate. The registered name goes out as
                // legendItemBadgeTemplateRef.
                if (_oldValue != value || !IsPropDirty(nameof(LegendItemBadgeTemplate)))
                {
                    MarkPropDirty(nameof(LegendItemBadgeTemplate));
                    _legendItemBadgeTemplate = value;
                    OnRefChanged(nameof(LegendItemBadgeTemplate), _oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        this._legendItemBadgeTemplateRef = refName;
                        MarkPropDirty("LegendItemBadgeTemplateRef");
                    });
                }
            }
        }

        [Parameter]
        public string? LegendItemBadgeTemplateScript
        {
            get
            {
                return _legendItemBadgeTemplateScript;
            }
            set
            {
                var _oldValue = _legendItemBadgeTemplateScript;
                // This setter shares the LegendItemBadgeTemplate dirty key and Ref field with the
                // object setter.
                if (_oldValue != value || !IsPropDirty(nameof(LegendItemBadgeTemplate)))
                {
                    MarkPropDirty(nameof(LegendItemBadgeTemplate));
                    OnRefChanged(nameof(LegendItemBadgeTemplate), _oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        this._legendItemBadgeTemplateRef = refName;
                        MarkPropDirty("LegendItemBadgeTemplateRef");
                    });
                }
            }
        }

        [Parameter]
        public Visibility LegendItemVisibility
        {
            get
            {
                return _legendItemVisibility;
            }
            set
            {
                if (_legendItemVisibility != value || !IsPropDirty(nameof(LegendItemVisibility))) { MarkPropDirty(nameof(LegendItemVisibility)); };
                _legendItemVisibility = value;
            }
        }

        [Parameter]
        public string? Outline
        {
            get
            {
                return _outline;
            }
            set
            {
                if (_outline != value || !IsPropDirty(nameof(Outline))) { MarkPropDirty(nameof(Outline)); };
                _outline = value;
            }
        }

        [Parameter]
        public double[]? DashArray
        {
            get
            {
                return _dashArray;
            }
            set
            {
                // Arrays are compared by reference. Changing elements of the current array in
                // place counts as no change, so assign a new array to resend it.
                if (_dashArray != value || !IsPropDirty(nameof(DashArray))) { MarkPropDirty(nameof(DashArray)); };
                _dashArray = value;
            }
        }

        /// <summary>
        /// This is not a [Parameter] and its setter is protected, so markup cannot set it. Its
        /// value comes in through FromEventJson.
        /// </summary>
        public int Index
        {
            get
            {
                return _index;
            }
            protected set
            {
                if (_index != value || !IsPropDirty(nameof(Index))) { MarkPropDirty(nameof(Index)); };
                _index = value;
            }
        }

        [Parameter]
        public double Thickness
        {
            get
            {
                return _thickness;
            }
            set
            {
                if (_thickness != value || !IsPropDirty(nameof(Thickness))) { MarkPropDirty(nameof(Thickness)); };
                _thickness = value;
            }
        }

        [Parameter]
        public object? Title
        {
            get
            {
                return _title;
            }
            set
            {
                var _oldValue = _title;
                // Same registration pattern as the templates. The callback keeps the name in
                // _titleRef, while ToEventJson sends the title itself via ObjectToParam.
                if (_oldValue != value || !IsPropDirty(nameof(Title)))
                {
                    MarkPropDirty(nameof(Title));
                    _title = value;
                    OnRefChanged(nameof(Title), _oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        this._titleRef = refName;
                        MarkPropDirty("TitleRef");
                    });
                }
            }
        }

        [Parameter]
        public string? TitleScript
        {
            get
            {
                return _titleScript;
            }
            set
            {
                var _oldValue = _titleScript;
                // This setter shares the Title dirty key and _titleRef with the object setter.
                if (_oldValue != value || !IsPropDirty(nameof(Title)))
                {
                    MarkPropDirty(nameof(Title));
                    OnRefChanged(nameof(Title), _oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        this._titleRef = refName;
                        MarkPropDirty("TitleRef");
                    });
                }
            }
        }

        [Parameter]
        public int TransitionDuration
        {
            get
            {
                return _transitionDuration;
            }
            set
            {
                if (_transitionDuration != value || !IsPropDirty(nameof(TransitionDuration))) { MarkPropDirty(nameof(TransitionDuration)); };
                _transitionDuration = value;
            }
        }

        [Parameter]
        public string? TransitionEasingFunction
        {
            get
            {
                return _transitionEasingFunction;
            }
            set
            {
                var _oldValue = _transitionEasingFunction;
                // Although this is a plain string, it is registered through OnRefChanged.
                // SerializeCore only sends transitionEasingFunctionRef, not the string.
                if (_oldValue != value || !IsPropDirty(nameof(TransitionEasingFunction)))
                {
                    MarkPropDirty(nameof(TransitionEasingFunction));
                    _transitionEasingFunction = value;
                    OnRefChanged(nameof(TransitionEasingFunction), _oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        this._transitionEasingFunctionRef = refName;
                        MarkPropDirty("TransitionEasingFunctionRef");
                    });
                }
            }
        }

        [Parameter]
        public string? TransitionEasingFunctionScript
        {
            get
            {
                return _transitionEasingFunctionScript;
            }
            set
            {
                var _oldValue = _transitionEasingFunctionScript;
                // This setter shares the TransitionEasingFunction dirty key and Ref field with the
                // string setter.
                if (_oldValue != value || !IsPropDirty(nameof(TransitionEasingFunction)))
                {
                    MarkPropDirty(nameof(TransitionEasingFunction));
                    OnRefChanged(nameof(TransitionEasingFunction), _oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        this._transitionEasingFunctionRef = refName;
                        MarkPropDirty("TransitionEasingFunctionRef");
                    });
                }
            }
        }

        [Parameter]
        public string? MarkerBrush
        {
            get
            {
                return _markerBrush;
            }
            set
            {
                if (_markerBrush != value || !IsPropDirty(nameof(MarkerBrush))) { MarkPropDirty(nameof(MarkerBrush)); };
                _markerBrush = value;
            }
        }

        [Parameter]
        public string? MarkerOutline
        {
            get
            {
                return _markerOutline;
            }
            set
            {
                if (_markerOutline != value || !IsPropDirty(nameof(MarkerOutline))) { MarkPropDirty(nameof(MarkerOutline)); };
                _markerOutline = value;
            }
        }

        [Parameter]
        public IgbStyle MarkerStyle
        {
            get
            {
                return _markerStyle;
            }
            set
            {
                // Unlike the other setters, this one has no equality test, so every assignment
                // marks it dirty. Assigning the same instance detaches it and then attaches it
                // again, because detaching runs first.
                MarkPropDirty(nameof(MarkerStyle));
                if (_markerStyle is not null) { DetachChild(_markerStyle); };
                // Null is accepted: nothing is attached, and the field holds null despite its
                // non-nullable type.
                if (value is not null) { AttachChild(value); };
                _markerStyle = value!;
            }
        }

        [Parameter]
        public object? MarkerTemplate
        {
            get
            {
                return _markerTemplate;
            }
            set
            {
                var _oldValue = _markerTemplate;
                // Same registration pattern as LegendItemTemplate. The registered name goes out as
                // markerTemplateRef.
                if (_oldValue != value || !IsPropDirty(nameof(MarkerTemplate)))
                {
                    MarkPropDirty(nameof(MarkerTemplate));
                    _markerTemplate = value;
                    OnRefChanged(nameof(MarkerTemplate), _oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        this._markerTemplateRef = refName;
                        MarkPropDirty("MarkerTemplateRef");
                    });
                }
            }
        }

        [Parameter]
        public string? MarkerTemplateScript
        {
            get
            {
                return _markerTemplateScript;
            }
            set
            {
                var _oldValue = _markerTemplateScript;
                // This setter shares the MarkerTemplate dirty key and _markerTemplateRef with the
                // object setter.
                if (_oldValue != value || !IsPropDirty(nameof(MarkerTemplate)))
                {
                    MarkPropDirty(nameof(MarkerTemplate));
                    OnRefChanged(nameof(MarkerTemplate), _oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        this._markerTemplateRef = refName;
                        MarkPropDirty("MarkerTemplateRef");
                    });
                }
            }
        }

        [Parameter]
        public MarkerType MarkerType
        {
            get
            {
                return _markerType;
            }
            set
            {
                if (_markerType != value || !IsPropDirty(nameof(MarkerType))) { MarkPropDirty(nameof(MarkerType)); };
                _markerType = value;
            }
        }

        [Parameter]
        public double MarkerThickness
        {
            get
            {
                return _markerThickness;
            }
            set
            {
                if (_markerThickness != value || !IsPropDirty(nameof(MarkerThickness))) { MarkPropDirty(nameof(MarkerThickness)); };
                _markerThickness = value;
            }
        }

        [Parameter]
        public PenLineCap LineCap
        {
            get
            {
                return _lineCap;
            }
            set
            {
                if (_lineCap != value || !IsPropDirty(nameof(LineCap))) { MarkPropDirty(nameof(LineCap)); };
                _lineCap = value;
            }
        }

        #endregion Properties

        #region Methods

        public IgbStackedSeriesCreatedEventArgs() : base()
        {
        }

        /// <summary>
        /// This type searches no children of its own, so the result is the base match or null.
        /// </summary>
        public override object? FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result is not null) { return result; }
            return null;
        }

        /// <summary>
        /// Base properties are written first, then only the dirty ones here. Templates and the
        /// easing function are checked under their Ref keys and sent as registered names.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(Brush))) { ser.AddStringProp("brush", this._brush); }
            if (IsPropDirty("LegendItemTemplateRef")) { ser.AddStringProp("legendItemTemplateRef", this._legendItemTemplateRef); }
            if (IsPropDirty("LegendItemBadgeTemplateRef")) { ser.AddStringProp("legendItemBadgeTemplateRef", this._legendItemBadgeTemplateRef); }
            if (IsPropDirty(nameof(LegendItemVisibility))) { ser.AddEnumProp("legendItemVisibility", this._legendItemVisibility); }
            if (IsPropDirty(nameof(Outline))) { ser.AddStringProp("outline", this._outline); }
            if (IsPropDirty(nameof(DashArray))) { ser.AddDoubleArrayProp("dashArray", this._dashArray); }
            if (IsPropDirty(nameof(Index))) { ser.AddNumberProp("index", this._index); }
            if (IsPropDirty(nameof(Thickness))) { ser.AddNumberProp("thickness", this._thickness); }
            if (IsPropDirty(nameof(TransitionDuration))) { ser.AddNumberProp("transitionDuration", this._transitionDuration); }
            if (IsPropDirty("TransitionEasingFunctionRef")) { ser.AddStringProp("transitionEasingFunctionRef", this._transitionEasingFunctionRef); }
            if (IsPropDirty(nameof(MarkerBrush))) { ser.AddStringProp("markerBrush", this._markerBrush); }
            if (IsPropDirty(nameof(MarkerOutline))) { ser.AddStringProp("markerOutline", this._markerOutline); }
            if (IsPropDirty(nameof(MarkerStyle))) { ser.AddSerializableProp("markerStyle", this._markerStyle); }
            if (IsPropDirty("MarkerTemplateRef")) { ser.AddStringProp("markerTemplateRef", this._markerTemplateRef); }
            if (IsPropDirty(nameof(MarkerType))) { ser.AddEnumProp("markerType", this._markerType); }
            if (IsPropDirty(nameof(MarkerThickness))) { ser.AddNumberProp("markerThickness", this._markerThickness); }
            if (IsPropDirty(nameof(LineCap))) { ser.AddEnumProp("lineCap", this._lineCap); }
        }
        /// <summary>
        /// Puts dirty values into args as strings. Brushes, enums and the dash array go through
        /// their converters, and numbers use ToString().
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty(nameof(Brush))) { args["brush"] = BrushToString(this._brush); }
            if (IsPropDirty(nameof(LegendItemVisibility))) { args["legendItemVisibility"] = EnumToString<Visibility>(this._legendItemVisibility); }
            if (IsPropDirty(nameof(Outline))) { args["outline"] = BrushToString(this._outline); }
            if (IsPropDirty(nameof(DashArray))) { args["dashArray"] = DoubleArrayToString(this._dashArray); }
            if (IsPropDirty(nameof(Index))) { args["index"] = this._index.ToString(); }
            if (IsPropDirty(nameof(Thickness))) { args["thickness"] = this._thickness.ToString(); }
            if (IsPropDirty(nameof(Title))) { args["title"] = ObjectToParam(this._title); }
            if (IsPropDirty(nameof(TransitionDuration))) { args["transitionDuration"] = this._transitionDuration.ToString(); }
            if (IsPropDirty(nameof(MarkerBrush))) { args["markerBrush"] = BrushToString(this._markerBrush); }
            if (IsPropDirty(nameof(MarkerOutline))) { args["markerOutline"] = BrushToString(this._markerOutline); }
            if (IsPropDirty(nameof(MarkerStyle))) { args["markerStyle"] = ObjectToParam(this._markerStyle); }
            if (IsPropDirty(nameof(MarkerType))) { args["markerType"] = EnumToString<MarkerType>(this._markerType); }
            if (IsPropDirty(nameof(MarkerThickness))) { args["markerThickness"] = this._markerThickness.ToString(); }
            if (IsPropDirty(nameof(LineCap))) { args["lineCap"] = EnumToString<PenLineCap>(this._lineCap); }
        }

        /// <summary>
        /// Only keys present in args are copied, and absent keys leave the property unchanged.
        /// Values are assigned through the setters, so each one read is marked dirty.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // This is set for the whole run of assignments and cleared after the last key, so the
            // setters called here see parent notification suppressed.
            SuppressParentNotify = true;
            // The ! only silences the nullable warning. A null result is still assigned as null.
            if (args.ContainsKey("brush")) { this.Brush = (string)ReturnToString(args["brush"])!; }
            if (args.ContainsKey("legendItemVisibility")) { this.LegendItemVisibility = StringToEnum<Visibility>(args["legendItemVisibility"]); }
            if (args.ContainsKey("outline")) { this.Outline = (string)ReturnToString(args["outline"])!; }
            if (args.ContainsKey("dashArray")) { this.DashArray = ReturnToDoubleArray(args["dashArray"]); }
            // If ReturnToInt yields null, the cast to int throws.
            if (args.ContainsKey("index")) { this.Index = (int)ReturnToInt(args["index"])!; }
            if (args.ContainsKey("thickness")) { this.Thickness = (double)ReturnToDouble(args["thickness"])!; }
            if (args.ContainsKey("title")) { this.Title = ConvertReturnValue(args["title"], null, false); }
            if (args.ContainsKey("transitionDuration")) { this.TransitionDuration = (int)ReturnToInt(args["transitionDuration"])!; }
            if (args.ContainsKey("markerBrush")) { this.MarkerBrush = (string)ReturnToString(args["markerBrush"])!; }
            if (args.ContainsKey("markerOutline")) { this.MarkerOutline = (string)ReturnToString(args["markerOutline"])!; }
            // Assigning through MarkerStyle detaches the previous style and attaches the converted
            // one.
            if (args.ContainsKey("markerStyle")) { this.MarkerStyle = (IgbStyle)ConvertReturnValue(args["markerStyle"], "Style", true); }
            if (args.ContainsKey("markerType")) { this.MarkerType = StringToEnum<MarkerType>(args["markerType"]); }
            if (args.ContainsKey("markerThickness")) { this.MarkerThickness = (double)ReturnToDouble(args["markerThickness"])!; }
            if (args.ContainsKey("lineCap")) { this.LineCap = StringToEnum<PenLineCap>(args["lineCap"]); }
            SuppressParentNotify = false;
        }

        #endregion Methods
    }
}

using System;
using System.Runtime;
using System.Threading.Tasks;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;

#nullable enable
namespace FenvaVan.Blazor.Controls
{
    public partial class IgbItemToolTipLayer : Controls.IgbAnnotationLayer
    {
        private string? _targetSeriesName;
        private string? _targetSeriesRef;
        private Controls.IgbSeries? _targetSeries;
        private string? _targetSeriesScript;
        private bool _useInterpolation;
        private bool _skipUnknownValues;
        private string? _toolTipBackground;
        private string? _toolTipBorderBrush;
        private double _toolTipBorderThickness;

        /// <summary>
        /// Type name kept as a literal, not derived from the class name, so renaming the class
        /// leaves it unchanged.
        /// </summary>
        public override string Type => "ItemToolTipLayer";

        /// <summary>
        /// Register runs only while no load has been requested for this runtime, so later instances
        /// skip it.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbItemToolTipLayerModule.IsLoadRequested(this.IgBlazor))
            {
                IgbItemToolTipLayerModule.Register(this.IgBlazor);
            }
        }

        public IgbItemToolTipLayer() : base()
        {
        }

        [Parameter()]
        public string? TargetSeriesName
        {
            get
            {
                return _targetSeriesName;
            }
            set
            {
                // Marks dirty on a changed value and also on the first assignment of an equal one.
                // Example: assigning null to a new instance still marks TargetSeriesName, so
                // SerializeCore includes targetSeriesName.
                if (_targetSeriesName != value || !IsPropDirty("TargetSeriesName"))
                {
                    MarkPropDirty("TargetSeriesName");
                }
                _targetSeriesName = value;
            }
        }

        [Parameter()]
        public Controls.IgbSeries? TargetSeries
        {
            get
            {
                return _targetSeries;
            }
            set
            {
                var oldValue = _targetSeries;
                // The series object itself is never serialized. What reaches SerializeCore is the
                // ref name the callback stores in _targetSeriesRef, marked under
                // "TargetSeriesRef".
                if (oldValue != value || !IsPropDirty("TargetSeries"))
                {
                    MarkPropDirty("TargetSeries");
                    _targetSeries = value;
                    OnRefChanged("TargetSeries", oldValue, value, false, true, (refName, old, newValue) => { _targetSeriesRef = refName; MarkPropDirty("TargetSeriesRef"); });
                }
            }
        }
#pragma warning disable CS1591
        [Parameter()]
        public string? TargetSeriesScript
        {
            get
            {
                return _targetSeriesScript;
            }
            set
            {
                string? oldValue = _targetSeriesScript;
                // Uses the same "TargetSeries" dirty key and the same ref callback as
                // TargetSeries, so either setter updates targetSeriesRef. It differs only in the
                // first flag passed to OnRefChanged.
                if (oldValue != value || !IsPropDirty("TargetSeries"))
                {
                    MarkPropDirty("TargetSeries");
                    _targetSeriesScript = value;
                    OnRefChanged("TargetSeries", oldValue, value, true, true, (refName, old, newValue) => { _targetSeriesRef = refName; MarkPropDirty("TargetSeriesRef"); });
                }
            }
        }
#pragma warning restore CS1591

        [Parameter()]
        public bool UseInterpolation
        {
            get
            {
                return _useInterpolation;
            }
            set
            {
                // Lets the default still be sent once assigned. On a fresh instance, assigning
                // false equals the current false, but the property is not dirty yet, so it gets
                // marked.
                if (_useInterpolation != value || !IsPropDirty("UseInterpolation"))
                {
                    MarkPropDirty("UseInterpolation");
                }
                _useInterpolation = value;
            }
        }

        [Parameter()]
        public bool SkipUnknownValues
        {
            get
            {
                return _skipUnknownValues;
            }
            set
            {
                if (_skipUnknownValues != value || !IsPropDirty("SkipUnknownValues"))
                {
                    MarkPropDirty("SkipUnknownValues");
                }
                _skipUnknownValues = value;
            }
        }

        [Parameter()]
        public string? ToolTipBackground
        {
            get
            {
                return _toolTipBackground;
            }
            set
            {
                if (_toolTipBackground != value || !IsPropDirty("ToolTipBackground"))
                {
                    MarkPropDirty("ToolTipBackground");
                }
                _toolTipBackground = value;
            }
        }

        [Parameter()]
        public string? ToolTipBorderBrush
        {
            get
            {
                return _toolTipBorderBrush;
            }
            set
            {
                if (_toolTipBorderBrush != value || !IsPropDirty("ToolTipBorderBrush"))
                {
                    MarkPropDirty("ToolTipBorderBrush");
                }
                _toolTipBorderBrush = value;
            }
        }

        [Parameter()]
        public double ToolTipBorderThickness
        {
            get
            {
                return _toolTipBorderThickness;
            }
            set
            {
                // A double compared with !=: assigning NaN counts as a change every time, since
                // NaN != NaN. Assigning 0 on a fresh instance is still marked by the dirty check.
                if (_toolTipBorderThickness != value || !IsPropDirty("ToolTipBorderThickness"))
                {
                    MarkPropDirty("ToolTipBorderThickness");
                }
                _toolTipBorderThickness = value;
            }
        }

        /// <summary>
        /// Defers to the base lookup; this class adds no names of its own, so the base result or
        /// null is returned.
        /// </summary>
        public override object? FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null)
            {
                return baseResult;
            }

            object? result = null;

            if (result != null)
            {
                return result;
            }
            return null;
        }
        /// <summary>
        /// Both hide pairs call browser methods with no arguments. The Immediate pair targets the
        /// separate "hideToolTipsImmediate" method.
        /// </summary>
        public override async System.Threading.Tasks.Task HideToolTipsAsync()
        {
            await InvokeMethod("hideToolTips", new object[] { }, new string[] { },null);
        }
        public override void HideToolTips()
        {
            InvokeMethodSync("hideToolTips", new object[] { }, new string[] { },null);
        }
        public override async System.Threading.Tasks.Task HideToolTipsImmediateAsync()
        {
            await InvokeMethod("hideToolTipsImmediate", new object[] { }, new string[] { },null);
        }
        public override void HideToolTipsImmediate()
        {
            InvokeMethodSync("hideToolTipsImmediate", new object[] { }, new string[] { },null);
        }

        #region Serialization/Deserialization
        /// <summary>
        /// Writes only dirty properties, after the base ones. TargetSeries and TargetSeriesScript
        /// have no entry here and reach the browser only through targetSeriesRef.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
#pragma warning disable CS8073
            if (IsPropDirty("TargetSeriesName")) {
                ser.AddStringProp("targetSeriesName", _targetSeriesName);
            }
            if (IsPropDirty("TargetSeriesRef")) {
                ser.AddStringProp("targetSeriesRef", _targetSeriesRef);
            }
            if (IsPropDirty("UseInterpolation")) {
                ser.AddBooleanProp("useInterpolation", _useInterpolation);
            }
            if (IsPropDirty("SkipUnknownValues")) {
                ser.AddBooleanProp("skipUnknownValues", _skipUnknownValues);
            }
            if (IsPropDirty("ToolTipBackground")) {
                ser.AddStringProp("toolTipBackground", _toolTipBackground);
            }
            if (IsPropDirty("ToolTipBorderBrush")) {
                ser.AddStringProp("toolTipBorderBrush", _toolTipBorderBrush);
            }
            if (IsPropDirty("ToolTipBorderThickness")) {
                ser.AddNumberProp("toolTipBorderThickness", _toolTipBorderThickness);
            }
#pragma warning restore CS8073
        }
        #endregion

    }
}

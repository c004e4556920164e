using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represtents major time intervals to be used with the XTimeAxis.
    /// </summary>
    public partial class IgbTimeAxisInterval : BaseRendererElement
    {
        /// <summary>Returns the type of the control</summary>
public override string Type => "TimeAxisInterval";
        /// <summary>
        /// Registers the interval module once per runtime.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbTimeAxisIntervalModule.IsLoadRequested(this.IgBlazor)) {
                IgbTimeAxisIntervalModule.Register(this.IgBlazor);
            }
        }
        /// <summary>
        /// Defaults are a zero range, a zero interval and the enum's default member.
        /// </summary>
        private TimeSpan _range = TimeSpan.FromSeconds(0);
        private double _interval = default;
        private TimeAxisIntervalType _intervalType = default;
        public IgbTimeAxisInterval() : base() { }
        /// <summary>
        /// Gets or sets the timespan range to be used with the specific time interval.
        /// </summary>
        [Parameter]
        public TimeSpan Range
        {
            get
            {
                return _range;
            }
            set
            {
                if (_range != value || !IsPropDirty(nameof(Range)))
                {
                    MarkPropDirty(nameof(Range));
                }
                _range = value;
            }
        }
        /// <summary>
        /// Gets or sets the numeric value to start from.
        /// </summary>
        [Parameter]
        public double Interval
        {
            get
            {
                return _interval;
            }
            set
            {
                // With NaN the inequality is always true, so each NaN assignment marks the
                // property dirty again.
                if (_interval != value || !IsPropDirty(nameof(Interval)))
                {
                    MarkPropDirty(nameof(Interval));
                }
                _interval = value;
            }
        }
        /// <summary>
        /// Gets or sets the time interval to be used with the axis.
        /// </summary>
        [Parameter]
        public TimeAxisIntervalType IntervalType
        {
            get
            {
                return _intervalType;
            }
            set
            {
                if (_intervalType != value || !IsPropDirty(nameof(IntervalType)))
                {
                    MarkPropDirty(nameof(IntervalType));
                }
                _intervalType = value;
            }
        }
        public override object? FindByName(string name)
        {
            // check for presence of direct sub components
            var found = base.FindByName(name);
            if (found != null)
                return found;

            object? tryFind = null;
            if (tryFind != null)
                return tryFind;

            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(Range)))
            {
                // The TimeSpan range goes through AddNumberProp, so it is sent as a number.
                ser.AddNumberProp("range", this._range);
            }
            if (IsPropDirty(nameof(Interval)))
            {
                ser.AddNumberProp("interval", this._interval);
            }
            if (IsPropDirty(nameof(IntervalType)))
            {
                // Sent through AddEnumProp, so renaming enum members can change what the renderer
                // receives.
                ser.AddEnumProp("intervalType", this._intervalType);
            }
        }
    }
}

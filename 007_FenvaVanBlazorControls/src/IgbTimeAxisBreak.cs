using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents a time break in the time axis.
    /// </summary>
    public partial class IgbTimeAxisBreak : BaseRendererElement
    {
        /// <summary>Returns the type of the control</summary>
public override string Type => "TimeAxisBreak";
        /// <summary>
        /// Registers the break module once per runtime. Later instances see the request recorded
        /// and skip loading.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbTimeAxisBreakModule.IsLoadRequested(this.IgBlazor)) {
                IgbTimeAxisBreakModule.Register(this.IgBlazor);
            }
        }
        /// <summary>
        /// Start and End default to DateTime.MinValue and Interval to zero. None of these reaches
        /// the renderer unless assigned.
        /// </summary>
        private DateTime _start = DateTime.MinValue;
        private DateTime _end = DateTime.MinValue;
        private TimeSpan _interval = TimeSpan.FromSeconds(0);
        public IgbTimeAxisBreak() : base() { }
        /// <summary>
        /// Gets or sets the start value for the time break.
        /// </summary>
        [Parameter]
        public DateTime Start
        {
            get
            {
                return _start;
            }
            set
            {
                // Marks dirty when the value changes or on the first assignment, so an explicit
                // value is always sent once.
                if (_start != value || !IsPropDirty(nameof(Start)))
                {
                    MarkPropDirty(nameof(Start));
                }
                _start = value;
            }
        }
        /// <summary>
        /// Gets or sets the value to use as end for the time break.
        /// </summary>
        [Parameter]
        public DateTime End
        {
            get
            {
                return _end;
            }
            set
            {
                if (_end != value || !IsPropDirty(nameof(End)))
                {
                    MarkPropDirty(nameof(End));
                }
                _end = value;
            }
        }
        /// <summary>
        /// Gets or sets the value that specifies the size of the break.
        /// </summary>
        [Parameter]
        public TimeSpan Interval
        {
            get
            {
                return _interval;
            }
            set
            {
                if (_interval != value || !IsPropDirty(nameof(Interval)))
                {
                    MarkPropDirty(nameof(Interval));
                }
                _interval = value;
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
            if (IsPropDirty(nameof(Start)))
            {
                ser.AddDateTimeProp("start", this._start);
            }
            if (IsPropDirty(nameof(End)))
            {
                ser.AddDateTimeProp("end", this._end);
            }
            if (IsPropDirty(nameof(Interval)))
            {
                // The TimeSpan goes through AddNumberProp, so the renderer receives a number
                // rather than a formatted span.
                ser.AddNumberProp("interval", this._interval);
            }
        }
    }
}

using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Threading.Tasks;
namespace FenvaVan.Blazor.Controls
{
    public partial class IgbTimeXAxis : IgbTimeAxisBase
    {
        /// <summary>Returns the type of the control</summary>
public override string Type => "TimeXAxis";
        /// <summary>
        /// The collections stay null until first read through their properties.
        /// </summary>
        private IgbTimeAxisBreakCollection? _breaks;
        private TimeAxisLabellingMode _labellingMode = default;
        private IgbTimeAxisLabelFormatCollection? _labelFormats;
        private IgbTimeAxisIntervalCollection? _intervals;
        /// <summary>
        /// Registers the time x-axis module once per runtime.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbTimeXAxisModule.IsLoadRequested(this.IgBlazor)) {
                IgbTimeXAxisModule.Register(this.IgBlazor);
            }
        }
        public IgbTimeXAxis() : base() { }
        /// <summary>
        /// Gets or sets a collection of time breaks that should be processed by the axis.
        /// </summary>
        public IgbTimeAxisBreakCollection Breaks
        {
            get
            {
                // Creates the collection on first read, tied to this axis and the property name.
                // Reading alone does not mark the property dirty.
                if (_breaks == null)
                {
                    _breaks = new IgbTimeAxisBreakCollection(this, nameof(Breaks));
                }
                return _breaks;
            }
            protected set
            {
                // Compares by reference, not contents. Assigning the same instance again does not
                // re-mark once the property is dirty.
                if (ReferenceEquals(_breaks, value) == false || !IsPropDirty(nameof(Breaks)))
                {
                    MarkPropDirty(nameof(Breaks));
                }
                _breaks = value;
            }
        }
        /// <summary>
        /// Gets or sets the labelling mode to use for the axis.
        /// </summary>
        [Parameter]
        public TimeAxisLabellingMode LabellingMode
        {
            get
            {
                return _labellingMode;
            }
            set
            {
                if (_labellingMode != value || !IsPropDirty(nameof(LabellingMode)))
                {
                    MarkPropDirty(nameof(LabellingMode));
                }
                _labellingMode = value;
            }
        }
        /// <summary>
        /// Gets or sets a collection containing additional label formats based on axis range.
        /// </summary>
        public IgbTimeAxisLabelFormatCollection LabelFormats
        {
            get
            {
                if (_labelFormats == null)
                {
                    _labelFormats = new IgbTimeAxisLabelFormatCollection(this, nameof(LabelFormats));
                }
                return _labelFormats;
            }
            protected set
            {
                if (ReferenceEquals(_labelFormats, value) == false || !IsPropDirty(nameof(LabelFormats)))
                {
                    MarkPropDirty(nameof(LabelFormats));
                }
                _labelFormats = value;
            }
        }
        /// <summary>
        /// Gets or sets a collection containing time intervals to use with the axis.
        /// </summary>
        public IgbTimeAxisIntervalCollection Intervals
        {
            get
            {
                if (_intervals == null)
                {
                    _intervals = new IgbTimeAxisIntervalCollection(this, nameof(Intervals));
                }
                return _intervals;
            }
            protected set
            {
                if (ReferenceEquals(_intervals, value) == false || !IsPropDirty(nameof(Intervals)))
                {
                    MarkPropDirty(nameof(Intervals));
                }
                _intervals = value;
            }
        }
        /// <summary>
        /// Search order is base, breaks, label formats, then intervals. With duplicate names, the
        /// first match wins. Collections never created are skipped.
        /// </summary>
        public override object? FindByName(string name)
        {
            // check for presence of direct sub components
            var found = base.FindByName(name);
            if (found != null)
                return found;

            object? tryFind = null;
            if (tryFind != null)
                return tryFind;
            if (_breaks != null && _breaks.HasName(name))
            {
                return _breaks.FindByName(name);
            }
            if (_labelFormats != null && _labelFormats.HasName(name))
            {
                return _labelFormats.FindByName(name);
            }
            if (_intervals != null && _intervals.HasName(name))
            {
                return _intervals.FindByName(name);
            }
            return null;
        }

        /// <summary>
        /// Gets the label representation for a specific value.
        /// </summary>
        public override async Task<string> GetValueLabelAsync(double value)
        {
            // The value is an axis position. The renderer formats it using the axis label
            // settings.
            var ret = await InvokeMethod("getValueLabel", new object[] { value }, new string[] { "Number" }, null);
            return ReturnToString(ret);
        }

        /// <summary>
        /// Gets the label representation for a specific value.
        /// </summary>
        public override string GetValueLabel(double value)
        {
            var ret = InvokeMethodSync("getValueLabel", new object[] { value }, new string[] { "Number" }, null);
            return ReturnToString(ret);
        }

        /// <summary>
        /// Gets the closest index to the unscaled value
        /// </summary>
        public override async Task<int> GetIndexClosestToUnscaledValueAsync(double unscaledValue)
        {
            // Calls the same renderer method as the base implementation.
            var ret = await InvokeMethod("getIndexClosestToUnscaledValue", new object[] { unscaledValue }, new string[] { "Number" }, null);
            return ReturnToInt(ret);
        }

        /// <summary>
        /// Gets the closest index to the unscaled value
        /// </summary>
        public override int GetIndexClosestToUnscaledValue(double unscaledValue)
        {
            var ret = InvokeMethodSync("getIndexClosestToUnscaledValue", new object[] { unscaledValue }, new string[] { "Number" }, null);
            return ReturnToInt(ret);
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // The field is read directly, so an uncreated collection is never created here just to
            // be serialized.
            if (IsPropDirty(nameof(Breaks)))
            {
                var listval = _breaks;
                ser.AddCollectionProp<IgbTimeAxisBreak>("breaks", listval);
            }
            if (IsPropDirty(nameof(LabellingMode)))
            {
                // Sent through AddEnumProp, like the interval type.
                ser.AddEnumProp("labellingMode", this._labellingMode);
            }
            if (IsPropDirty(nameof(LabelFormats)))
            {
                var listval = _labelFormats;
                ser.AddCollectionProp<IgbTimeAxisLabelFormat>("labelFormats", listval);
            }
            if (IsPropDirty(nameof(Intervals)))
            {
                var listval = _intervals;
                ser.AddCollectionProp<IgbTimeAxisInterval>("intervals", listval);
            }
        }
    }
}

using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents a label format to be used with the time axis for a specific range.
    /// </summary>
    public partial class IgbTimeAxisLabelFormat : BaseRendererElement
    {
        /// <summary>Returns the type of the control</summary>
public override string Type => "TimeAxisLabelFormat";
        /// <summary>
        /// Registers the label format module once per runtime.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbTimeAxisLabelFormatModule.IsLoadRequested(this.IgBlazor)) {
                IgbTimeAxisLabelFormatModule.Register(this.IgBlazor);
            }
        }
        /// <summary>
        /// The format strings start as null. Like the other properties, they are sent only once
        /// assigned.
        /// </summary>
        private TimeSpan _range = TimeSpan.FromSeconds(0);
        private string _format = default;
        private string _repeatedYearFormat = default;
        private string _repeatedMonthFormat = default;
        private string _repeatedDayFormat = default;
        public IgbTimeAxisLabelFormat() : base() { }
        /// <summary>
        /// Gets or sets the timespan range to be used with the labeling format.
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
        /// Gets or sets the main time format when labels fall within a specific range.
        /// </summary>
        [Parameter]
        public string Format
        {
            get
            {
                return _format;
            }
            set
            {
                // String == compares contents, so after the first mark, assigning an equal string
                // does not mark dirty again.
                if (_format != value || !IsPropDirty(nameof(Format)))
                {
                    MarkPropDirty(nameof(Format));
                }
                _format = value;
            }
        }
        /// <summary>
        /// Gets or sets the repeated years time format when labels fall within a specific range.
        /// </summary>
        [Parameter]
        public string RepeatedYearFormat
        {
            get
            {
                return _repeatedYearFormat;
            }
            set
            {
                // The same rule applies to the repeated year format.
                if (_repeatedYearFormat != value || !IsPropDirty(nameof(RepeatedYearFormat)))
                {
                    MarkPropDirty(nameof(RepeatedYearFormat));
                }
                _repeatedYearFormat = value;
            }
        }
        /// <summary>
        /// Gets or sets the repeated month time format when labels fall within a specific range.
        /// </summary>
        [Parameter]
        public string RepeatedMonthFormat
        {
            get
            {
                return _repeatedMonthFormat;
            }
            set
            {
                if (_repeatedMonthFormat != value || !IsPropDirty(nameof(RepeatedMonthFormat)))
                {
                    MarkPropDirty(nameof(RepeatedMonthFormat));
                }
                _repeatedMonthFormat = value;
            }
        }
        /// <summary>
        /// Gets or sets the repeated day time format when labels fall within a specific range.
        /// </summary>
        [Parameter]
        public string RepeatedDayFormat
        {
            get
            {
                return _repeatedDayFormat;
            }
            set
            {
                if (_repeatedDayFormat != value || !IsPropDirty(nameof(RepeatedDayFormat)))
                {
                    MarkPropDirty(nameof(RepeatedDayFormat));
                }
                _repeatedDayFormat = value;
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
        /// <summary>
        /// Each format is sent only when dirty. A format explicitly set to null is still passed to
        /// the serializer as null.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(Range)))
            {
                // The TimeSpan range goes through AddNumberProp, so it is sent as a number.
                ser.AddNumberProp("range", this._range);
            }
            if (IsPropDirty(nameof(Format)))
            {
                ser.AddStringProp("format", this._format);
            }
            if (IsPropDirty(nameof(RepeatedYearFormat)))
            {
                ser.AddStringProp("repeatedYearFormat", this._repeatedYearFormat);
            }
            if (IsPropDirty(nameof(RepeatedMonthFormat)))
            {
                ser.AddStringProp("repeatedMonthFormat", this._repeatedMonthFormat);
            }
            if (IsPropDirty(nameof(RepeatedDayFormat)))
            {
                ser.AddStringProp("repeatedDayFormat", this._repeatedDayFormat);
            }
        }
    }
}

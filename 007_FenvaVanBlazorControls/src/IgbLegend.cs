using System;
using System.Runtime;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;

#nullable enable
namespace FenvaVan.Blazor.Controls
{
    public partial class IgbLegend : IgbLegendBase
    {
        /// <summary>
        /// Until assigned, Orientation holds the enum's zero value and is not sent.
        /// </summary>
        private LegendOrientation _orientation;
        private string? _textColor;
        private string? _textStyle;

        public override string Type => "Legend";

        protected override void EnsureModulesLoaded()
        {
            // Register runs only while no load of the legend module has been requested for this
            // runtime.
            if (!IgbLegendModule.IsLoadRequested(this.IgBlazor))
            {
                IgbLegendModule.Register(this.IgBlazor);
            }
        }

        public IgbLegend() : base()
        {
        }

        [Parameter()]
        public LegendOrientation Orientation
        {
            get
            {
                return _orientation;
            }
            set
            {
                // Marks dirty on a change and on the first assignment even of the default. Setting
                // the zero value of LegendOrientation on a new legend still sends it.
                if (_orientation != value || !IsPropDirty("Orientation"))
                {
                    MarkPropDirty("Orientation");
                }
                _orientation = value;
            }
        }

        [Parameter()]
        public string? TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                // Null and an unchanged string both count once, on first assignment; after that
                // only a different string marks it again.
                if (_textColor != value || !IsPropDirty("TextColor"))
                {
                    MarkPropDirty("TextColor");
                }
                _textColor = value;
            }
        }

        [Parameter()]
        public string? TextStyle
        {
            get
            {
                return _textStyle;
            }
            set
            {
                if (_textStyle != value || !IsPropDirty("TextStyle"))
                {
                    MarkPropDirty("TextStyle");
                }
                _textStyle = value;
            }
        }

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

        #region Serialization/Deserialization
        /// <summary>
        /// Base properties are written first, then only the dirty legend settings; Orientation is
        /// sent through AddEnumProp.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
#pragma warning disable CS8073
            if (IsPropDirty("Orientation")) {
                ser.AddEnumProp("orientation", _orientation);
            }
            if (IsPropDirty("TextColor")) {
                ser.AddStringProp("textColor", _textColor);
            }
            if (IsPropDirty("TextStyle")) {
                ser.AddStringProp("textStyle", _textStyle);
            }
#pragma warning restore CS8073
        }
        #endregion

    }
}

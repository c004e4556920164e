using Microsoft.AspNetCore.Components;
using System;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Legend with orientation and text color and style. Each setter marks its property dirty for
    /// serialization.
    /// </summary>
    public  class IgbItemLegend : IgbLegendBase
    {
        LegendOrientation _orientation;
        string _textColor;
        string _textStyle;

        public override string Type { 
            get { return "ItemLegend"; } 
        }
        /// <summary>
        /// Registers ItemLegendModule only when no load has been requested yet. Several legends, or
        /// an earlier mark, therefore do not register it again.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbItemLegendModule.IsLoadRequested(IgBlazor))
            {
                IgbItemLegendModule.Register(IgBlazor);
            }
        }
        public IgbItemLegend() : base()
        {
        }
        [Parameter]
        public LegendOrientation Orientation
        {
            get
            {
                return this._orientation;
            }
            set
            {
                if(_orientation != value || !IsPropDirty("Orientation"))
                    this.MarkPropDirty("Orientation");
                _orientation = value;
            }
        }
        [Parameter]
        public string TextColor
        {
            get
            {
                return this._textColor;
            }
            set
            {
                if(_textColor != value || !IsPropDirty("TextColor"))
                    this.MarkPropDirty("TextColor");
                _textColor = value;
            }
        }
        [Parameter]
        public string TextStyle
        {
            get
            {
                return this._textStyle;
            }
            set
            {
                if(_textStyle != value || !IsPropDirty("TextStyle"))
                    this.MarkPropDirty("TextStyle");
                _textStyle = value;
            }
        }
        public override object FindByName(string name)
        {
            object ret = base.FindByName(name);
            if(ret != null)
                return ret;
            object? obj = null;
            if(obj != null)
                return obj;
            return null;
        }
        /// <summary>
        /// Only dirty properties are written. Properties that were never assigned are left out of
        /// the serialized output.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Orientation"))
                ser.AddEnumProp("orientation", _orientation);
            if (IsPropDirty("TextColor"))
                ser.AddStringProp("textColor", _textColor);
            if (IsPropDirty("TextStyle"))
                ser.AddStringProp("textStyle", _textStyle);
        }
    }

}

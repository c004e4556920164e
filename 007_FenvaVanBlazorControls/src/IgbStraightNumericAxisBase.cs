using System;
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Base for straight numeric axes, adding only the scale mode setting to the numeric axis base.
    /// </summary>
    public class IgbStraightNumericAxisBase : IgbNumericAxisBase
    {
        public override string Type
        {
            get { return "StraightNumericAxisBase"; }
        }
        
        private NumericScaleMode _scaleMode;
        [Parameter]
        public NumericScaleMode ScaleMode
        {
            get
            {
                return _scaleMode;
            }
            set
            {
                // The first set always marks dirty, so picking the enum's default value is still
                // serialized.
                if (_scaleMode != value || !IsPropDirty("ScaleMode"))
                {
                    MarkPropDirty("ScaleMode");
                }
                _scaleMode = value;
            }
        }
        /// <inheritdoc />
        public override object FindByName(string name)
        {
            object result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("ScaleMode"))
            {
                // Written only once ScaleMode has been assigned at least once.
                ser.AddEnumProp("scaleMode", _scaleMode);
            }
        }
    }
}

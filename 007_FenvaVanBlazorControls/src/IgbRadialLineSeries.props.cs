using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbRadialLineSeries
    {
        private UnknownValuePlotting _unknownValuePlotting;
        /// <summary>
        /// Gets or sets the unknown value plotting mode.
        /// </summary>
        [Parameter]
        public UnknownValuePlotting UnknownValuePlotting
        {
            get => _unknownValuePlotting;
            set
            {
                // The first assignment always marks the property dirty, even with the default
                // value, so an explicitly chosen mode is sent.
                if (_unknownValuePlotting != value || !IsPropDirty("UnknownValuePlotting")) MarkPropDirty("UnknownValuePlotting");
                _unknownValuePlotting = value;
            }
        }




        /// <summary>
        /// Adds no named children of its own; lookup is left to the base.
        /// </summary>
        public override object FindByName(string name)
        {
            var fromSuper = base.FindByName(name);
            if (fromSuper != null) return fromSuper;

            object? result = null;

            if (result != null) return result;

            return null;
        }



        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // An unassigned mode is not written at all.
            if (IsPropDirty("UnknownValuePlotting"))
            {
                ser.AddEnumProp("unknownValuePlotting", _unknownValuePlotting);
            }


        }
    }
}

using System;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Custom color palette.
    /// </summary>
    public class IgbCustomPaletteColorScale 
            : IgbColorScale
    {
        /// <summary>
        /// This fixed type name replaces the base colour scale's type name.
        /// </summary>
        public override string Type 
        {
            get
            {
                return "CustomPaletteColorScale";
            }
        }
        /// <summary>
        /// The load is skipped when the runtime already reports this module as requested.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            
            if (!IgbCustomPaletteColorScaleModule.IsLoadRequested(IgBlazor))
                IgbCustomPaletteColorScaleModule.Register(IgBlazor);
            
        }




        public IgbCustomPaletteColorScale()
        {
        }



        /// <summary>
        /// Specifies the minimum value of the palette.
        /// </summary>
        [Parameter]        public double MinimumValue
        {
            get
            {
                return _minimumValue;
            }
            set
            {
                // The first assignment always marks the property dirty, so an explicit 0 is
                // serialized even though it equals the field default.
                if (_minimumValue != value || !IsPropDirty("MinimumValue"))
                    MarkPropDirty("MinimumValue");

                _minimumValue = value;
            }
        }
        private double _minimumValue;



        /// <summary>
        /// Specifies the maximum value of the palette.
        /// </summary>
        [Parameter]        public double MaximumValue
        {
            get
            {
                return _maximumValue;
            }
            set
            {
                // Uses the same dirty rule as MinimumValue, so an explicit 0 maximum is still
                // sent.
                if (_maximumValue != value || !IsPropDirty("MaximumValue"))
                    MarkPropDirty("MaximumValue");

                _maximumValue = value;
            }
        }
        private double _maximumValue;




        /// <summary>
        /// Specifies the palette colors.
        /// </summary>
        [Parameter]        public string Palette
        {
            get
            {
                return _palette;
            }
            set
            {
                // A null or empty palette is still marked dirty on first assignment and is then
                // serialized.
                if (_palette != value || !IsPropDirty("Palette"))
                    MarkPropDirty("Palette");

                _palette = value;
            }
        }
        private string _palette;



        /// <summary>
        /// Specifies the mode of interpolation.
        /// </summary>
        [Parameter]        public ColorScaleInterpolationMode InterpolationMode
        {
            get
            {
                return _interpolationMode;
            }
            set
            {
                if (_interpolationMode != value || !IsPropDirty("InterpolationMode"))
                    MarkPropDirty("InterpolationMode");

                _interpolationMode = value;
            }
        }
        private ColorScaleInterpolationMode _interpolationMode;




        /// <summary>
        /// Only the base lookup can find a match here; otherwise the result is null.
        /// </summary>
        public override object FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null)
                return baseResult;

            return null;
        }




        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
                        
            // Each property is written only when dirty, so values that were never set are not sent
            // as their defaults.
            if (IsPropDirty("MinimumValue"))
                ser.AddNumberProp("minimumValue", _minimumValue);

            if (IsPropDirty("MaximumValue"))
                ser.AddNumberProp("maximumValue", _maximumValue);

            // The palette is held as one string but written with the string-array serializer call.
            if (IsPropDirty("Palette"))
                ser.AddStringArrayProp("palette", _palette);

            if (IsPropDirty("InterpolationMode"))
                ser.AddEnumProp("interpolationMode", _interpolationMode);
        }
    }
}

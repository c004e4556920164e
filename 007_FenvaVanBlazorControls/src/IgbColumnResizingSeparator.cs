using System;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A component used as separator indicator when resizing columns.
    /// </summary>
    public class IgbColumnResizingSeparator : IgbDefinitionBase 
    {
        
        #region JsInterop/interface

        /// <summary>
        /// The type of the Blazor component exactly as specified in the infragistics.wc.d.ts file.
        /// </summary>
        public override string Type => "ColumnResizingSeparator";

        /// <summary>
        /// Ensures the client-side module for <see cref="IgbColumnResizingSeparator" /> is loaded.
        /// </summary>
        /// <remarks>
        /// This will register the client-side module via <see cref="IgbColumnResizingSeparatorModule.Register" /> if it has not yet been requested.
        /// </remarks>
        protected override void EnsureModulesLoaded()
        {
            // Checks the request flag first, so Register runs at most once per runtime through
            // this path, and not at all after MarkIsLoadRequested.
            if (!IgbColumnResizingSeparatorModule.IsLoadRequested(IgBlazor))
            {
            IgbColumnResizingSeparatorModule.Register(IgBlazor);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Nothing is sent for this field until the property is assigned, because it is not dirty
        /// before then.
        /// </summary>
        private double _actualOpacity;

        /// <summary>
        /// Gets/sets the actual opacity of the element.This property is dynamic and is only used for animating the element.You should not be setting its value.For setting the opacity of the element, use the Opacity property.
        /// </summary>
        [Parameter]
        public double ActualOpacity
        {
            get => _actualOpacity;
            set
            {
                // The comparison is exact, so any difference marks the property dirty. NaN never
                // compares equal and always marks it.
                if(_actualOpacity != value || !IsPropDirty(nameof(ActualOpacity))) 
                {
                    MarkPropDirty(nameof(ActualOpacity));
                }
                // The field is written on every assignment. Only the dirty mark depends on the
                // comparison.
                _actualOpacity = value;
            }
        }

        private double _opacity;

        /// <summary>
        /// Defines the required opacity value of the child element.
        /// </summary>
        [Parameter]
        public double Opacity
        {
            get => _opacity;
            set
            {
                if(_opacity != value || !IsPropDirty(nameof(Opacity))) 
                {
                    MarkPropDirty(nameof(Opacity));
                }
                _opacity = value;
            }
        }

        /// <summary>
        /// Look for child element by name.
        /// </summary>
        /// <param name="name">Element name to look for.</param>
        public override object FindByName(string name)
        {
            // No children of its own, so lookup asks the base and returns null on a miss.
            var de = base.FindByName(name);
            if (de != null)
            {
                return de;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Unlike the moving separator, this type has no width property. Only the two opacities
            // are written, and only when dirty.
            if (IsPropDirty(nameof(ActualOpacity)))
            {
                ser.AddNumberProp("actualOpacity", _actualOpacity);
            }
            if (IsPropDirty(nameof(Opacity)))
            {
                ser.AddNumberProp("opacity", _opacity);
            }
        }

        #endregion
    }
}

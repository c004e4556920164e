using System;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines indicator of the moving position in the ExcelLikeColumnMovingHandler.
    /// </summary>
    public class IgbColumnMovingSeparator : IgbDefinitionBase 
    {
        
        #region JsInterop/interface

        /// <summary>
        /// The type of the Blazor component exactly as specified in the infragistics.wc.d.ts file.
        /// </summary>
        public override string Type => "ColumnMovingSeparator";

        /// <summary>
        /// Ensures the client-side module for <see cref="IgbColumnMovingSeparator" /> is loaded.
        /// </summary>
        /// <remarks>
        /// This will register the client-side module via <see cref="IgbColumnMovingSeparatorModule.Register" /> if it has not yet been requested.
        /// </remarks>
        protected override void EnsureModulesLoaded()
        {
            // The request check comes first, so Register runs at most once per runtime through
            // this path. If MarkIsLoadRequested was called for this runtime beforehand, automatic
            // registration is skipped.
            if (!IgbColumnMovingSeparatorModule.IsLoadRequested(IgBlazor))
            {
            IgbColumnMovingSeparatorModule.Register(IgBlazor);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The field starts at 0. Nothing is sent for it until the property is assigned, because
        /// serialization only writes dirty properties.
        /// </summary>
        private int    _separatorWidth;

        /// <summary>
        /// Width of the moving separator.
        /// </summary>
        [Parameter]
        public int SeparatorWidth
        {
            get => _separatorWidth;
            set
            {
                // The dirty mark is set when the value changes and also when the property is not
                // yet dirty. So the first assignment is always recorded, even if it equals the
                // current field. For example, assigning 0 on a fresh instance marks SeparatorWidth
                // dirty although the field already holds 0.
                if(_separatorWidth != value || !IsPropDirty(nameof(SeparatorWidth))) 
                {
                    MarkPropDirty(nameof(SeparatorWidth));
                }
                // The field is written on every assignment. Only the dirty mark depends on the
                // comparison above.
                _separatorWidth = value;
            }
        }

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
                // The double comparison is exact, so any difference marks the property dirty. NaN
                // never compares equal, so assigning NaN marks it dirty every time.
                if(_actualOpacity != value || !IsPropDirty(nameof(ActualOpacity))) 
                {
                    MarkPropDirty(nameof(ActualOpacity));
                }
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
            // This type has no children of its own, so lookup only asks the base and returns null
            // on a miss.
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
            // Only properties marked dirty are written. A property never assigned is left to the
            // client-side default instead of being sent as 0.
            if (IsPropDirty(nameof(SeparatorWidth)))
            {
                ser.AddNumberProp("separatorWidth", _separatorWidth);
            }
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

using System.Collections.Concurrent;
using System.Text.Encodings.Web;
using System.Text.Json;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using System;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Displays individual paths between geographical locations using the speficied thicknes, fill and outline.
    /// </summary>

    public class IgbGeographicPolylineSeries : IgbGeographicShapeSeriesBase
    {
        #region Private Members

        private string _shapeStyleSelectorRef;
        private object _shapeStyleSelector;
        private string _shapeStyleSelectorScript;
        private string _shapeFill;
        private string _shapeStroke;
        private double _shapeStrokeThickness;
        private double _shapeOpacity;
        private string _styleShapeRef;
        private string _styleShapeScript;
        private EventCallback<IgbStyleShapeEventArgs>? _styleShape;
        #endregion
        #region Type Property

        /// <summary>
        /// Renderer type name. It must match a type provided by the module registered in
        /// EnsureModulesLoaded.
        /// </summary>
        public override string Type => "GeographicPolylineSeries";
        #endregion

        #region Ensure modules loaded
        /// <summary>
        /// Registers the polyline module with the runtime only once. The IsLoadRequested check
        /// keeps ModuleLoader.Load from being called again for each new series.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbGeographicPolylineSeriesModule.IsLoadRequested(IgBlazor))
            {
                IgbGeographicPolylineSeriesModule.Register(IgBlazor);
            }
        }
        #endregion
        #region Constructor

        public IgbGeographicPolylineSeries() : base()
        {

        }
        #endregion
        #region Properties

        [Parameter]
        public  object ShapeStyleSelector
        {
            get => _shapeStyleSelector;
            // The selector object itself is not serialized. Its ref name is stored in
            // _shapeStyleSelectorRef and sent under "ShapeStyleSelectorRef".
            set { var @oldValue = _shapeStyleSelector; if (@oldValue != value || !IsPropDirty(nameof(ShapeStyleSelector))) {  MarkPropDirty(nameof(ShapeStyleSelector));  _shapeStyleSelector = value;  OnRefChanged(nameof(ShapeStyleSelector), @oldValue, value, false, false, (refName, old, newValue) => { _shapeStyleSelectorRef = refName; MarkPropDirty("ShapeStyleSelectorRef"); }); } }
        }

        [Parameter]
        public  string ShapeStyleSelectorScript
        {
            get => _shapeStyleSelectorScript;
            // Shares the "ShapeStyleSelector" dirty key and ref slot with ShapeStyleSelector, so
            // the last of the two assigned wins.
            set { var @oldValue = _shapeStyleSelectorScript; if (@oldValue != value || !IsPropDirty(nameof(ShapeStyleSelector))) {  MarkPropDirty(nameof(ShapeStyleSelector));  _shapeStyleSelectorScript = value;  OnRefChanged(nameof(ShapeStyleSelector), @oldValue, value, true, false, (refName, old, newValue) => { _shapeStyleSelectorRef = refName; MarkPropDirty("ShapeStyleSelectorRef"); }); } }
        }

        [Parameter]
        public  string ShapeFill
        {
            get => _shapeFill;
            set { if (_shapeFill != value || !IsPropDirty(nameof(ShapeFill))) { MarkPropDirty(nameof(ShapeFill));  }  _shapeFill = value; }
        }

        [Parameter]
        public  string ShapeStroke
        {
            get => _shapeStroke;
            set { if (_shapeStroke != value || !IsPropDirty(nameof(ShapeStroke))) { MarkPropDirty(nameof(ShapeStroke));  }  _shapeStroke = value; }
        }

        [Parameter]
        public  double ShapeStrokeThickness
        {
            get => _shapeStrokeThickness;
            set { if (_shapeStrokeThickness != value || !IsPropDirty(nameof(ShapeStrokeThickness))) { MarkPropDirty(nameof(ShapeStrokeThickness));  }  _shapeStrokeThickness = value; }
        }

        [Parameter]
        public  double ShapeOpacity
        {
            get => _shapeOpacity;
            set { if (_shapeOpacity != value || !IsPropDirty(nameof(ShapeOpacity))) { MarkPropDirty(nameof(ShapeOpacity));  }  _shapeOpacity = value; }
        }


        #endregion
        #region Tag handlers

        public override object FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null) return baseResult;
            object result = null;
            if (result != null) return result;
            return null;
        }
        #endregion
        #region Events

        [Parameter]
        public  string StyleShapeScript
        {
            get => _styleShapeScript;
            // Every assignment goes through OnRefChanged with a null old value, with no change or
            // dirty check. It writes the same _styleShapeRef that the StyleShape callback uses.
            set { OnRefChanged(nameof(StyleShape), null, value, true, false, (refName, oldValue, newValue) => { _styleShapeRef = refName; MarkPropDirty("StyleShapeRef"); }); }
        }

        [Parameter]
        public EventCallback<IgbStyleShapeEventArgs> StyleShape
        {
            // With no handler stored, the getter returns a default EventCallback instead of null.
            get => _styleShape ?? new EventCallback<IgbStyleShapeEventArgs>();
            set {
                // A default (empty) EventCallback counts as removal and takes the else branch.
                if (!value.Equals(new EventCallback<IgbStyleShapeEventArgs>()))
                {
                    // Blazor can pass a new EventCallback struct on each render. The
                    // compare-and-cache step keeps the handler from being registered and its ref
                    // re-sent when the comparison reports the same callback.
                    if (!CompareEventCallbacks<EventCallback<IgbStyleShapeEventArgs>?>(value, _styleShape, ref eventCallbacksCache))
                    {
                        _styleShape = value;
                        SetHandler(Name, nameof(StyleShape), value, (args) => {});
                        // The "event:::" prefix tells the ref apart from a script name, marking it
                        // as a .NET handler for the StyleShape event.
                        OnRefChanged(nameof(StyleShape), null, "event:::" + nameof(StyleShape), true, false, (refName, oldValue, newValue) => { _styleShapeRef = refName; MarkPropDirty("StyleShapeRef"); });
                    }
                }
                else
                {
                    // Clearing nulls the field, the handler registration and the ref. The renderer
                    // is sent a null styleShapeRef, so it drops the callback.
                    _styleShape = null;
                    SetHandler(Name, nameof(StyleShape), (EventCallback<IgbStyleShapeEventArgs>?) null, null);
                    OnRefChanged(nameof(StyleShape), null, null, true, false, (refName, oldValue, newValue) => { _styleShapeRef = null; MarkPropDirty("StyleShapeRef"); });
                }
            }
        }
        #endregion
        #region Serialization

        /// <summary>
        /// Only dirty properties are written, after the base properties. Style callbacks and the
        /// selector go out as ref-name strings.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("ShapeStyleSelectorRef"))
            {
                ser.AddStringProp( "shapeStyleSelectorRef", _shapeStyleSelectorRef);
            }

            if (IsPropDirty(nameof(ShapeFill)))
            {
                ser.AddStringProp( "shapeFill", _shapeFill);
            }

            if (IsPropDirty(nameof(ShapeStroke)))
            {
                ser.AddStringProp( "shapeStroke", _shapeStroke);
            }

            if (IsPropDirty(nameof(ShapeStrokeThickness)))
            {
                ser.AddNumberProp( "shapeStrokeThickness", _shapeStrokeThickness);
            }

            if (IsPropDirty(nameof(ShapeOpacity)))
            {
                ser.AddNumberProp( "shapeOpacity", _shapeOpacity);
            }

            if (IsPropDirty("StyleShapeRef"))
            {
                ser.AddStringProp( "styleShapeRef", _styleShapeRef);
            }

            if (IsPropDirty("StyleShapeRef"))
            {
                ser.AddStringProp( "styleShapeRef", _styleShapeRef);
            }

        }
        #endregion
    }
}

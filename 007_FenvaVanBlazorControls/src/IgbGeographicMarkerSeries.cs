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
    /// Displays visual markers at latitude/longitude locations.
    /// </summary>

    public class IgbGeographicMarkerSeries : IgbGeographicMapSeriesHost
    {
        #region Private Members

        private @FenvaVan.Blazor.Controls.MarkerType _markerType;
        private double _markerThickness;
        private @FenvaVan.Blazor.Controls.MarkerOutlineMode _markerOutlineMode;
        private @FenvaVan.Blazor.Controls.MarkerFillMode _markerFillMode;
        private string _markerTemplateRef;
        private object _markerTemplate;
        private string _markerTemplateScript;
        private string _markerBrush;
        private string _markerOutline;
        private int _maximumMarkers;
        private string _actualMarkerTemplateRef;
        private object _actualMarkerTemplate;
        private string _actualMarkerTemplateScript;
        private string _actualMarkerBrush;
        private string _actualMarkerOutline;
        #endregion
        #region Type Property

        /// <summary>
        /// Renderer type name for this series. Subclasses override it, so each one is created as
        /// its own renderer type.
        /// </summary>
        public override string Type => "GeographicMarkerSeries";
        #endregion
        #region Constructor

        public IgbGeographicMarkerSeries() : base()
        {

        }
        #endregion
        #region Properties

        [Parameter]
        public  @FenvaVan.Blazor.Controls.MarkerType MarkerType
        {
            get => _markerType;
            // Marks the property dirty when the value changes, or when it has not been marked yet.
            // The first assignment is therefore sent even if it equals the field default. The
            // field is stored whether or not the value changed.
            set { if (_markerType != value || !IsPropDirty(nameof(MarkerType))) { MarkPropDirty(nameof(MarkerType));  }  _markerType = value; }
        }

        [Parameter]
        public  double MarkerThickness
        {
            get => _markerThickness;
            set { if (_markerThickness != value || !IsPropDirty(nameof(MarkerThickness))) { MarkPropDirty(nameof(MarkerThickness));  }  _markerThickness = value; }
        }

        [Parameter]
        public  @FenvaVan.Blazor.Controls.MarkerOutlineMode MarkerOutlineMode
        {
            get => _markerOutlineMode;
            set { if (_markerOutlineMode != value || !IsPropDirty(nameof(MarkerOutlineMode))) { MarkPropDirty(nameof(MarkerOutlineMode));  }  _markerOutlineMode = value; }
        }

        [Parameter]
        public  @FenvaVan.Blazor.Controls.MarkerFillMode MarkerFillMode
        {
            get => _markerFillMode;
            set { if (_markerFillMode != value || !IsPropDirty(nameof(MarkerFillMode))) { MarkPropDirty(nameof(MarkerFillMode));  }  _markerFillMode = value; }
        }

        [Parameter]
        public  object MarkerTemplate
        {
            get => _markerTemplate;
            // The template object is never sent itself. OnRefChanged hands back a ref name, which
            // the callback stores in _markerTemplateRef and flags as "MarkerTemplateRef" for
            // serialization.
            set { var @oldValue = _markerTemplate; if (@oldValue != value || !IsPropDirty(nameof(MarkerTemplate))) {  MarkPropDirty(nameof(MarkerTemplate));  _markerTemplate = value;  OnRefChanged(nameof(MarkerTemplate), @oldValue, value, false, false, (refName, old, newValue) => { _markerTemplateRef = refName; MarkPropDirty("MarkerTemplateRef"); }); } }
        }

        [Parameter]
        public  string MarkerTemplateScript
        {
            get => _markerTemplateScript;
            // Shares the "MarkerTemplate" dirty key and the _markerTemplateRef slot with
            // MarkerTemplate. Whichever of the two is set last decides the ref sent to the
            // renderer. The true argument marks this as the script form.
            set { var @oldValue = _markerTemplateScript; if (@oldValue != value || !IsPropDirty(nameof(MarkerTemplate))) {  MarkPropDirty(nameof(MarkerTemplate));  _markerTemplateScript = value;  OnRefChanged(nameof(MarkerTemplate), @oldValue, value, true, false, (refName, old, newValue) => { _markerTemplateRef = refName; MarkPropDirty("MarkerTemplateRef"); }); } }
        }

        [Parameter]
        public  string MarkerBrush
        {
            get => _markerBrush;
            set { if (_markerBrush != value || !IsPropDirty(nameof(MarkerBrush))) { MarkPropDirty(nameof(MarkerBrush));  }  _markerBrush = value; }
        }

        [Parameter]
        public  string MarkerOutline
        {
            get => _markerOutline;
            set { if (_markerOutline != value || !IsPropDirty(nameof(MarkerOutline))) { MarkPropDirty(nameof(MarkerOutline));  }  _markerOutline = value; }
        }

        [Parameter]
        public  int MaximumMarkers
        {
            get => _maximumMarkers;
            set { if (_maximumMarkers != value || !IsPropDirty(nameof(MaximumMarkers))) { MarkPropDirty(nameof(MaximumMarkers));  }  _maximumMarkers = value; }
        }

        [Parameter]
        public  object ActualMarkerTemplate
        {
            get => _actualMarkerTemplate;
            // Same ref scheme as MarkerTemplate, tracked under "ActualMarkerTemplateRef".
            set { var @oldValue = _actualMarkerTemplate; if (@oldValue != value || !IsPropDirty(nameof(ActualMarkerTemplate))) {  MarkPropDirty(nameof(ActualMarkerTemplate));  _actualMarkerTemplate = value;  OnRefChanged(nameof(ActualMarkerTemplate), @oldValue, value, false, false, (refName, old, newValue) => { _actualMarkerTemplateRef = refName; MarkPropDirty("ActualMarkerTemplateRef"); }); } }
        }

        [Parameter]
        public  string ActualMarkerTemplateScript
        {
            get => _actualMarkerTemplateScript;
            // Shares the ActualMarkerTemplate dirty key and ref slot, in the same way that
            // MarkerTemplateScript does for MarkerTemplate.
            set { var @oldValue = _actualMarkerTemplateScript; if (@oldValue != value || !IsPropDirty(nameof(ActualMarkerTemplate))) {  MarkPropDirty(nameof(ActualMarkerTemplate));  _actualMarkerTemplateScript = value;  OnRefChanged(nameof(ActualMarkerTemplate), @oldValue, value, true, false, (refName, old, newValue) => { _actualMarkerTemplateRef = refName; MarkPropDirty("ActualMarkerTemplateRef"); }); } }
        }

        [Parameter]
        public  string ActualMarkerBrush
        {
            get => _actualMarkerBrush;
            set { if (_actualMarkerBrush != value || !IsPropDirty(nameof(ActualMarkerBrush))) { MarkPropDirty(nameof(ActualMarkerBrush));  }  _actualMarkerBrush = value; }
        }

        [Parameter]
        public  string ActualMarkerOutline
        {
            get => _actualMarkerOutline;
            set { if (_actualMarkerOutline != value || !IsPropDirty(nameof(ActualMarkerOutline))) { MarkPropDirty(nameof(ActualMarkerOutline));  }  _actualMarkerOutline = value; }
        }

        #endregion
        #region Tag handlers

        /// <summary>
        /// Looks up the inherited children first. This class adds no named children of its own, so
        /// the result is the base result or null.
        /// </summary>
        public override object FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null) return baseResult;
            object result = null;
            if (result != null) return result;
            return null;
        }
        #endregion
        #region Serialization

        /// <summary>
        /// Base properties are written first, then only the properties marked dirty. The camelCase
        /// strings are the keys the browser-side renderer reads, so renaming one breaks the
        /// binding.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(MarkerType)))
            {
                ser.AddEnumProp( "markerType", _markerType);
            }

            if (IsPropDirty(nameof(MarkerThickness)))
            {
                ser.AddNumberProp( "markerThickness", _markerThickness);
            }

            if (IsPropDirty(nameof(MarkerOutlineMode)))
            {
                ser.AddEnumProp( "markerOutlineMode", _markerOutlineMode);
            }

            if (IsPropDirty(nameof(MarkerFillMode)))
            {
                ser.AddEnumProp( "markerFillMode", _markerFillMode);
            }

            // Keyed on the ref marker rather than MarkerTemplate, because only the ref name set by
            // OnRefChanged reaches the renderer.
            if (IsPropDirty("MarkerTemplateRef"))
            {
                ser.AddStringProp( "markerTemplateRef", _markerTemplateRef);
            }

            if (IsPropDirty(nameof(MarkerBrush)))
            {
                ser.AddStringProp( "markerBrush", _markerBrush);
            }

            if (IsPropDirty(nameof(MarkerOutline)))
            {
                ser.AddStringProp( "markerOutline", _markerOutline);
            }

            if (IsPropDirty(nameof(MaximumMarkers)))
            {
                ser.AddNumberProp( "maximumMarkers", _maximumMarkers);
            }

            // Sends the ref name produced for ActualMarkerTemplate or ActualMarkerTemplateScript,
            // never the template object.
            if (IsPropDirty("ActualMarkerTemplateRef"))
            {
                ser.AddStringProp( "actualMarkerTemplateRef", _actualMarkerTemplateRef);
            }

            if (IsPropDirty(nameof(ActualMarkerBrush)))
            {
                ser.AddStringProp( "actualMarkerBrush", _actualMarkerBrush);
            }

            if (IsPropDirty(nameof(ActualMarkerOutline)))
            {
                ser.AddStringProp( "actualMarkerOutline", _actualMarkerOutline);
            }

        }
        #endregion
    }
}

using System;
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.ComponentModel.DataAnnotations;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Scatter polygon series with a shape style and marker settings. Marker templates reach the
    /// renderer only as reference names, never as objects.
    /// </summary>
    public class IgbScatterPolygonSeries : IgbShapeSeriesBase
    {
        
        IgbStyle _shapeStyle;
        
        MarkerType _markerType;
        
        string _markerTemplateRef;
        
        object _markerTemplate;
        
        string _markerTemplateScript;
        
        double _markerThickness;
        
        string _actualMarkerTemplateRef;
        
        object _actualMarkerTemplate;
        
        string _actualMarkerTemplateScript;
        
        string _markerBrush;
        
        string _actualMarkerBrush;
        
        string _markerOutline;
        
        string _actualMarkerOutline;
        
        CollisionAvoidanceType _markerCollisionAvoidance;
        
        MarkerOutlineMode _markerOutlineMode;
        
        MarkerFillMode _markerFillMode;

        /// <summary>
        /// Gets the Type, for ScatterPolygonSeries this is "ScatterPolygonSeries"
        /// </summary>
        public override   string Type {
            get {
                return "ScatterPolygonSeries";
            }
        }

        protected override void EnsureModulesLoaded() 
        {
            if (!IgbScatterPolygonSeriesModule.IsLoadRequested(IgBlazor))
            {
                IgbScatterPolygonSeriesModule.Register(IgBlazor);
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IgbScatterPolygonSeries"/> class.
        /// </summary>
        public IgbScatterPolygonSeries()  
        {
        }
        /// <summary>
        /// Gets or sets the ShapeStyle.
        /// </summary>
        [Parameter]
        public IgbStyle ShapeStyle
        {
            get => _shapeStyle;
            set
            {
                
                // Always marked dirty. The old style is detached before the new one is attached,
                // and null only detaches.
                MarkPropDirty("ShapeStyle");
                if (_shapeStyle != null)
                {
                    DetachChild(_shapeStyle);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _shapeStyle = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the MarkerType.
        /// </summary>
        [Parameter]
        public MarkerType MarkerType  
        {
            get => _markerType;
            set {
                // Marks dirty on change or when not yet dirty, so the first assignment is sent
                // even if it equals the enum default.
                if (_markerType != value || !IsPropDirty("MarkerType"))
                {
                    MarkPropDirty("MarkerType");
                }
                _markerType = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the MarkerTemplate.
        /// </summary>
        [Parameter]
        public object MarkerTemplate
        {
            get => _markerTemplate;
            set
            {
                // The old value is kept because OnRefChanged is given both old and new.
                var oldValue = _markerTemplate;
                // Unlike the plain settings, the field is assigned only inside this branch. An
                // equal value while already dirty is neither stored nor reported.
                if (oldValue != value || !IsPropDirty("MarkerTemplate"))
                {
                    MarkPropDirty("MarkerTemplate");
                    _markerTemplate = value;
                    // The callback stores the ref name and marks MarkerTemplateRef dirty. That
                    // key, not MarkerTemplate, is the one SerializeCore checks.
                    OnRefChanged("MarkerTemplate", oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        _markerTemplateRef = refName;
                        MarkPropDirty("MarkerTemplateRef");
                    });
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the MarkerTemplateScript.
        /// </summary>
        [Parameter]
        public string MarkerTemplateScript
        {
            get => _markerTemplateScript;
            set
            {
                var oldValue = _markerTemplateScript;
                // Uses the same MarkerTemplate dirty key and the same _markerTemplateRef field as
                // the MarkerTemplate setter. Whichever callback runs last decides the ref that is
                // sent.
                if (oldValue != value || !IsPropDirty("MarkerTemplate"))
                {
                    MarkPropDirty("MarkerTemplate");
                    _markerTemplateScript = value;
                    // Same call as in MarkerTemplate, except the fourth argument is true.
                    OnRefChanged("MarkerTemplate", oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _markerTemplateRef = refName;
                        MarkPropDirty("MarkerTemplateRef");
                    });
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the MarkerThickness.
        /// </summary>
        [Parameter]
        public double MarkerThickness  
        {
            get => _markerThickness;
            set {
                // Doubles compare with !=, and NaN never equals itself, so assigning NaN always
                // marks dirty.
                if (_markerThickness != value || !IsPropDirty("MarkerThickness"))
                {
                    MarkPropDirty("MarkerThickness");
                }
                _markerThickness = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ActualMarkerTemplate.
        /// </summary>
        [Parameter]
        public object ActualMarkerTemplate
        {
            get => _actualMarkerTemplate;
            set
            {
                var oldValue = _actualMarkerTemplate;
                // Same pattern as MarkerTemplate, with its own dirty key and its own ref field.
                if (oldValue != value || !IsPropDirty("ActualMarkerTemplate"))
                {
                    MarkPropDirty("ActualMarkerTemplate");
                    _actualMarkerTemplate = value;
                    OnRefChanged("ActualMarkerTemplate", oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        _actualMarkerTemplateRef = refName;
                        MarkPropDirty("ActualMarkerTemplateRef");
                    });
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the ActualMarkerTemplateScript.
        /// </summary>
        [Parameter]
        public string ActualMarkerTemplateScript
        {
            get => _actualMarkerTemplateScript;
            set
            {
                var oldValue = _actualMarkerTemplateScript;
                // Uses the same ActualMarkerTemplate dirty key and the same ref field as the
                // ActualMarkerTemplate setter. The last callback to run decides the ref that is
                // sent.
                if (oldValue != value || !IsPropDirty("ActualMarkerTemplate"))
                {
                    MarkPropDirty("ActualMarkerTemplate");
                    _actualMarkerTemplateScript = value;
                    OnRefChanged("ActualMarkerTemplate", oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _actualMarkerTemplateRef = refName;
                        MarkPropDirty("ActualMarkerTemplateRef");
                    });
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the MarkerBrush.
        /// </summary>
        [Parameter]
        public string MarkerBrush  
        {
            get => _markerBrush;
            set {
                // Marks dirty on change or when not yet dirty. A first assignment of null on a new
                // series is still sent.
                if (_markerBrush != value || !IsPropDirty("MarkerBrush"))
                {
                    MarkPropDirty("MarkerBrush");
                }
                _markerBrush = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ActualMarkerBrush.
        /// </summary>
        [Parameter]
        public string ActualMarkerBrush  
        {
            get => _actualMarkerBrush;
            set {
                if (_actualMarkerBrush != value || !IsPropDirty("ActualMarkerBrush"))
                {
                    MarkPropDirty("ActualMarkerBrush");
                }
                _actualMarkerBrush = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the MarkerOutline.
        /// </summary>
        [Parameter]
        public string MarkerOutline  
        {
            get => _markerOutline;
            set {
                if (_markerOutline != value || !IsPropDirty("MarkerOutline"))
                {
                    MarkPropDirty("MarkerOutline");
                }
                _markerOutline = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ActualMarkerOutline.
        /// </summary>
        [Parameter]
        public string ActualMarkerOutline  
        {
            get => _actualMarkerOutline;
            set {
                if (_actualMarkerOutline != value || !IsPropDirty("ActualMarkerOutline"))
                {
                    MarkPropDirty("ActualMarkerOutline");
                }
                _actualMarkerOutline = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the MarkerCollisionAvoidance.
        /// </summary>
        [Parameter]
        public CollisionAvoidanceType MarkerCollisionAvoidance  
        {
            get => _markerCollisionAvoidance;
            set {
                if (_markerCollisionAvoidance != value || !IsPropDirty("MarkerCollisionAvoidance"))
                {
                    MarkPropDirty("MarkerCollisionAvoidance");
                }
                _markerCollisionAvoidance = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the MarkerOutlineMode.
        /// </summary>
        [Parameter]
        public MarkerOutlineMode MarkerOutlineMode  
        {
            get => _markerOutlineMode;
            set {
                if (_markerOutlineMode != value || !IsPropDirty("MarkerOutlineMode"))
                {
                    MarkPropDirty("MarkerOutlineMode");
                }
                _markerOutlineMode = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the MarkerFillMode.
        /// </summary>
        [Parameter]
        public MarkerFillMode MarkerFillMode  
        {
            get => _markerFillMode;
            set {
                if (_markerFillMode != value || !IsPropDirty("MarkerFillMode"))
                {
                    MarkPropDirty("MarkerFillMode");
                }
                _markerFillMode = value;
            }
        }

        /// <summary>
        /// Adds no names of its own; the result is the base lookup, else null.
        /// </summary>
        public override object FindByName(string name) {
            var baseResult = base.FindByName(name);
            if (baseResult != null) {
                return baseResult;
            }
            return null;
        }

        /// <summary>
        /// Base settings first, then each setting dirty here. The camelCase keys must match the
        /// renderer's property names.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
            if (IsPropDirty("ShapeStyle"))
            {
                ser.AddSerializableProp("shapeStyle", _shapeStyle);
            }
            if (IsPropDirty("MarkerType"))
            {
                ser.AddEnumProp("markerType", _markerType);
            }
            // Only the ref names are sent. The template objects and script strings are not
            // serialized here.
            if (IsPropDirty("MarkerTemplateRef"))
            {
                ser.AddStringProp("markerTemplateRef", _markerTemplateRef);
            }
            if (IsPropDirty("MarkerThickness"))
            {
                ser.AddNumberProp("markerThickness", _markerThickness);
            }
            if (IsPropDirty("ActualMarkerTemplateRef"))
            {
                ser.AddStringProp("actualMarkerTemplateRef", _actualMarkerTemplateRef);
            }
            if (IsPropDirty("MarkerBrush"))
            {
                ser.AddStringProp("markerBrush", _markerBrush);
            }
            if (IsPropDirty("ActualMarkerBrush"))
            {
                ser.AddStringProp("actualMarkerBrush", _actualMarkerBrush);
            }
            if (IsPropDirty("MarkerOutline"))
            {
                ser.AddStringProp("markerOutline", _markerOutline);
            }
            if (IsPropDirty("ActualMarkerOutline"))
            {
                ser.AddStringProp("actualMarkerOutline", _actualMarkerOutline);
            }
            if (IsPropDirty("MarkerCollisionAvoidance"))
            {
                ser.AddEnumProp("markerCollisionAvoidance", _markerCollisionAvoidance);
            }
            if (IsPropDirty("MarkerOutlineMode"))
            {
                ser.AddEnumProp("markerOutlineMode", _markerOutlineMode);
            }
            if (IsPropDirty("MarkerFillMode"))
            {
                ser.AddEnumProp("markerFillMode", _markerFillMode);
            }
        }
    }

}

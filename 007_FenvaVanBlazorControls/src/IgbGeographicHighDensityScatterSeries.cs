using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using System.Runtime.CompilerServices;
using System;
using System.Dynamic;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbGeographicHighDensityScatterSeries: IgbGeographicMapSeriesHost
    {
    
       public override string Type { get { return "GeographicHighDensityScatterSeries"; } }
    
       /// <summary>
       /// Each setter marks dirty when the value changes or was never marked. An explicit first
       /// assignment is sent even when it equals the default.
       /// </summary>
       string _latitudeMemberPath;

       [Parameter]
       public string LatitudeMemberPath
       {
           get { return _latitudeMemberPath; }
           set 
           {
               if (this._latitudeMemberPath != value || !this.IsPropDirty("LatitudeMemberPath"))
                     this.MarkPropDirty("LatitudeMemberPath");
               this._latitudeMemberPath = value;
           }
       }

    
       string _longitudeMemberPath;

       [Parameter]
       public string LongitudeMemberPath
       {
           get { return _longitudeMemberPath; }
           set 
           {
               if (this._longitudeMemberPath != value || !this.IsPropDirty("LongitudeMemberPath"))
                     this.MarkPropDirty("LongitudeMemberPath");
               this._longitudeMemberPath = value;
           }
       }

    
       /// <summary>
       /// Because of that rule, setting false the first time still marks the flag dirty, so an
       /// explicit false reaches the browser side.
       /// </summary>
       bool _useBruteForce;

       [Parameter]
       public bool UseBruteForce
       {
           get { return _useBruteForce; }
           set 
           {
               if (this._useBruteForce != value || !this.IsPropDirty("UseBruteForce"))
                     this.MarkPropDirty("UseBruteForce");
               this._useBruteForce = value;
           }
       }

    
       bool _progressiveLoad;

       [Parameter]
       public bool ProgressiveLoad
       {
           get { return _progressiveLoad; }
           set 
           {
               if (this._progressiveLoad != value || !this.IsPropDirty("ProgressiveLoad"))
                     this.MarkPropDirty("ProgressiveLoad");
               this._progressiveLoad = value;
           }
       }

    
       /// <summary>
       /// The comparison uses double inequality. NaN != NaN is true, so assigning NaN marks this
       /// dirty every time.
       /// </summary>
       double _heatMinimum;

       [Parameter]
       public double HeatMinimum
       {
           get { return _heatMinimum; }
           set 
           {
               if (this._heatMinimum != value || !this.IsPropDirty("HeatMinimum"))
                     this.MarkPropDirty("HeatMinimum");
               this._heatMinimum = value;
           }
       }

    
       /// <summary>
       /// No ordering against HeatMinimum is applied here. Both values are sent exactly as
       /// assigned.
       /// </summary>
       double _heatMaximum;

       [Parameter]
       public double HeatMaximum
       {
           get { return _heatMaximum; }
           set 
           {
               if (this._heatMaximum != value || !this.IsPropDirty("HeatMaximum"))
                     this.MarkPropDirty("HeatMaximum");
               this._heatMaximum = value;
           }
       }

    
       /// <summary>
       /// Color strings are passed through unparsed. Null is sent as null once the property is
       /// dirty.
       /// </summary>
       string _heatMinimumColor;

       [Parameter]
       public string HeatMinimumColor
       {
           get { return _heatMinimumColor; }
           set 
           {
               if (this._heatMinimumColor != value || !this.IsPropDirty("HeatMinimumColor"))
                     this.MarkPropDirty("HeatMinimumColor");
               this._heatMinimumColor = value;
           }
       }

    
       string _heatMaximumColor;

       [Parameter]
       public string HeatMaximumColor
       {
           get { return _heatMaximumColor; }
           set 
           {
               if (this._heatMaximumColor != value || !this.IsPropDirty("HeatMaximumColor"))
                     this.MarkPropDirty("HeatMaximumColor");
               this._heatMaximumColor = value;
           }
       }

    
       /// <summary>
       /// The int is sent with AddNumberProp, like the heat doubles. For example, 3 arrives as the
       /// number 3.
       /// </summary>
       int _pointExtent;

       [Parameter]
       public int PointExtent
       {
           get { return _pointExtent; }
           set 
           {
               if (this._pointExtent != value || !this.IsPropDirty("PointExtent"))
                     this.MarkPropDirty("PointExtent");
               this._pointExtent = value;
           }
       }

    
       int _progressiveStatus;

       [Parameter]
       public int ProgressiveStatus
       {
           get { return _progressiveStatus; }
           set 
           {
               if (this._progressiveStatus != value || !this.IsPropDirty("ProgressiveStatus"))
                     this.MarkPropDirty("ProgressiveStatus");
               this._progressiveStatus = value;
           }
       }
        string _progressiveLoadStatusChangedRef;

        string _progressiveLoadStatusChangedScript;
        [Parameter]
        public string ProgressiveLoadStatusChangedScript
        {
            get
            { 
                return _progressiveLoadStatusChangedScript; 
            }
            set
            {
                var callback = new Action<string, object, object>((refName, oldValue, newValue) => {
                    this._progressiveLoadStatusChangedRef = refName;
                    MarkPropDirty("ProgressiveLoadStatusChangedRef");
                });

                this.OnRefChanged("ProgressiveLoadStatusChanged", null, value, true, false, callback);
            }
        }
        
        /// <summary>
        /// The callback is kept as a Nullable so an unset handler reads back as
        /// EventCallback.Empty.
        /// </summary>
        System.Nullable<Microsoft.AspNetCore.Components.EventCallback<IgbProgressiveLoadStatusEventArgs>> _progressiveLoadStatusChanged;
        [Parameter]
        public EventCallback<IgbProgressiveLoadStatusEventArgs> ProgressiveLoadStatusChanged
        {
            get
            { 
                if(!_progressiveLoadStatusChanged.HasValue)
                    return EventCallback<IgbProgressiveLoadStatusEventArgs>.Empty;
                return _progressiveLoadStatusChanged.Value; 
            }
            set
            {
                // Assigning Empty unregisters the handler and nulls the ref, so the serialized ref
                // is cleared.
                if(value.Equals(EventCallback<IgbProgressiveLoadStatusEventArgs>.Empty))
                {
                    _progressiveLoadStatusChanged = null;
                    this.SetHandler<IgbProgressiveLoadStatusEventArgs>(Name, "ProgressiveLoadStatusChanged", null, null);

                    var callback = new Action<string, object, object>((refName, oldValue, newValue) => {
                        this._progressiveLoadStatusChangedRef = null;
                        MarkPropDirty("ProgressiveLoadStatusChangedRef");
                    });

                    this.OnRefChanged("ProgressiveLoadStatusChanged", null, null, true, false, callback);
                    return;
                } 
                else if (!BaseRendererElement.CompareEventCallbacks(value, _progressiveLoadStatusChanged, ref eventCallbacksCache))
                {
                    // This runs only when CompareEventCallbacks finds a different callback.
                    // Reassigning an equal one leaves the registration unchanged.
                    _progressiveLoadStatusChanged = value;
                    this.SetHandler<IgbProgressiveLoadStatusEventArgs>(Name, "ProgressiveLoadStatusChanged", value, inputEvent => {
                        var evt = inputEvent;
                    });

                    var callback = new Action<string, object, object>((refName, oldValue, newValue) => {
                        this._progressiveLoadStatusChangedRef = refName;
                        MarkPropDirty("ProgressiveLoadStatusChangedRef");
                    });

                    // The "event:::" prefix marks a .NET handler, which keeps it apart from a
                    // script name given through ProgressiveLoadStatusChangedScript.
                    this.OnRefChanged("ProgressiveLoadStatusChanged", null, "event:::ProgressiveLoadStatusChanged", true, false, callback);
                } 
            }
        }

       /// <summary>
       /// Requests the browser module only if it has not already been requested for this IgBlazor
       /// runtime.
       /// </summary>
       protected override void EnsureModulesLoaded()
       {
           if (!IgbGeographicHighDensityScatterSeriesModule.IsLoadRequested(this.IgBlazor))
               IgbGeographicHighDensityScatterSeriesModule.Register(this.IgBlazor);
       }

        public IgbGeographicHighDensityScatterSeries() : base()
        {
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
            // Each property is written only while dirty. Properties that were never assigned are
            // left to the browser-side defaults.
            if (IsPropDirty("LatitudeMemberPath")) ser.AddStringProp("latitudeMemberPath", _latitudeMemberPath);
            if (IsPropDirty("LongitudeMemberPath")) ser.AddStringProp("longitudeMemberPath", _longitudeMemberPath);
            if (IsPropDirty("UseBruteForce")) ser.AddBooleanProp("useBruteForce", _useBruteForce);
            if (IsPropDirty("ProgressiveLoad")) ser.AddBooleanProp("progressiveLoad", _progressiveLoad);
            if (IsPropDirty("HeatMinimum")) ser.AddNumberProp("heatMinimum", _heatMinimum);
            if (IsPropDirty("HeatMaximum")) ser.AddNumberProp("heatMaximum", _heatMaximum);
            if (IsPropDirty("HeatMinimumColor")) ser.AddStringProp("heatMinimumColor", _heatMinimumColor);
            if (IsPropDirty("HeatMaximumColor")) ser.AddStringProp("heatMaximumColor", _heatMaximumColor);
            if (IsPropDirty("PointExtent")) ser.AddNumberProp("pointExtent", _pointExtent);
            if (IsPropDirty("ProgressiveStatus")) ser.AddNumberProp("progressiveStatus", _progressiveStatus);
            if (IsPropDirty("ProgressiveLoadStatusChangedRef")) ser.AddStringProp("progressiveLoadStatusChangedRef", _progressiveLoadStatusChangedRef);
        }

        public override object FindByName(string name)
        {
            var baseItem = base.FindByName(name);
            if (baseItem != null)
                return baseItem;
            object item = null;
            if (item != null)
                return item;
            return null;
        }

    }  
}

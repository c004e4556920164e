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
    public partial class IgbGeographicContourLineSeries: IgbGeographicXYTriangulatingSeries
    {
    
       public override string Type { get { return "GeographicContourLineSeries"; } }
    
       /// <summary>
       /// The setter marks the value dirty when it changes or has never been marked. The first
       /// assignment is therefore always sent, even a null one.
       /// </summary>
       string _valueMemberPath;

       [Parameter]
       public string ValueMemberPath
       {
           get { return _valueMemberPath; }
           set 
           {
               if (this._valueMemberPath != value || !this.IsPropDirty("ValueMemberPath"))
                     this.MarkPropDirty("ValueMemberPath");
               this._valueMemberPath = value;
           }
       }

        
       IgbValueBrushScale _fillScale;
       [Parameter]
       public IgbValueBrushScale FillScale
       {
           get { return _fillScale; }
           set 
           { 
               // Marked dirty on every assignment, with no equality check. Reassigning the same
               // instance detaches it and then attaches it again.
               this.MarkPropDirty("FillScale");
               // The old scale is detached before the new one is attached. This keeps at most one
               // FillScale child attached at a time.
               if(this._fillScale != null)
                   this.DetachChild(this._fillScale);
               if(value != null)
                   this.AttachChild(value);
               // The field is updated only after attaching, so the null check above always sees
               // the previous scale.
               this._fillScale = value;
           }
       }

        
       IgbValueBrushScale _actualFillScale;
       [Parameter]
       public IgbValueBrushScale ActualFillScale
       {
           get { return _actualFillScale; }
           set 
           { 
               // Same detach-then-attach rule as FillScale. The two scales are separate children
               // and may be separate instances.
               this.MarkPropDirty("ActualFillScale");
               if(this._actualFillScale != null)
                   this.DetachChild(this._actualFillScale);
               if(value != null)
                   this.AttachChild(value);
               this._actualFillScale = value;
           }
       }

        
       IgbContourValueResolver _valueResolver;
       [Parameter]
       public IgbContourValueResolver ValueResolver
       {
           get { return _valueResolver; }
           set 
           { 
               // The resolver follows the same attach rule, and SerializeCore sends it as a nested
               // serializable object.
               this.MarkPropDirty("ValueResolver");
               if(this._valueResolver != null)
                   this.DetachChild(this._valueResolver);
               if(value != null)
                   this.AttachChild(value);
               this._valueResolver = value;
           }
       }
        string _triangulationStatusChangedRef;

        string _triangulationStatusChangedScript;
        [Parameter]
        public string TriangulationStatusChangedScript
        {
            get
            { 
                return _triangulationStatusChangedScript; 
            }
            set
            {
                var callback = new Action<string, object, object>((refName, oldValue, newValue) => {
                    this._triangulationStatusChangedRef = refName;
                    MarkPropDirty("TriangulationStatusChangedRef");
                });

                this.OnRefChanged("TriangulationStatusChanged", null, value, true, false, callback);
            }
        }
        
        /// <summary>
        /// The callback is kept as a Nullable so "never set" stays distinct. The getter then
        /// returns EventCallback.Empty.
        /// </summary>
        System.Nullable<Microsoft.AspNetCore.Components.EventCallback<IgbTriangulationStatusEventArgs>> _triangulationStatusChanged;
        [Parameter]
        public EventCallback<IgbTriangulationStatusEventArgs> TriangulationStatusChanged
        {
            get
            { 
                if(!_triangulationStatusChanged.HasValue)
                    return EventCallback<IgbTriangulationStatusEventArgs>.Empty;
                return _triangulationStatusChanged.Value; 
            }
            set
            {
                // Assigning EventCallback.Empty clears the handler and nulls the ref, so the
                // serialized ref is cleared too.
                if(value.Equals(EventCallback<IgbTriangulationStatusEventArgs>.Empty))
                {
                    _triangulationStatusChanged = null;
                    this.SetHandler<IgbTriangulationStatusEventArgs>(Name, "TriangulationStatusChanged", null, null);

                    var callback = new Action<string, object, object>((refName, oldValue, newValue) => {
                        this._triangulationStatusChangedRef = null;
                        MarkPropDirty("TriangulationStatusChangedRef");
                    });

                    this.OnRefChanged("TriangulationStatusChanged", null, null, true, false, callback);
                    return;
                } 
                else if (!BaseRendererElement.CompareEventCallbacks(value, _triangulationStatusChanged, ref eventCallbacksCache))
                {
                    // This runs only when CompareEventCallbacks finds a different callback. An
                    // equal callback reassigned on re-render leaves the registration untouched.
                    _triangulationStatusChanged = value;
                    this.SetHandler<IgbTriangulationStatusEventArgs>(Name, "TriangulationStatusChanged", value, inputEvent => {
                        var evt = inputEvent;
                    });

                    var callback = new Action<string, object, object>((refName, oldValue, newValue) => {
                        this._triangulationStatusChangedRef = refName;
                        MarkPropDirty("TriangulationStatusChangedRef");
                    });

                    // The "event:::" prefix marks a .NET handler, which keeps it apart from a
                    // script name given through TriangulationStatusChangedScript.
                    this.OnRefChanged("TriangulationStatusChanged", null, "event:::TriangulationStatusChanged", true, false, callback);
                } 
            }
        }

       protected override void EnsureModulesLoaded()
       {
           if (!IgbGeographicContourLineSeriesModule.IsLoadRequested(this.IgBlazor))
               IgbGeographicContourLineSeriesModule.Register(this.IgBlazor);
       }

        public IgbGeographicContourLineSeries() : base()
        {
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
            if (IsPropDirty("ValueMemberPath")) ser.AddStringProp("valueMemberPath", _valueMemberPath);

            // Scales and the resolver are written with AddSerializableProp as nested objects, and
            // only when their own property is dirty.
            if (IsPropDirty("FillScale")) ser.AddSerializableProp("fillScale", _fillScale);

            if (IsPropDirty("ActualFillScale")) ser.AddSerializableProp("actualFillScale", _actualFillScale);

            if (IsPropDirty("ValueResolver")) ser.AddSerializableProp("valueResolver", _valueResolver);
            if (IsPropDirty("TriangulationStatusChangedRef")) ser.AddStringProp("triangulationStatusChangedRef", _triangulationStatusChangedRef);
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

using System;
using Microsoft.AspNetCore.Components;
using Console = System.Console;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Marker series positioned by the latitude and longitude member paths; dirty properties are
    /// serialized after the base's.
    /// </summary>
    public class IgbGeographicSymbolSeries : IgbGeographicMarkerSeries
    {
        public override string Type => "GeographicSymbolSeries";
        [global::Microsoft.AspNetCore.Components.Parameter]
        public string LatitudeMemberPath
        {
            get => _latitudeMemberPath;
            set
            {
                // Same dirty rule as the shape series: any assignment leaves the property dirty,
                // equal values included.
                if (_latitudeMemberPath != value || !IsPropDirty("LatitudeMemberPath"))
                    MarkPropDirty("LatitudeMemberPath");
                _latitudeMemberPath = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public string LongitudeMemberPath
        {
            get => _longitudeMemberPath;
            set
            {
                if (_longitudeMemberPath != value || !IsPropDirty("LongitudeMemberPath"))
                    MarkPropDirty("LongitudeMemberPath");
                _longitudeMemberPath = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public CollisionAvoidanceType MarkerCollisionAvoidance
        {
            get => _markerCollisionAvoidance;
            set
            {
                if (_markerCollisionAvoidance != value || !IsPropDirty("MarkerCollisionAvoidance"))
                    MarkPropDirty("MarkerCollisionAvoidance");
                _markerCollisionAvoidance = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public bool IsCustomScatterStyleAllowed
        {
            get => _isCustomScatterStyleAllowed;
            set
            {
                if (_isCustomScatterStyleAllowed != value || !IsPropDirty("IsCustomScatterStyleAllowed"))
                    MarkPropDirty("IsCustomScatterStyleAllowed");
                _isCustomScatterStyleAllowed = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public bool IsCustomScatterMarkerStyleAllowed
        {
            get => _isCustomScatterMarkerStyleAllowed;
            set
            {
                if (_isCustomScatterMarkerStyleAllowed != value || !IsPropDirty("IsCustomScatterMarkerStyleAllowed"))
                    MarkPropDirty("IsCustomScatterMarkerStyleAllowed");
                _isCustomScatterMarkerStyleAllowed = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public ScatterItemSearchMode ItemSearchMode
        {
            get => _itemSearchMode;
            set
            {
                // Uses ScatterItemSearchMode, not the ShapeItemSearchMode of the shape series;
                // both are sent under the key "itemSearchMode".
                if (_itemSearchMode != value || !IsPropDirty("ItemSearchMode"))
                    MarkPropDirty("ItemSearchMode");
                _itemSearchMode = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public int ItemSearchThreshold
        {
            get => _itemSearchThreshold;
            set
            {
                if (_itemSearchThreshold != value || !IsPropDirty("ItemSearchThreshold"))
                    MarkPropDirty("ItemSearchThreshold");
                _itemSearchThreshold = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public string AssigningScatterStyleScript
        {
            get => _assigningScatterStyleScript;
            set
            {
                // The script name and the AssigningScatterStyle delegate share the
                // "AssigningScatterStyle" key and one ref field, so the last one set decides the
                // ref that is sent.
                OnRefChanged("AssigningScatterStyle", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _assigningScatterStyleRef = refName;
                    MarkPropDirty("AssigningScatterStyleRef");
                });
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public Action<IgbAssigningScatterStyleEventArgs> AssigningScatterStyle
        {
            get => _assigningScatterStyle;
            set
            {
                // Re-assigning the stored delegate is a no-op. A new delegate is registered and
                // its ref gets the "event:::" prefix.
                if (value != null)
                {
                    if (value != _assigningScatterStyle)
                    {
                        _assigningScatterStyle = value;
                        this.SetActionHandler(Name, "AssigningScatterStyle", value, (args) => { });
                        OnRefChanged("AssigningScatterStyle", null, "event:::AssigningScatterStyle", true, false, (refName, oldValue, newValue) => { _assigningScatterStyleRef = refName; MarkPropDirty("AssigningScatterStyleRef"); });
                    }
                }
                else
                {
                    // Null clears the handler and the ref, and still marks the ref dirty so the
                    // renderer drops it.
                    _assigningScatterStyle = null;
                    this.SetActionHandler<IgbAssigningScatterStyleEventArgs>(Name, "AssigningScatterStyle", null, null);
                    OnRefChanged("AssigningScatterStyle", null, null, true, false, (refName, oldValue, newValue) => { _assigningScatterStyleRef = null; MarkPropDirty("AssigningScatterStyleRef"); });
                }
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public string AssigningScatterMarkerStyleScript
        {
            get => _assigningScatterMarkerStyleScript;
            set
            {
                // Same as AssigningScatterStyleScript, keyed "AssigningScatterMarkerStyle".
                OnRefChanged("AssigningScatterMarkerStyle", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _assigningScatterMarkerStyleRef = refName;
                    MarkPropDirty("AssigningScatterMarkerStyleRef");
                });
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public Action<IgbAssigningScatterMarkerStyleEventArgs> AssigningScatterMarkerStyle
        {
            get => _assigningScatterMarkerStyle;
            set
            {
                // Same rules as AssigningScatterStyle: the stored delegate is a no-op, and null
                // clears the handler and the ref.
                if (value != null)
                {
                    if (value != _assigningScatterMarkerStyle)
                    {
                        _assigningScatterMarkerStyle = value;
                        this.SetActionHandler(Name, "AssigningScatterMarkerStyle", value, (args) => { });
                        OnRefChanged("AssigningScatterMarkerStyle", null, "event:::AssigningScatterMarkerStyle", true, false, (refName, oldValue, newValue) => { _assigningScatterMarkerStyleRef = refName; MarkPropDirty("AssigningScatterMarkerStyleRef"); });
                    }
                }
                else
                {
                    _assigningScatterMarkerStyle = null;
                    this.SetActionHandler<IgbAssigningScatterMarkerStyleEventArgs>(Name, "AssigningScatterMarkerStyle", null, null);
                    OnRefChanged("AssigningScatterMarkerStyle", null, null, true, false, (refName, oldValue, newValue) => { _assigningScatterMarkerStyleRef = null; MarkPropDirty("AssigningScatterMarkerStyleRef"); });
                }
            }
        }
        /// <summary>
        /// Checks the per-runtime request flag, so Register runs only while no load has been
        /// requested for this runtime.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            var __CL_cmp0 = (!IgbGeographicSymbolSeriesModule.IsLoadRequested(this.IgBlazor));
            if ((__CL_cmp0))
            {
                IgbGeographicSymbolSeriesModule.Register(this.IgBlazor);
            }
        }

        string _latitudeMemberPath;
        string _longitudeMemberPath;
        CollisionAvoidanceType _markerCollisionAvoidance;
        bool _isCustomScatterStyleAllowed;
        bool _isCustomScatterMarkerStyleAllowed;
        ScatterItemSearchMode _itemSearchMode;
        int _itemSearchThreshold;
        string _assigningScatterStyleRef;
        string _assigningScatterStyleScript;
        Action<IgbAssigningScatterStyleEventArgs> _assigningScatterStyle;
        string _assigningScatterMarkerStyleRef;
        string _assigningScatterMarkerStyleScript;
        Action<IgbAssigningScatterMarkerStyleEventArgs> _assigningScatterMarkerStyle;
        /// <summary>
        /// Base first, then only the dirty properties here. Callbacks are sent as ref strings,
        /// never as delegates.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("LatitudeMemberPath"))
                ser.AddStringProp("latitudeMemberPath", _latitudeMemberPath);
            if (IsPropDirty("LongitudeMemberPath"))
                ser.AddStringProp("longitudeMemberPath", _longitudeMemberPath);
            if (IsPropDirty("MarkerCollisionAvoidance"))
                ser.AddEnumProp("markerCollisionAvoidance", _markerCollisionAvoidance);
            if (IsPropDirty("IsCustomScatterStyleAllowed"))
                ser.AddBooleanProp("isCustomScatterStyleAllowed", _isCustomScatterStyleAllowed);
            if (IsPropDirty("IsCustomScatterMarkerStyleAllowed"))
                ser.AddBooleanProp("isCustomScatterMarkerStyleAllowed", _isCustomScatterMarkerStyleAllowed);
            if (IsPropDirty("ItemSearchMode"))
                ser.AddEnumProp("itemSearchMode", _itemSearchMode);
            if (IsPropDirty("ItemSearchThreshold"))
                ser.AddNumberProp("itemSearchThreshold", _itemSearchThreshold);
            if (IsPropDirty("AssigningScatterStyleRef"))
                ser.AddStringProp("assigningScatterStyleRef", _assigningScatterStyleRef);
            if (IsPropDirty("AssigningScatterMarkerStyleRef"))
                ser.AddStringProp("assigningScatterMarkerStyleRef", _assigningScatterMarkerStyleRef);
        }


        /// <summary>
        /// No lookup of its own: the base's result, or null.
        /// </summary>
        public override object FindByName(string name)
        {
            object obj;
            var __CL_cmp0 = (obj = (base.FindByName(name))) != null;
            if (__CL_cmp0) return obj;
            return null;
        }
    }
}

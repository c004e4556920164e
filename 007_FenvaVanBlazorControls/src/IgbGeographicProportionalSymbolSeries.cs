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
    /// Display a marker element on the geographic map whose visual properties such as size, etc. are determined by underlying data.
    /// </summary>

    public class IgbGeographicProportionalSymbolSeries : IgbGeographicMarkerSeries
    {
        #region Private Members

        private string _latitudeMemberPath;
        private string _longitudeMemberPath;
        private string _radiusMemberPath;
        private @FenvaVan.Blazor.Controls.IgbSizeScale _radiusScale;
        private string _labelMemberPath;
        private string _fillMemberPath;
        private @FenvaVan.Blazor.Controls.IgbBrushScale _fillScale;
        private bool _fillScaleUseGlobalValues;
        private bool _markerOutlineUsesFillScale;
        private double _markerOutlineBrightness;
        private double _markerBrushBrightness;
        private bool _radiusScaleUseGlobalValues;
        private bool _isCustomScatterStyleAllowed;
        private bool _isCustomScatterMarkerStyleAllowed;
        private @FenvaVan.Blazor.Controls.ScatterItemSearchMode _itemSearchMode;
        private int _itemSearchThreshold;
        private string _assigningScatterStyleRef;
        private string _assigningScatterStyleScript;
        private Action<IgbAssigningScatterStyleEventArgs> _assigningScatterStyle;
        private string _assigningScatterMarkerStyleRef;
        private string _assigningScatterMarkerStyleScript;
        private Action<IgbAssigningScatterMarkerStyleEventArgs> _assigningScatterMarkerStyle;
        #endregion
        #region Type Property

        /// <summary>
        /// Renderer type name. It must match a type provided by the module registered in
        /// EnsureModulesLoaded.
        /// </summary>
        public override string Type => "GeographicProportionalSymbolSeries";
        #endregion

        #region Ensure modules loaded
        /// <summary>
        /// Registers the proportional symbol module once per runtime. Creating further series skips
        /// ModuleLoader.Load once a load has been requested.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbGeographicProportionalSymbolSeriesModule.IsLoadRequested(IgBlazor))
            {
                IgbGeographicProportionalSymbolSeriesModule.Register(IgBlazor);
            }
        }
        #endregion
        #region Constructor

        public IgbGeographicProportionalSymbolSeries() : base()
        {

        }
        #endregion
        #region Properties

        [Parameter]
        public  string LatitudeMemberPath
        {
            get => _latitudeMemberPath;
            // Member paths name fields on each data item. They are sent as plain strings, using
            // the same dirty rule as the other simple properties.
            set { if (_latitudeMemberPath != value || !IsPropDirty(nameof(LatitudeMemberPath))) { MarkPropDirty(nameof(LatitudeMemberPath));  }  _latitudeMemberPath = value; }
        }

        [Parameter]
        public  string LongitudeMemberPath
        {
            get => _longitudeMemberPath;
            set { if (_longitudeMemberPath != value || !IsPropDirty(nameof(LongitudeMemberPath))) { MarkPropDirty(nameof(LongitudeMemberPath));  }  _longitudeMemberPath = value; }
        }

        [Parameter]
        public  string RadiusMemberPath
        {
            get => _radiusMemberPath;
            set { if (_radiusMemberPath != value || !IsPropDirty(nameof(RadiusMemberPath))) { MarkPropDirty(nameof(RadiusMemberPath));  }  _radiusMemberPath = value; }
        }

        [Parameter]
        public  IgbSizeScale RadiusScale
        {
            get => _radiusScale;
            // Always marks the property dirty, even when the same instance is assigned again. The
            // previous scale is detached before the new one is attached. Reassigning the same
            // instance detaches it and then reattaches it, and assigning null only detaches.
            set { MarkPropDirty(nameof(RadiusScale)); if (_radiusScale != null) { DetachChild(_radiusScale); } if (value != null) { AttachChild(value); } _radiusScale = value; }
        }

        [Parameter]
        public  string LabelMemberPath
        {
            get => _labelMemberPath;
            set { if (_labelMemberPath != value || !IsPropDirty(nameof(LabelMemberPath))) { MarkPropDirty(nameof(LabelMemberPath));  }  _labelMemberPath = value; }
        }

        [Parameter]
        public  string FillMemberPath
        {
            get => _fillMemberPath;
            set { if (_fillMemberPath != value || !IsPropDirty(nameof(FillMemberPath))) { MarkPropDirty(nameof(FillMemberPath));  }  _fillMemberPath = value; }
        }

        [Parameter]
        public  IgbBrushScale FillScale
        {
            get => _fillScale;
            // Same attach and detach order as RadiusScale. The scale is held as a child object and
            // serialized as a nested object, not as a ref.
            set { MarkPropDirty(nameof(FillScale)); if (_fillScale != null) { DetachChild(_fillScale); } if (value != null) { AttachChild(value); } _fillScale = value; }
        }

        [Parameter]
        public  bool FillScaleUseGlobalValues
        {
            get => _fillScaleUseGlobalValues;
            set { if (_fillScaleUseGlobalValues != value || !IsPropDirty(nameof(FillScaleUseGlobalValues))) { MarkPropDirty(nameof(FillScaleUseGlobalValues));  }  _fillScaleUseGlobalValues = value; }
        }

        [Parameter]
        public  bool MarkerOutlineUsesFillScale
        {
            get => _markerOutlineUsesFillScale;
            set { if (_markerOutlineUsesFillScale != value || !IsPropDirty(nameof(MarkerOutlineUsesFillScale))) { MarkPropDirty(nameof(MarkerOutlineUsesFillScale));  }  _markerOutlineUsesFillScale = value; }
        }

        [Parameter]
        public  double MarkerOutlineBrightness
        {
            get => _markerOutlineBrightness;
            set { if (_markerOutlineBrightness != value || !IsPropDirty(nameof(MarkerOutlineBrightness))) { MarkPropDirty(nameof(MarkerOutlineBrightness));  }  _markerOutlineBrightness = value; }
        }

        [Parameter]
        public  double MarkerBrushBrightness
        {
            get => _markerBrushBrightness;
            set { if (_markerBrushBrightness != value || !IsPropDirty(nameof(MarkerBrushBrightness))) { MarkPropDirty(nameof(MarkerBrushBrightness));  }  _markerBrushBrightness = value; }
        }

        [Parameter]
        public  bool RadiusScaleUseGlobalValues
        {
            get => _radiusScaleUseGlobalValues;
            set { if (_radiusScaleUseGlobalValues != value || !IsPropDirty(nameof(RadiusScaleUseGlobalValues))) { MarkPropDirty(nameof(RadiusScaleUseGlobalValues));  }  _radiusScaleUseGlobalValues = value; }
        }

        [Parameter]
        public  bool IsCustomScatterStyleAllowed
        {
            get => _isCustomScatterStyleAllowed;
            set { if (_isCustomScatterStyleAllowed != value || !IsPropDirty(nameof(IsCustomScatterStyleAllowed))) { MarkPropDirty(nameof(IsCustomScatterStyleAllowed));  }  _isCustomScatterStyleAllowed = value; }
        }

        [Parameter]
        public  bool IsCustomScatterMarkerStyleAllowed
        {
            get => _isCustomScatterMarkerStyleAllowed;
            set { if (_isCustomScatterMarkerStyleAllowed != value || !IsPropDirty(nameof(IsCustomScatterMarkerStyleAllowed))) { MarkPropDirty(nameof(IsCustomScatterMarkerStyleAllowed));  }  _isCustomScatterMarkerStyleAllowed = value; }
        }

        [Parameter]
        public  @FenvaVan.Blazor.Controls.ScatterItemSearchMode ItemSearchMode
        {
            get => _itemSearchMode;
            set { if (_itemSearchMode != value || !IsPropDirty(nameof(ItemSearchMode))) { MarkPropDirty(nameof(ItemSearchMode));  }  _itemSearchMode = value; }
        }

        [Parameter]
        public  int ItemSearchThreshold
        {
            get => _itemSearchThreshold;
            set { if (_itemSearchThreshold != value || !IsPropDirty(nameof(ItemSearchThreshold))) { MarkPropDirty(nameof(ItemSearchThreshold));  }  _itemSearchThreshold = value; }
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
        public  string AssigningScatterStyleScript
        {
            get => _assigningScatterStyleScript;
            // Script form of AssigningScatterStyle. It writes the same ref slot, so whichever is
            // assigned last is what the renderer uses.
            set { OnRefChanged(nameof(AssigningScatterStyle), null, value, true, false, (refName, oldValue, newValue) => { _assigningScatterStyleRef = refName; MarkPropDirty("AssigningScatterStyleRef"); }); }
        }

        [Parameter]
        public Action<IgbAssigningScatterStyleEventArgs> AssigningScatterStyle
        {
            // Action handlers are compared with delegate equality, so a delegate with the same
            // target and method is not registered a second time.
            get => _assigningScatterStyle;
            set {
                // Null removes the handler and sends a null ref, so the renderer drops the
                // callback.
                if (value != null)
                {
                    if (value != _assigningScatterStyle)
                    {
                        _assigningScatterStyle = value;
                        SetActionHandler(Name, nameof(AssigningScatterStyle), value, (args) => {});
                        // The "event:::" prefix marks the ref as a .NET handler rather than a
                        // named script.
                        OnRefChanged(nameof(AssigningScatterStyle), null, "event:::" + nameof(AssigningScatterStyle), true, false, (refName, oldValue, newValue) => { _assigningScatterStyleRef = refName; MarkPropDirty("AssigningScatterStyleRef"); });
                    }
                }
                else
                {
                    _assigningScatterStyle = null;
                    SetActionHandler<IgbAssigningScatterStyleEventArgs>(Name, nameof(AssigningScatterStyle), null, null);
                    OnRefChanged(nameof(AssigningScatterStyle), null, null, true, false, (refName, oldValue, newValue) => { _assigningScatterStyleRef = null; MarkPropDirty("AssigningScatterStyleRef"); });
                }
            }
        }

        [Parameter]
        public  string AssigningScatterMarkerStyleScript
        {
            get => _assigningScatterMarkerStyleScript;
            // Script form of AssigningScatterMarkerStyle, sharing its ref slot.
            set { OnRefChanged(nameof(AssigningScatterMarkerStyle), null, value, true, false, (refName, oldValue, newValue) => { _assigningScatterMarkerStyleRef = refName; MarkPropDirty("AssigningScatterMarkerStyleRef"); }); }
        }

        [Parameter]
        public Action<IgbAssigningScatterMarkerStyleEventArgs> AssigningScatterMarkerStyle
        {
            get => _assigningScatterMarkerStyle;
            set {
                if (value != null)
                {
                    // Delegate equality again, so an equal delegate leaves the registration and
                    // ref untouched.
                    if (value != _assigningScatterMarkerStyle)
                    {
                        _assigningScatterMarkerStyle = value;
                        SetActionHandler(Name, nameof(AssigningScatterMarkerStyle), value, (args) => {});
                        OnRefChanged(nameof(AssigningScatterMarkerStyle), null, "event:::" + nameof(AssigningScatterMarkerStyle), true, false, (refName, oldValue, newValue) => { _assigningScatterMarkerStyleRef = refName; MarkPropDirty("AssigningScatterMarkerStyleRef"); });
                    }
                }
                else
                {
                    _assigningScatterMarkerStyle = null;
                    SetActionHandler<IgbAssigningScatterMarkerStyleEventArgs>(Name, nameof(AssigningScatterMarkerStyle), null, null);
                    OnRefChanged(nameof(AssigningScatterMarkerStyle), null, null, true, false, (refName, oldValue, newValue) => { _assigningScatterMarkerStyleRef = null; MarkPropDirty("AssigningScatterMarkerStyleRef"); });
                }
            }
        }
        #endregion
        #region Serialization

        /// <summary>
        /// Scales go through AddSerializableProp as nested objects, and style callbacks go as ref
        /// names. Every other property is sent only when marked dirty, after the base properties.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(LatitudeMemberPath)))
            {
                ser.AddStringProp( "latitudeMemberPath", _latitudeMemberPath);
            }

            if (IsPropDirty(nameof(LongitudeMemberPath)))
            {
                ser.AddStringProp( "longitudeMemberPath", _longitudeMemberPath);
            }

            if (IsPropDirty(nameof(RadiusMemberPath)))
            {
                ser.AddStringProp( "radiusMemberPath", _radiusMemberPath);
            }

            if (IsPropDirty(nameof(RadiusScale)))
            {
                ser.AddSerializableProp( "radiusScale", _radiusScale);
            }

            if (IsPropDirty(nameof(LabelMemberPath)))
            {
                ser.AddStringProp( "labelMemberPath", _labelMemberPath);
            }

            if (IsPropDirty(nameof(FillMemberPath)))
            {
                ser.AddStringProp( "fillMemberPath", _fillMemberPath);
            }

            if (IsPropDirty(nameof(FillScale)))
            {
                ser.AddSerializableProp( "fillScale", _fillScale);
            }

            if (IsPropDirty(nameof(FillScaleUseGlobalValues)))
            {
                ser.AddBooleanProp( "fillScaleUseGlobalValues", _fillScaleUseGlobalValues);
            }

            if (IsPropDirty(nameof(MarkerOutlineUsesFillScale)))
            {
                ser.AddBooleanProp( "markerOutlineUsesFillScale", _markerOutlineUsesFillScale);
            }

            if (IsPropDirty(nameof(MarkerOutlineBrightness)))
            {
                ser.AddNumberProp( "markerOutlineBrightness", _markerOutlineBrightness);
            }

            if (IsPropDirty(nameof(MarkerBrushBrightness)))
            {
                ser.AddNumberProp( "markerBrushBrightness", _markerBrushBrightness);
            }

            if (IsPropDirty(nameof(RadiusScaleUseGlobalValues)))
            {
                ser.AddBooleanProp( "radiusScaleUseGlobalValues", _radiusScaleUseGlobalValues);
            }

            if (IsPropDirty(nameof(IsCustomScatterStyleAllowed)))
            {
                ser.AddBooleanProp( "isCustomScatterStyleAllowed", _isCustomScatterStyleAllowed);
            }

            if (IsPropDirty(nameof(IsCustomScatterMarkerStyleAllowed)))
            {
                ser.AddBooleanProp( "isCustomScatterMarkerStyleAllowed", _isCustomScatterMarkerStyleAllowed);
            }

            if (IsPropDirty(nameof(ItemSearchMode)))
            {
                ser.AddEnumProp( "itemSearchMode", _itemSearchMode);
            }

            if (IsPropDirty(nameof(ItemSearchThreshold)))
            {
                ser.AddNumberProp( "itemSearchThreshold", _itemSearchThreshold);
            }

            // Sent when either the Action or the script form changed the ref, including a null ref
            // after removal.
            if (IsPropDirty("AssigningScatterStyleRef"))
            {
                ser.AddStringProp( "assigningScatterStyleRef", _assigningScatterStyleRef);
            }

            if (IsPropDirty("AssigningScatterMarkerStyleRef"))
            {
                ser.AddStringProp( "assigningScatterMarkerStyleRef", _assigningScatterMarkerStyleRef);
            }

        }
        #endregion
    }
}

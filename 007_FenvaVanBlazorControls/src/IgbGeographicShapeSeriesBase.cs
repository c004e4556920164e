using System;
using Microsoft.AspNetCore.Components;
using Console = System.Console;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Base for shape-drawing map series. Every setter marks its property dirty, and SerializeCore
    /// sends only dirty properties to the renderer.
    /// </summary>
    public class IgbGeographicShapeSeriesBase : IgbGeographicMapSeriesHost
    {
        /// <summary>
        /// Type name the renderer uses to pick its matching element; each subclass overrides it
        /// with its own name.
        /// </summary>
        public override string Type => "GeographicShapeSeriesBase";
        [global::Microsoft.AspNetCore.Components.Parameter]
        public string ShapeMemberPath
        {
            get => _shapeMemberPath;
            set
            {
                // After any assignment the property is dirty. An unequal value marks it, and an
                // equal value marks it when it is not already dirty, so setting the same path
                // again still sends it on the next serialize.
                if (_shapeMemberPath != value || !IsPropDirty("ShapeMemberPath"))
                    MarkPropDirty("ShapeMemberPath");
                _shapeMemberPath = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public bool IsCustomShapeStyleAllowed
        {
            get => _isCustomShapeStyleAllowed;
            set
            {
                if (_isCustomShapeStyleAllowed != value || !IsPropDirty("IsCustomShapeStyleAllowed"))
                    MarkPropDirty("IsCustomShapeStyleAllowed");
                _isCustomShapeStyleAllowed = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public bool IsCustomShapeMarkerStyleAllowed
        {
            get => _isCustomShapeMarkerStyleAllowed;
            set
            {
                if (_isCustomShapeMarkerStyleAllowed != value || !IsPropDirty("IsCustomShapeMarkerStyleAllowed"))
                    MarkPropDirty("IsCustomShapeMarkerStyleAllowed");
                _isCustomShapeMarkerStyleAllowed = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public ShapeItemSearchMode ItemSearchMode
        {
            get => _itemSearchMode;
            set
            {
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
        public string FillMemberPath
        {
            get => _fillMemberPath;
            set
            {
                if (_fillMemberPath != value || !IsPropDirty("FillMemberPath"))
                    MarkPropDirty("FillMemberPath");
                _fillMemberPath = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public IgbBrushScale FillScale
        {
            get => _fillScale;
            set
            {
                // Marked dirty on every assignment, including when the same instance is assigned
                // again.
                MarkPropDirty("FillScale");
                // The old scale is detached before the new one is attached. Assigning the same
                // instance detaches and then reattaches it, and null leaves no scale attached.
                if (_fillScale != null)
                    DetachChild(_fillScale);
                if (value != null)
                    AttachChild(value);
                _fillScale = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public bool FillScaleUseGlobalValues
        {
            get => _fillScaleUseGlobalValues;
            set
            {
                if (_fillScaleUseGlobalValues != value || !IsPropDirty("FillScaleUseGlobalValues"))
                    MarkPropDirty("FillScaleUseGlobalValues");
                _fillScaleUseGlobalValues = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public int ItemSearchPointsThreshold
        {
            get => _itemSearchPointsThreshold;
            set
            {
                if (_itemSearchPointsThreshold != value || !IsPropDirty("ItemSearchPointsThreshold"))
                    MarkPropDirty("ItemSearchPointsThreshold");
                _itemSearchPointsThreshold = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public IgbShapeDataSource ShapefileDataSource
        {
            get => _shapefileDataSource;
            set
            {
                // Same child handling as FillScale: always dirty, the old source is detached
                // first, and null only detaches.
                MarkPropDirty("ShapefileDataSource");
                if (_shapefileDataSource != null)
                    DetachChild(_shapefileDataSource);
                if (value != null)
                    AttachChild(value);
                _shapefileDataSource = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public double ShapeFilterResolution
        {
            get => _shapeFilterResolution;
            set
            {
                if (_shapeFilterResolution != value || !IsPropDirty("ShapeFilterResolution"))
                    MarkPropDirty("ShapeFilterResolution");
                _shapeFilterResolution = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public string AssigningShapeStyleScript
        {
            get => _assigningShapeStyleScript;
            set
            {
                // Registers the script name under the "AssigningShapeStyle" key, and the resulting
                // ref name is what gets serialized. The delegate setter writes the same key and
                // ref field, so whichever of the two runs last decides the ref that is sent.
                OnRefChanged("AssigningShapeStyle", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _assigningShapeStyleRef = refName;
                    MarkPropDirty("AssigningShapeStyleRef");
                });
                _assigningShapeStyleScript = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public Action<IgbAssigningShapeStyleEventArgs> AssigningShapeStyle
        {
            get => _assigningShapeStyle;
            set
            {
                // Assigning the delegate that is already stored does nothing and marks nothing
                // dirty.
                if (value != null)
                {
                    if (value != _assigningShapeStyle)
                    {
                        _assigningShapeStyle = value;
                        this.SetActionHandler(Name, "AssigningShapeStyle", value, (args) => { });
                        // The "event:::" prefix marks the ref as backed by the handler registered
                        // just above, not by a named script.
                        OnRefChanged("AssigningShapeStyle", null, "event:::AssigningShapeStyle", true, false, (refName, oldValue, newValue) => { _assigningShapeStyleRef = refName; MarkPropDirty("AssigningShapeStyleRef"); });
                    }
                }
                else
                {
                    // Null clears both the handler and the ref. The ref is still marked dirty so
                    // the renderer receives the cleared value.
                    _assigningShapeStyle = null;
                    this.SetActionHandler<IgbAssigningShapeStyleEventArgs>(Name, "AssigningShapeStyle", null, null);
                    OnRefChanged("AssigningShapeStyle", null, null, true, false, (refName, oldValue, newValue) => { _assigningShapeStyleRef = null; MarkPropDirty("AssigningShapeStyleRef"); });
                }
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public string AssigningShapeMarkerStyleScript
        {
            get => _assigningShapeMarkerStyleScript;
            set
            {
                // Same as AssigningShapeStyleScript, keyed "AssigningShapeMarkerStyle" and sharing
                // its ref field with the delegate setter below.
                OnRefChanged("AssigningShapeMarkerStyle", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _assigningShapeMarkerStyleRef = refName;
                    MarkPropDirty("AssigningShapeMarkerStyleRef");
                });
                _assigningShapeMarkerStyleScript = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public Action<IgbAssigningShapeMarkerStyleEventArgs> AssigningShapeMarkerStyle
        {
            get => _assigningShapeMarkerStyle;
            set
            {
                // Same rules as AssigningShapeStyle: re-assigning the stored delegate is a no-op,
                // and null clears the handler and the ref.
                if (value != null)
                {
                    if (value != _assigningShapeMarkerStyle)
                    {
                        _assigningShapeMarkerStyle = value;
                        this.SetActionHandler(Name, "AssigningShapeMarkerStyle", value, (args) => { });
                        OnRefChanged("AssigningShapeMarkerStyle", null, "event:::AssigningShapeMarkerStyle", true, false, (refName, oldValue, newValue) => { _assigningShapeMarkerStyleRef = refName; MarkPropDirty("AssigningShapeMarkerStyleRef"); });
                    }
                }
                else
                {
                    _assigningShapeMarkerStyle = null;
                    this.SetActionHandler<IgbAssigningShapeMarkerStyleEventArgs>(Name, "AssigningShapeMarkerStyle", null, null);
                    OnRefChanged("AssigningShapeMarkerStyle", null, null, true, false, (refName, oldValue, newValue) => { _assigningShapeMarkerStyleRef = null; MarkPropDirty("AssigningShapeMarkerStyleRef"); });
                }
            }
        }
        string _shapeMemberPath;
        bool _isCustomShapeStyleAllowed;
        bool _isCustomShapeMarkerStyleAllowed;
        ShapeItemSearchMode _itemSearchMode;
        int _itemSearchThreshold;
        string _fillMemberPath;
        IgbBrushScale _fillScale;
        bool _fillScaleUseGlobalValues;
        int _itemSearchPointsThreshold;
        IgbShapeDataSource _shapefileDataSource;
        double _shapeFilterResolution;
        string _assigningShapeStyleRef;
        string _assigningShapeStyleScript;
        Action<IgbAssigningShapeStyleEventArgs> _assigningShapeStyle;
        string _assigningShapeMarkerStyleRef;
        string _assigningShapeMarkerStyleScript;
        Action<IgbAssigningShapeMarkerStyleEventArgs> _assigningShapeMarkerStyle;
        /// <summary>
        /// Base properties are written first, then only the dirty ones declared here. Keys are the
        /// camelCase names the renderer reads, and style callbacks travel only as ref strings.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("ShapeMemberPath"))
                ser.AddStringProp("shapeMemberPath", _shapeMemberPath);
            if (IsPropDirty("IsCustomShapeStyleAllowed"))
                ser.AddBooleanProp("isCustomShapeStyleAllowed", _isCustomShapeStyleAllowed);
            if (IsPropDirty("IsCustomShapeMarkerStyleAllowed"))
                ser.AddBooleanProp("isCustomShapeMarkerStyleAllowed", _isCustomShapeMarkerStyleAllowed);
            if (IsPropDirty("ItemSearchMode"))
                ser.AddEnumProp("itemSearchMode", _itemSearchMode);
            if (IsPropDirty("ItemSearchThreshold"))
                ser.AddNumberProp("itemSearchThreshold", _itemSearchThreshold);
            if (IsPropDirty("FillMemberPath"))
                ser.AddStringProp("fillMemberPath", _fillMemberPath);
            if (IsPropDirty("FillScale"))
                ser.AddSerializableProp("fillScale", _fillScale);
            if (IsPropDirty("FillScaleUseGlobalValues"))
                ser.AddBooleanProp("fillScaleUseGlobalValues", _fillScaleUseGlobalValues);
            if (IsPropDirty("ItemSearchPointsThreshold"))
                ser.AddNumberProp("itemSearchPointsThreshold", _itemSearchPointsThreshold);
            if (IsPropDirty("ShapefileDataSource"))
                ser.AddSerializableProp("shapefileDataSource", _shapefileDataSource);
            if (IsPropDirty("ShapeFilterResolution"))
                ser.AddNumberProp("shapeFilterResolution", _shapeFilterResolution);
            if (IsPropDirty("AssigningShapeStyleRef"))
                ser.AddStringProp("assigningShapeStyleRef", _assigningShapeStyleRef);
            if (IsPropDirty("AssigningShapeMarkerStyleRef"))
                ser.AddStringProp("assigningShapeMarkerStyleRef", _assigningShapeMarkerStyleRef);
        }


        /// <summary>
        /// Adds no lookup of its own: returns whatever the base finds, or null.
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

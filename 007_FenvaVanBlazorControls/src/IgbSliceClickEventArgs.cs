using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    
    /// <summary>
    /// Provides information about a <see cref="IgbPieChart"/> slice click event.
    /// </summary>
    public class IgbSliceClickEventArgs : BaseRendererElement
    {
    /// <summary>
    /// Fixed type name reported to the renderer. It does not follow the C# class name, so renaming
    /// the class leaves it unchanged.
    /// </summary>
    public override string Type { get { return "SliceClickEventArgs";} }
    /// <summary>
    /// Gets or sets whether the slice is selected.
    /// </summary>
    [Parameter]
    public bool IsSelected
    {
        get
        {
            return _isSelected;
        }
        set
        {
            // The first assignment always marks the property dirty, even when the value equals the
            // default. An explicit false is therefore still emitted. After that, only a real
            // change marks it again. The field is stored either way, and nothing here clears the
            // dirty mark.
            if(_isSelected != value || !IsPropDirty("IsSelected"))
            {
                MarkPropDirty("IsSelected");
            }
            
            _isSelected = value;
        }
        }
        bool _isSelected;
    
    /// <summary>
    /// Gets or sets whether the slice is exploded.
    /// </summary>
    [Parameter]
    public bool IsExploded
    {
        get
        {
            return _isExploded;
        }
        set
        {
            if(_isExploded != value || !IsPropDirty("IsExploded"))
            {
                MarkPropDirty("IsExploded");
            }
            
            _isExploded = value;
        }
        }
        bool _isExploded;
    
    /// <summary>
    /// Gets or sets whether the slice is "Others Category" slice.
    /// </summary>
    public bool IsOthersSlice
    {
        get
        {
            return _isOthersSlice;
        }
        // The setter is protected, as are those of the slice geometry and colour properties below.
        // Consumers read these values, and FromEventJson fills them from the renderer's args.
        protected set
        {
            if(_isOthersSlice != value || !IsPropDirty("IsOthersSlice"))
            {
                MarkPropDirty("IsOthersSlice");
            }
            
            _isOthersSlice = value;
        }
        }
        bool _isOthersSlice;
    
    /// <summary>
    /// Gets or sets the index of the slice.
    /// </summary>
    public int Index
    {
        get
        {
            return _index;
        }
        protected set
        {
            if(_index != value || !IsPropDirty("Index"))
            {
                MarkPropDirty("Index");
            }
            
            _index = value;
        }
        }
        int _index;

    /// <summary>
    /// The ref name comes from the OnRefChanged callback of DataContext or DataContextScript. Both
    /// setters write it, so the later of the two decides its value.
    /// </summary>
    string _dataContextRef;
    
    /// <summary>
    /// Gets or sets the data item the slice represents.
    /// </summary>
    public object DataContext
    {
        get
        {
            return _dataContext;
        }
        protected set
        {
            var oldValue = _dataContext;
            // The operands are typed object, so != compares references. A different instance with
            // equal contents still counts as a change. The field and the ref bookkeeping change
            // only inside this branch.
            if (oldValue != value || !IsPropDirty("DataContext"))
            {
                MarkPropDirty("DataContext");
                _dataContext = value;
                // The callback stores the ref name that OnRefChanged hands back and flags
                // DataContextRef, which is a dirty key separate from DataContext.
                OnRefChanged("DataContext", oldValue, value, false, false, (refName, old, newValue) => {_dataContextRef = refName; MarkPropDirty("DataContextRef");});
            }
        }
        }
        object _dataContext;
        

    string _dataContextScript;
    /// <summary>
    /// Gets or sets the data item the slice represents.
    /// </summary>
    [Parameter]
    public string DataContextScript
    {
        get
        {
            return _dataContextScript;
        }
        set
        {
            var oldValue = _dataContextScript;
            // This uses the same "DataContext" dirty key as the object setter, so setting either
            // one marks one shared entry. String != compares by value here.
            if (oldValue != value || !IsPropDirty("DataContext"))
            {
                MarkPropDirty("DataContext");
                _dataContextScript = value;
                // The only difference from the object setter is true as the fourth argument. Both
                // report under "DataContext" and update the same _dataContextRef.
                OnRefChanged("DataContext", oldValue, value, true, false, (refName, old, newValue) => {_dataContextRef = refName; MarkPropDirty("DataContextRef");});
            }
        }
        }
    
    string _originalEventRef;
    
    /// <summary>
    /// Gets or sets the original argument for the event.
    /// </summary>
    [Parameter]
    public object OriginalEvent
    {
        get
        {
            return _originalEvent;
        }
        set
        {
            var oldValue = _originalEvent;
            // Same scheme as DataContext: reference comparison, and OnRefChanged's ref name ends
            // up in _originalEventRef under the OriginalEventRef key.
            if (oldValue != value || !IsPropDirty("OriginalEvent"))
            {
                MarkPropDirty("OriginalEvent");
                _originalEvent = value;
                OnRefChanged("OriginalEvent", oldValue, value, false, false, (refName, old, newValue) => {_originalEventRef = refName; MarkPropDirty("OriginalEventRef");});
            }
        }
        }
        object _originalEvent;
        

    string _originalEventScript;
    /// <summary>
    /// Gets or sets the original argument for the event.
    /// </summary>
    [Parameter]
    public string OriginalEventScript
    {
        get
        {
            return _originalEventScript;
        }
        set
        {
            var oldValue = _originalEventScript;
            // This shares the "OriginalEvent" dirty key with the object setter above.
            if (oldValue != value || !IsPropDirty("OriginalEvent"))
            {
                MarkPropDirty("OriginalEvent");
                _originalEventScript = value;
                OnRefChanged("OriginalEvent", oldValue, value, true, false, (refName, old, newValue) => {_originalEventRef = refName; MarkPropDirty("OriginalEventRef");});
            }
        }
        }
        /// <summary>
        /// The default is NaN coordinates rather than (0, 0), so an origin never assigned cannot
        /// pass for a real point at the corner.
        /// </summary>
        Point _origin = new Point(double.NaN, double.NaN);
        
        /// <summary>
        /// Gets or sets the origin of the slice.
        /// </summary>
        public Point Origin
        {
            get
            {
                return _origin;
            }
            protected set
            {
                if((object) _origin != (object) value || !IsPropDirty("Origin"))
                {
                    MarkPropDirty("Origin");
                }
                
                _origin = value;
            }
            }
            double _radius;
            
            /// <summary>
            /// Gets or sets the radius of the slice.
            /// </summary>
            public double Radius
            {
                get
                {
                    return _radius;
                }
                protected set
                {
                    if(_radius != value || !IsPropDirty("Radius"))
                    {
                        MarkPropDirty("Radius");
                    }
                    
                    _radius = value;
                }
                }
                /// <summary>
                /// Stays Rect.Empty until bounds are assigned, normally from the renderer's
                /// "bounds" arg.
                /// </summary>
                Rect _bounds = Rect.Empty;
                
                /// <summary>
                /// Gets or sets the bounds of the slice.
                /// </summary>
                public Rect Bounds
                {
                    get
                    {
                        return _bounds;
                    }
                    protected set
                    {
                        if((object) _bounds != (object) value || !IsPropDirty("Bounds"))
                        {
                            MarkPropDirty("Bounds");
                        }
                        
                        _bounds = value;
                    }
                    }
                    double _startAngle;
                    
                    /// <summary>
                    /// Gets or sets the start angle of the slice.
                    /// </summary>
                    public double StartAngle
                    {
                        get
                        {
                            return _startAngle;
                        }
                        protected set
                        {
                            if(_startAngle != value || !IsPropDirty("StartAngle"))
                            {
                                MarkPropDirty("StartAngle");
                            }
                            
                            _startAngle = value;
                        }
                        }
                        double _endAngle;
                        
                        /// <summary>
                        /// Gets or sets the end angle of the slice.
                        /// </summary>
                        public double EndAngle
                        {
                            get
                            {
                                return _endAngle;
                            }
                            protected set
                            {
                                if(_endAngle != value || !IsPropDirty("EndAngle"))
                                {
                                    MarkPropDirty("EndAngle");
                                }
                                
                                _endAngle = value;
                            }
                            }
                            string _fill;
                            
                            /// <summary>
                            /// Gets or sets the fill color of the slice.
                            /// </summary>
                            public string Fill
                            {
                                get
                                {
                                    return _fill;
                                }
                                protected set
                                {
                                    if(_fill != value || !IsPropDirty("Fill"))
                                    {
                                        MarkPropDirty("Fill");
                                    }
                                    
                                    _fill = value;
                                }
                                }
                                string _outline;
                                
                                /// <summary>
                                /// Gets or sets the outline color of the slice.
                                /// </summary>
                                public string Outline
                                {
                                    get
                                    {
                                        return _outline;
                                    }
                                    protected set
                                    {
                                        if(_outline != value || !IsPropDirty("Outline"))
                                        {
                                            MarkPropDirty("Outline");
                                        }
                                        
                                        _outline = value;
                                    }
                                    }
                                    public override object FindByName(string name)
                                    {
                                        // This type holds no named children of its own, so lookup
                                        // is left to the base. A name the base doesn't resolve
                                        // yields null.
                                        object baseRef = base.FindByName(name);
                        if (baseRef != null)
                        {
                            return baseRef;
                        }

                return null;
                    }
                    internal override void SerializeCore(RendererSerializer ser)
                    {
                        // Inherited properties are written first, then the dirty properties of
                        // this class.
                        base.SerializeCore(ser);
                        
                        // Only dirty properties are written, so one never assigned is left out
                        // entirely. DataContext and OriginalEvent are not written here. They go
                        // out only through ToEventJson.
                        if (IsPropDirty("IsSelected"))
                {
                    ser.AddBooleanProp("isSelected", _isSelected);
                }

                if (IsPropDirty("IsExploded"))
                {
                    ser.AddBooleanProp("isExploded", _isExploded);
                }

                if (IsPropDirty("IsOthersSlice"))
                {
                    ser.AddBooleanProp("isOthersSlice", _isOthersSlice);
                }

                if (IsPropDirty("Index"))
                {
                    ser.AddNumberProp("index", _index);
                }

                if (IsPropDirty("Origin"))
                {
                    ser.AddPointProp("origin", _origin);
                }

                if (IsPropDirty("Radius"))
                {
                    ser.AddNumberProp("radius", _radius);
                }

                if (IsPropDirty("Bounds"))
                {
                    ser.AddRectProp("bounds", _bounds);
                }

                if (IsPropDirty("StartAngle"))
                {
                    ser.AddNumberProp("startAngle", _startAngle);
                }

                if (IsPropDirty("EndAngle"))
                {
                    ser.AddNumberProp("endAngle", _endAngle);
                }

                if (IsPropDirty("Fill"))
                {
                    ser.AddStringProp("fill", _fill);
                }

                if (IsPropDirty("Outline"))
                {
                    ser.AddStringProp("outline", _outline);
                }

                    }
                    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
                    {
                        // Base args are added first. Keys below overwrite any base entry with the
                        // same name.
                        base.ToEventJson(control, args);
                        
                        if (IsPropDirty("IsSelected"))
                {
                // bool.ToString gives "True" or "False". Lowercasing yields "true" or "false", the
                // spelling JSON and JavaScript use.
                args["isSelected"] = _isSelected.ToString().ToLower();
                }

                if (IsPropDirty("IsExploded"))
                {
                args["isExploded"] = _isExploded.ToString().ToLower();
                }

                if (IsPropDirty("IsOthersSlice"))
                {
                args["isOthersSlice"] = _isOthersSlice.ToString().ToLower();
                }

                if (IsPropDirty("Index"))
                {
                args["index"] = _index.ToString();
                }

                if (IsPropDirty("DataContext"))
                {
                    // Object values go through ObjectToParam, not ToString. The same applies to
                    // OriginalEvent below.
                    args["dataContext"] = ObjectToParam(_dataContext);
                }

                if (IsPropDirty("OriginalEvent"))
                {
                    args["originalEvent"] = ObjectToParam(_originalEvent);
                }
                            if (IsPropDirty("Origin"))
                {
                // These key names match the ones FromEventJson reads ("origin", "bounds" and the
                // rest). Renaming a key on one side only breaks the round trip.
                args["origin"] = PointToJson(_origin);
                }

                if (IsPropDirty("Radius"))
                {
                args["radius"] = _radius.ToString();
                }

                if (IsPropDirty("Bounds"))
                {
                args["bounds"] = RectToJson(_bounds);
                }

                if (IsPropDirty("StartAngle"))
                {
                args["startAngle"] = _startAngle.ToString();
                }

                if (IsPropDirty("EndAngle"))
                {
                args["endAngle"] = _endAngle.ToString();
                }

                if (IsPropDirty("Fill"))
                {
                // Colours are held as plain strings but still pass through BrushToString before
                // being sent.
                args["fill"] = BrushToString(_fill);
                }

                if (IsPropDirty("Outline"))
                {
                args["outline"] = BrushToString(_outline);
                }

                    }
                    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
                    {
                        base.FromEventJson(control, args);
                        // Parent notification is held off while the renderer's values are assigned
                        // below and switched back on at the end.
                        SuppressParentNotify = true;
                        // Each key is handled on its own. A key missing from args leaves that
                        // property at its current value. Assigning through the setters marks each
                        // received property dirty, so it is emitted again by SerializeCore and
                        // ToEventJson.
                        if (args.ContainsKey("isSelected"))
                {
                IsSelected = ReturnToBoolean(args["isSelected"]);
                }

                if (args.ContainsKey("isExploded"))
                {
                IsExploded = ReturnToBoolean(args["isExploded"]);
                }

                if (args.ContainsKey("isOthersSlice"))
                {
                IsOthersSlice = ReturnToBoolean(args["isOthersSlice"]);
                }

                if (args.ContainsKey("index"))
                {
                Index = ReturnToInt(args["index"]);
                }

                 if(args.ContainsKey("dataContext")) {
                    // The converted value goes through the protected setter, so OnRefChanged runs
                    // just as for any other assignment.
                    DataContext = ConvertReturnValue(args["dataContext"]);
                }
                                 if (args.ContainsKey("originalEvent")) {
                    OriginalEvent = ConvertReturnValue(args["originalEvent"]);
                }
                
                    if(args.ContainsKey("origin"))
                {
                    Origin = JsonToPoint(args["origin"]);
                }

                    if(args.ContainsKey("radius"))
                {
                    Radius = ReturnToDouble(args["radius"]);
                }

                    if(args.ContainsKey("bounds"))
                {
                    Bounds = JsonToRect(args["bounds"]);
                }

                    if(args.ContainsKey("startAngle"))
                {
                    StartAngle = ReturnToDouble(args["startAngle"]);
                }

                    if(args.ContainsKey("endAngle"))
                {
                    EndAngle = ReturnToDouble(args["endAngle"]);
                }

                    if(args.ContainsKey("fill"))
                {
                    Fill = ReturnToString(args["fill"]);
                }

                    if(args.ContainsKey("outline"))
                {
                    Outline = ReturnToString(args["outline"]);
                }

                        // This reset comes after every assignment above, so all of them run with
                        // SuppressParentNotify set.
                        SuppressParentNotify = false;
                    }
                    }}

using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    
    /// <summary>
    /// Provides information about a <see cref="IgbPieChart"/> slice events.
    /// </summary>
    public class IgbSliceEventArgs : BaseRendererElement
    {
    /// <summary>
    /// Fixed type name reported to the renderer. It differs from the click args'
    /// "SliceClickEventArgs" and does not follow the C# class name.
    /// </summary>
    public override string Type { get { return "SliceEventArgs";} }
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
            // The first assignment always marks the property dirty, even if the value equals the
            // default, so an explicit false is still emitted. Later assignments re-mark it only on
            // a real change. The field is stored in both cases, and the dirty mark is never
            // cleared here.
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
        // The setter is protected, like those of Index and the geometry, colour and DataContext
        // properties below. Consumers only read them, and FromEventJson fills them from the
        // renderer's args.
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
        /// NaN coordinates rather than (0, 0) keep an origin that was never assigned apart from a
        /// real point at the corner.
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
                /// Remains Rect.Empty until a "bounds" value arrives.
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
                                    /// <summary>
                                    /// Written by the OnRefChanged callbacks of both DataContext
                                    /// and DataContextScript, so it holds the ref name from
                                    /// whichever setter ran last.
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
                                            // Typed object, so != is reference comparison. An
                                            // equal but distinct instance still counts as a change
                                            // and re-runs OnRefChanged.
                                            if (oldValue != value || !IsPropDirty("DataContext"))
                                            {
                                                MarkPropDirty("DataContext");
                                                _dataContext = value;
                                                // The callback records the ref name OnRefChanged
                                                // reports and flags DataContextRef, a dirty key kept
                                                // apart from DataContext itself.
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
                                                // The script setter marks the same "DataContext" key
                                                // as the object setter, so either one makes
                                                // DataContext dirty. Strings compare by value here.
                                                if (oldValue != value || !IsPropDirty("DataContext"))
                                                {
                                                    MarkPropDirty("DataContext");
                                                    _dataContextScript = value;
                                                    // Identical to the object setter's call except for
                                                    // true as the fourth argument. Both feed the same
                                                    // _dataContextRef.
                                                    OnRefChanged("DataContext", oldValue, value, true, false, (refName, old, newValue) => {_dataContextRef = refName; MarkPropDirty("DataContextRef");});
                                                }
                                            }
                                            }
                                            /// <summary>
                                            /// Like Origin, this starts at NaN coordinates so an
                                            /// unset position is not read as (0, 0). Unlike Origin,
                                            /// its setter is public and it is a component
                                            /// parameter.
                                            /// </summary>
                                            Point _position = new Point(double.NaN, double.NaN);
                                            
                                            /// <summary>
                                            /// Gets or sets the position of the event.
                                            /// </summary>
                                            [Parameter]
                                            public Point Position
                                            {
                                                get
                                                {
                                                    return _position;
                                                }
                                                set
                                                {
                                                    if((object) _position != (object) value || !IsPropDirty("Position"))
                                                    {
                                                        MarkPropDirty("Position");
                                                    }
                                                    
                                                    _position = value;
                                                }
                                                }
                                            /// <summary>
                                            /// Filled by the callbacks of OriginalEvent and
                                            /// OriginalEventScript alike, with the name
                                            /// OnRefChanged reports.
                                            /// </summary>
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
                                                    // Reference comparison again. A new instance
                                                    // triggers OnRefChanged even if its contents are
                                                    // unchanged.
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
                                                        // Shares the "OriginalEvent" dirty key with the
                                                        // object setter. The only difference in the call
                                                        // below is true as the fourth argument.
                                                        if (oldValue != value || !IsPropDirty("OriginalEvent"))
                                                        {
                                                            MarkPropDirty("OriginalEvent");
                                                            _originalEventScript = value;
                                                            OnRefChanged("OriginalEvent", oldValue, value, true, false, (refName, old, newValue) => {_originalEventRef = refName; MarkPropDirty("OriginalEventRef");});
                                                        }
                                                    }
                                                    }
                                                    public override object FindByName(string name)
                                                    {
                                                        // No named children here, so lookup goes to the base
                                                        // alone, and a miss there returns null.
                                                        object baseRef = base.FindByName(name);
                        if (baseRef != null)
                        {
                            return baseRef;
                        }

                return null;
                    }
                    internal override void SerializeCore(RendererSerializer ser)
                    {
                        // Base properties are written before those of this class.
                        base.SerializeCore(ser);
                        
                        // Only dirty properties reach the serializer. DataContext and
                        // OriginalEvent are never written here and travel only through
                        // ToEventJson. Position is the one extra property written beyond the click
                        // args' set.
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

                        if (IsPropDirty("Position"))
                        {
                            ser.AddPointProp("position", _position);
                        }
                    }
                    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
                    {
                        // Base args go in first. Same-named keys set below replace them.
                        base.ToEventJson(control, args);
                        
                        if (IsPropDirty("IsSelected"))
                {
                // bool.ToString yields "True" or "False". ToLower turns them into the JSON and
                // JavaScript literals "true" and "false".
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

                if (IsPropDirty("Origin"))
                {
                // Every key written here has a matching key read in FromEventJson. A key renamed
                // on only one side silently stops round-tripping.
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
                // Fill and Outline are strings but still go through BrushToString.
                args["fill"] = BrushToString(_fill);
                }

                if (IsPropDirty("Outline"))
                {
                args["outline"] = BrushToString(_outline);
                }

                            if (IsPropDirty("DataContext"))
                {
                    // Object-valued properties use ObjectToParam instead of ToString, as does
                    // OriginalEvent below.
                    args["dataContext"] = ObjectToParam(_dataContext);
                }

                            if (IsPropDirty("Position"))
                            {
                                // Position is sent as JSON through PointToJson and read back with
                                // JsonToPoint under the same key.
                                args["position"] = PointToJson(_position);
                            }

                            if (IsPropDirty("OriginalEvent"))
                            {
                                args["originalEvent"] = ObjectToParam(_originalEvent);
                            }
                    }
                    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
                    {
                        base.FromEventJson(control, args);
                        // Parent notification stays suppressed while every assignment below runs,
                        // and is re-enabled at the end.
                        SuppressParentNotify = true;
                        // Keys are read independently, so their order here does not matter. An
                        // absent key keeps the current value. Each assignment goes through its
                        // setter and therefore marks the property dirty, so received values are
                        // sent out again later.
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

                         if(args.ContainsKey("dataContext")) {
                    // The value from ConvertReturnValue passes through the protected setter, so
                    // OnRefChanged runs as for any other assignment.
                    DataContext = ConvertReturnValue(args["dataContext"]);
                }
                            if(args.ContainsKey("position"))
                            {
                                // Position is assigned through its public setter, which marks it
                                // dirty like the rest.
                                Position = JsonToPoint(args["position"]);
                            }
                                         if (args.ContainsKey("originalEvent")) {
                    OriginalEvent = ConvertReturnValue(args["originalEvent"]);
                }
                
                        // The reset sits after the last assignment, so every property above is
                        // applied with SuppressParentNotify set.
                        SuppressParentNotify = false;
                    }
                    }}

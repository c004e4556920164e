using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Series wrapper whose settings are tracked by dirty property name. SerializeCore sends only
    /// the dirty ones to the browser-side renderer. Axes, the triangles source and the status event
    /// are sent as reference names, not as values.
    /// </summary>
    public class IgbScatterTriangulationSeries : IgbSeries
    {
        /// <summary>
        /// Renderer type name. It must match the type the browser-side renderer creates for this
        /// series.
        /// </summary>
        public override string Type        { get { return "ScatterTriangulationSeries";        } }

        private string _xMemberPath;
        private string _yMemberPath;
        private string _xAxisRef;
        IgbNumericXAxis _xAxis;
        private string _xAxisScript;
        private string _xAxisName;
        private string _yAxisRef;
        IgbNumericYAxis _yAxis;
        private string _yAxisScript;
        private string _yAxisName;
        private string _trianglesSourceRef;
        private object _trianglesSource;
        private string _trianglesSourceScript;
        private string _triangleVertexMemberPath1;
        private string _triangleVertexMemberPath2;
        private string _triangleVertexMemberPath3;
        private string _xMemberAsLegendLabel;
        private string _yMemberAsLegendLabel;
        private string _xMemberAsLegendUnit;
        private string _yMemberAsLegendUnit;
        private string _triangulationStatusChangedRef;
        private string _triangulationStatusChangedScript;
        private EventCallback<IgbTriangulationStatusEventArgs>? _triangulationStatusChanged;

        /// <summary>
        /// Gets or sets the x-member path.
        /// </summary>
        [Parameter]
        public string XMemberPath
        {
            get
            {
                return _xMemberPath;
            }
            set
            {
                // The property is marked dirty when the value changes or when it is not yet dirty.
                // So the first assignment is always sent, even when it equals the default. The
                // field is assigned either way.
                if (_xMemberPath != value || !IsPropDirty("XMemberPath"))
                {
                    MarkPropDirty("XMemberPath");
                }
                _xMemberPath = value;
            }
        }

        /// <summary>
        /// Gets or sets the y-member path.
        /// </summary>
        [Parameter]
        public string YMemberPath
        {
            get
            {
                return _yMemberPath;
            }
            set
            {
                if (_yMemberPath != value || !IsPropDirty("YMemberPath"))
                {
                    MarkPropDirty("YMemberPath");
                }
                _yMemberPath = value;
            }
        }

        /// <summary>
        /// Gets or sets the x-axis.
        /// </summary>
        [Parameter]
        public IgbNumericXAxis XAxis
        {
            get
            {
                return _xAxis;
            }
            set
            {
                var oldValue = _xAxis;
                // Compared by reference, so a different axis instance with identical settings
                // still counts as a change.
                if (oldValue != value || !IsPropDirty("XAxis"))
                {
                    MarkPropDirty("XAxis");
                    _xAxis = value;

                    // The axis object is never serialized. The callback stores the reference name
                    // in _xAxisRef and marks "XAxisRef", which is the name SerializeCore checks,
                    // not "XAxis".
                    OnRefChanged("XAxis", oldValue, value, false, true, (refName, old, newValue) => { _xAxisRef = refName; MarkPropDirty("XAxisRef"); });
                }
            }
        }

        [Parameter]
        public string XAxisScript
        {
            get
            {
                return _xAxisScript;
            }
            set
            {
                string oldValue = _xAxisScript;
                // Shares the "XAxis" dirty name with XAxis, and both callbacks write _xAxisRef.
                // Whichever of the two is set last decides the reference that is sent.
                if (oldValue != value || !IsPropDirty("XAxis"))
                {
                    MarkPropDirty("XAxis");
                    OnRefChanged("XAxis", oldValue, value, true, true, (refName, old, newValue) => { _xAxisRef = refName; MarkPropDirty("XAxisRef"); });
                }
            }
        }

        /// <summary>
        /// Read only by BindAxes to pick XAxis from the chart's axes. It is not dirty-tracked and
        /// is never sent to the renderer.
        /// </summary>
        [Parameter]
        public string XAxisName
        {
            get
            {
                return _xAxisName;
            }
            set
            {
                _xAxisName = value;
            }
        }

        /// <summary>
        /// Gets or sets the y-axis.
        /// </summary>
        [Parameter]
        public IgbNumericYAxis YAxis
        {
            get
            {
                return _yAxis;
            }
            set
            {
                var oldValue = _yAxis;
                // Same reference rule as XAxis. The resulting name goes to _yAxisRef under
                // "YAxisRef".
                if (oldValue != value || !IsPropDirty("YAxis"))
                {
                    MarkPropDirty("YAxis");
                    _yAxis = value;

                    OnRefChanged("YAxis", oldValue, value, false, true, (refName, old, newValue) => { _yAxisRef = refName; MarkPropDirty("YAxisRef"); });
                }
            }
        }

        [Parameter]
        public string YAxisScript
        {
            get
            {
                return _yAxisScript;
            }
            set
            {
                string oldValue = _yAxisScript;
                // Shares the "YAxis" dirty name and the _yAxisRef slot with YAxis, so the last one
                // set wins.
                if (oldValue != value || !IsPropDirty("YAxis"))
                {
                    MarkPropDirty("YAxis");
                    OnRefChanged("YAxis", oldValue, value, true, true, (refName, old, newValue) => { _yAxisRef = refName; MarkPropDirty("YAxisRef"); });
                }
            }
        }

        /// <summary>
        /// Read only by BindAxes. It is not dirty-tracked and not sent.
        /// </summary>
        [Parameter]
        public string YAxisName
        {
            get
            {
                return _yAxisName;
            }
            set
            {
                _yAxisName = value;
            }
        }

        /// <summary>
        /// Gets or sets the triangles source.
        /// </summary>
        [Parameter]
        public object TrianglesSource
        {
            get
            {
                return _trianglesSource;
            }
            set
            {
                var oldValue = _trianglesSource;
                if (oldValue != value || !IsPropDirty("TrianglesSource"))
                {
                    MarkPropDirty("TrianglesSource");
                    _trianglesSource = value;

                    // Only the reference name in _trianglesSourceRef reaches the renderer. The
                    // triangles data itself does not pass through SerializeCore.
                    OnRefChanged("TrianglesSource", oldValue, value, false, false, (refName, old, newValue) => { _trianglesSourceRef = refName; MarkPropDirty("TrianglesSourceRef"); });
                }
            }
        }

        [Parameter]
        public string TrianglesSourceScript
        {
            get
            {
                return _trianglesSourceScript;
            }
            set
            {
                string oldValue = _trianglesSourceScript;
                // Shares "TrianglesSource" and _trianglesSourceRef with TrianglesSource, so the
                // last one set decides the reference.
                if (oldValue != value || !IsPropDirty("TrianglesSource"))
                {
                    MarkPropDirty("TrianglesSource");
                    OnRefChanged("TrianglesSource", oldValue, value, true, false, (refName, old, newValue) => { _trianglesSourceRef = refName; MarkPropDirty("TrianglesSourceRef"); });
                }
            }
        }

        /// <summary>
        /// Gets or sets the triangle-vertex-member-path-1.
        /// </summary>
        [Parameter]
        public string TriangleVertexMemberPath1
        {
            get
            {
                return _triangleVertexMemberPath1;
            }
            set
            {
                if (_triangleVertexMemberPath1 != value || !IsPropDirty("TriangleVertexMemberPath1"))
                {
                    MarkPropDirty("TriangleVertexMemberPath1");
                }
                _triangleVertexMemberPath1 = value;
            }
        }

        /// <summary>
        /// Gets or sets the triangle-vertex-member-path-2.
        /// </summary>
        [Parameter]
        public string TriangleVertexMemberPath2
        {
            get
            {
                return _triangleVertexMemberPath2;
            }
            set
            {
                if (_triangleVertexMemberPath2 != value || !IsPropDirty("TriangleVertexMemberPath2"))
                {
                    MarkPropDirty("TriangleVertexMemberPath2");
                }
                _triangleVertexMemberPath2 = value;
            }
        }

        /// <summary>
        /// Gets or sets the triangle-vertex-member-path-3.
        /// </summary>
        [Parameter]
        public string TriangleVertexMemberPath3
        {
            get
            {
                return _triangleVertexMemberPath3;
            }
            set
            {
                if (_triangleVertexMemberPath3 != value || !IsPropDirty("TriangleVertexMemberPath3"))
                {
                    MarkPropDirty("TriangleVertexMemberPath3");
                }
                _triangleVertexMemberPath3 = value;
            }
        }

        /// <summary>
        /// Gets or sets the x-member-as-legend-label.
        /// </summary>
        [Parameter]
        public string XMemberAsLegendLabel
        {
            get
            {
                return _xMemberAsLegendLabel;
            }
            set
            {
                if (_xMemberAsLegendLabel != value || !IsPropDirty("XMemberAsLegendLabel"))
                {
                    MarkPropDirty("XMemberAsLegendLabel");
                }
                _xMemberAsLegendLabel = value;
            }
        }

        /// <summary>
        /// Gets or sets the y-member-as-legend-label.
        /// </summary>
        [Parameter]
        public string YMemberAsLegendLabel
        {
            get
            {
                return _yMemberAsLegendLabel;
            }
            set
            {
                if (_yMemberAsLegendLabel != value || !IsPropDirty("YMemberAsLegendLabel"))
                {
                    MarkPropDirty("YMemberAsLegendLabel");
                }
                _yMemberAsLegendLabel = value;
            }
        }

        /// <summary>
        /// Gets or sets the x-member-as-legend-unit.
        /// </summary>
        [Parameter]
        public string XMemberAsLegendUnit
        {
            get
            {
                return _xMemberAsLegendUnit;
            }
            set
            {
                if (_xMemberAsLegendUnit != value || !IsPropDirty("XMemberAsLegendUnit"))
                {
                    MarkPropDirty("XMemberAsLegendUnit");
                }
                _xMemberAsLegendUnit = value;
            }
        }

        /// <summary>
        /// Gets or sets the y-member-as-legend-unit.
        /// </summary>
        [Parameter]
        public string YMemberAsLegendUnit
        {
            get
            {
                return _yMemberAsLegendUnit;
            }
            set
            {
                if (_yMemberAsLegendUnit != value || !IsPropDirty("YMemberAsLegendUnit"))
                {
                    MarkPropDirty("YMemberAsLegendUnit");
                }
                _yMemberAsLegendUnit = value;
            }
        }

        /// <summary>
        /// Runs after the base binding. It resolves XAxisName and YAxisName against the chart's
        /// axes. A null or empty name leaves that axis unchanged. If several axes share the name,
        /// the last match wins. A match of the wrong axis type throws InvalidCastException at the
        /// cast.
        /// </summary>
        protected internal override void BindAxes(IgbAxis[] Axes)
        {
            base.BindAxes(Axes);

            for (int i = 0; i < Axes.Length; i++)
            {
                if (XAxisName != null && XAxisName.Length > 0 && Axes[i].Name == XAxisName)
                {
                    // Assigns through the property rather than the field, so the axis reference is
                    // marked dirty and re-sent.
                    XAxis = (IgbNumericXAxis)Axes[i];
                }
            }

            for (int i = 0; i < Axes.Length; i++)
            {
                if (YAxisName != null && YAxisName.Length > 0 && Axes[i].Name == YAxisName)
                {
                    YAxis = (IgbNumericYAxis)Axes[i];
                }
            }
        }

        /// <summary>
        /// Defers to the base lookup only. This series adds no named children of its own.
        /// </summary>
        public override object FindByName(string name)
        {
            var found = base.FindByName(name);
            if (found != null)
            {
                return found;
            }

            return null;
        }

        /// <summary>
        /// This method can only be used after a view has been loaded.
        /// This can be detected with the Loaded= event on a IgbDataChart.
        /// </summary>
        public override async Task<object> GetItemValueAsync(object item, string memberPathName)
        {
            // The kind array gives the marshalling of each argument in order, so it must stay the
            // same length and order as the argument array. A null from the renderer or from the
            // conversion is returned as null.
            var obj = await InvokeMethod("getItemValue", new[] { ObjectToParam(item), StringToString(memberPathName) }, new string[] { "Json", "String" });
            if (obj == null)
            {
                return null;
            }

            var objRet = ReturnToObject<object>(obj);

            if (objRet == null)
            {
                return null;
            }

            return objRet;
        }

        /// <summary>
        /// This method can only be used after a view has been loaded.
        /// This can be detected with the Loaded= event on a IgbDataChart.
        /// </summary>
        public override object GetItemValue(object item, string memberPathName)
        {
            // Blocking form of the same renderer call, with the same argument and kind order.
            var obj = InvokeMethodSync("getItemValue", new[] { ObjectToParam(item), StringToString(memberPathName) }, new string[] { "Json", "String" });
            if (obj == null)
            {
                return null;
            }

            var objRet = ReturnToObject<object>(obj);

            if (objRet == null)
            {
                return null;
            }

            return objRet;
        }

        /// <summary>
        /// This method can only be used after a view has been loaded.
        /// This can be detected with the Loaded= event on a IgbDataChart.
        /// </summary>
        public override async Task<string> GetMemberPathValueAsync(string memberPathName)
        {
            // The member path name is passed as a plain string, and the result is converted back
            // with ReturnToString.
            var obj = await InvokeMethod("getMemberPathValue", new[] { StringToString(memberPathName) }, new string[] { "String" });
            return ReturnToString(obj);
        }

        /// <summary>
        /// This method can only be used after a view has been loaded.
        /// This can be detected with the Loaded= event on a IgbDataChart.
        /// </summary>
        public override string GetMemberPathValue(string memberPathName)
        {
            var obj = InvokeMethodSync("getMemberPathValue", new[] { StringToString(memberPathName) }, new string[] { "String" });
            return ReturnToString(obj);
        }

        /// <summary>
        /// Checks if a specified axis can be used as a Y-Axis for the series.
        /// </summary>
        public async Task<bool> CanUseAsYAxisAsync(object axis)
        {
            // The axis is marshalled as JSON before the renderer checks it.
            var obj = await InvokeMethod("canUseAsYAxis", new[] { ObjectToParam(axis) }, new string[] { "Json" });
            return ReturnToBoolean(obj);
        }

        /// <summary>
        /// Checks if a specified axis can be used as a Y-Axis for the series.
        /// </summary>
        public bool CanUseAsYAxis(object axis)
        {
            var obj = InvokeMethodSync("canUseAsYAxis", new[] { ObjectToParam(axis) }, new string[] { "Json" });
            return ReturnToBoolean(obj);
        }

        /// <summary>
        /// Checks if a specified axis can be used as an X-Axis for the series.
        /// </summary>
        public async Task<bool> CanUseAsXAxisAsync(object axis)
        {
            var obj = await InvokeMethod("canUseAsXAxis", new[] { ObjectToParam(axis) }, new string[] { "Json" });
            return ReturnToBoolean(obj);
        }

        /// <summary>
        /// Checks if a specified axis can be used as an X-Axis for the series.
        /// </summary>
        public bool CanUseAsXAxis(object axis)
        {
            var obj = InvokeMethodSync("canUseAsXAxis", new[] { ObjectToParam(axis) }, new string[] { "Json" });
            return ReturnToBoolean(obj);
        }


        /// <summary>
        /// Registers a script handler under the same "TriangulationStatusChanged" reference as the
        /// callback property. Both write _triangulationStatusChangedRef, so the last one set wins.
        /// </summary>
        [Parameter]
        public string TriangulationStatusChangedScript
        {
            get
            {
                return _triangulationStatusChangedScript;
            }
            set
            {
                OnRefChanged("TriangulationStatusChanged", null, value, true, false, (refName, oldValue, newValue) => { _triangulationStatusChangedRef = refName; MarkPropDirty("TriangulationStatusChangedRef"); });
            }
        }

        [Parameter]
        public EventCallback<IgbTriangulationStatusEventArgs> TriangulationStatusChanged
        {
            get
            {
                // An unset callback is held as null but returned as Empty, so readers never see a
                // null.
                if (!_triangulationStatusChanged.HasValue)
                {
                    return EventCallback<IgbTriangulationStatusEventArgs>.Empty;
                }

                return _triangulationStatusChanged.Value;
            }
            set
            {
                // Assigning Empty clears the handler on both sides. The stored callback, the
                // SetHandler registration and the reference name all become null, and the
                // reference is marked dirty so the cleared state is sent.
                if (!value.Equals(EventCallback<IgbTriangulationStatusEventArgs>.Empty))
                {
                    // Blazor passes parameters again on every render. This comparison skips
                    // re-registration when the callback is unchanged, so the reference is not
                    // re-marked dirty each time.
                    if (!CompareEventCallbacks<EventCallback<IgbTriangulationStatusEventArgs>?>(value, _triangulationStatusChanged, ref eventCallbacksCache))
                    {
                        _triangulationStatusChanged = value;

                        this.SetHandler<IgbTriangulationStatusEventArgs>(Name, "TriangulationStatusChanged", value, (args) => { });
                        // The renderer gets a fixed reference built from the event name. The C#
                        // callback itself is wired through SetHandler above.
                        OnRefChanged("TriangulationStatusChanged", null, "event:::TriangulationStatusChanged", true, false, (refName, oldValue, newValue) => { _triangulationStatusChangedRef = refName; MarkPropDirty("TriangulationStatusChangedRef"); });
                    }
                }
                else
                {
                    _triangulationStatusChanged = null;

                    this.SetHandler<IgbTriangulationStatusEventArgs>(Name, "TriangulationStatusChanged", null, null);
                    OnRefChanged("TriangulationStatusChanged", null, null, true, false, (refName, oldValue, newValue) => { _triangulationStatusChangedRef = null; MarkPropDirty("TriangulationStatusChangedRef"); });
                }
            }
        }

        /// <summary>
        /// Base settings are written first, then only the dirty ones here. Axes, triangles source
        /// and status event go out as their Ref names. XAxisName and YAxisName are never written.
        /// The key strings must match the renderer's property names.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("XMemberPath"))
            {
                ser.AddStringProp("xMemberPath", _xMemberPath);
            }
            if (IsPropDirty("YMemberPath"))
            {
                ser.AddStringProp("yMemberPath", _yMemberPath);
            }
            if (IsPropDirty("XAxisRef"))
            {
                ser.AddStringProp("xAxisRef", _xAxisRef);
            }
            if (IsPropDirty("YAxisRef"))
            {
                ser.AddStringProp("yAxisRef", _yAxisRef);
            }
            if (IsPropDirty("TrianglesSourceRef"))
            {
                ser.AddStringProp("trianglesSourceRef", _trianglesSourceRef);
            }
            if (IsPropDirty("TriangleVertexMemberPath1"))
            {
                ser.AddStringProp("triangleVertexMemberPath1", _triangleVertexMemberPath1);
            }
            if (IsPropDirty("TriangleVertexMemberPath2"))
            {
                ser.AddStringProp("triangleVertexMemberPath2", _triangleVertexMemberPath2);
            }
            if (IsPropDirty("TriangleVertexMemberPath3"))
            {
                ser.AddStringProp("triangleVertexMemberPath3", _triangleVertexMemberPath3);
            }
            if (IsPropDirty("XMemberAsLegendLabel"))
            {
                ser.AddStringProp("xMemberAsLegendLabel", _xMemberAsLegendLabel);
            }
            if (IsPropDirty("YMemberAsLegendLabel"))
            {
                ser.AddStringProp("yMemberAsLegendLabel", _yMemberAsLegendLabel);
            }
            if (IsPropDirty("XMemberAsLegendUnit"))
            {
                ser.AddStringProp("xMemberAsLegendUnit", _xMemberAsLegendUnit);
            }
            if (IsPropDirty("YMemberAsLegendUnit"))
            {
                ser.AddStringProp("yMemberAsLegendUnit", _yMemberAsLegendUnit);
            }
            if (IsPropDirty("TriangulationStatusChangedRef"))
            {
                ser.AddStringProp("triangulationStatusChangedRef", _triangulationStatusChangedRef);
            }
        }
    }
}

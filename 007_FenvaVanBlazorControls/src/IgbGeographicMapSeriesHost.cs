using System;
using System.Text.Json;
using System.Threading.Tasks;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Series host for the geographic map. Each query has an async and a sync form that call the
    /// same browser-side method with the same arguments and convert the reply with the same helper.
    /// A change to one form must be mirrored in the other.
    /// </summary>
    public partial class IgbGeographicMapSeriesHost : IgbSeries
    {
        public override string Type
        {
            get
            {
                return "GeographicMapSeriesHost";
            }
        }
        #region VisibleFromScale
        /// <summary>
        /// Starts at 0 and is sent only after it has been assigned, since SerializeCore writes it
        /// only when dirty.
        /// </summary>
        double _visibleFromScale;
        [Parameter]
        public double VisibleFromScale
        {
            get
            {
                return _visibleFromScale;
            }
            set {
                if (_visibleFromScale != value || !IsPropDirty("VisibleFromScale")) {
                    MarkPropDirty("VisibleFromScale");
                }
                _visibleFromScale = value;
            }
        }
        #endregion
        #region CoercionMethods
        object _coercionMethods;
        string _coercionMethodsScript;
        /// <summary>
        /// Sets custom coercion methods used by the series host, to coerce value/indexes used on X-axis and Y-axis.
        /// </summary>
        [Parameter]
        public override object CoercionMethods {
            get {
                return _coercionMethods;
            }
            set {
                object oldValue = _coercionMethods;
                // Only a changed value, or the first assignment while the property is still clean,
                // updates the field and registers the ref again.
                if (oldValue != value || !IsPropDirty("CoercionMethods")) {
                    MarkPropDirty("CoercionMethods");
                    _coercionMethods = value;
                    // isCode is false, so the object is registered as a value rather than as
                    // script code. The script setter below passes true.
                    bool isCode = false;
                    OnRefChanged<object>(
                        nameof(CoercionMethods),
                        oldValue,
                        value,
                        isCode:         isCode,
                        forceMarkDirty: false,
                        setAction:      (refName, old, newValue) => {
                            _coercionMethodsRef = refName;
                            MarkPropDirty(nameof(CoercionMethodsRef));
                        });
                }
            }
        }
        /// <summary>
        /// Sets custom coercion methods used by the series host, to coerce value/indexes used on X-axis and Y-axis.
        /// </summary>
        [Parameter]
        public override string CoercionMethodsScript {
            get {
                return _coercionMethodsScript;
            }
            set {
                // The script form shares the "CoercionMethods" dirty key and _coercionMethodsRef
                // with the object form. Whichever of the two was assigned last decides the ref
                // that is sent.
                string oldValue = _coercionMethodsScript;
                if (oldValue != value || !IsPropDirty("CoercionMethods")) {
                    MarkPropDirty("CoercionMethods");
                    _coercionMethodsScript = value;
                    bool isCode = true;
                    OnRefChanged<string>(
                        nameof(CoercionMethods),
                        oldValue,
                        value,
                        isCode:         isCode,
                        forceMarkDirty: false,
                        setAction:      (refName, old, newValue) => {
                            _coercionMethodsRef = refName;
                            MarkPropDirty(nameof(CoercionMethodsRef));
                        });
                }
            }
        }
        #endregion
        #region Descendants / Ancestors traversal helpers
        /// <summary>
        /// Returns a single-level descendant object (if it exists)
        /// with the given Name.
        /// </summary>
        /// <param name="name">Any descendant component Name.</param>
        /// <returns>An object that is a descendant of the current series host (if any).</returns>
        public override object FindByName(string name)
        {
            object o = null;
            // Lookup defers entirely to the base class, and a miss returns null.
            o = base.FindByName(name); if (o is not null) { return o; }
            return null;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Notifies the series that its indexed properties have changed.
        /// </summary>
        public override async Task NotifyIndexedPropertiesChangedAsync()
        {
            // Both arrays are empty because the browser method takes no arguments, and the reply
            // is not used.
            await InvokeMethod("notifyIndexedPropertiesChanged", new object[0], new string[0], null);
        }

        /// <summary>
        /// Notifies the series that its indexed properties have changed.
        /// </summary>
        public override void NotifyIndexedPropertiesChanged()
        {
            InvokeMethodSync("notifyIndexedPropertiesChanged", new object[0], new string[0], null);
        }

        /// <summary>
        /// The following func is to get an item property value dynamically by lookup up the
        /// field(s) specified in the prop path
        /// </summary>
        public override async Task<object> GetItemValueAsync(object item, string memberPathName)
        {
            // The second array gives the wire type of each argument and must stay parallel to the
            // first. The item goes as JSON and the member path as a string.
            object __tmpRetVar = await InvokeMethod("getItemValue", new object[]{ObjectToParam(item), StringToString(memberPathName)}, new string[]{"Json", "String"}, null);
            // A null reply, or one that ReturnToObject maps to null, yields null. A missing item
            // and a null member value therefore look the same to the caller.
            if (__tmpRetVar == null) {
                return null;
            }
            var __tmpRetVarCast = ReturnToObject<object>(__tmpRetVar);
            if (__tmpRetVarCast == null) {
                return null;
            }
            return __tmpRetVarCast;
        }

        /// <summary>
        /// The following func is to get an item property value dynamically by lookup up the
        /// field(s) specified in the prop path
        /// </summary>
        public override object GetItemValue(object item, string memberPathName)
        {
            object __tmpRetVar = InvokeMethodSync("getItemValue", new object[]{ObjectToParam(item), StringToString(memberPathName)}, new string[]{"Json", "String"}, null);
            if (__tmpRetVar == null) {
                return null;
            }
            var __tmpRetVarCast = ReturnToObject<object>(__tmpRetVar);
            if (__tmpRetVarCast == null) {
                return null;
            }
            return __tmpRetVarCast;
        }

        /// <summary>
        /// The following func is to get a member path value dynamically by lookup up the
        /// field(s) specified in the prop path
        /// </summary>
        public override async Task<string> GetMemberPathValueAsync(string memberPathName)
        {
            object __tmpRetVar = await InvokeMethod("getMemberPathValue", new object[]{StringToString(memberPathName)}, new string[]{"String"}, null);
            // ReturnToString converts the reply directly, with no separate null check as in
            // GetItemValue.
            return ReturnToString(__tmpRetVar);
        }

        /// <summary>
        /// The following func is to get a member path value dynamically by lookup up the
        /// field(s) specified in the prop path
        /// </summary>
        public override string GetMemberPathValue(string memberPathName)
        {
            object __tmpRetVar = InvokeMethodSync("getMemberPathValue", new object[]{StringToString(memberPathName)}, new string[]{"String"}, null);
            return ReturnToString(__tmpRetVar);
        }

        /// <summary>
        /// Returns an item at a target pixel or world location.
        /// </summary>
        public override async Task<object> GetItemAsync(Point world)
        {
            object __tmpRetVar = await InvokeMethod("getItem", new object[]{PointToJson(world)}, new string[]{"String"}, null);
            if (__tmpRetVar == null) {
                return null;
            }
            var __tmpRetVarCast = ReturnToObject<object>(__tmpRetVar);
            if (__tmpRetVarCast == null) {
                return null;
            }
            return __tmpRetVarCast;
        }

        /// <summary>
        /// Returns an item at a target pixel or world location.
        /// </summary>
        public override object GetItem(Point world)
        {
            object __tmpRetVar = InvokeMethodSync("getItem", new object[]{PointToJson(world)}, new string[]{"String"}, null);
            if (__tmpRetVar == null) {
                return null;
            }
            var __tmpRetVarCast = ReturnToObject<object>(__tmpRetVar);
            if (__tmpRetVarCast == null) {
                return null;
            }
            return __tmpRetVarCast;
        }

        /// <summary>
        /// Returns previous or exact index from world location
        /// (like mouse cursor in world location)
        /// </summary>
        public override async Task<int> GetPreviousOrExactIndexAsync(Point world, bool skipUnknowns)
        {
            // Flags are converted with BooleanToString but declared as "bool", and the world point
            // goes as a JSON string. Arguments are positional, so the two arrays must keep the
            // same order.
            object __tmpRetVar = await InvokeMethod("getPreviousOrExactIndex", new object[]{PointToJson(world), BooleanToString(skipUnknowns)}, new string[]{"String", "bool"}, null);
            // The reply is converted with ReturnToInt rather than cast directly.
            return ReturnToInt(__tmpRetVar);
        }

        /// <summary>
        /// Returns previous or exact index from world location
        /// (like mouse cursor in world location)
        /// </summary>
        public override int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
        {
            object __tmpRetVar = InvokeMethodSync("getPreviousOrExactIndex", new object[]{PointToJson(world), BooleanToString(skipUnknowns)}, new string[]{"String", "bool"}, null);
            return ReturnToInt(__tmpRetVar);
        }

        /// <summary>
        /// Returns next or exact index from world location
        /// (like mouse cursor in world location)
        /// </summary>
        public override async Task<int> GetNextOrExactIndexAsync(Point world, bool skipUnknowns)
        {
            object __tmpRetVar = await InvokeMethod("getNextOrExactIndex", new object[]{PointToJson(world), BooleanToString(skipUnknowns)}, new string[]{"String", "bool"}, null);
            return ReturnToInt(__tmpRetVar);
        }

        /// <summary>
        /// Returns next or exact index from world location
        /// (like mouse cursor in world location)
        /// </summary>
        public override int GetNextOrExactIndex(Point world, bool skipUnknowns)
        {
            object __tmpRetVar = InvokeMethodSync("getNextOrExactIndex", new object[]{PointToJson(world), BooleanToString(skipUnknowns)}, new string[]{"String", "bool"}, null);
            return ReturnToInt(__tmpRetVar);
        }

        /// <summary>
        /// Returns a series value from a world location
        /// Supported in basic scatter, category and financial
        /// </summary>
        public override async Task<double> GetSeriesValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // Arguments go in the order point, useInterpolation, skipUnknowns, matching the three
            // type hints.
            object __tmpRetVar = await InvokeMethod("getSeriesValue", new object[]{PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns)}, new string[]{"String", "bool", "bool"}, null);
            return ReturnToDouble(__tmpRetVar);
        }

        /// <summary>
        /// Returns a series value from a world location
        /// Supported in basic scatter, category and financial
        /// </summary>
        public override double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object __tmpRetVar = InvokeMethodSync("getSeriesValue", new object[]{PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns)}, new string[]{"String", "bool", "bool"}, null);
            return ReturnToDouble(__tmpRetVar);
        }

        /// <summary>
        /// Returns a series value from a world location
        /// supported in category and line/area
        /// </summary>
        public override async Task<Point> GetSeriesValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object __tmpRetVar = await InvokeMethod("getSeriesValuePosition", new object[]{PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns)}, new string[]{"String", "bool", "bool"}, null);
            // JsonToPoint parses the reply. No null check is made here, unlike the
            // object-returning queries.
            return JsonToPoint(__tmpRetVar);
        }

        /// <summary>
        /// Returns a series value from a world location
        /// supported in category and line/area
        /// </summary>
        public override Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object __tmpRetVar = InvokeMethodSync("getSeriesValuePosition", new object[]{PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns)}, new string[]{"String", "bool", "bool"}, null);
            return JsonToPoint(__tmpRetVar);
        }

        /// <summary>
        /// Returns a series value from a world location
        /// supported in category and line/area
        /// </summary>
        public override async Task<Rect> GetSeriesValueBoundingBoxAsync(Point world)
        {
            object __tmpRetVar = await InvokeMethod("getSeriesValueBoundingBox", new object[]{PointToJson(world)}, new string[]{"String"}, null);
            // The box comes back as JSON and is parsed with JsonToRect.
            return JsonToRect(__tmpRetVar);
        }

        /// <summary>
        /// Returns a series value from a world location
        /// supported in category and line/area
        /// </summary>
        public override Rect GetSeriesValueBoundingBox(Point world)
        {
            object __tmpRetVar = InvokeMethodSync("getSeriesValueBoundingBox", new object[]{PointToJson(world)}, new string[]{"String"}, null);
            return JsonToRect(__tmpRetVar);
        }

        /// <summary>
        /// Returns a marker bounding box from a world location
        /// supported in category and line/area
        /// </summary>
        public override async Task<Rect> GetSeriesValueMarkerBoundingBoxAsync(Point world)
        {
            object __tmpRetVar = await InvokeMethod("getSeriesValueMarkerBoundingBox", new object[]{PointToJson(world)}, new string[]{"String"}, null);
            return JsonToRect(__tmpRetVar);
        }

        /// <summary>
        /// Returns a marker bounding box from a world location
        /// supported in category and line/area
        /// </summary>
        public override Rect GetSeriesValueMarkerBoundingBox(Point world)
        {
            object __tmpRetVar = InvokeMethodSync("getSeriesValueMarkerBoundingBox", new object[]{PointToJson(world)}, new string[]{"String"}, null);
            return JsonToRect(__tmpRetVar);
        }

        /// <summary>
        /// Returns a series high value from a world location
        /// Supported in category and financial only
        /// </summary>
        public override async Task<double> GetSeriesHighValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object __tmpRetVar = await InvokeMethod("getSeriesHighValue", new object[]{PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns)}, new string[]{"String", "bool", "bool"}, null);
            return ReturnToDouble(__tmpRetVar);
        }

        /// <summary>
        /// Returns a series high value from a world location
        /// Supported in category and financial only
        /// </summary>
        public override double GetSeriesHighValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object __tmpRetVar = InvokeMethodSync("getSeriesHighValue", new object[]{PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns)}, new string[]{"String", "bool", "bool"}, null);
            return ReturnToDouble(__tmpRetVar);
        }

        /// <summary>
        /// Returns a series high value position from a world location
        /// Supported in category and financial only
        /// </summary>
        public override async Task<Point> GetSeriesHighValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object __tmpRetVar = await InvokeMethod("getSeriesHighValuePosition", new object[]{PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns)}, new string[]{"String", "bool", "bool"}, null);
            return JsonToPoint(__tmpRetVar);
        }

        /// <summary>
        /// Returns a series high value position from a world location
        /// Supported in category and financial only
        /// </summary>
        public override Point GetSeriesHighValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object __tmpRetVar = InvokeMethodSync("getSeriesHighValuePosition", new object[]{PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns)}, new string[]{"String", "bool", "bool"}, null);
            return JsonToPoint(__tmpRetVar);
        }

        /// <summary>
        /// Returns a series low value from a world location
        /// Supported in category and financial only
        /// </summary>
        public override async Task<double> GetSeriesLowValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object __tmpRetVar = await InvokeMethod("getSeriesLowValue", new object[]{PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns)}, new string[]{"String", "bool", "bool"}, null);
            return ReturnToDouble(__tmpRetVar);
        }

        /// <summary>
        /// Returns a series low value from a world location
        /// Supported in category and financial only
        /// </summary>
        public override double GetSeriesLowValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object __tmpRetVar = InvokeMethodSync("getSeriesLowValue", new object[]{PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns)}, new string[]{"String", "bool", "bool"}, null);
            return ReturnToDouble(__tmpRetVar);
        }

        /// <summary>
        /// Returns a series low value position from a world location
        /// Supported in category and financial only
        /// </summary>
        public override async Task<Point> GetSeriesLowValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object __tmpRetVar = await InvokeMethod("getSeriesLowValuePosition", new object[]{PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns)}, new string[]{"String", "bool", "bool"}, null);
            return JsonToPoint(__tmpRetVar);
        }

        /// <summary>
        /// Returns a series low value position from a world location
        /// Supported in category and financial only
        /// </summary>
        public override Point GetSeriesLowValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object __tmpRetVar = InvokeMethodSync("getSeriesLowValuePosition", new object[]{PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns)}, new string[]{"String", "bool", "bool"}, null);
            return JsonToPoint(__tmpRetVar);
        }

        /// <summary>
        /// Returns the series value from a series pixel
        /// </summary>
        public override async Task<Point> GetSeriesValuePositionFromSeriesPixelAsync(Point mouse, bool useInterpolation, bool skipUnknowns)
        {
            // Unlike the world-location queries above, this takes a point in series pixel
            // coordinates.
            object __tmpRetVar = await InvokeMethod("getSeriesValuePositionFromSeriesPixel", new object[]{PointToJson(mouse), BooleanToString(useInterpolation), BooleanToString(skipUnknowns)}, new string[]{"String", "bool", "bool"}, null);
            return JsonToPoint(__tmpRetVar);
        }

        /// <summary>
        /// Returns the series value from a series pixel
        /// </summary>
        public override Point GetSeriesValuePositionFromSeriesPixel(Point mouse, bool useInterpolation, bool skipUnknowns)
        {
            object __tmpRetVar = InvokeMethodSync("getSeriesValuePositionFromSeriesPixel", new object[]{PointToJson(mouse), BooleanToString(useInterpolation), BooleanToString(skipUnknowns)}, new string[]{"String", "bool", "bool"}, null);
            return JsonToPoint(__tmpRetVar);
        }

        /// <summary>
        /// Returns the series value from a series pixel
        /// </summary>
        public override async Task<double> GetSeriesValueFromSeriesPixelAsync(Point mouse, bool useInterpolation, bool skipUnknowns)
        {
            object __tmpRetVar = await InvokeMethod("getSeriesValueFromSeriesPixel", new object[]{PointToJson(mouse), BooleanToString(useInterpolation), BooleanToString(skipUnknowns)}, new string[]{"String", "bool", "bool"}, null);
            return ReturnToDouble(__tmpRetVar);
        }

        /// <summary>
        /// Returns the series value from a series pixel
        /// </summary>
        public override double GetSeriesValueFromSeriesPixel(Point mouse, bool useInterpolation, bool skipUnknowns)
        {
            object __tmpRetVar = InvokeMethodSync("getSeriesValueFromSeriesPixel", new object[]{PointToJson(mouse), BooleanToString(useInterpolation), BooleanToString(skipUnknowns)}, new string[]{"String", "bool", "bool"}, null);
            return ReturnToDouble(__tmpRetVar);
        }

        /// <summary>
        /// Returns a pixel item span from a series pixel
        /// </summary>
        public override async Task<double> GetItemSpanAsync()
        {
            // No arguments are sent, but both arrays are still passed, empty.
            object __tmpRetVar = await InvokeMethod("getItemSpan", new object[0], new string[0], null);
            return ReturnToDouble(__tmpRetVar);
        }

        /// <summary>
        /// Returns a pixel item span from a series pixel
        /// </summary>
        public override double GetItemSpan()
        {
            object __tmpRetVar = InvokeMethodSync("getItemSpan", new object[0], new string[0], null);
            return ReturnToDouble(__tmpRetVar);
        }

        /// <summary>
        /// Prompts a series to (re)render
        /// </summary>
        public override async Task RenderSeriesAsync(bool animate)
        {
            // The animate flag is the only argument. It is sent as a string with a "bool" type
            // hint.
            await InvokeMethod("renderSeries", new object[]{BooleanToString(animate)}, new string[]{"bool"}, null);
        }

        /// <summary>
        /// Prompts a series to (re)render
        /// </summary>
        public override void RenderSeries(bool animate)
        {
            InvokeMethodSync("renderSeries", new object[]{BooleanToString(animate)}, new string[]{"bool"}, null);
        }

        /// <summary>
        /// Begins series style update.
        /// </summary>
        public override async Task StyleUpdatedAsync()
        {
            await InvokeMethod("styleUpdated", new object[0], new string[0], null);
        }

        /// <summary>
        /// Begins series style update.
        /// </summary>
        public override void StyleUpdated()
        {
            InvokeMethodSync("styleUpdated", new object[0], new string[0], null);
        }
        #endregion

        #region Populate JSON.
        /// <summary>
        /// Base properties are written first. This class adds only visibleFromScale, and only when
        /// it is dirty.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("VisibleFromScale")) { ser.AddNumberProp("visibleFromScale",_visibleFromScale); }
        }
        #endregion
    }
}

using System.Globalization;
using System.Reflection;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Base of every component and of the objects they hand to the browser (columns, event args,
    /// settings). A setter records its property as dirty; SerializeCore writes the dirty ones;
    /// FromEventJson reads values that come back from the browser. An element set on a property of
    /// another (AttachChild) or held in one of its collections passes its changes up, so the
    /// control that owns the browser element sends them on its next render.
    /// </summary>
    public abstract partial class BaseRendererElement : ComponentBase
    {
        private readonly HashSet<string> _dirtyProps = new HashSet<string>();
        internal string _name;
        private IFenvaVanBlazor _igBlazor;

        /// <summary>The element or control this one is set on, or null.</summary>
        internal BaseRendererElement ParentElement { get; set; }

        /// <summary>The element this one belongs to (a grid for its selected keys and cells).</summary>
        public BaseRendererElement Parent
        {
            get => ParentElement;
            set => ParentElement = value;
        }

        /// <summary>The property of ParentElement that holds this element.</summary>
        internal string ParentPropertyName { get; set; }

        /// <summary>The runtime; an element that is not rendered itself takes its parent's.</summary>
        [Inject]
        public IFenvaVanBlazor IgBlazor
        {
            get => _igBlazor ?? ParentElement?.IgBlazor;
            set => _igBlazor = value;
        }

        /// <summary>The browser-side type name of the element.</summary>
        public virtual string Type => GetType().Name;

        /// <summary>The name the element is found by (FindByName) and referred to by others.</summary>
        [Parameter]
        public string Name
        {
            get => _name;
            set
            {
                if (_name != value || !IsPropDirty("Name")) { MarkPropDirty("Name"); }
                _name = value;
            }
        }

        /// <summary>The name of the cascading value a parent passes itself down to its children as.</summary>
        protected virtual string ParentTypeName => null;
        protected virtual bool SupportsVisualChildren => false;
        protected virtual bool NeedsDynamicContent => false;
        protected virtual ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Immediate;

        /// <summary>The browser-side object the methods of this element are called on, if not the element itself.</summary>
        protected virtual string MethodTarget => null;

        /// <summary>
        /// True when the component renders the browser element itself, so a value the browser
        /// reports is set through the property's setter.
        /// </summary>
        protected virtual bool UseDirectRender => false;

        /// <summary>While true, property changes are not passed on to the parent.</summary>
        protected internal bool SuppressParentNotify { get; set; }

        /// <summary>The control that owns the browser element this element belongs to.</summary>
        internal BaseRendererControl OwnerControl
        {
            get
            {
                BaseRendererElement current = this;
                while (current != null)
                {
                    if (current is BaseRendererControl control)
                    {
                        return control;
                    }
                    current = current.ParentElement;
                }
                return null;
            }
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            if (IgBlazor != null)
            {
                EnsureModulesLoaded();
            }
        }

        /// <summary>Requests the browser-side modules the element needs.</summary>
        protected virtual void EnsureModulesLoaded()
        {
        }

        public virtual object FindByName(string name)
        {
            return name != null && name == _name ? this : null;
        }

        public bool IsPropDirty(string propertyName)
        {
            return _dirtyProps.Contains(propertyName);
        }

        /// <summary>True when the value differs from the one held.</summary>
        protected internal bool IsPropNew(object oldValue, object newValue)
        {
            return !Equals(oldValue, newValue);
        }

        public void MarkPropDirty(string propertyName)
        {
            _dirtyProps.Add(propertyName);
            if (!SuppressParentNotify)
            {
                OnPropDirty(propertyName);
            }
        }

        /// <summary>Passes a change up to the parent, under the parent's property that holds this element.</summary>
        internal virtual void OnPropDirty(string propertyName)
        {
            if (ParentElement != null && ParentPropertyName != null)
            {
                ParentElement.MarkPropDirty(ParentPropertyName);
            }
        }

        /// <summary>
        /// A property now holds the value the browser reported, so it is no longer sent back.
        /// </summary>
        protected internal void OnPropertyPropagatedOut(string name, string propertyName)
        {
            _dirtyProps.Remove(propertyName);
        }

        internal void ClearDirty()
        {
            _dirtyProps.Clear();
        }

        /// <summary>Sets this element as the parent of child (a property value of this element).</summary>
        protected internal void AttachChild(object child)
        {
            if (child is BaseRendererElement element)
            {
                element.ParentElement = this;
            }
            else if (child is IBaseCollection collection)
            {
                collection.Parent = this;
            }
        }

        protected internal void AttachChild<T>(object child)
        {
            AttachChild(child);
        }

        protected internal void DetachChild(object child)
        {
            if (child is BaseRendererElement element && element.ParentElement == this)
            {
                element.ParentElement = null;
            }
        }

        /// <summary>Writes the dirty properties; overrides add their own after the base ones.</summary>
        internal virtual void SerializeCore(RendererSerializer ser)
        {
            if (IsPropDirty("Name")) ser.AddStringProp("name", _name);
        }

        /// <summary>Writes the element as one JSON object: its type and its dirty properties.</summary>
        internal void Serialize(RendererSerializer ser)
        {
            ser.Writer.WriteStartObject();
            ser.Writer.WriteString("type", Type);
            if (!IsPropDirty("Name"))
            {
                // Every element goes with a name, so the browser can name it back in events and
                // method calls.
                _name ??= NewName();
                ser.Writer.WriteString("name", _name);
            }
            SerializeCore(ser);
            ser.Writer.WriteEndObject();
        }

        internal bool HasDirtyProps => _dirtyProps.Count > 0;

        protected internal virtual void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
        }

        protected internal virtual void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
        }

        #region To the browser
        protected internal object ObjectToParam(object value)
        {
            return RendererSerializer.ToJson(value);
        }

        protected internal object ObjectToParam(object value, Type type)
        {
            return RendererSerializer.ToJson(value);
        }

        protected internal object ObjectArrayToParam(object value)
        {
            return RendererSerializer.ToJson(value);
        }

        protected internal string StringToString(object value)
        {
            return ReturnToString(value);
        }

        protected internal string BooleanToString(bool value)
        {
            return value ? "true" : "false";
        }

        protected internal string DateToString(DateTime value)
        {
            return value.ToString("o", CultureInfo.InvariantCulture);
        }

        protected internal string PointToJson(Point value)
        {
            return RendererSerializer.ToJson(value);
        }

        protected internal string RectToJson(Rect value)
        {
            return RendererSerializer.ToJson(value);
        }

        protected internal string BrushToString(string value)
        {
            return value;
        }

        protected internal string BrushToString(Brush value)
        {
            return value == null ? null : CSSColorUtil.BrushToString(value);
        }

        protected internal string StringArrayToString(string[] value)
        {
            return value == null ? null : string.Join(",", value);
        }

        protected internal string DoubleArrayToString(double[] value)
        {
            return value == null ? null : string.Join(",", value.Select(v => v.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>The browser-side name of an enum member: its WCEnumName, else its name camel-cased.</summary>
        public string EnumToString<T>(T value)
        {
            return RendererSerializer.EnumName(value);
        }
        #endregion

        #region From the browser
        /// <summary>The JSON value inside a returned value, if it is one.</summary>
        private static bool TryElement(object value, out JsonElement element)
        {
            if (value is JsonElement e)
            {
                element = e;
                return e.ValueKind != JsonValueKind.Null && e.ValueKind != JsonValueKind.Undefined;
            }
            if (value is string s && s.Length > 0 && (s[0] == '{' || s[0] == '['))
            {
                try
                {
                    element = JsonDocument.Parse(s).RootElement;
                    return true;
                }
                catch (JsonException)
                {
                }
            }
            element = default;
            return false;
        }

        protected internal string ReturnToString(object value)
        {
            if (value == null) return null;
            if (value is JsonElement e)
            {
                switch (e.ValueKind)
                {
                    case JsonValueKind.String: return e.GetString();
                    case JsonValueKind.Null:
                    case JsonValueKind.Undefined: return null;
                    default: return e.GetRawText();
                }
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        protected internal bool ReturnToBoolean(object value)
        {
            if (value == null) return false;
            if (value is JsonElement e)
            {
                if (e.ValueKind == JsonValueKind.True) return true;
                if (e.ValueKind == JsonValueKind.False) return false;
                if (e.ValueKind == JsonValueKind.Number) return e.GetDouble() != 0;
                value = ReturnToString(e);
            }
            if (value is bool b) return b;
            if (value is string s) return string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
            return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }

        protected internal double ReturnToDouble(object value)
        {
            if (value == null) return double.NaN;
            if (value is JsonElement e)
            {
                if (e.ValueKind == JsonValueKind.Number) return e.GetDouble();
                if (e.ValueKind != JsonValueKind.String) return double.NaN;
                value = e.GetString();
            }
            if (value is string s)
            {
                return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : double.NaN;
            }
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        protected internal int ReturnToInt(object value)
        {
            var d = ReturnToDouble(value);
            return double.IsNaN(d) ? 0 : (int)d;
        }

        protected internal long ReturnToLong(object value)
        {
            var d = ReturnToDouble(value);
            return double.IsNaN(d) ? 0 : (long)d;
        }

        protected internal DateTime ReturnToDate(object value)
        {
            var s = ReturnToString(value);
            if (s == null) return DateTime.MinValue;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var ms))
            {
                return DateTime.UnixEpoch.AddMilliseconds(ms);
            }
            return DateTime.Parse(s, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }

        protected internal string[] ReturnToStringArray(object value)
        {
            if (value is string[] a) return a;
            if (TryElement(value, out var e) && e.ValueKind == JsonValueKind.Array)
            {
                return e.EnumerateArray().Select(i => ReturnToString(i)).ToArray();
            }
            var s = ReturnToString(value);
            return s == null ? null : s.Split(',');
        }

        protected internal double[] ReturnToDoubleArray(object value)
        {
            if (value is double[] a) return a;
            if (TryElement(value, out var e) && e.ValueKind == JsonValueKind.Array)
            {
                return e.EnumerateArray().Select(i => ReturnToDouble(i)).ToArray();
            }
            var s = ReturnToString(value);
            return s == null ? null : s.Split(',').Select(i => ReturnToDouble(i)).ToArray();
        }

        protected internal int[] ReturnToIntArray(object value)
        {
            return ReturnToDoubleArray(value)?.Select(d => (int)d).ToArray();
        }

        protected internal T StringToEnum<T>(object value)
        {
            return (T)RendererSerializer.ParseEnum(typeof(T), ReturnToString(value));
        }

        /// <summary>
        /// A returned value as plain .NET values: dictionaries, object arrays, strings, numbers; a
        /// data row the browser refers to by its "___id" is that row itself.
        /// </summary>
        protected internal object ReturnToPrimitive(object value)
        {
            if (TryElement(value, out var e) && e.ValueKind == JsonValueKind.Object && e.TryGetProperty("___id", out var id)
                && id.ValueKind == JsonValueKind.String && OwnerControl != null && OwnerControl.DataSourceManager.TryGetRow(id.GetString(), out var row))
            {
                return row;
            }
            return RendererSerializer.ToPlain(value);
        }

        protected internal T ReturnToObject<T>(object value)
        {
            var converted = ConvertReturnValue(value);
            if (converted is T t) return t;
            return default;
        }

        protected internal object[] ReturnToObjectArray(object value)
        {
            if (value == null) return null;
            if (value is object[] a) return a;
            if (TryElement(value, out var e) && e.ValueKind == JsonValueKind.Array)
            {
                return e.EnumerateArray().Select(i => ConvertReturnValue(i)).ToArray();
            }
            return new[] { ConvertReturnValue(value) };
        }

        protected internal T[] ReturnToObjectArray<T>(object value)
        {
            if (value == null) return null;
            if (value is T[] a) return a;
            string typeName = typeof(T).IsSubclassOf(typeof(BaseRendererElement)) ? typeof(T).Name : null;
            if (TryElement(value, out var e) && e.ValueKind == JsonValueKind.Array)
            {
                return e.EnumerateArray().Select(i => ConvertTo<T>(i, typeName)).ToArray();
            }
            return new[] { ConvertTo<T>(value, typeName) };
        }

        private T ConvertTo<T>(object value, string typeName)
        {
            var converted = typeName != null ? ConvertReturnValue(value, typeName, false) : ConvertReturnValue(value);
            if (converted is T t) return t;
            if (converted != null && typeof(T).IsArray && converted is object[] items)
            {
                var elementType = typeof(T).GetElementType();
                var array = Array.CreateInstance(elementType, items.Length);
                for (var i = 0; i < items.Length; i++)
                {
                    array.SetValue(items[i], i);
                }
                return (T)(object)array;
            }
            return default;
        }

        /// <summary>A returned array (or single value) as an array of T.</summary>
        protected internal T[] DowncastArray<T>(object value)
        {
            if (value == null) return null;
            if (value is T[] typed) return typed;
            if (value is IEnumerable items && !(value is string))
            {
                return items.Cast<object>().Select(i => i is T t ? t : (T)ConvertReturnValue(i)).ToArray();
            }
            return ReturnToObjectArray<T>(value);
        }

        protected internal Point JsonToPoint(object value)
        {
            if (!TryElement(value, out var e) || e.ValueKind != JsonValueKind.Object) return null;
            return new Point(Number(e, "x"), Number(e, "y"));
        }

        protected internal Rect JsonToRect(object value)
        {
            if (!TryElement(value, out var e) || e.ValueKind != JsonValueKind.Object) return Rect.Empty;
            return new Rect(Number(e, "left"), Number(e, "top"), Number(e, "width"), Number(e, "height"));
        }

        protected internal Size JsonToSize(object value)
        {
            if (!TryElement(value, out var e) || e.ValueKind != JsonValueKind.Object) return null;
            return new Size(Number(e, "width"), Number(e, "height"));
        }

        private static double Number(JsonElement e, string name)
        {
            return e.TryGetProperty(name, out var p) && p.ValueKind == JsonValueKind.Number ? p.GetDouble() : double.NaN;
        }

        protected internal object ConvertReturnValue(object value)
        {
            return ConvertReturnValue(value, null, false);
        }

        protected internal object ConvertReturnValue(object value, string typeName)
        {
            return ConvertReturnValue(value, typeName, false);
        }

        /// <summary>With isModel, the value as plain values; else as an element (of the type collProp names, if any).</summary>
        protected internal object ConvertReturnValue(object value, bool isModel, string collProp = null, bool isInterface = false)
        {
            return isModel ? RendererSerializer.ToPlain(value) : ConvertReturnValue(value, collProp, false);
        }

        /// <summary>
        /// A returned value as a .NET value: a JSON object whose "type" names an element type (or
        /// the typeName given) becomes that element, filled through its FromEventJson; a data row
        /// becomes the row; other JSON becomes plain values. With attach, the element is attached to this one.
        /// </summary>
        protected internal object ConvertReturnValue(object value, string typeName, bool childElement)
        {
            if (value == null) return null;
            if (!TryElement(value, out var e))
            {
                return value is JsonElement ? null : value;
            }
            if (e.ValueKind == JsonValueKind.Array)
            {
                return e.EnumerateArray().Select(i => ConvertReturnValue(i, typeName, childElement)).ToArray();
            }
            if (e.ValueKind != JsonValueKind.Object)
            {
                return RendererSerializer.ToPlain(e);
            }
            var name = typeName;
            if (e.TryGetProperty("type", out var t) && t.ValueKind == JsonValueKind.String)
            {
                name = t.GetString();
            }
            var elementType = RendererSerializer.FindElementType(name);
            if (elementType == null)
            {
                // A data row (by its "___id") is the row itself, as in ReturnToPrimitive.
                return ReturnToPrimitive(e);
            }
            var element = (BaseRendererElement)Activator.CreateInstance(elementType);
            var args = (Dictionary<string, object>)RendererSerializer.ToDictionary(e);
            element.ParentElement = this;
            element.FromEventJson(OwnerControl, args);
            if (!childElement)
            {
                element.ParentElement = null;
            }
            return element;
        }

        /// <summary>Sets a data item's property from a value the browser sent, converting it to the property's type.</summary>
        protected internal void SetPropertyValue(object item, PropertyInfo prop, object value)
        {
            if (item == null || prop == null || !prop.CanWrite) return;
            if (value is JsonElement e)
            {
                value = e.ValueKind == JsonValueKind.Null ? null : e.Deserialize(prop.PropertyType);
            }
            else if (value != null && !prop.PropertyType.IsInstanceOfType(value))
            {
                var target = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                value = target.IsEnum ? Enum.Parse(target, value.ToString()) : Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
            }
            prop.SetValue(item, value);
        }
        #endregion
    }
}

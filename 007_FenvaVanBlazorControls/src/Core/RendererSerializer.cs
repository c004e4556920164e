using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Writes an element's dirty properties as the JSON the browser-side element is given: plain
    /// values as JSON values, enums by their browser-side names, elements as objects with their
    /// "type" and dirty properties, collections as arrays of those, data as JSON rows.
    /// </summary>
    public class RendererSerializer
    {
        private readonly MemoryStream _stream = new MemoryStream();
        private readonly IFenvaVanBlazorSettings _settings;

        public RendererSerializer() : this(null)
        {
        }

        public RendererSerializer(IFenvaVanBlazorSettings settings)
        {
            _settings = settings;
            Writer = new Utf8JsonWriter(_stream);
            Context = new SerializationContext(Writer);
        }

        public Utf8JsonWriter Writer { get; }

        public SerializationContext Context { get; }

        public string ToJson()
        {
            Writer.Flush();
            return Encoding.UTF8.GetString(_stream.ToArray());
        }

        #region Properties
        public void AddStringProp(string name, string value)
        {
            Writer.WriteString(name, value);
        }

        public void AddNumberProp(string name, double value)
        {
            Writer.WritePropertyName(name);
            WriteNumber(value);
        }

        public void AddNumberProp(string name, double? value)
        {
            Writer.WritePropertyName(name);
            if (value.HasValue) WriteNumber(value.Value); else Writer.WriteNullValue();
        }

        public void AddBooleanProp(string name, bool value)
        {
            Writer.WriteBoolean(name, value);
        }

        public void AddBooleanProp(string name, bool? value)
        {
            Writer.WritePropertyName(name);
            if (value.HasValue) Writer.WriteBooleanValue(value.Value); else Writer.WriteNullValue();
        }

        public void AddEnumProp(string name, object value)
        {
            Writer.WriteString(name, value == null ? null : EnumName(value));
        }

        public void AddDateTimeProp(string name, DateTime? value)
        {
            Writer.WritePropertyName(name);
            if (value.HasValue) Writer.WriteStringValue(value.Value.ToString("o", CultureInfo.InvariantCulture)); else Writer.WriteNullValue();
        }

        public void AddPointProp(string name, Point value)
        {
            Writer.WritePropertyName(name);
            WriteValue(value);
        }

        public void AddRectProp(string name, Rect value)
        {
            Writer.WritePropertyName(name);
            WriteValue(value);
        }

        public void AddSizeProp(string name, Size value)
        {
            Writer.WritePropertyName(name);
            WriteValue(value);
        }

        public void AddPrimitiveProp(string name, object value)
        {
            Writer.WritePropertyName(name);
            WriteValue(value);
        }

        public void AddSerializableProp(string name, object value)
        {
            Writer.WritePropertyName(name);
            WriteValue(value);
        }

        public void AddArrayProp(string name, object value)
        {
            Writer.WritePropertyName(name);
            WriteValue(value);
        }

        public void AddArrayProp<T>(string name, T[] value)
        {
            Writer.WritePropertyName(name);
            WriteValue(value);
        }

        public void AddNumberProp(string name, TimeSpan value)
        {
            AddNumberProp(name, value.TotalMilliseconds);
        }

        public void AddStringArrayProp(string name, object value)
        {
            AddArrayProp(name, value);
        }

        public void AddDoubleArrayProp(string name, double[] value)
        {
            AddArrayProp(name, value);
        }

        public void AddIntArrayProp(string name, int[] value)
        {
            AddArrayProp(name, value);
        }

        public void AddEnumArrayProp(string name, object value)
        {
            AddArrayProp(name, value);
        }

        public void AddColorArrayProp(string name, object value)
        {
            AddArrayProp(name, value);
        }

        public void AddSerializableArrayProp<T>(string name, T[] value)
        {
            AddArrayProp(name, value);
        }

        public void AddSerializableArrayProp(string name, object value)
        {
            AddArrayProp(name, value);
        }

        public void AddCollectionProp<T>(string name, IEnumerable<T> value)
        {
            AddArrayProp(name, value);
        }
        #endregion

        #region Values
        private void WriteNumber(double value)
        {
            if (double.IsNaN(value) || double.IsInfinity(value))
            {
                Writer.WriteNullValue();
            }
            else
            {
                Writer.WriteNumberValue(value);
            }
        }

        /// <summary>Writes any value the properties hold.</summary>
        public void WriteValue(object value)
        {
            switch (value)
            {
                case null:
                    Writer.WriteNullValue();
                    return;
                case string s:
                    Writer.WriteStringValue(s);
                    return;
                case bool b:
                    Writer.WriteBooleanValue(b);
                    return;
                case Enum e:
                    Writer.WriteStringValue(EnumName(e));
                    return;
                case DateTime d:
                    Writer.WriteStringValue(d.ToString("o", CultureInfo.InvariantCulture));
                    return;
                case JsonElement j:
                    j.WriteTo(Writer);
                    return;
                case BaseRendererElement element:
                    element.Serialize(this);
                    return;
                case JsonSerializable js:
                    js.Serialize(Context);
                    return;
                case Description.Description description:
                    WriteDictionary(description.ToDictionary());
                    return;
                case IDictionary<string, object> dictionary:
                    WriteDictionary(dictionary);
                    return;
            }
            if (IsNumber(value))
            {
                WriteNumber(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                return;
            }
            if (value is IEnumerable enumerable)
            {
                Writer.WriteStartArray();
                foreach (var item in enumerable)
                {
                    WriteValue(item);
                }
                Writer.WriteEndArray();
                return;
            }
            // A data row: its public properties by name, as the configured JSON options write them.
            JsonSerializer.Serialize(Writer, value, value.GetType(), _settings?.JsonSerializerOptions?.Options ?? new FenvaVanJsonSerializerOptions().Options);
        }

        private void WriteDictionary(IDictionary<string, object> dictionary)
        {
            Writer.WriteStartObject();
            foreach (var pair in dictionary)
            {
                Writer.WritePropertyName(pair.Key);
                WriteValue(pair.Value);
            }
            Writer.WriteEndObject();
        }

        private static bool IsNumber(object value)
        {
            return value is double || value is float || value is int || value is long || value is short || value is byte
                || value is decimal || value is uint || value is ulong || value is ushort || value is sbyte;
        }

        /// <summary>A value as JSON text.</summary>
        public static string ToJson(object value)
        {
            return ToJson(value, null);
        }

        public static string ToJson(object value, IFenvaVanBlazorSettings settings)
        {
            if (value == null) return null;
            var ser = new RendererSerializer(settings);
            ser.WriteValue(value);
            return ser.ToJson();
        }
        #endregion

        #region Enums
        /// <summary>The browser-side name of an enum member: its WCEnumName, else its name with a lower-case first letter.</summary>
        public static string EnumName(object value)
        {
            if (value == null) return null;
            var type = value.GetType();
            var name = Enum.GetName(type, value);
            if (name == null) return Convert.ToString(Convert.ToInt64(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            var field = type.GetField(name);
            var attribute = field?.GetCustomAttribute<WCEnumNameAttribute>();
            if (attribute != null) return attribute.Name;
            return char.ToLowerInvariant(name[0]) + name.Substring(1);
        }

        /// <summary>The enum member a browser-side name (or number) stands for.</summary>
        public static object ParseEnum(Type type, string value)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (string.IsNullOrEmpty(value)) return Activator.CreateInstance(type);
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                var attribute = field.GetCustomAttribute<WCEnumNameAttribute>();
                if ((attribute != null && attribute.Name == value) || string.Equals(field.Name, value, StringComparison.OrdinalIgnoreCase))
                {
                    return field.GetValue(null);
                }
            }
            if (long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var number))
            {
                return Enum.ToObject(type, number);
            }
            return Activator.CreateInstance(type);
        }
        #endregion

        #region Reading
        /// <summary>The JSON text a browser call returned, as a JSON value; null for none.</summary>
        public static object ParseResult(string json)
        {
            if (string.IsNullOrEmpty(json)) return null;
            var element = JsonDocument.Parse(json).RootElement;
            return element.ValueKind == JsonValueKind.Null || element.ValueKind == JsonValueKind.Undefined ? null : element;
        }

        /// <summary>A JSON value as plain .NET values: dictionaries, object arrays, strings, doubles, booleans.</summary>
        public static object ToPlain(object value)
        {
            if (value is string s && s.Length > 0 && (s[0] == '{' || s[0] == '['))
            {
                try { value = JsonDocument.Parse(s).RootElement; } catch (JsonException) { }
            }
            if (!(value is JsonElement e)) return value;
            switch (e.ValueKind)
            {
                case JsonValueKind.Object: return ToDictionary(e);
                case JsonValueKind.Array: return e.EnumerateArray().Select(i => ToPlain(i)).ToArray();
                case JsonValueKind.String: return e.GetString();
                case JsonValueKind.Number: return e.GetDouble();
                case JsonValueKind.True: return true;
                case JsonValueKind.False: return false;
                default: return null;
            }
        }

        /// <summary>A JSON object as a dictionary whose values stay JSON values.</summary>
        public static object ToDictionary(JsonElement e)
        {
            var result = new Dictionary<string, object>();
            foreach (var p in e.EnumerateObject())
            {
                result[p.Name] = p.Value;
            }
            return result;
        }

        private static readonly ConcurrentDictionary<string, Type> _elementTypes = new ConcurrentDictionary<string, Type>();

        /// <summary>
        /// The element class for a type name: "Igb" + the name, the name without a "Web" prefix,
        /// or the class whose Type is the name.
        /// </summary>
        public static Type FindElementType(string typeName)
        {
            if (string.IsNullOrEmpty(typeName)) return null;
            return _elementTypes.GetOrAdd(typeName, name =>
            {
                var types = typeof(BaseRendererElement).Assembly.GetTypes()
                    .Where(t => !t.IsAbstract && typeof(BaseRendererElement).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
                    .ToList();
                var plain = name.StartsWith("Web") ? name.Substring(3) : name;
                var found = types.FirstOrDefault(t => t.Name == name)
                    ?? types.FirstOrDefault(t => t.Name == "Igb" + name)
                    ?? types.FirstOrDefault(t => t.Name == "Igb" + plain);
                if (found != null) return found;
                foreach (var t in types)
                {
                    try
                    {
                        if (((BaseRendererElement)Activator.CreateInstance(t)).Type == name) return t;
                    }
                    catch (Exception)
                    {
                    }
                }
                return null;
            });
        }
        #endregion
    }
}

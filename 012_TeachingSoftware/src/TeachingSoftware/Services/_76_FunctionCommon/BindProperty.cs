using System.Reflection;

namespace TeachingSoftware.Services._76_FunctionCommon
{
    /// <summary>
    /// One property of an object that an input binds to: the input reads its value from it and
    /// writes the entered value back to it.
    /// </summary>
    public class BindProperty
    {
        /// <summary>The object holding the property.</summary>
        public object Target { get; }

        /// <summary>The name of the bound property.</summary>
        public string PropertyName { get; }

        public BindProperty(object target, string propertyName)
        {
            Target = target;
            PropertyName = propertyName;
        }

        private PropertyInfo? Property => Target?.GetType().GetProperty(PropertyName);

        /// <summary>
        /// The property's value when it is (or converts to) T; false, and default, otherwise.
        /// </summary>
        public bool TryGetValue<T>(out T? value)
        {
            value = default;
            object? current = Property?.GetValue(Target);
            if (current is T typed)
            {
                value = typed;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the value to the property, converted to its type where it is not already.
        /// </summary>
        public void SetValueToBindTarget(object? value)
        {
            PropertyInfo? property = Property;
            if (property == null || !property.CanWrite)
            {
                return;
            }
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            object? converted = value == null || type.IsInstanceOfType(value)
                ? value
                : type.IsEnum ? Enum.Parse(type, value.ToString()!) : Convert.ChangeType(value, type);
            property.SetValue(Target, converted);
        }
    }
}

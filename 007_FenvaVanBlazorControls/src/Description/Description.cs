using System.Reflection;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Base of the description classes: plain objects that describe a component and its settings
    /// by property. A setter marks its property dirty; the dirty properties are what the
    /// description carries (ToDictionary, under their client names).
    /// </summary>
    public abstract partial class Description
    {
        private readonly List<string> _dirty = new List<string>();

        /// <summary>The type name the description stands for.</summary>
        public virtual string Type => GetType().Name;

        protected void MarkDirty(string propertyName)
        {
            if (!_dirty.Contains(propertyName))
            {
                _dirty.Add(propertyName);
            }
        }

        public bool IsDirty(string propertyName)
        {
            return _dirty.Contains(propertyName);
        }

        /// <summary>The names of the properties set, in the order they were first set.</summary>
        public string[] GetDirtyProperties()
        {
            return _dirty.ToArray();
        }

        /// <summary>The type and the set properties, under their client names.</summary>
        public IDictionary<string, object> ToDictionary()
        {
            var result = new Dictionary<string, object> { ["type"] = Type };
            foreach (var name in _dirty)
            {
                var property = GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if (property == null) continue;
                var clientName = property.GetCustomAttribute<ClientNameAttribute>()?.Name ?? name;
                result[clientName] = property.GetValue(this);
            }
            return result;
        }
    }
}

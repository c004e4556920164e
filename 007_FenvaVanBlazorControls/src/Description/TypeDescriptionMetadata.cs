using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Parsed description of one property: its kind, its per-platform names and optional
    /// per-platform transform names.
    /// </summary>
    [DontObfuscate]
    internal class TypeDescriptionMetadata
    {
        private Dictionary<TypeDescriptionPlatform, string> _mappings = new Dictionary<TypeDescriptionPlatform, string>();
        private Dictionary<TypeDescriptionPlatform, string> _transformNames = new Dictionary<TypeDescriptionPlatform, string>();
        /// <summary>
        /// A name written as "name/transform" stores both parts trimmed, and text after a second
        /// '/' is dropped. A later mapping for the same platform replaces the earlier name.
        /// platName must not be null.
        /// </summary>
        internal void AddMapping(TypeDescriptionPlatform platform, string platName)
        {
            if (platName.Contains("/"))
            {
                string[] parts = platName.Split('/');
                this._transformNames[platform] = parts[1].Trim();
                this._mappings[platform] = parts[0].Trim();
                return;
            }
            this._mappings[platform] = platName.Trim();
        }

        [DontObfuscate]
        [Weak]
        internal TypeDescriptionContext OwningContext { get; set; }
        public string OwningType { get; set; }
        public string PropertyName { get; set; }
        public TypeDescriptionWellKnownType KnownType { get; set; }
        public string SpecificType { get; set; }
        public string SpecificExternalType { get; set; }
        public string CollectionElementType { get; set; }
        public bool IsCustomEvent { get; set; }
        public bool SkipWCEventPrefix { get; set; }
        public bool MustBeFirst { get; set; }

        [DontObfuscate]
        public static string Camelize(string name)
        {
            if (name == null || name.Length == 0)
            {
                return name;
            }
            return name.Substring(0, 1).ToLower() + name.Substring(1);
        }
        [DontObfuscate]
        public static string ToPascal(string name)
        {
            if (name == null || name.Length == 0)
            {
                return name;
            }
            return name.Substring(0, 1).ToUpper() + name.Substring(1);
        }

        /// <summary>
        /// Falls back to PropertyName when the platform has no mapping, then camel-cases for the
        /// four web platforms, so "FontSize" becomes "fontSize".
        /// </summary>
        internal string GetPlatformName(TypeDescriptionPlatform platform)
        {

            string val = "";
            if (this._mappings.ContainsKey(platform))
            {
                val = _mappings[platform];
            }
            else
            {
                val = PropertyName;
            }

            if (ShouldCamelize(platform))
            {
                return Camelize(val);
            }
            else
            {
                return val;
            }
        }

        public static bool ShouldCamelize(TypeDescriptionPlatform platform)
        {
            if (platform ==  TypeDescriptionPlatform.Angular
                || platform == TypeDescriptionPlatform.JQuery ||
                platform == TypeDescriptionPlatform.WebComponents || 
                platform == TypeDescriptionPlatform.React)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Null when the mapping for the platform had no "/transform" part.
        /// </summary>
        internal string GetTransformName(TypeDescriptionPlatform platform)
        {
            if (this._transformNames.ContainsKey(platform))
            {
                return _transformNames[platform];
            }
            return null;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls.Description
{
    public class TypeDescriptionContext
    {
        private IComponentRendererAdapter _adapter;
        private TypeDescriptionPlatform _platform;
        private Dictionary<string, object> _metadataStore = new Dictionary<string, object>();
        private Dictionary<string, Func<object>> _constructorStore = new Dictionary<string, Func<object>>();
        /// <summary>
        /// Dictionary does not override equality, so membership is by instance: an equal but
        /// separate dictionary counts as unseen.
        /// </summary>
        private HashSet<Dictionary<string, string>> _seenMetadata = new HashSet<Dictionary<string, string>>();
        internal TypeDescriptionContext(IComponentRendererAdapter adapter, TypeDescriptionPlatform platform)
        {
            _adapter = adapter;
            _platform = platform;
        }

        internal void MarkSeen(Dictionary<string, string> metadata)
        {
            if (!_seenMetadata.Contains(metadata))
            {
                _seenMetadata.Add(metadata);
            }
        }

        internal bool HasMetadata(Dictionary<string, string> metadata)
        {
            return _seenMetadata.Contains(metadata);
        }

        /// <summary>
        /// Overwrites any earlier description for the same type name. The dictionary maps property
        /// names, and attribute keys such as "prop@names", to their encoded strings.
        /// </summary>
        internal void Register(string typeName, Dictionary<string, string> metadata)
        {
            _seenMetadata.Add(metadata);
            _metadataStore[typeName] = metadata;
        }

        internal void RegisterDescriptionConstructor(string typeName, Func<object> construct)
        {
            _constructorStore[typeName] = construct;
        }

        /// <summary>
        /// A null key passes through, but an empty key makes Substring throw, unlike
        /// TypeDescriptionMetadata.ToPascal, which returns it unchanged.
        /// </summary>
        internal static string ToPascal(string key_)
        {
            if (key_ == null)
            {
                return null;
            }
            return key_.Substring(0, 1).ToUpper() + key_.Substring(1);
        }

        /// <summary>
        /// Same precondition as ToPascal: null passes through, and an empty key throws.
        /// </summary>
        internal static string ToCamel(string key_)
        {
            if (key_ == null)
            {
                return null;
            }
            return key_.Substring(0, 1).ToLower() + key_.Substring(1);
        }

        /// <summary>
        /// Also returns the "@@" cache keys that earlier lookups added, not only registered type
        /// names.
        /// </summary>
        internal string[] GetAllKeys()
        {
            List<string> list = new List<string>();
            foreach (string k in _metadataStore.Keys)
            {
                list.Add(k);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Null when the type is unregistered. The keys include attribute entries such as
        /// "prop@constantValues" alongside plain property names.
        /// </summary>
        internal string[] GetAllProperties(string typeName)
        {
            if (_metadataStore.ContainsKey(typeName))
            {
                return new List<string>(((Dictionary<string, string>)_metadataStore[typeName]).Keys).ToArray();
            }
            return null;
        }

        /// <summary>
        /// Parses a description of the form "(plat:name,plat:name)Kind:External:Specific:Element".
        /// The mapping list and every field after Kind are optional. Example:
        /// "(w:Fill,web:fill/toFill)*Kind:Ext" gives the WPF name "Fill", the web name "fill" with
        /// transform "toFill", MustBeFirst set, KnownType parsed from "Kind" and
        /// SpecificExternalType "Ext".
        /// </summary>
        [DontObfuscate]
        internal TypeDescriptionMetadata GetMetadata(string typeName, string propertyName)
        {
            // Cache hit, including a cached null for a property already known to be absent.
            if (_metadataStore.ContainsKey(typeName + "@@" + propertyName))
            {
                return (TypeDescriptionMetadata)_metadataStore[typeName + "@@" + propertyName];
            }
            if (_metadataStore.ContainsKey(typeName))
            {
                TypeDescriptionMetadata md = new TypeDescriptionMetadata();
                md.OwningContext = this;
                md.OwningType = typeName;
                md.PropertyName = propertyName;
                Dictionary<string, string> d = (Dictionary<string, string>)_metadataStore[typeName];
                if (!d.ContainsKey(propertyName))
                {
                    // Cache the miss so that the next call returns null from the first branch.
                    _metadataStore[typeName + "@@" + propertyName] = null;
                    return null;
                }
                string value = d[propertyName];
                string knownType = "Unknown";
                string specificType = null;
                string specificExternalType = null;
                string collectionElementType = null;
                // Only the text before the first ')' is the mapping list, and only the text
                // between the first and second ')' is kept as the value.
                string[] sections = value.Split(')');
                if (sections.Length > 1)
                {
                    string mappings = sections[0];
                    value = sections[1];
                    mappings = mappings.Replace("(", "");
                    foreach (string s in mappings.Split(','))
                    {
                        // Each entry needs a colon, or mapping[1] throws. The name may carry
                        // "/transform", which AddMapping splits off.
                        string[] mapping = s.Split(':');
                        string mappingPlatformName = mapping[0];
                        string mappingName = mapping[1];
                        TypeDescriptionPlatform plat = TypeDescriptionPlatform.Angular;
                        switch (mappingPlatformName)
                        {
                            // "web" expands to the four browser platforms and "xam" to the five
                            // native ones. The continue skips the single AddMapping below.
                            case "web":
                                md.AddMapping(TypeDescriptionPlatform.Angular, mappingName);
                                md.AddMapping(TypeDescriptionPlatform.React, mappingName);
                                md.AddMapping(TypeDescriptionPlatform.WebComponents, mappingName);
                                md.AddMapping(TypeDescriptionPlatform.JQuery, mappingName);
                                continue;
                            case "xam":
                                md.AddMapping(TypeDescriptionPlatform.XamarinAndroid, mappingName);
                                md.AddMapping(TypeDescriptionPlatform.XamariniOS, mappingName);
                                md.AddMapping(TypeDescriptionPlatform.XamarinForms, mappingName);
                                md.AddMapping(TypeDescriptionPlatform.UWP, mappingName);
                                md.AddMapping(TypeDescriptionPlatform.WinUI, mappingName);
                                continue;
                            case "w":
                                plat = TypeDescriptionPlatform.WPF;
                                break;
                            case "a":
                                plat = TypeDescriptionPlatform.Angular;
                                break;
                            case "r":
                                plat = TypeDescriptionPlatform.React;
                                break;
                            case "j":
                                plat = TypeDescriptionPlatform.JQuery;
                                break;
                            case "wc":
                                plat = TypeDescriptionPlatform.WebComponents;
                                break;
                            case "xf":
                                plat = TypeDescriptionPlatform.XamarinForms;
                                break;
                            case "xa":
                                plat = TypeDescriptionPlatform.XamarinAndroid;
                                break;
                            case "xi":
                                plat = TypeDescriptionPlatform.XamariniOS;
                                break;
                            case "wf":
                                plat = TypeDescriptionPlatform.WindowsForms;
                                break;
                            case "uwp":
                                plat = TypeDescriptionPlatform.UWP;
                                break;
                            case "winui":
                                plat = TypeDescriptionPlatform.WinUI;
                                break;
                        }
                        md.AddMapping(plat, mappingName);
                    }
                }
                // Fields are positional: Kind, External, Specific, Element. A description
                // "Kind:Ext:Spec" leaves CollectionElementType null.
                string[] parts = value.Split(':');
                if (parts.Length >= 4)
                {
                    collectionElementType = parts[3];
                }
                if (parts.Length >= 3)
                {
                    specificType = parts[2];
                }
                if (parts.Length >= 2)
                {
                    specificExternalType = parts[1];
                }
                if (parts.Length >= 1)
                {
                    knownType = parts[0];
                }
                // A leading '*' sets MustBeFirst and is stripped before the enum parse.
                if (knownType.StartsWith("*"))
                {
                    md.MustBeFirst = true;
                    knownType = knownType.Substring(1);
                }
                // The match ignores case, but a name that is not a TypeDescriptionWellKnownType
                // member throws.
                md.KnownType = (TypeDescriptionWellKnownType)Enum.Parse(typeof(TypeDescriptionWellKnownType), knownType, true);
                md.SpecificExternalType = specificExternalType;
                md.SpecificType = specificType;
                // For event references the fourth field is a flag, "customEvent" or
                // "skipWCPrefix". It is still stored as CollectionElementType below.
                if (md.KnownType == TypeDescriptionWellKnownType.EventRef)
                {
                    if (collectionElementType == "customEvent")
                    {
                        md.IsCustomEvent = true;
                    }
                    if (collectionElementType == "skipWCPrefix")
                    {
                        md.SkipWCEventPrefix = true;
                    }
                }
                md.CollectionElementType = collectionElementType;
                _metadataStore[typeName + "@@" + propertyName] = md;
                return md;
            }
            return null;
        }

        #region Actions

        /// <summary>
        /// Gets the type for a Description object by type name.
        /// </summary>
        /// <returns>The type for a Description object.</returns>
        public Type GetDescriptionObjectType(string type)
        {
            return _adapter.GetDescriptionObjectType(type, this);
        }

        /// <summary>
        /// Returns null when no constructor was registered for the type.
        /// </summary>
        internal object CreateDescriptionForType(string type)
        {
            if (_constructorStore.ContainsKey(type))
            {
                return _constructorStore[type]();
            }
            return default;
        }

        /// <summary>
        /// Camel-cases the key for Angular, jQuery, Web Components and React, and Pascal-cases it
        /// otherwise. For example, "FontSize" becomes "fontSize" for those four platforms, and
        /// "fontSize" becomes "FontSize" elsewhere.
        /// </summary>
        internal void SetDescriptionProperty(Description desc, string key, TypeDescriptionMetadata propertyMetaData, object value)
        {
            if (TypeDescriptionMetadata.ShouldCamelize(_platform))
            {
                key = ToCamel(key);
            }
            else
            {
                key = ToPascal(key);
            }
            _adapter.SetPropertyValue(desc, key, propertyMetaData, value, null, null);
        }

        /// <summary>
        /// Always Pascal-cases, whatever the context's platform.
        /// </summary>
        internal void SetDescriptionPropertyPascal(Description desc, string key, TypeDescriptionMetadata propertyMetaData, object value)
        {
            key = ToPascal(key);
            _adapter.SetPropertyValue(desc, key, propertyMetaData, value, null, null);
        }

        internal object CreateColorCollection(object[] colors)
        {
            return _adapter.CreateColorCollection(colors);
        }
        internal object CreateBrushCollection(object[] brushes)
        {
            return _adapter.CreateBrushCollection(brushes);
        }
        internal object CreateDoubleCollection(object[] brushes)
        {
            return _adapter.CreateDoubleCollection(brushes);
        }
        internal object CreateObject(string type, object container, string nameContext)
        {
            return _adapter.CreateObject(type, container, this, nameContext);
        }

        internal object CoerceToEnum(string type, string newValue, TypeDescriptionMetadata metadata, bool allowIntCoerce)
        {
            if ((metadata != null && metadata.OwningType != null && metadata.PropertyName != null && HasEnumValues(metadata.OwningType, metadata.PropertyName)) && allowIntCoerce)
            {
                string[] names = GetEnumNames(metadata.OwningType, metadata.PropertyName);
                string[] values = GetEnumValues(metadata.OwningType, metadata.PropertyName);
                if (names != null && values != null)
                {
                    for (var i = 0; i < names.Length; i++)
                    {
                        if (names[i].ToLower() == newValue.ToLower())
                        {
                            int intvalue = 0;
                            if (int.TryParse(values[i], out intvalue))
                            {
                                return intvalue;
                            }
                        }
                    }
                }
            }
            return _adapter.CoerceToEnum(type, this, newValue);
        }

        #endregion
        /// <summary>
        /// Names are separated by semicolons, split and cached on first use. Returns null when the
        /// type or the attribute is missing.
        /// </summary>
        internal string[] GetEnumNames(string typeName, string propertyName)
        {
            if (_metadataStore.ContainsKey(typeName + "@@" + propertyName + "@names"))
            {
                return (string[])_metadataStore[typeName + "@@" + propertyName + "@names"] ;
            }
            if(_metadataStore.ContainsKey(typeName))
            {
                Dictionary<string, string> d = (Dictionary<string, string>)_metadataStore[typeName];
                if (!d.ContainsKey(propertyName + "@names"))
                {
                    _metadataStore[typeName + "@@" + propertyName + "@names"] = null;
                    return null;
                }
                string[] parts = d[propertyName + "@names"].Split(';');
                _metadataStore[typeName + "@@" + propertyName + "@names"] = parts;
                return parts;
            }
            return null;
        }
        /// <summary>
        /// Shares its cache key with GetEnumValues. A present attribute always gives true, even
        /// when empty, since Split returns at least one element.
        /// </summary>
        internal bool HasEnumValues(string typeName, string propertyName)
        {
            if (_metadataStore.ContainsKey(typeName + "@@" + propertyName + "@constantValues"))
            {
                return _metadataStore[typeName + "@@" + propertyName + "@constantValues"] != null;
            }
            if (_metadataStore.ContainsKey(typeName))
            {
                Dictionary<string, string> d = (Dictionary<string, string>)_metadataStore[typeName];
                if (!d.ContainsKey(propertyName + "@constantValues"))
                {
                    _metadataStore[typeName + "@@" + propertyName + "@constantValues"] = null;
                    return false;
                }
                string[] parts = d[propertyName + "@constantValues"].Split(';');
                _metadataStore[typeName + "@@" + propertyName + "@constantValues"] = parts;
                return parts != null;
            }
            return false;
        }
        /// <summary>
        /// Values line up with GetEnumNames by position: the i-th value belongs to the i-th name.
        /// </summary>
        internal string[] GetEnumValues(string typeName, string propertyName)
        {
            if (_metadataStore.ContainsKey(typeName + "@@" + propertyName + "@constantValues"))
            {
                return (string[])_metadataStore[typeName + "@@" + propertyName + "@constantValues"];
            }
            if (_metadataStore.ContainsKey(typeName))
            {
                Dictionary<string, string> d = (Dictionary<string, string>)_metadataStore[typeName];
                if (!d.ContainsKey(propertyName + "@constantValues"))
                {
                    _metadataStore[typeName + "@@" + propertyName + "@constantValues"] = null;
                    return null;
                }
                string[] parts = d[propertyName + "@constantValues"].Split(';');
                _metadataStore[typeName + "@@" + propertyName + "@constantValues"] = parts;
                return parts;
            }
            return null;
        }
        /// <summary>
        /// Only the exact string "true", matched case-sensitively, counts. The raw string is what
        /// gets cached.
        /// </summary>
        [DontObfuscate]
        internal bool HasNameBinding(string typeName, string propertyName)
        {
            if (_metadataStore.ContainsKey(typeName + "@@" + propertyName + "@nameBinding"))
            {
                return (string) _metadataStore[typeName + "@@" + propertyName + "@nameBinding"] == "true";
            }
            if (_metadataStore.ContainsKey(typeName))
            {
                Dictionary<string, string> d = (Dictionary<string, string>)_metadataStore[typeName];
                if (!d.ContainsKey(propertyName + "@nameBinding"))
                {
                    _metadataStore[typeName + "@@" + propertyName + "@nameBinding"] = null;
                    return false;
                }
                string b = d[propertyName + "@nameBinding"];
                _metadataStore[typeName + "@@" + propertyName + "@nameBinding"] = b;
                return b == "true";
            }
            return false;
        }
        /// <summary>
        /// Platforms are separated by semicolons and cached under the same key that
        /// HasMustSetInCodePlatforms uses.
        /// </summary>
        [DontObfuscate]
        internal string[] GetMustSetInCodePlatforms(string typeName, string propertyName)
        {
            if (_metadataStore.ContainsKey(typeName + "@@" + propertyName + "@mustSetInCode"))
            {
                return (string[])_metadataStore[typeName + "@@" + propertyName + "@mustSetInCode"];
            }
            if (_metadataStore.ContainsKey(typeName))
            {
                Dictionary<string, string> d = (Dictionary<string, string>)_metadataStore[typeName];
                if (!d.ContainsKey(propertyName + "@mustSetInCode"))
                {
                    _metadataStore[typeName + "@@" + propertyName + "@mustSetInCode"] = null;
                    return null;
                }
                string[] parts = d[propertyName + "@mustSetInCode"].Split(';');
                _metadataStore[typeName + "@@" + propertyName + "@mustSetInCode"] = parts;
                return parts;
            }
            return null;
        }
        /// <summary>
        /// Platforms are separated by semicolons and cached under the same key that
        /// HasStringUnionPlatforms uses.
        /// </summary>
        [DontObfuscate]
        internal string[] GetStringUnionPlatforms(string typeName, string propertyName)
        {
            if (_metadataStore.ContainsKey(typeName + "@@" + propertyName + "@stringUnion"))
            {
                return (string[])_metadataStore[typeName + "@@" + propertyName + "@stringUnion"];
            }
            if (_metadataStore.ContainsKey(typeName))
            {
                Dictionary<string, string> d = (Dictionary<string, string>)_metadataStore[typeName];
                if (!d.ContainsKey(propertyName + "@stringUnion"))
                {
                    _metadataStore[typeName + "@@" + propertyName + "@stringUnion"] = null;
                    return null;
                }
                string[] parts = d[propertyName + "@stringUnion"].Split(';');
                _metadataStore[typeName + "@@" + propertyName + "@stringUnion"] = parts;
                return parts;
            }
            return null;
        }
        /// <summary>
        /// True whenever the attribute exists, whatever its contents.
        /// </summary>
        [DontObfuscate]
        internal bool HasMustSetInCodePlatforms(string typeName, string propertyName)
        {
            if (_metadataStore.ContainsKey(typeName + "@@" + propertyName + "@mustSetInCode"))
            {
                return ((string[])_metadataStore[typeName + "@@" + propertyName + "@mustSetInCode"]) != null;
            }
            if (_metadataStore.ContainsKey(typeName))
            {
                Dictionary<string, string> d = (Dictionary<string, string>)_metadataStore[typeName];
                if (!d.ContainsKey(propertyName + "@mustSetInCode"))
                {
                    _metadataStore[typeName + "@@" + propertyName + "@mustSetInCode"] = null;
                    return false;
                }
                string[] parts = d[propertyName + "@mustSetInCode"].Split(';');
                _metadataStore[typeName + "@@" + propertyName + "@mustSetInCode"] = parts;
                return true;
            }
            return false;
        }

        [DontObfuscate]
        internal bool HasStringUnionPlatforms(string typeName, string propertyName)
        {
            if (_metadataStore.ContainsKey(typeName + "@@" + propertyName + "@stringUnion"))
            {
                return ((string[])_metadataStore[typeName + "@@" + propertyName + "@stringUnion"]) != null;
            }
            if (_metadataStore.ContainsKey(typeName))
            {
                Dictionary<string, string> d = (Dictionary<string, string>)_metadataStore[typeName];
                if (!d.ContainsKey(propertyName + "@stringUnion"))
                {
                    _metadataStore[typeName + "@@" + propertyName + "@stringUnion"] = null;
                    return false;
                }
                string[] parts = d[propertyName + "@stringUnion"].Split(';');
                _metadataStore[typeName + "@@" + propertyName + "@stringUnion"] = parts;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Any value, even an empty string, counts as having a query list name.
        /// </summary>
        [DontObfuscate]
        internal bool HasQueryListName(string typeName, string propertyName)
        {
            if (_metadataStore.ContainsKey(typeName + "@@" + propertyName + "@ngQueryList"))
            {
                return (string)_metadataStore[typeName + "@@" + propertyName + "@ngQueryList"] != null;
            }
            if (_metadataStore.ContainsKey(typeName))
            {
                Dictionary<string, string> d = (Dictionary<string, string>)_metadataStore[typeName];
                if (!d.ContainsKey(propertyName + "@ngQueryList"))
                {
                    _metadataStore[typeName + "@@" + propertyName + "@ngQueryList"] = null;
                    return false;
                }
                string b = d[propertyName + "@ngQueryList"];
                _metadataStore[typeName + "@@" + propertyName + "@ngQueryList"] = b;
                return b != null;
            }
            return false;
        }
        [DontObfuscate]
        internal string GetQueryListName(string typeName, string propertyName)
        {
            if (_metadataStore.ContainsKey(typeName + "@@" + propertyName + "@ngQueryList"))
            {
                return (string)_metadataStore[typeName + "@@" + propertyName + "@ngQueryList"];
            }
            if (_metadataStore.ContainsKey(typeName))
            {
                Dictionary<string, string> d = (Dictionary<string, string>)_metadataStore[typeName];
                if (!d.ContainsKey(propertyName + "@ngQueryList"))
                {
                    _metadataStore[typeName + "@@" + propertyName + "@ngQueryList"] = null;
                    return null;
                }
                string b = d[propertyName + "@ngQueryList"];
                _metadataStore[typeName + "@@" + propertyName + "@ngQueryList"] = b;
                return b;
            }
            return null;
        }
        /// <summary>
        /// Only exact, case-sensitive spellings match.
        /// </summary>
        internal bool IsPrimitiveType(string type)
        {
            return type == "int" || type == "Int32" || type == "short" || type == "Int16" || type == "double" || type == "Double" ||
                type == "float" || type == "Float" || type == "Single" || type == "single" || type == "DateTime" || type == "decimal" ||type == "Decimal" ||
                type == "long" || type == "Int64" || type == "byte" || type == "bool" || type == "string" ||type == "String";
        }
        internal Type GetObjectType(string type)
        {
            return _adapter.GetObjectType(type, this);
        }
        /// <summary>
        /// Matching is case-sensitive, and any other name returns null.
        /// </summary>
        internal Type GetPrimitiveType(string type)
        {
            switch (type)
            {
                case "string":
                case "String":
                    return typeof(string);
                case "int":
                case "Int32":
                    return typeof(int);
                case "short":
                case "Int16":
                    return typeof(short);
                case "Int64":
                case "long":
                    return typeof(long);
                case "double":
                case "Double":
                    return typeof(double);
                case "Single":
                case "float":
                    return typeof(float);
                case "decimal":
                case "Decimal":
                    return typeof(decimal);
                case "DateTime":
                    return typeof(DateTime);
                case "byte":
                case "Byte":
                    return typeof(byte);
                case "bool":
                case "Boolean":
                    return typeof(bool);
            }
            return null;
        }
    }
}

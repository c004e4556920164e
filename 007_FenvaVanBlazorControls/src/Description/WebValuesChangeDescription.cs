namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    using System.ComponentModel;
    using FenvaVan.Blazor.Controls.Description;
    using FenvaVan.Blazor.Controls;
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;

    /// <summary>
    /// Holds a list of pivot values. Unlike WebValuesChangeDetailDescription it has no by-value
    /// flag or alias, and its map marks it as a plain object instead.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebValuesChangeDescription : Description
    {
        public virtual string Type { get; } = "WebValuesChange";
        public WebValuesChangeDescription()
        {

        }


        /// <summary>
        /// Stored by reference. Changing elements in place is not tracked, and only assigning a new
        /// array marks Values dirty.
        /// </summary>
        private WebPivotValueDescription[] _values;
        [ClientName("values")]
        public WebPivotValueDescription[] Values
        {
            get
            {
                return _values;
            }

            set
            {
                _values = value;
                MarkDirty("Values");
            }
        }
    }

    public class WebValuesChangeDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            // Registers the pivot value type so that the
            // "Array:WebPivotValueDescription:PivotValue" entry names a type present in this
            // context.
            WebPivotValueDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ValuesChange";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Values"] = "Array:WebPivotValueDescription:PivotValue";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebValuesChange", () => new WebValuesChangeDescription());
            context.Register("WebValuesChange", _metadata);
        }
    }
}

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
    /// Same Values shape as WebValuesChangeDescription, but passed by value under the
    /// ValuesChangeDetail alias.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebValuesChangeDetailDescription : Description
    {
        /// <summary>
        /// Keep this flag and alias in step with the "__marshalByValue" entry in FillMetadata
        /// below.
        /// </summary>
        [DontObfuscate] private static bool __marshalByValue = true;
        [DontObfuscate] private static string __marshalByValueAlias = "ValuesChangeDetail";
        public virtual string Type { get; } = "WebValuesChangeDetail";
        public WebValuesChangeDetailDescription()
        {

        }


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

    public class WebValuesChangeDetailDescriptionMetadata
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
            // Registers WebPivotValue on the first call in each context. Later calls skip it but
            // still register this type's constructor and map again.
            WebPivotValueDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ValuesChangeDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Values"] = "Array:WebPivotValueDescription:PivotValue";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebValuesChangeDetail", () => new WebValuesChangeDetailDescription());
            context.Register("WebValuesChangeDetail", _metadata);
        }
    }
}

using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::System.Text;
#line 1 "EditorDefinitionDescription.jfrag"
    using System.Text.Json;

#line default
#line hidden
    using Microsoft.AspNetCore.Components;
    /// <summary>
    /// Adds no properties over DefinitionBaseDescription and is registered as "EditorDefinition".
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class EditorDefinitionDescription : FenvaVan.Blazor.Controls.Description.DefinitionBaseDescription
    {
        public override string Type
        {
            get
            {
                return "EditorDefinition";
            }
        }

        public EditorDefinitionDescription()
    : base()
        {
        }

        [DontObfuscate]
        private static bool __canMarshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "EditorDefinition";
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    public class EditorDefinitionDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Builds the dictionary once per process. Nothing else is registered when the context
        /// first sees it.
        /// </summary>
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
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Holds exactly the base definition's keys. The base type's own metadata is not
            // registered here.
            DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EditorDefinitionDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("EditorDefinition", () => new Controls.Description.EditorDefinitionDescription());
            context.Register("EditorDefinition", _metadata);
        }
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    [DontObfuscate]
    public class EditorDefinitionDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The module registers only this one type.
            EditorDefinitionDescriptionMetadata.Register(context);
        }
    }
}

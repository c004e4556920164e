using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::System.Text;
#line 1 "EditorRowCellInfoDescription.jfrag"
    using System.Text.Json;

#line default
#line hidden
    using Microsoft.AspNetCore.Components;
    /// <summary>
    /// Adds no properties over CellInfoDescription and differs only in Type and the registered
    /// name.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class EditorRowCellInfoDescription : FenvaVan.Blazor.Controls.Description.CellInfoDescription
    {
        public override string Type
        {
            get
            {
                return "EditorRowCellInfo";
            }
        }

        public EditorRowCellInfoDescription()
    : base()
        {
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "EditorRowCellModel";
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    public class EditorRowCellInfoDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Unlike EditorCellInfoDescriptionMetadata, this does not register the base cell info type
        /// after marking the dictionary seen.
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
            // Holds the same keys as the base cell info, with nothing added.
            CellInfoDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EditorRowCellInfoDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("EditorRowCellInfo", () => new Controls.Description.EditorRowCellInfoDescription());
            context.Register("EditorRowCellInfo", _metadata);
        }
    }
}

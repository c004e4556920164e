using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Adds no properties; its metadata is exactly the ToolActionInfoDescription set, registered
    /// under its own name.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolActionGroupHeaderInfoDescription : ToolActionInfoDescription
    {
        public override string Type => "ToolActionGroupHeaderInfo";
        public ToolActionGroupHeaderInfoDescription() : base() { }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToolActionGroupHeaderInfo";
    }

    public class ToolActionGroupHeaderInfoDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // With no entries of its own, this table equals the base table, but it is a separate
            // dictionary owned by this type.
            ToolActionInfoDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionGroupHeaderInfo", () => { return new ToolActionGroupHeaderInfoDescription(); });
            context.Register("ToolActionGroupHeaderInfo", _metadata);
        }
    }
}

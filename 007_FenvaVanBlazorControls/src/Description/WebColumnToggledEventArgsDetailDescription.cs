using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Registers "WebColumnToggledEventArgsDetail". Column is declared as an exported WebColumn, so
    /// WebColumn metadata is registered as a dependency.
    /// </summary>
    public class WebColumnToggledEventArgsDetailDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);

            WebColumnDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries are added first so the keys set below, such as __qualifiedNameTS,
            // overwrite them. The dictionary indexer keeps the last assignment for a key.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:ColumnToggledEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Keys use the C# property names, Column and Checked, which MarkDirty also receives.
            // They are not the client names column and checked.
            metadata["Column"] = "ExportedType:WebColumn";
            metadata["Checked"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnToggledEventArgsDetail", () =>
            {
                return new WebColumnToggledEventArgsDetailDescription();
            });
            context.Register("WebColumnToggledEventArgsDetail", _metadata);
        }
    }
    [DontHide]
    [DontObfuscate]
    public class WebColumnToggledEventArgsDetailDescription : WebBaseEventArgsDetailDescription {
        WebColumnDescription _column;
        bool _checked;
        /// <summary>
        /// Overrides the base Type, so code reading Type through the base type gets this name.
        /// </summary>
        public override string Type { get { return "WebColumnToggledEventArgsDetail"; } }
        public WebColumnToggledEventArgsDetailDescription() { }
        [ClientName("column")]
        public WebColumnDescription Column
        {
            get { return this._column; }
            set {
                this._column = value;
                MarkDirty(nameof(Column));
            }
        }
        [ClientName("checked")]
        public bool Checked
        {
            get { return this._checked; }
            set {
                this._checked = value;
                MarkDirty(nameof(Checked));
            }
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        /// <summary>
        /// Matches the __qualifiedNameTS entry, ColumnToggledEventArgsDetail.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnToggledEventArgsDetail";
    }
}

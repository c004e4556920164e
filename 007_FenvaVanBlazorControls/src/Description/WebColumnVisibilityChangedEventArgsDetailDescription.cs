using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Registers "WebColumnVisibilityChangedEventArgsDetail" with no dependencies. Column is
    /// declared Unknown, not as an exported type.
    /// </summary>
    public class WebColumnVisibilityChangedEventArgsDetailDescriptionMetadata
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

        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries come first. The entries below overwrite any key they share with the
            // base.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:ColumnVisibilityChangedEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Unknown corresponds to the Object-typed Column property below. Any value, including
            // null, can be assigned.
            metadata["Column"] = "Unknown";
            metadata["NewValue"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnVisibilityChangedEventArgsDetail", () =>
            {
                return new WebColumnVisibilityChangedEventArgsDetailDescription();
            });
            context.Register("WebColumnVisibilityChangedEventArgsDetail", _metadata);
        }
    }
    [DontHide]
    [DontObfuscate]
    public class WebColumnVisibilityChangedEventArgsDetailDescription : WebBaseEventArgsDetailDescription {
        Object _column;
        bool _newValue;
        /// <summary>
        /// Overrides the base Type, so code reading it through WebBaseEventArgsDetailDescription
        /// gets this name.
        /// </summary>
        public override string Type { get { return "WebColumnVisibilityChangedEventArgsDetail"; } }
        public WebColumnVisibilityChangedEventArgsDetailDescription() { }
        [ClientName("column")]
        public Object Column
        {
            get { return this._column; }
            set {
                this._column = value;
                MarkDirty(nameof(Column));
            }
        }
        [ClientName("newValue")]
        public bool NewValue
        {
            get { return this._newValue; }
            set {
                this._newValue = value;
                MarkDirty(nameof(NewValue));
            }
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        /// <summary>
        /// Matches the __qualifiedNameTS entry, ColumnVisibilityChangedEventArgsDetail.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnVisibilityChangedEventArgsDetail";
    }
}

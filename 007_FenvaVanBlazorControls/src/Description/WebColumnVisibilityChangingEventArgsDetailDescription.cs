using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Registers "WebColumnVisibilityChangingEventArgsDetail" with no dependencies, since Column is
    /// declared Unknown.
    /// </summary>
    public class WebColumnVisibilityChangingEventArgsDetailDescriptionMetadata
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
            // Unlike the changed detail, this fill adds no base entries first. Only the keys
            // listed here are present.
            metadata["__qualifiedNameTS"] = "String:ColumnVisibilityChangingEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Column"] = "Unknown";
            metadata["NewValue"] = "Boolean";
            // Cancel is the only key beyond the Column and NewValue keys of the changed detail.
            metadata["Cancel"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnVisibilityChangingEventArgsDetail", () =>
            {
                return new WebColumnVisibilityChangingEventArgsDetailDescription();
            });
            context.Register("WebColumnVisibilityChangingEventArgsDetail", _metadata);
        }
    }
    [DontHide]
    [DontObfuscate]
    public class WebColumnVisibilityChangingEventArgsDetailDescription : Description {
        Object _column;
        bool _newValue;
        bool _cancel;
        public virtual string Type { get { return "WebColumnVisibilityChangingEventArgsDetail"; } }
        public WebColumnVisibilityChangingEventArgsDetailDescription() { }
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
        [ClientName("cancel")]
        public bool Cancel
        {
            get { return this._cancel; }
            // Cancel starts as false. Setting it to false again still marks it dirty.
            set {
                this._cancel = value;
                MarkDirty(nameof(Cancel));
            }
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnVisibilityChangingEventArgsDetail";
    }
}

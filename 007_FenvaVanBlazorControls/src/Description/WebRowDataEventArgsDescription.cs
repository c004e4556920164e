using System.Collections.Generic;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;
    /// <summary>
    /// Event arguments for row-data grid events. The payload is carried in Detail.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebRowDataEventArgsDescription: Description
    {
        private WebRowDataEventArgsDetailDescription _detail;
        public virtual string Type { get { return "WebRowDataEventArgs"; } }

        public WebRowDataEventArgsDescription() : base () {}

        /// <summary>
        /// Gets or sets the detail object on the event arguments.  It allows control of creation of event args on the Web Component side.
        /// </summary>
        [ClientName("detail")]
        public WebRowDataEventArgsDetailDescription Detail { 
            get { return this._detail; } 
            set {
                _detail = value; 
                MarkDirty("Detail");
            }
        }
        /// <summary>
        /// The alias is the __qualifiedNameTS value without its "String:" prefix.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "RowDataEventArgs";
    }

    public class WebRowDataEventArgsDescriptionMetadata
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
                return;
            context.MarkSeen(_metadata);

            // Detail is an ExportedType entry, so its description is registered as a dependent
            // once this table is marked.
            WebRowDataEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // type_token then additional type property
            metadata["__qualifiedNameTS"] = "String:RowDataEventArgs";
            // Grid types add a package name and an import override and take their types from the
            // grids package path.
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebRowDataEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowDataEventArgs", () => { return new WebRowDataEventArgsDescription(); });
            context.Register("WebRowDataEventArgs", _metadata);
        }
    }
}

using System.Collections.Generic;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;
    /// <summary>
    /// Event arguments for cancelable row-data grid events. The payload is carried in Detail.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebRowDataCancelableEventArgsDescription: Description
    {
        private WebRowDataCancelableEventArgsDetailDescription _detail;
        public virtual string Type { get { return "WebRowDataCancelableEventArgs"; } }

        public WebRowDataCancelableEventArgsDescription() : base () {}

        /// <summary>
        /// Gets or sets the detail object on the event arguments.  It allows control of creation of event args on the Web Component side.
        /// </summary>
        [ClientName("detail")]
        public WebRowDataCancelableEventArgsDetailDescription Detail { 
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
        private static string __marshalByValueAlias = "RowDataCancelableEventArgs";
    }

    public class WebRowDataCancelableEventArgsDescriptionMetadata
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
            WebRowDataCancelableEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // type_token then additional type property
            metadata["__qualifiedNameTS"] = "String:RowDataCancelableEventArgs";
            // Grid types add a package name and an import override. They also import their types
            // from the grids package path instead of fenvavan-webcomponents.
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebRowDataCancelableEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowDataCancelableEventArgs", () => { return new WebRowDataCancelableEventArgsDescription(); });
            context.Register("WebRowDataCancelableEventArgs", _metadata);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    #region WebButtonDescription

    [DontHide]
    [DontObfuscate]
    public partial class WebButtonDescription : WebButtonBaseDescription
    {
        public WebButtonDescription() : base()
        {
        }
        public override string Type {
            get {
                return "WebButton";
            }
        }

        /// <summary>
        /// Expected to hold one of the names listed under Variant@names, but the setter stores any
        /// string without checking it.
        /// </summary>
        string _variant = null;
        [ClientName("variant")]
        public string Variant {
            get {
                return _variant;
            }

            set {
                _variant = value;
                MarkDirty("Variant");
            }
        }
    }

    public partial class WebButtonDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;
        static private void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }

            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            // Button-base entries are copied in first. After that, only __qualifiedNameTS,
            // __skipModuleRegisterWebComponents and __importTypesWebComponents are overwritten;
            // the tag name and Variant are new keys.
            WebButtonBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:Button";
            metadata["__tagNameWC"] = "String:igc-button";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Variant"] = "ExportedType:string:ButtonVariant";
            metadata["Variant@stringUnion"] = "WebComponents;React";
            // A semicolon-separated value list: four variants, Contained through Fab.
            metadata["Variant@names"] = "Contained;Flat;Outlined;Fab";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebButton", () => new WebButtonDescription());
            context.Register("WebButton", _metadata);
        }
    }
    #endregion
}

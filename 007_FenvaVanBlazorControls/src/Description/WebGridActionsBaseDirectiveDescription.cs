using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Base description for grid action directives, holding AsMenuItems and Name. Type is virtual
    /// so derived descriptions can report their own type name.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebGridActionsBaseDirectiveDescription : Description
    {
        public WebGridActionsBaseDirectiveDescription() {}
        private bool _asMenuItems;
        [ClientName("asMenuItems")]
        public bool AsMenuItems
        {
            get
            {
                return this._asMenuItems;
            }
            set
            {
                this._asMenuItems = value;
                this.MarkDirty("AsMenuItems");
            }
        }

        private string _name;
        [ClientName("name")]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
                this.MarkDirty("Name");
            }
        }

        public virtual string Type
        {
            get
            {
                return "WebGridActionsBaseDirective";
            }
        }
    }
    /// <summary>
    /// Unlike the grid, this type registers no dependent types. EnsureMetadata only fills the
    /// shared map once and marks it seen per context.
    /// </summary>
    public class WebGridActionsBaseDirectiveDescriptionMetadata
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
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridActionsBaseDirective";
            metadata["__tagNameWC"] = "String:igc-grid-action-base-directive";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            // Both flags are set for this type. A type that copies this map would inherit them
            // unless it removes them, as the grid does with __skipSuffix for its own base.
            metadata["__skipSuffix"] = "Boolean";
            metadata["__manageCollectionInMarkup"] = "Boolean";
            metadata["AsMenuItems"] = "Boolean";
            metadata["Name"] = "String";
        }
        /// <summary>
        /// EnsureMetadata runs first so the map is filled before it is registered under
        /// "WebGridActionsBaseDirective".
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridActionsBaseDirective", () => new WebGridActionsBaseDirectiveDescription());
            context.Register("WebGridActionsBaseDirective", _metadata);
        }
    }
    /// <summary>
    /// Module entry point. It only forwards to the metadata Register, so calling either has the
    /// same effect.
    /// </summary>
    [DontObfuscate]
    public class WebGridActionsBaseDirectiveDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebGridActionsBaseDirectiveDescriptionMetadata.Register(context);
        }
    }
}

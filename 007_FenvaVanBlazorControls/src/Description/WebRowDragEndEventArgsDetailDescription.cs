using System.ComponentModel;
using System.Dynamic;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    #region WebRowDragEndEventArgsDetailDescription

    /// <summary>
    /// Detail for row drag end: the dragged row, the drag directive and an animation flag. It
    /// derives from WebBaseEventArgsDetailDescription, so Type is an override.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebRowDragEndEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        /// <summary>
        /// A new instance holds null references and Animation false until they are set.
        /// </summary>
        private object _dragDirective;
        private WebRowTypeDescription _dragData;
        private bool _animation;
        public override string Type
        {
            get => "WebRowDragEndEventArgsDetail";
        }

        public WebRowDragEndEventArgsDetailDescription()
        {
        }

        [ClientName("dragDirective")]
        public object DragDirective
        {
            get => _dragDirective;
            // Any value, null included, is stored and marks the property dirty.
            set
            {
                _dragDirective = value;
                MarkDirty(nameof(DragDirective));
            }
        }

        [ClientName("dragData")]
        public WebRowTypeDescription DragData
        {
            get => _dragData;
            set
            {
                _dragData = value;
                MarkDirty(nameof(DragData));
            }
        }

        [ClientName("animation")]
        public bool Animation
        {
            get => _animation;
            set
            {
                _animation = value;
                MarkDirty(nameof(Animation));
            }
        }

        [DontObfuscate]private static bool __marshalByValue = true;
        [DontObfuscate]private static string __marshalByValueAlias = "RowDragEndEventArgsDetail";
    }
    #endregion;

    #region WebRowDragEndEventArgsDetailDescriptionMetadata

    public class WebRowDragEndEventArgsDetailDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
            // Registers WebRowType, so the "ExportedType:WebRowType" entry for DragData names a
            // registered type.
            WebRowTypeDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Base entries go in first. The indexer replaces existing keys, so the entries below
            // win over shared ones. Moving this call last would let base values win instead.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:RowDragEndEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // "Unknown" pairs with the object-typed DragDirective, and no type is registered for
            // it.
            metadata["DragDirective"] = "Unknown";
            metadata["DragData"] = "ExportedType:WebRowType";
            metadata["Animation"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowDragEndEventArgsDetail", () => { return new WebRowDragEndEventArgsDetailDescription(); });
            context.Register("WebRowDragEndEventArgsDetail", _metadata);
        }
    }
    #endregion;
}

using System.ComponentModel;
using System.Dynamic;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    #region WebRowDragStartEventArgsDetailDescription

    /// <summary>
    /// Detail for row drag start. Unlike the drag end detail, it derives from Description directly,
    /// so Type is declared virtual here. It also adds Cancel and Owner.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebRowDragStartEventArgsDetailDescription : Description
    {
        private object _dragDirective;
        private WebRowTypeDescription _dragData;
        /// <summary>
        /// Cancel starts false, and the object fields start null.
        /// </summary>
        private bool _cancel;
        private object _owner;
        public WebRowDragStartEventArgsDetailDescription()
        {
        }

        [ClientName("dragDirective")]
        public object DragDirective
        {
            get => _dragDirective;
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

        [ClientName("cancel")]
        public bool Cancel
        {
            get => _cancel;
            set
            {
                // Setting Cancel marks it dirty even when the value is unchanged.
                _cancel = value;
                MarkDirty(nameof(Cancel));
            }
        }

        [ClientName("owner")]
        public object Owner
        {
            get => _owner;
            set
            {
                _owner = value;
                MarkDirty(nameof(Owner));
            }
        }

        [DontObfuscate]private static bool __marshalByValue = true;
        [DontObfuscate]private static string __marshalByValueAlias = "RowDragStartEventArgsDetail";
        public virtual string Type
        {
            // Must match the key passed to RegisterDescriptionConstructor and Register.
            get => "WebRowDragStartEventArgsDetail";
        }
    }
    #endregion;

    #region WebRowDragStartEventArgsDetailDescriptionMetadata

    public class WebRowDragStartEventArgsDetailDescriptionMetadata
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
            // Registers WebRowType so the DragData entry refers to a registered type. It runs
            // after MarkSeen so a repeat pass stops at the HasMetadata check.
            WebRowTypeDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // There is no base FillMetadata call, in keeping with the Description base class, so
            // every entry is listed here.
            metadata["__qualifiedNameTS"] = "String:RowDragStartEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // DragDirective and Owner are object-typed, hence "Unknown".
            metadata["DragDirective"] = "Unknown";
            metadata["DragData"] = "ExportedType:WebRowType";
            metadata["Cancel"] = "Boolean";
            metadata["Owner"] = "Unknown";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowDragStartEventArgsDetail", () => { return new WebRowDragStartEventArgsDetailDescription(); });
            context.Register("WebRowDragStartEventArgsDetail", _metadata);
        }
    }
    #endregion;
}

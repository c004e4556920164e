namespace FenvaVan.Blazor.Controls.Description
{
    using FenvaVan.Blazor.Controls;

    using System;
    using System.Collections.Generic;
    using System.Text.Json.Serialization;
    using Microsoft.AspNetCore.Components;

    /// <summary>
    /// Registers WebRowType with a context, along with every type its properties refer to,
    /// including itself.
    /// </summary>
    public class WebRowTypeDescriptionMetadata
    {
        #region Fields
        private static Dictionary<string, string> _metadata;
        #endregion //Fields


        private static void EnsureMetadata(TypeDescriptionContext context)
        {
			// Built once and shared by all contexts that register this type.
			if (_metadata == null)
            {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

            if (context.HasMetadata(_metadata))
            {
				return;
			}

            // Marked before the dependencies below, because the self call to Register re-enters
            // this method.
            context.MarkSeen(_metadata);

            WebGroupByRecordDescriptionMetadata.Register(context);
            WebGridValidationStateDescriptionMetadata.Register(context);
            WebCellTypeDescriptionMetadata.Register(context);
            // Children and RowParent are of this type. This call re-enters EnsureMetadata after
            // MarkSeen, and its constructor and metadata registration run before those of the
            // outer call.
            Register(context);
            WebTreeGridRecordDescriptionMetadata.Register(context);
            WebGridBaseDirectiveDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Every key must match a property name used in MarkDirty, plus the __ entries that
        /// describe the type itself.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:RowType";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Index"] = "Number:double";
            metadata["ViewIndex"] = "Number:double";
            metadata["IsGroupByRow"] = "Boolean";
            metadata["IsSummaryRow"] = "Boolean";
            metadata["GroupRow"] = "ExportedType:WebGroupByRecord";
            metadata["Key"] = "Unknown";
            metadata["Validation"] = "ExportedType:WebGridValidationState";
            metadata["Data"] = "Unknown";
            metadata["Cells"] = "Array:WebCellTypeDescription:CellType";
            metadata["Disabled"] = "Boolean";
            metadata["Pinned"] = "Boolean";
            metadata["Selected"] = "Boolean";
            metadata["Expanded"] = "Boolean";
            metadata["Deleted"] = "Boolean";
            metadata["InEditMode"] = "Boolean";
            // The element class named here is this type, which the self call in EnsureMetadata
            // covers.
            metadata["Children"] = "Array:WebRowTypeDescription:RowType";
            // The (wc:Parent) prefix comes before the type part, which still names WebRowType.
            metadata["RowParent"] = "(wc:Parent)ExportedType:WebRowType";
            metadata["HasChildren"] = "Boolean";
            metadata["TreeRow"] = "ExportedType:WebTreeGridRecord";
            metadata["AddRowUI"] = "Boolean";
            metadata["Focused"] = "Boolean";
            metadata["Grid"] = "ExportedType:WebGridBaseDirective";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowType", () => { return new WebRowTypeDescription(); });
            context.Register("WebRowType", _metadata);
        }

    }
}

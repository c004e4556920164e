namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents helper logic to describe and register the <see cref="ToolActionCheckboxListDescription"/> object.
    /// </summary>
    public class ToolActionCheckboxListDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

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
			ToolActionDescriptionMetadata.FillMetadata(metadata);
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
            metadata["SelectedMemberPath"] = "String";
            metadata["ShowSelectAll"] = "Boolean";
            metadata["DataMemberPath"] = "String";
            metadata["PrimaryKey"] = "Array:string";
            metadata["SelectedKeys"] = "Collection:LayoutPrimaryKeyValue:LayoutSelectedKeysCollection:LayoutPrimaryKeyValue";
            metadata["IndexType"] = "ExportedType:string:ToolActionCheckboxListIndexType";
            metadata["IndexType@names"] = "Selected;DeSelected";
		}
        public static void Register(TypeDescriptionContext context)
		{
		    EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionCheckboxList", () => new ToolActionCheckboxListDescription());
            context.Register("ToolActionCheckboxList", _metadata);
        }
    }
}

namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents helper logic to describe and register the <see cref="ToolActionCheckboxListInfoDescription"/> object.
    /// </summary>
    public class ToolActionCheckboxListInfoDescriptionMetadata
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
			ToolActionInfoDescriptionMetadata.FillMetadata(metadata);
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
            metadata["DataMemberPath"] = "String";
            metadata["SelectedMemberPath"] = "String";
            metadata["ShowSelectAll"] = "Boolean";
            metadata["PrimaryKey"] = "Array:string";
		}
        public static void Register(TypeDescriptionContext context)
		{
		    EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionCheckboxListInfo", () => new ToolActionCheckboxListInfoDescription());
            context.Register("ToolActionCheckboxListInfo", _metadata);
        }
    }
}

namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents helper logic to describe and register the <see cref="ToolActionComboDescription"/> object.
    /// </summary>
    public class ToolActionComboDescriptionMetadata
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
            metadata["DisplayMemberPath"] = "String";
            metadata["ValueMemberPath"] = "String";
            metadata["SelectedValues"] = "Collection:object:LayoutSelectedItemsCollection:Object";
		}
        public static void Register(TypeDescriptionContext context)
		{
		    EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionCombo", () => new ToolActionComboDescription());
            context.Register("ToolActionCombo", _metadata);
        }
    }
}

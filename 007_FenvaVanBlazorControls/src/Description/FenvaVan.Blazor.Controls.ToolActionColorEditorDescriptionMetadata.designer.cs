namespace FenvaVan.Blazor.Controls.Description
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents helper logic to describe and register the <see cref="ToolActionColorEditorDescription"/> object.
    /// </summary>
    public class ToolActionColorEditorDescriptionMetadata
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
            metadata["Value"] = "Brush";
		}
        public static void Register(TypeDescriptionContext context)
		{
		    EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionColorEditor", () => new ToolActionColorEditorDescription());
            context.Register("ToolActionColorEditor", _metadata);
        }
    }
}

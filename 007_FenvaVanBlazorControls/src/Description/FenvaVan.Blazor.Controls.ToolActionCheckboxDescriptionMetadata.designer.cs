namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents helper logic to describe and register the <see cref="ToolActionCheckboxDescription"/> object.
    /// </summary>
    public class ToolActionCheckboxDescriptionMetadata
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
            metadata["IsChecked"] = "Boolean";
            metadata["UncheckedBackgroundColor"] = "Brush";
            metadata["ActualUncheckedBackgroundColor"] = "Brush";
            metadata["CheckedBackgroundColor"] = "Brush";
            metadata["ActualCheckedBackgroundColor"] = "Brush";
            metadata["UncheckedBorderColor"] = "Brush";
            metadata["ActualUncheckedBorderColor"] = "Brush";
            metadata["CheckedBorderColor"] = "Brush";
            metadata["ActualCheckedBorderColor"] = "Brush";
		}
        public static void Register(TypeDescriptionContext context)
		{
		    EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionCheckbox", () => new ToolActionCheckboxDescription());
            context.Register("ToolActionCheckbox", _metadata);
        }
    }
}

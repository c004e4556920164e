namespace FenvaVan.Blazor.Controls.Description
{
	using System.Collections.Generic;

	/// <summary>
	/// Registers metadata only. No description constructor is added, so the context has no factory
	/// for "WebGridToolbarContent".
	/// </summary>
	public class WebGridToolbarContentDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
            // The Title fill calls FillMetadata here first, so the Title entry also carries this
            // tag list.
            metadata["__tagNameWCSubstitutable"] = "String:igc-grid-toolbar-actions,igc-grid-toolbar-title";
		}

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The dictionary is built once per process and shared by every context.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebGridToolbarContentDescriptionMetadata.FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridToolbarContent";
			metadata["__tagNameWC"] = "String:igc-grid-toolbar-content";
			metadata["__manageCollectionInMarkup"] = "Boolean";
			metadata["Name"] = "String";
            RegisterOtherMetadata(metadata);
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.Register("WebGridToolbarContent", _metadata);
		}
	}
}

using System.Collections.Generic;

using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Registers the text-changed event-argument type. Its map is always empty, so only the
	/// constructor and the type name carry information.
	/// </summary>
	public class MultiColumnComboBoxTextChangedEventArgsDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;
		/// <summary>
		/// Follows the same fill-once, mark-per-context pattern as the combo box metadata, but
		/// registers no dependencies.
		/// </summary>
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		/// <summary>
		/// Left empty because the description declares no properties. Entries added here need a
		/// matching property.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
		}

		/// <summary>
		/// Registers the constructor and the map on every call, even for a context that has already
		/// seen this type.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("MultiColumnComboBoxTextChangedEventArgs", () => { return new MultiColumnComboBoxTextChangedEventArgsDescription(); });
			context.Register("MultiColumnComboBoxTextChangedEventArgs", _metadata);
		}
	}
}

using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event arguments with no settings of their own. Only the type name is carried.
    /// </summary>
    [DontObfuscate][DontHide]
    public class LostFocusEventArgsDescription : Description
    {
		// Used to support $type creation on JSON serialization
		public virtual string Type => "LostFocusEventArgs";

		public  LostFocusEventArgsDescription()
		{
		}
    }

    public class LostFocusEventArgsDescriptionMetadata
    {
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Stop early if the metadata is already in the context
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}		
		/// <summary>
		/// Left empty. Register still records the name with an empty dictionary, so the type can be
		/// rebuilt by name.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
				}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("LostFocusEventArgs",
				() =>  { return new LostFocusEventArgsDescription(); }
			);

			context.Register("LostFocusEventArgs", _metadata);
		}
    }
}

using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes the arguments of a list panel template item update. Each setter passes its
    /// property name to MarkDirty, even when the new value equals the old one.
    /// </summary>
    [DontObfuscate][DontHide]
    public class ListPanelTemplateItemUpdatingEventArgsDescription : Description
    {
		// Used to support $type creation on JSON serialization
		public virtual string Type => "ListPanelTemplateItemUpdatingEventArgs";

		ListPanelItemModelDescription _model;
					string _contentRef;
					double _availableWidth;

		public  ListPanelTemplateItemUpdatingEventArgsDescription()
		{
		}

				[ClientName("model")]
		public  ListPanelItemModelDescription Model
		{
			get
			{
				return _model;
			}
			set
			{
				_model = value;
				MarkDirty("Model");
			}
		}
		[ClientName("contentRef")]
		public  string ContentRef
		{
			get
			{
				return _contentRef;
			}
			set
			{
				_contentRef = value;
				MarkDirty("ContentRef");
			}
		}
		[ClientName("availableWidth")]
		public  double AvailableWidth
		{
			get
			{
				return _availableWidth;
			}
			set
			{
				_availableWidth = value;
				MarkDirty("AvailableWidth");
			}
		}
    }

    public class ListPanelTemplateItemUpdatingEventArgsDescriptionMetadata
    {
		private static Dictionary<string, string> _metadata;

		/// <summary>
		/// The dictionary is built once and shared by every context. HasMetadata and MarkSeen then
		/// track, per context, whether it has already been handled.
		/// </summary>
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
				// This early return skips only the marking and the dependency. Register still adds
				// the constructor and the metadata on every call.
				return;
			}

			// The type is marked before its dependency is registered, so a dependency that leads
			// back here stops at the check above.
			context.MarkSeen(_metadata);

			// Ensure dependencies
			ListPanelItemModelDescriptionMetadata.Register(context);
		}		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
					metadata["Model"] = "ExportedType:ListPanelItemModel";
						metadata["ContentRef"] = "(w:Content,wf:Content)DataRef";
						metadata["AvailableWidth"] = "Number:double";
				}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("ListPanelTemplateItemUpdatingEventArgs",
				() =>  { return new ListPanelTemplateItemUpdatingEventArgsDescription(); }
			);

			// The name must equal Type so that a serialized $type finds this factory.
			context.Register("ListPanelTemplateItemUpdatingEventArgs", _metadata);
		}
    }
}

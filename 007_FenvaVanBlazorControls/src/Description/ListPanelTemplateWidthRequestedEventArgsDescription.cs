using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes the arguments of a width request from a list panel template. DataRow and Width
    /// take any value without a range check, and both default to 0.
    /// </summary>
    [DontObfuscate][DontHide]
    public class ListPanelTemplateWidthRequestedEventArgsDescription : Description
    {
		// Used to support $type creation on JSON serialization
		public virtual string Type => "ListPanelTemplateWidthRequestedEventArgs";

		int _dataRow;
					string _dataItemRef;
					double _width;

		public  ListPanelTemplateWidthRequestedEventArgsDescription()
		{
		}

				[ClientName("dataRow")]
		public  int DataRow
		{
			get
			{
				return _dataRow;
			}
			set
			{
				_dataRow = value;
				MarkDirty("DataRow");
			}
		}
		[ClientName("dataItemRef")]
		public  string DataItemRef
		{
			get
			{
				return _dataItemRef;
			}
			set
			{
				_dataItemRef = value;
				MarkDirty("DataItemRef");
			}
		}
		[ClientName("width")]
		public  double Width
		{
			get
			{
				return _width;
			}
			set
			{
				_width = value;
				MarkDirty("Width");
			}
		}
    }

    public class ListPanelTemplateWidthRequestedEventArgsDescriptionMetadata
    {
		private static Dictionary<string, string> _metadata;

		/// <summary>
		/// No dependencies are registered here: the fields are numbers and a string reference, not
		/// other described types.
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
				return;
			}

			context.MarkSeen(_metadata);
		}		
		/// <summary>
		/// Keys are the property names passed to MarkDirty, not the camel-case ClientName values.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
					metadata["DataRow"] = "Number:int";
						metadata["DataItemRef"] = "(w:DataItem,wf:DataItem)DataRef";
						metadata["Width"] = "Number:double";
				}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("ListPanelTemplateWidthRequestedEventArgs",
				() =>  { return new ListPanelTemplateWidthRequestedEventArgsDescription(); }
			);

			// The name must equal Type so that a serialized $type resolves to this factory.
			context.Register("ListPanelTemplateWidthRequestedEventArgs", _metadata);
		}
    }
}

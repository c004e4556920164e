using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    public class SliceEventArgsDescriptionMetadata
    {
		static Dictionary<string, string> _metadata;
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
			metadata["IsSelected"] = "Boolean";
			metadata["IsExploded"] = "Boolean";
			metadata["Position"] = "Point";
			metadata["OriginalEventRef"] = "(w:OriginalEvent,wf:OriginalEvent)DataRef";
		}
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SliceEventArgs", () => new SliceEventArgsDescription());
            context.Register("SliceEventArgs", _metadata);
        }
    }
}

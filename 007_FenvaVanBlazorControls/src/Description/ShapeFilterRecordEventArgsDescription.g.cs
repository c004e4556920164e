using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    public class ShapeFilterRecordEventArgsDescriptionMetadata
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
				ShapefileRecordDescriptionMetadata.Register(context);
        }
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["Record"] = "ExportedType:ShapefileRecord";
			metadata["ShouldInclude"] = "Boolean";
		}
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ShapeFilterRecordEventArgs", () => new ShapeFilterRecordEventArgsDescription());
            context.Register("ShapeFilterRecordEventArgs", _metadata);
        }
    }
}

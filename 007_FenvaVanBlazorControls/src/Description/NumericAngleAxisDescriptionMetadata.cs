using System.ComponentModel;

using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
	public class NumericAngleAxisDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata)) {
				return;
			}
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{global::FenvaVan.Blazor.Controls.Description.NumericAxisBaseDescriptionMetadata.FillMetadata(metadata);
metadata["StartAngleOffset"] = "Number:double";
metadata["LabelMode"] = "ExportedType:string:AxisAngleLabelMode";
// Semicolon-separated member names for the key before the "@". Rename both keys together.
metadata["LabelMode@names"] = "Auto;Center;ClosestPoint";}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// A constructor is registered because this type is concrete. The abstract
			// NumericAxisBase registers metadata only.
			context.RegisterDescriptionConstructor("NumericAngleAxis", () => new NumericAngleAxisDescription());
			context.Register("NumericAngleAxis", _metadata);
		}
	}
}

using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    public class SizeScaleDescriptionMetadata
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
				PropertyUpdatedEventArgsDescriptionMetadata.Register(context);
        }
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["GlobalMinimum"] = "Number:double";
			metadata["GlobalMaximum"] = "Number:double";
			metadata["MinimumValue"] = "Number:double";
			metadata["MaximumValue"] = "Number:double";
			metadata["IsLogarithmic"] = "Boolean";
			metadata["LogarithmBase"] = "Number:int";
			metadata["PropertyUpdatedRef"] = "EventRef::propertyUpdated";
		}
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SizeScale", () => new SizeScaleDescription());
            context.Register("SizeScale", _metadata);
        }
    }
}

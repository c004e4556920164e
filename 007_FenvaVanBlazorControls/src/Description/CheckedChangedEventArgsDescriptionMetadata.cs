using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Property table for CheckedChangedEventArgs. It is filled once into a static dictionary and
    /// registered by CheckboxListDescriptionMetadata as one of the list's event-argument types.
    /// </summary>
    public class CheckedChangedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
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
            metadata["Index"] = "Number:int";
            metadata["IsChecked"] = "Boolean";
            // The w and wf entries map this reference to a PrimaryKey member.
            metadata["PrimaryKeyRef"] = "(w:PrimaryKey,wf:PrimaryKey)DataRef:object";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CheckedChangedEventArgs", () => { return new CheckedChangedEventArgsDescription(); });
            context.Register("CheckedChangedEventArgs", _metadata);
        }
    }
}

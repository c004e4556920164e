using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers CalloutLabelUpdatingEventArgs with its constructor and property kinds.
    /// </summary>
    public class CalloutLabelUpdatingEventArgsDescriptionMetadata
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
            // Marking the type seen before registering Series stops a dependency chain that
            // returns here from recursing.
            context.MarkSeen(_metadata);
            SeriesDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["XValueRef"] = "(w:XValue,j:xValue,wf:XValue)DataRef";
            metadata["YValueRef"] = "(w:YValue,j:yValue,wf:YValue)DataRef";
            metadata["ItemRef"] = "(w:Item,j:item,wf:Item)DataRef";
            // Series is an exported type, not a reference string, which is why
            // SeriesDescriptionMetadata is registered above.
            metadata["Series"] = "ExportedType:Series";
            metadata["SeriesName"] = "String";
            metadata["LabelRef"] = "(w:Label,j:label,wf:Label)DataRef";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // register the constructor
            context.RegisterDescriptionConstructor("CalloutLabelUpdatingEventArgs", () => { return new CalloutLabelUpdatingEventArgsDescription(); });
            // register the properties
            context.Register("CalloutLabelUpdatingEventArgs", _metadata);
        }
    }
}

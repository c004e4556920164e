using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers CalloutContentUpdatingEventArgs. It has no nested descriptions, so EnsureMetadata
    /// registers nothing after MarkSeen.
    /// </summary>
    public class CalloutContentUpdatingEventArgsDescriptionMetadata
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
            // Each prefix adds a j entry with the camelCase name beside the w and wf names.
            metadata["XValueRef"] = "(w:XValue,j:xValue,wf:XValue)DataRef";
            metadata["YValueRef"] = "(w:YValue,j:yValue,wf:YValue)DataRef";
            metadata["ItemRef"] = "(w:Item,j:item,wf:Item)DataRef";
            metadata["ContentRef"] = "(w:Content,j:content,wf:Content)DataRef";
        }
        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata must run first so _metadata is non-null when it is passed to
            // Register.
            EnsureMetadata(context);
            // register the constructor
            context.RegisterDescriptionConstructor("CalloutContentUpdatingEventArgs", () => { return new CalloutContentUpdatingEventArgsDescription(); });
            // register the properties
            context.Register("CalloutContentUpdatingEventArgs", _metadata);
        }
    }
}

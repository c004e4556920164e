using System;
using System.Collections.Generic;
#nullable enable
namespace FenvaVan.Blazor.Controls.Description
{
    public partial class TreemapNodeStylingEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string>? _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            TreemapNodeStyleDescriptionMetadata.Register(context);
            HighlightingInfoDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["Value"] = @"Number:double";
            metadata["Sum"] = @"Number:double";
            metadata["CustomValueRef"] = @"(w:CustomValue,wf:CustomValue)DataRef";
            metadata["ItemRef"] = @"(w:Item,wf:Item)DataRef";
            metadata["ParentItemRef"] = @"(w:ParentItem,wf:ParentItem)DataRef";
            metadata["Label"] = @"String";
            metadata["ParentValue"] = @"Number:double";
            metadata["ParentLabel"] = @"String";
            metadata["ParentSum"] = @"Number:double";
            metadata["IsParent"] = @"Boolean";
            metadata["Style"] = @"ExportedType:TreemapNodeStyle";
            metadata["HighlightingInfo"] = @"ExportedType:HighlightingInfo";
            metadata["HighlightingHandled"] = @"Boolean";
            metadata["IsHighlightInProgress"] = @"Boolean";
            metadata["TotalHighlightProgress"] = @"Number:double";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TreemapNodeStylingEventArgs",
                () => new TreemapNodeStylingEventArgsDescription()
            );
            context.Register("TreemapNodeStylingEventArgs", _metadata);
        }
    }
}

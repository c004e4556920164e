using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebTooltipDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
            // Registered once per context, alongside this table being marked seen.
            VoidEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Tooltip";
            metadata["__tagNameWC"] = "String:igc-tooltip";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Open"] = "Boolean";
            metadata["DisableArrow"] = "Boolean";
            metadata["Offset"] = "Number:double";
            // Placement is exported as a string-backed type rather than a plain string.
            metadata["Placement"] = "ExportedType:string:PopoverPlacement";
            // Semicolon-separated list of the platforms that treat Placement as a string union.
            metadata["Placement@stringUnion"] = "WebComponents;React";
            // Twelve semicolon-separated names, one for each allowed placement.
            metadata["Placement@names"] = "Top;TopStart;TopEnd;Bottom;BottomStart;BottomEnd;Right;RightStart;RightEnd;Left;LeftStart;LeftEnd";
            metadata["Anchor"] = "String";
            metadata["ShowTriggers"] = "String";
            metadata["HideTriggers"] = "String";
            metadata["ShowDelay"] = "Number:double";
            metadata["HideDelay"] = "Number:double";
            metadata["Message"] = "String";
            metadata["Sticky"] = "Boolean";
            // The event name follows "EventRef::", while the key keeps the "Ref" property name.
            metadata["OpeningRef"] = "EventRef::opening";
            metadata["OpenedRef"] = "EventRef::opened";
            metadata["ClosingRef"] = "EventRef::closing";
            metadata["ClosedRef"] = "EventRef::closed";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebTooltip", () => { return new WebTooltipDescription(); });
            context.Register("WebTooltip", _metadata);
        }
    }
}

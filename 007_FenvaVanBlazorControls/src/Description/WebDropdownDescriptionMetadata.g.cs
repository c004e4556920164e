using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides metadata needed to instantiate WebDropdownDescription from a serialized form.
    /// </summary>
    public class WebDropdownDescriptionMetadata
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
            VoidEventArgsDescriptionMetadata.Register(context);
            WebDropdownItemComponentEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            WebBaseComboBoxLikeDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:Dropdown";
            metadata["__tagNameWC"] = "String:igc-dropdown";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Placement"] = "ExportedType:string:PopoverPlacement";
            metadata["Placement@stringUnion"] = "WebComponents;React";
            metadata["Placement@names"] = "Top;TopStart;TopEnd;Bottom;BottomStart;BottomEnd;Right;RightStart;RightEnd;Left;LeftStart;LeftEnd";
            metadata["ScrollStrategy"] = "ExportedType:string:PopoverScrollStrategy";
            metadata["ScrollStrategy@stringUnion"] = "WebComponents;React";
            metadata["ScrollStrategy@names"] = "Scroll;Block;Close";
            metadata["Flip"] = "Boolean";
            metadata["Distance"] = "Number:double";
            metadata["SameWidth"] = "Boolean";
            metadata["OpeningRef"] = "EventRef::opening";
            metadata["OpenedRef"] = "EventRef::opened";
            metadata["ClosingRef"] = "EventRef::closing";
            metadata["ClosedRef"] = "EventRef::closed";
            metadata["ChangeRef"] = "EventRef::change";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebDropdown", () => new WebDropdownDescription());
            context.Register("WebDropdown", _metadata);
        }
    }
}

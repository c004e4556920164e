namespace FenvaVan.Blazor.Controls.Description
{
    using FenvaVan.Blazor.Controls;

    using System;
    using System.Collections.Generic;
    using System.Text.Json.Serialization;
    using Microsoft.AspNetCore.Components;

    /// <summary>
    /// Registers WebSelect, on top of the base combo-box entries, together with two event-argument
    /// types.
    /// </summary>
    public class WebSelectDescriptionMetadata
    {
        #region Fields
        private static Dictionary<string, string> _metadata;
        #endregion //Fields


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

            // Registered here even though no property above has these types, so that any context
            // registering WebSelect also knows them.
            WebSelectItemComponentEventArgsDescriptionMetadata.Register(context);
            VoidEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base combo-box entries go in first, so keys set below take precedence over the same
            // base keys.
            WebBaseComboBoxLikeDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:Select";
            // Unlike the grid types, this sets a tag name and no package name or import override.
            metadata["__tagNameWC"] = "String:igc-select";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Value"] = "String";
            metadata["Outlined"] = "Boolean";
            metadata["Autofocus"] = "Boolean";
            metadata["Distance"] = "Number:double";
            metadata["Label"] = "String";
            metadata["Placeholder"] = "String";
            metadata["Placement"] = "ExportedType:string:PopoverPlacement";
            metadata["Placement@stringUnion"] = "WebComponents;React";
            // The property accepts any string, so adding a name here does not change what the C#
            // side allows.
            metadata["Placement@names"] = "Top;TopStart;TopEnd;Bottom;BottomStart;BottomEnd;Right;RightStart;RightEnd;Left;LeftStart;LeftEnd";
            metadata["ScrollStrategy"] = "ExportedType:string:PopoverScrollStrategy";
            metadata["ScrollStrategy@stringUnion"] = "WebComponents;React";
            metadata["ScrollStrategy@names"] = "Scroll;Block;Close";
            metadata["Disabled"] = "Boolean";
            metadata["Required"] = "Boolean";
            metadata["DefaultValue"] = "Unknown";
            metadata["Name"] = "String";
            metadata["Invalid"] = "Boolean";
            // Each EventRef entry ends with the event name. Only focus and blur add skipWCPrefix.
            metadata["ChangeRef"] = "EventRef::change";
            metadata["FocusRef"] = "EventRef::focus:skipWCPrefix";
            metadata["BlurRef"] = "EventRef::blur:skipWCPrefix";
            metadata["OpeningRef"] = "EventRef::opening";
            metadata["OpenedRef"] = "EventRef::opened";
            metadata["ClosingRef"] = "EventRef::closing";
            metadata["ClosedRef"] = "EventRef::closed";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSelect", () => { return new WebSelectDescription(); });
            context.Register("WebSelect", _metadata);
        }

    }
}

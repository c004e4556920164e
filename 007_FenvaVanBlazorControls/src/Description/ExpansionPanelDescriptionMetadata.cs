using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds the "ExpansionPanel" type table once per process and registers it with each context
    /// it is given.
    /// </summary>
    public class ExpansionPanelDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// The dictionary is filled only on the first call and is then shared by every context.
        /// When the context already has it, nothing further runs, including the nested
        /// event-argument registrations.
        /// </summary>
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
            // MarkSeen runs before the nested Register calls, so any re-entry through them reaches
            // the HasMetadata check with this table already marked.
            context.MarkSeen(_metadata);
            FenvaVan.Blazor.Controls.Description.OnCollapsedEventArgsDescriptionMetadata.Register(context);
            FenvaVan.Blazor.Controls.Description.OnExpandedEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Keys are the C# property names used in MarkDirty. Values are the type strings for
            // those properties.
            metadata["__qualifiedNameTS"] = "String:XExpansionPanel";
            metadata["Caption"] = "String";
            metadata["CaptionTextColor"] = "Brush";
            metadata["ActualCaptionTextColor"] = "Brush";
            metadata["CaptionCollapsedTextColor"] = "Brush";
            metadata["CaptionExpandedTextColor"] = "Brush";
            metadata["Description"] = "String";
            metadata["DescriptionTextColor"] = "Brush";
            metadata["ActualDescriptionTextColor"] = "Brush";
            metadata["DescriptionCollapsedTextColor"] = "Brush";
            metadata["DescriptionExpandedTextColor"] = "Brush";
            metadata["Elevation"] = "Number:int";
            metadata["ActualElevation"] = "Number:int";
            metadata["Expanded"] = "Boolean";
            metadata["HeaderBackgroundColor"] = "Brush";
            metadata["ActualHeaderBackgroundColor"] = "Brush";
            metadata["HeaderCollapsedBackgroundColor"] = "Brush";
            metadata["HeaderExpandedBackgroundColor"] = "Brush";
            metadata["ActualUmbraShadowColor"] = "Brush";
            metadata["ActualPenumbraShadowColor"] = "Brush";
            metadata["ActualAmbientShadowColor"] = "Brush";
            // Event properties use the "EventRef::" form followed by the camel-case event name.
            metadata["OnCollapsedRef"] = "EventRef::onCollapsed";
            metadata["OnExpandedRef"] = "EventRef::onExpanded";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor and the table are registered under the same name that
            // ExpansionPanelDescription.Type returns.
            context.RegisterDescriptionConstructor("ExpansionPanel", () => new ExpansionPanelDescription());
            context.Register("ExpansionPanel", _metadata);
        }
    }
}

using System.Runtime.CompilerServices;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers description metadata for the ToolPanel component and the components it uses.
    /// </summary>
    [DontObfuscate]
    public class ToolPanelDescriptionModule
    {
        /// <summary>
        /// Every component the panel uses is registered first, and the panel itself is registered
        /// last. Calling this twice on one context repeats every call, so each callee must handle
        /// being registered again.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            FenvaVan.Blazor.Controls.Description.ListPanelDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.ToolActionLabelDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.ToolActionCheckboxDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.ToolActionCheckboxListDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.ToolActionGroupHeaderDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.ToolActionFieldSelectorDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.ToolActionNumberInputDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.ToolActionIconButtonDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.ToolActionIconMenuDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.ToolActionSeparatorDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.ToolActionSubPanelDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.ToolActionRadioDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.ToolActionButtonDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.InputGroupDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.CheckboxDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.ButtonDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.IconDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.ColorEditorDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.MultiSliderDescriptionModule.Register(context);

            // The panel comes after the tool action modules, whose types the Actions collection is
            // built from.
            ToolPanelDescriptionMetadata.Register(context);
        }
    }
}

namespace FenvaVan.Blazor.Controls.Description
{
	using Microsoft.AspNetCore.Components.Web;

	using Microsoft.AspNetCore.Components;

	using FenvaVan.Blazor.Controls.Description;
    

    using System;

    using System.Collections.Generic;

	using FenvaVan.Blazor.Controls;
    

    using System.Text.Json;

    

    using System.Runtime.CompilerServices;

	/// <summary>
	/// Builds one shared metadata table for the ButtonGroup type and registers it with a
	/// description context, together with a constructor.
	/// </summary>
	public class ButtonGroupDescriptionMetadata
	{
	    /// <summary>
	    /// Filled once per process on first use and then shared by every context. Any later change
	    /// to it would reach all of them.
	    /// </summary>
	    private static Dictionary<string, string> _metadata;
        
        /// <summary>
        /// Two separate guards. The null check fills the shared table only once. The HasMetadata
        /// check skips the rest for a context that has already seen this table.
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
            
            // The table is marked as seen before the event-args metadata is registered. If that
            // registration reaches this type again, the check above returns early.
            context.MarkSeen(_metadata);
            
            ButtonGroupSelectionChangedEventArgsDescriptionMetadata.Register(context);
            
        }
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
metadata["__qualifiedNameTS"] = "String:XButtonGroup"; 
metadata["DisplayType"] = "ExportedType:string:ButtonGroupDisplayStyle"; 
metadata["DisplayType@names"] = "Flat;Outlined"; 
metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme"; 
metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark"; 
metadata["Density"] = "ExportedType:string:ControlDisplayDensity"; 
metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact;Minimal"; 
metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity"; 
metadata["ActualDensity@names"] = "Auto;Comfortable;Cosy;Compact;Minimal"; 
metadata["SelectedIndices"] = "Array:int"; 
metadata["ActualItemCornerRadius"] = "Number:double"; 
metadata["ActualItemBackgroundColor"] = "Brush"; 
metadata["ActualItemDisabledBackgroundColor"] = "Brush"; 
metadata["ActualItemTextColor"] = "Brush"; 
metadata["ActualItemDisabledTextColor"] = "Brush"; 
metadata["ActualItemBorderColor"] = "Brush"; 
metadata["ActualItemDisabledBorderColor"] = "Brush"; 
metadata["ActualItemBorderWidth"] = "Number:double"; 
metadata["ActualSelectedItemBackgroundColor"] = "Brush"; 
metadata["ActualSelectedItemTextColor"] = "Brush"; 
metadata["ActualItemHoverBackgroundColor"] = "Brush"; 
metadata["ActualItemHoverTextColor"] = "Brush"; 
metadata["ActualSelectedItemHoverBackgroundColor"] = "Brush"; 
metadata["ActualSelectedItemHoverTextColor"] = "Brush"; 
metadata["ItemCornerRadius"] = "Number:double"; 
metadata["ItemBackgroundColor"] = "Brush"; 
metadata["ItemDisabledBackgroundColor"] = "Brush"; 
metadata["ItemTextColor"] = "Brush"; 
metadata["ItemDisabledTextColor"] = "Brush"; 
metadata["ItemHoverBackgroundColor"] = "Brush"; 
metadata["ItemBorderColor"] = "Brush"; 
metadata["ItemDisabledBorderColor"] = "Brush"; 
metadata["ItemBorderWidth"] = "Number:double"; 
metadata["ItemHoverTextColor"] = "Brush"; 
metadata["SelectedItemBackgroundColor"] = "Brush"; 
metadata["SelectedItemTextColor"] = "Brush"; 
metadata["SelectedItemHoverBackgroundColor"] = "Brush"; 
metadata["SelectedItemHoverTextColor"] = "Brush"; 
metadata["OutlinedItemCornerRadius"] = "Number:double"; 
metadata["OutlinedItemBackgroundColor"] = "Brush"; 
metadata["OutlinedItemDisabledBackgroundColor"] = "Brush"; 
metadata["OutlinedItemTextColor"] = "Brush"; 
metadata["OutlinedItemDisabledTextColor"] = "Brush"; 
metadata["OutlinedItemHoverBackgroundColor"] = "Brush"; 
metadata["OutlinedItemBorderColor"] = "Brush"; 
metadata["OutlinedItemDisabledBorderColor"] = "Brush"; 
metadata["OutlinedItemBorderWidth"] = "Number:double"; 
metadata["OutlinedItemHoverTextColor"] = "Brush"; 
metadata["OutlinedSelectedItemBackgroundColor"] = "Brush"; 
metadata["OutlinedSelectedItemTextColor"] = "Brush"; 
metadata["OutlinedSelectedItemHoverBackgroundColor"] = "Brush"; 
metadata["OutlinedSelectedItemHoverTextColor"] = "Brush"; 
metadata["FlatItemCornerRadius"] = "Number:double"; 
metadata["FlatItemBackgroundColor"] = "Brush"; 
metadata["FlatItemDisabledBackgroundColor"] = "Brush"; 
metadata["FlatItemTextColor"] = "Brush"; 
metadata["FlatItemDisabledTextColor"] = "Brush"; 
metadata["FlatItemHoverBackgroundColor"] = "Brush"; 
metadata["FlatItemBorderColor"] = "Brush"; 
metadata["FlatItemDisabledBorderColor"] = "Brush"; 
metadata["FlatItemBorderWidth"] = "Number:double"; 
metadata["FlatItemHoverTextColor"] = "Brush"; 
metadata["FlatSelectedItemBackgroundColor"] = "Brush"; 
metadata["FlatSelectedItemTextColor"] = "Brush"; 
metadata["FlatSelectedItemHoverBackgroundColor"] = "Brush"; 
metadata["FlatSelectedItemHoverTextColor"] = "Brush"; 
metadata["Orientation"] = "ExportedType:string:ButtonGroupOrientation"; 
metadata["Orientation@names"] = "Horizontal;Vertical"; 
metadata["Id"] = "String"; 
metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean"; 
metadata["IsMultiSelect"] = "Boolean"; 
metadata["Buttons"] = "Collection:Button:ButtonGroupButtonCollection:Button"; 
metadata["SelectionChangedRef"] = "EventRef::selectionChanged"; 
		}
		/// <summary>
		/// EnsureMetadata runs first, so _metadata is never null when it is passed on. The
		/// constructor and table are registered on every call, even when the context had already
		/// seen the table.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
                        EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ButtonGroup", () => new ButtonGroupDescription());
			context.Register("ButtonGroup", _metadata);
		}
	}
}

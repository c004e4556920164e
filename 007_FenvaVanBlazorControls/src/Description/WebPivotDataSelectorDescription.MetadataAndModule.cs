using System;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Holds the pivot data selector's type metadata. The dictionary is built once and then shared
	/// by every context that registers it.
	/// </summary>
	public class WebPivotDataSelectorDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// The per-context check stops a repeat Register call from registering the dependencies
			// below a second time.
			if (context.HasMetadata(_metadata))
				return;
			// Marking the context as seen before the dependencies are registered keeps any
			// registration that leads back here from recursing.
			context.MarkSeen(_metadata);
			WebComponentBoolValueChangedEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
            metadata["__qualifiedNameTS"] = "String:PivotDataSelector";
            metadata["__tagNameWC"] = "String:igc-pivot-data-selector";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["ColumnsExpanded"] = "Boolean";
			metadata["RowsExpanded"] = "Boolean";
			metadata["FiltersExpanded"] = "Boolean";
			metadata["ValuesExpanded"] = "Boolean";
			metadata["GridRef"] = "(w:Grid,wf:Grid)DataRef::object";
			metadata["ColumnsExpandedChangeRef"] = "EventRef::columnsExpandedChange:customEvent";
			metadata["RowsExpandedChangeRef"] = "EventRef::rowsExpandedChange:customEvent";
			metadata["FiltersExpandedChangeRef"] = "EventRef::filtersExpandedChange:customEvent";
			metadata["ValuesExpandedChangeRef"] = "EventRef::valuesExpandedChange:customEvent";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPivotDataSelector", () => new WebPivotDataSelectorDescription());
			context.Register("WebPivotDataSelector", _metadata);
		}
	}
	[DontObfuscate]
	public class WebPivotDataSelectorDescriptionModule
	{
		/// <summary>
		/// GridRef points at a grid, so the pivot grid types are registered before the selector
		/// itself.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			WebPivotGridDescriptionModule.Register(context);
			WebPivotDataSelectorDescriptionMetadata.Register(context);
			TemplateContainerDescriptionModule.Register(context);
			ChildContentDescriptionModule.Register(context);
		}
	}
}

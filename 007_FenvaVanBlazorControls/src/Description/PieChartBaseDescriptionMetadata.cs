using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description;

/// <summary>
/// Type metadata for the PieChartBase description. It maps each property name to a type string, is
/// built once per process and is registered into each context.
/// </summary>
public class PieChartBaseDescriptionMetadata
{
	/// <summary>
	/// Shared by all contexts; null until the first EnsureMetadata call fills it.
	/// </summary>
	static Dictionary<string, string> _metadata; 
	
	/// <summary>
	/// Called last from FillMetadata, so a key set here replaces an entry set earlier.
	/// DataSourceRef is set in both places, and the value here is the one kept.
	/// </summary>
	private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
	{
		metadata["TooltipTemplateRef"] = "(w:ToolTip)DataRef:String";
		metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource)DataRef:String";
		metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:TextStyle/FontFamilyTransform)String";
		metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:TextStyle/FontSizeTransform)Number:double";
		metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontStyle/FontStyleTransform,wf:FontStyle/FontStyleTransform,web:TextStyle/FontStyleTransform)String";
		metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontStyle/FontWeightTransform,wf:FontStyle/FontWeightTransform,web:TextStyle/FontWeightTransform)String";
	}
	
	/// <summary>
	/// Fills the shared map on first use, then registers the event-args types that this chart's
	/// events refer to, once per context.
	/// </summary>
	private static void EnsureMetadata(TypeDescriptionContext context)
	{
		if (_metadata == null)
		{
			_metadata = new Dictionary<string, string>();
			FillMetadata(_metadata);
		}
		
		// A context that already holds this map returns here, so the registrations below run at
		// most once per context.
		if (context.HasMetadata(_metadata))
			return;
		
		// The mark is set before the event-args types are registered, so a call back into this
		// method during that step stops at the check above.
		context.MarkSeen(_metadata);
		
		FenvaVan.Blazor.Controls.Description.LabelClickEventArgsDescriptionMetadata.Register(context);
		FenvaVan.Blazor.Controls.Description.SelectedItemChangingEventArgsDescriptionMetadata.Register(context);
		FenvaVan.Blazor.Controls.Description.SelectedItemsChangingEventArgsDescriptionMetadata.Register(context);
		FenvaVan.Blazor.Controls.Description.SelectedItemChangedEventArgsDescriptionMetadata.Register(context);
		FenvaVan.Blazor.Controls.Description.SelectedItemsChangedEventArgsDescriptionMetadata.Register(context);
		FenvaVan.Blazor.Controls.Description.SliceClickEventArgsDescriptionMetadata.Register(context);
		FenvaVan.Blazor.Controls.Description.SliceEventArgsDescriptionMetadata.Register(context);
	}
	
	internal static void FillMetadata(Dictionary<string, string> metadata)
	{
		metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
		metadata["InnerExtent"] = "Number:double";
		metadata["ValueMemberPath"] = "String";
		metadata["LabelMemberPath"] = "String";
		metadata["LegendLabelMemberPath"] = "String";
		metadata["LabelsPosition"] = "ExportedType:string:LabelsPosition";
		metadata["LabelsPosition@names"] = "None;Center;InsideEnd;OutsideEnd;BestFit";
		metadata["LabelOuterColor"] = "Brush";
		metadata["LabelInnerColor"] = "Brush";
		metadata["ActualLabelOuterColor"] = "Brush";
		metadata["ActualLabelInnerColor"] = "Brush";
		metadata["LeaderLineVisibility"] = "ExportedType:string:Visibility";
		metadata["LeaderLineVisibility@names"] = "Visible;Collapsed";
		metadata["LeaderLineType"] = "ExportedType:string:LeaderLineType";
		metadata["LeaderLineType@names"] = "Straight;Arc;Spline";
		metadata["LeaderLineMargin"] = "Number:double";
		metadata["OthersCategoryThreshold"] = "Number:double";
		metadata["OthersCategoryType"] = "ExportedType:string:OthersCategoryType";
		metadata["OthersCategoryType@names"] = "Number;Percent";
		metadata["OthersCategoryText"] = "String";
		metadata["ExplodedRadius"] = "Number:double";
		metadata["RadiusFactor"] = "Number:double";
		metadata["AllowSliceSelection"] = "Boolean";
		metadata["AllowSliceExplosion"] = "Boolean";
		metadata["ExplodedSlices"] = "Collection:int:IndexCollection:Int32";
		metadata["LegendRef"] = "(w:Legend,wf:Legend)DataRef::object";
		metadata["LabelExtent"] = "Number:double";
		metadata["StartAngle"] = "Number:double";
		metadata["SweepDirection"] = "ExportedType:string:SweepDirection";
		metadata["SweepDirection@names"] = "Counterclockwise;Clockwise";
		metadata["OthersCategoryFill"] = "(w:OthersCategoryStyle.Fill,wf:OthersCategoryFill)String";
		metadata["OthersCategoryStroke"] = "(w:OthersCategoryStyle.Stroke,wf:OthersCategoryStroke)String";
		metadata["OthersCategoryStrokeThickness"] = "(w:OthersCategoryStyle.StrokeThickness,wf:OthersCategoryStrokeThickness)Number:double";
		metadata["OthersCategoryOpacity"] = "(w:OthersCategoryStyle.Opacity,wf:OthersCategoryOpacity)Number:double";
		metadata["SelectedSliceFill"] = "(w:SelectedStyle.Fill,wf:SelectedSliceFill)String";
		metadata["SelectedSliceStroke"] = "(w:SelectedStyle.Stroke,wf:SelectedSliceStroke)String";
		metadata["SelectedSliceStrokeThickness"] = "(w:SelectedStyle.StrokeThickness,wf:SelectedSliceStrokeThickness)Number:double";
		metadata["SelectedSliceOpacity"] = "(w:SelectedStyle.Opacity,wf:SelectedSliceOpacity)Number:double";
		metadata["Brushes"] = "BrushCollection:string";
		metadata["ActualBrushes"] = "BrushCollection:string";
		metadata["Outlines"] = "BrushCollection:string";
		metadata["ActualOutlines"] = "BrushCollection:string";
		metadata["LabelFormat"] = "String";
		metadata["LabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
		// The "@mustSetInCode" keys hold a semicolon-separated list of platform names for the
		// collection on the line before.
		metadata["LabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
		metadata["OthersLabelFormat"] = "String";
		metadata["OthersLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
		metadata["OthersLabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
		metadata["LegendLabelFormat"] = "String";
		metadata["LegendLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
		metadata["LegendLabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
		metadata["LegendOthersLabelFormat"] = "String";
		metadata["LegendOthersLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
		metadata["LegendOthersLabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
		metadata["LegendItemTemplateRef"] = "(w:LegendItemTemplate,wf:LegendItemTemplate)DataRef::object";
		metadata["LegendItemBadgeTemplateRef"] = "(w:LegendItemBadgeTemplate,wf:LegendItemBadgeTemplate)DataRef::object";
		metadata["IsDragInteractionEnabled"] = "Boolean";
		metadata["IsSurfaceInteractionDisabled"] = "Boolean";
		metadata["ShouldDisplayMockData"] = "Boolean";
		metadata["ShouldUseSkeletonStyleForMockData"] = "Boolean";
		metadata["LegendEmptyValuesMode"] = "ExportedType:string:LegendEmptyValuesMode";
		metadata["LegendEmptyValuesMode@names"] = "AlwaysHidden;AlwaysVisible;ShowWhenNoOthersCategory";
		metadata["FormatLabelRef"] = "(w:FormatLabel,wf:FormatLabel)MethodRef";
		metadata["FormatLegendLabelRef"] = "(w:FormatLegendLabel,wf:FormatLegendLabel)MethodRef";
		metadata["PixelScalingRatio"] = "Number:double";
		metadata["ActualPixelScalingRatio"] = "Number:double";
metadata["SelectionMode"] = "ExportedType:string:SliceSelectionMode";
metadata["SelectionMode@names"] = "Manual;Single;Multiple";
		metadata["SelectedItem"] = "Unknown";
		metadata["SelectedItems"] = "Collection:object:ObjectCollection:Object";
		metadata["TextStyle"] = "String";
		// EventRef entries give the client event name; the args types these events use are
		// registered in EnsureMetadata.
		metadata["LabelClickRef"] = "EventRef::labelClick";
		metadata["SelectedItemChangingRef"] = "EventRef::selectedItemChanging";
		metadata["SelectedItemsChangingRef"] = "EventRef::selectedItemsChanging";
		metadata["SelectedItemChangedRef"] = "EventRef::selectedItemChanged";
		metadata["SelectedItemsChangedRef"] = "EventRef::selectedItemsChanged";
		metadata["SliceClickRef"] = "EventRef::sliceClick";
		metadata["SliceEnterRef"] = "EventRef::sliceEnter";
		metadata["SliceLeaveRef"] = "EventRef::sliceLeave";
		metadata["SliceHoverRef"] = "EventRef::sliceHover";
		
		// Keep this call last, because its DataSourceRef entry overwrites the one set above.
		RegisterOtherMetadata(metadata);
	}
	
	/// <summary>
	/// EnsureMetadata runs first so the shared map is filled before it is registered.
	/// </summary>
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		// Only metadata is registered under this name; no description constructor is added for it.
		context.Register("PieChartBase", _metadata);
	}
}

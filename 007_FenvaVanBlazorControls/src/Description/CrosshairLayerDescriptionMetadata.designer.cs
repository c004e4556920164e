using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;
using System.Collections.Concurrent;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
	public class CrosshairLayerDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (CrosshairLayerDescriptionMetadata._metadata == null)
			{
				CrosshairLayerDescriptionMetadata._metadata = new Dictionary<string, string>();

				FillMetadata(CrosshairLayerDescriptionMetadata._metadata);
			}

			if (context.HasMetadata(CrosshairLayerDescriptionMetadata._metadata))
			{
				return;
			}

			context.MarkSeen(CrosshairLayerDescriptionMetadata._metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
			metadata["HorizontalLineStroke"] = "Brush";
			metadata["VerticalLineStroke"] = "Brush";
			metadata["TargetSeriesName"] = "String";
			metadata["TargetSeriesRef"] = "(w:TargetSeries,wf:TargetSeries)DataRef::object";
			metadata["UseInterpolation"] = "Boolean";
			metadata["IsAxisAnnotationEnabled"] = "Boolean";
			metadata["XAxisAnnotationTextColor"] = "Brush";
			metadata["XAxisAnnotationBackground"] = "Brush";
			metadata["XAxisAnnotationBackgroundCornerRadius"] = "Number:double";
			metadata["XAxisAnnotationInterpolatedValuePrecision"] = "Number:int";
			metadata["XAxisAnnotationOutline"] = "Brush";
			metadata["XAxisAnnotationPaddingLeft"] = "Number:double";
			metadata["XAxisAnnotationPaddingTop"] = "Number:double";
			metadata["XAxisAnnotationPaddingRight"] = "Number:double";
			metadata["XAxisAnnotationPaddingBottom"] = "Number:double";
			metadata["YAxisAnnotationPaddingLeft"] = "Number:double";
			metadata["YAxisAnnotationPaddingTop"] = "Number:double";
			metadata["YAxisAnnotationPaddingRight"] = "Number:double";
			metadata["YAxisAnnotationPaddingBottom"] = "Number:double";
			metadata["XAxisAnnotationStrokeThickness"] = "Number:double";
			metadata["YAxisAnnotationTextColor"] = "Brush";
			metadata["YAxisAnnotationBackground"] = "Brush";
			metadata["YAxisAnnotationBackgroundCornerRadius"] = "Number:double";
			metadata["YAxisAnnotationInterpolatedValuePrecision"] = "Number:int";
			metadata["YAxisAnnotationOutline"] = "Brush";
			metadata["YAxisAnnotationStrokeThickness"] = "Number:double";
			metadata["VerticalLineVisibility"] = "ExportedType:string:Visibility";
			metadata["VerticalLineVisibility@names"] = "Visible;Collapsed";
			metadata["HorizontalLineVisibility"] = "ExportedType:string:Visibility";
			metadata["HorizontalLineVisibility@names"] = "Visible;Collapsed";
			metadata["SkipUnknownValues"] = "Boolean";
			metadata["SkipAxisAnnotationOnZeroValueFragments"] = "Boolean";
			metadata["SkipAxisAnnotationOnInvalidData"] = "Boolean";
			metadata["XAxisAnnotationFormatLabelRef"] = "EventRef::xAxisAnnotationFormatLabel";
			metadata["YAxisAnnotationFormatLabelRef"] = "EventRef::yAxisAnnotationFormatLabel";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("CrosshairLayer", () => { return new CrosshairLayerDescription(); });
			context.Register("CrosshairLayer", CrosshairLayerDescriptionMetadata._metadata);
		}
	}
}

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
#pragma warning disable 0618
    /// <summary>
    /// Builds the property-to-type table for "ValueLayer" once per process. It then registers that
    /// table, together with a factory, into each TypeDescriptionContext.
    /// </summary>
    public class ValueLayerDescriptionMetadata
    {
        /// <summary>
        /// Shared by every context. It is filled on first use and never rebuilt afterwards.
        /// </summary>
        static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Per-context guard: once this context has seen the table, later calls return before
            // registering the dependent type again.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // Marked before the nested registration below, so a registration that reaches this
            // type again stops at the guard instead of recursing.
            context.MarkSeen(_metadata);

        					OverlayTextUpdatingEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// Base entries go in first. The indexer assignments below overwrite, so any key
			// repeated here replaces the inherited entry.
			AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
            // Keys are C# property names. ExportedType:string:X means a string on this side that
            // holds one of the names listed, separated by semicolons, under the matching @names
            // key.
            metadata[@"ValueMode"] = @"ExportedType:string:ValueLayerValueMode";
                        						metadata[@"ValueMode@names"] = @"Auto;Minimum;Maximum;Average;GlobalMinimum;GlobalMaximum;GlobalAverage";
                            metadata[@"HorizontalLineStroke"] = @"Brush";
                            metadata[@"VerticalLineStroke"] = @"Brush";
                            // The parenthesised prefix lists per-platform names; here w and wf
                            // both map to TargetSeries.
                            metadata[@"TargetSeriesRef"] = @"(w:TargetSeries,wf:TargetSeries)DataRef::object";
                        						metadata[@"TargetSeriesRef@nameBinding"] = @"true";
                        						metadata[@"TargetAxisRef"] = @"(w:TargetAxis,wf:TargetAxis)DataRef::object";
                        						metadata[@"TargetAxisRef@nameBinding"] = @"true";
                            metadata[@"UseInterpolation"] = @"Boolean";
                            metadata[@"IsAxisAnnotationEnabled"] = @"Boolean";
                            metadata[@"XAxisAnnotationFormatLabelRef"] = @"(w:XAxisAnnotationFormatLabel,wf:XAxisAnnotationFormatLabel)MethodRef";
                            metadata[@"YAxisAnnotationFormatLabelRef"] = @"(w:YAxisAnnotationFormatLabel,wf:YAxisAnnotationFormatLabel)MethodRef";
                            metadata[@"XAxisAnnotationTextColor"] = @"Brush";
                            metadata[@"XAxisAnnotationBackground"] = @"Brush";
                            metadata[@"XAxisAnnotationBackgroundCornerRadius"] = @"Number:double";
                            metadata[@"XAxisAnnotationInterpolatedValuePrecision"] = @"Number:int";
                            metadata[@"XAxisAnnotationOutline"] = @"Brush";
                            metadata[@"XAxisAnnotationPaddingLeft"] = @"Number:double";
                            metadata[@"XAxisAnnotationPaddingTop"] = @"Number:double";
                            metadata[@"XAxisAnnotationPaddingRight"] = @"Number:double";
                            metadata[@"XAxisAnnotationPaddingBottom"] = @"Number:double";
                            metadata[@"YAxisAnnotationPaddingLeft"] = @"Number:double";
                            metadata[@"YAxisAnnotationPaddingTop"] = @"Number:double";
                            metadata[@"YAxisAnnotationPaddingRight"] = @"Number:double";
                            metadata[@"YAxisAnnotationPaddingBottom"] = @"Number:double";
                            metadata[@"XAxisAnnotationStrokeThickness"] = @"Number:double";
                            metadata[@"YAxisAnnotationTextColor"] = @"Brush";
                            metadata[@"YAxisAnnotationBackground"] = @"Brush";
                            metadata[@"YAxisAnnotationBackgroundCornerRadius"] = @"Number:double";
                            metadata[@"YAxisAnnotationInterpolatedValuePrecision"] = @"Number:int";
                            metadata[@"YAxisAnnotationOutline"] = @"Brush";
                            metadata[@"YAxisAnnotationStrokeThickness"] = @"Number:double";
                            metadata[@"SkipUnknownValues"] = @"Boolean";
                            metadata[@"OverlayTextLocation"] = @"ExportedType:string:OverlayTextLocation";
                        						metadata[@"OverlayTextLocation@names"] = @"Auto;InsideMiddleCenter;InsideMiddleLeft;InsideMiddleRight;InsideTopLeft;InsideTopCenter;InsideTopRight;InsideBottomLeft;InsideBottomCenter;InsideBottomRight;OutsideTopLeft;OutsideTopCenter;OutsideTopRight;OutsideMiddleLeft;OutsideMiddleRight;OutsideBottomLeft;OutsideBottomCenter;OutsideBottomRight;Hidden";
                            metadata[@"OverlayTextHorizontalMargin"] = @"Number:double";
                            metadata[@"OverlayTextVerticalMargin"] = @"Number:double";
                            metadata[@"OverlayTextHorizontalPadding"] = @"Number:double";
                            metadata[@"OverlayTextVerticalPadding"] = @"Number:double";
                            metadata[@"OverlayTextAngle"] = @"Number:double";
                            metadata[@"OverlayTextColor"] = @"Brush";
                            metadata[@"OverlayTextBackground"] = @"Brush";
                            metadata[@"OverlayTextBorderColor"] = @"Brush";
                            metadata[@"OverlayTextBorderRadius"] = @"Number:double";
                            metadata[@"OverlayTextBorderThickness"] = @"Number:double";
                            metadata[@"OverlayTextVisible"] = @"Boolean";
                            metadata[@"OverlayText"] = @"String";
                            metadata[@"OverlayTextColorShift"] = @"Number:double";
                            metadata[@"OverlayTextColorMode"] = @"ExportedType:string:AnnotationAppearanceMode";
                        						metadata[@"OverlayTextColorMode@names"] = @"Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
                            metadata[@"OverlayTextColorMatchLayer"] = @"Boolean";
                            metadata[@"OverlayTextBackgroundShift"] = @"Number:double";
                            metadata[@"OverlayTextBackgroundMode"] = @"ExportedType:string:AnnotationAppearanceMode";
                        						metadata[@"OverlayTextBackgroundMode@names"] = @"Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
                            metadata[@"OverlayTextBackgroundMatchLayer"] = @"Boolean";
                            metadata[@"OverlayTextBorderShift"] = @"Number:double";
                            metadata[@"OverlayTextBorderMode"] = @"ExportedType:string:AnnotationAppearanceMode";
                        						metadata[@"OverlayTextBorderMode@names"] = @"Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
                            metadata[@"OverlayTextBorderMatchLayer"] = @"Boolean";
                            metadata[@"OverlayTextFontFamily"] = @"(w:OverlayTextFontFamily/FontFamilyTransform,xam:OverlayTextFontFamily,wf:OverlayTextFontFamily,web:overlayTextStyle/FontFamilyTransform)String";
                            metadata[@"OverlayTextFontSize"] = @"(w:OverlayTextFontSize,xam:OverlayTextFontSize,wf:OverlayTextFontSize,web:overlayTextStyle/FontSizeTransform)Number:double";
                            metadata[@"OverlayTextFontStyle"] = @"(w:OverlayTextFontStyle/FontStyleTransform,xam:OverlayTextFontFamily/FontStyleTransform,wf:OverlayTextFontFamily/FontStyleTransform,web:overlayTextStyle/FontStyleTransform)String";
                            metadata[@"OverlayTextFontWeight"] = @"(w:OverlayTextFontWeight/FontWeightTransform,xam:OverlayTextFontFamily/FontWeightTransform,wf:OverlayTextFontFamily/FontWeightTransform,web:overlayTextStyle/FontWeightTransform)String";
                            metadata[@"ActualValueLayerBrush"] = @"Brush";
                            // The event reference uses stylingOverlayText, without the Ref suffix
                            // that the property name carries.
                            metadata[@"StylingOverlayTextRef"] = @"EventRef::stylingOverlayText";
                		}

        public static void Register(TypeDescriptionContext context)
        {
            // Must run first: on the first call _metadata stays null until EnsureMetadata fills
            // it, and it is passed to context.Register below.
            EnsureMetadata(context);
            // Each call of the factory returns a new description.
            context.RegisterDescriptionConstructor(@"ValueLayer", () =>
            {
				return new ValueLayerDescription();
            });

            context.Register(@"ValueLayer", _metadata);
        }
        }
#pragma warning restore 0618
}

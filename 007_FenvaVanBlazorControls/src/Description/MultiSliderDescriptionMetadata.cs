using System;
using System.Collections.Generic;

using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{

    /// <summary>
    /// Registers MultiSlider: kinds of its properties, accepted orientation names, client event
    /// names, and the factory that creates MultiSliderDescription.
    /// </summary>
    public class MultiSliderDescriptionMetadata
    {
        /// <summary>
        /// Shared by every context in the process and filled only on first use, so later calls
        /// reuse the same dictionary.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that already holds this metadata returns here and skips the nested
            // event-args registrations below.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // Marked before the nested registrations so that any path leading back to this type
            // stops at the check above.
            context.MarkSeen(_metadata);
            MultiSliderResolvingToolTipValueEventArgsDescriptionMetadata.Register(context);
            MultiSliderThumbValueChangingEventArgsDescriptionMetadata.Register(context);
            MultiSliderYValueChangingEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Thumbs is the only collection-valued property.
            metadata["Thumbs"] = "Collection:MultiSliderThumb:MultiSliderThumbCollection:MultiSliderThumb";
            metadata["Min"] = "Number:double";
            metadata["Max"] = "Number:double";
            metadata["Step"] = "Number:double";
            metadata["YMax"] = "Number:double";
            metadata["YMin"] = "Number:double";
            metadata["YStep"] = "Number:double";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["ActualPixelScalingRatio"] = "Number:double";
            metadata["WindowRect"] = "Rect";
            metadata["YValue"] = "Number:double";
            metadata["StartInset"] = "Number:double";
            metadata["EndInset"] = "Number:double";
            metadata["TrackStartInset"] = "Number:double";
            metadata["TrackEndInset"] = "Number:double";
            metadata["YTrackStartInset"] = "Number:double";
            metadata["YTrackEndInset"] = "Number:double";
            metadata["BarExtent"] = "Number:double";
            metadata["Orientation"] = "ExportedType:string:MultiSliderOrientation";
            // The @names key lists the accepted Orientation names, separated by semicolons.
            metadata["Orientation@names"] = "Horizontal;Vertical;TwoDimensional";
            metadata["ThumbBrush"] = "Brush";
            metadata["ThumbStrokeThickness"] = "Number:double";
            metadata["ThumbOutline"] = "Brush";
            metadata["ThumbWidth"] = "Number:double";
            metadata["ThumbHeight"] = "Number:double";
            metadata["BarBrush"] = "Brush";
            metadata["BarOutline"] = "Brush";
            metadata["BarStrokeThickness"] = "Number:double";
            metadata["RangeThumbBrush"] = "Brush";
            metadata["RangeThumbOutline"] = "Brush";
            metadata["RangeThumbStrokeThickness"] = "Number:double";
            metadata["RangeThumbRidgesBrush"] = "Brush";
            metadata["ThumbRidgesBrush"] = "Brush";
            metadata["CalloutBrush"] = "Brush";
            metadata["CalloutTextColor"] = "Brush";
            metadata["CalloutOutline"] = "Brush";
            metadata["CalloutStrokeThickness"] = "Number:double";
            metadata["AreThumbCalloutsEnabled"] = "Boolean";
            // Font settings put a parenthesised per-target mapping before their kind; on the web
            // target all four feed thumbCalloutTextStyle through a transform.
            metadata["ThumbCalloutFontFamily"] = "(w:ThumbCalloutFontFamily/FontFamilyTransform,xam:ThumbCalloutFontFamily,wf:ThumbCalloutFontFamily,web:thumbCalloutTextStyle/FontFamilyTransform)String";
            metadata["ThumbCalloutFontSize"] = "(w:ThumbCalloutFontSize,xam:ThumbCalloutFontSize,wf:ThumbCalloutFontSize,web:thumbCalloutTextStyle/FontSizeTransform)Number:double";
            metadata["ThumbCalloutFontStyle"] = "(w:ThumbCalloutFontStyle/FontStyleTransform,xam:ThumbCalloutFontFamily/FontStyleTransform,wf:ThumbCalloutFontFamily/FontStyleTransform,web:thumbCalloutTextStyle/FontStyleTransform)String";
            metadata["ThumbCalloutFontWeight"] = "(w:ThumbCalloutFontWeight/FontWeightTransform,xam:ThumbCalloutFontFamily/FontWeightTransform,wf:ThumbCalloutFontFamily/FontWeightTransform,web:thumbCalloutTextStyle/FontWeightTransform)String";
            // The text after the double colon is the camel-case client event name; Changing and
            // Changed are separate events.
            metadata["ResolvingToolTipValueRef"] = "EventRef::resolvingToolTipValue";
            metadata["ThumbValueChangingRef"] = "EventRef::thumbValueChanging";
            metadata["ThumbValueChangedRef"] = "EventRef::thumbValueChanged";
            metadata["YValueChangingRef"] = "EventRef::yValueChanging";
            metadata["YValueChangedRef"] = "EventRef::yValueChanged";
        }


        /// <summary>
        /// The two context registrations run on every call, even when EnsureMetadata returned
        /// early.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("MultiSlider", () => new MultiSliderDescription());
            context.Register("MultiSlider", _metadata);
        }
    }
}

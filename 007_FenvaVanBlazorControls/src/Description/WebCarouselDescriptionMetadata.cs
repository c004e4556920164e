using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebCarouselDescriptionMetadata
    {
        private static Dictionary<string, string>? _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            // Marking seen first means the event argument types below are registered only on the
            // carousel's first registration in this context.
            context.MarkSeen(_metadata);

            WebNumberEventArgsDescriptionMetadata.Register(context);
            VoidEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Carousel";
            metadata["__tagNameWC"] = "String:igc-carousel";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["DisableLoop"] = "Boolean";
            metadata["DisablePauseOnInteraction"] = "Boolean";
            metadata["HideNavigation"] = "Boolean";
            metadata["HideIndicators"] = "Boolean";
            metadata["Vertical"] = "Boolean";
            // Each string-union property has a type entry plus @stringUnion and @names entries,
            // all prefixed with the property name.
            metadata["IndicatorsOrientation"] = "ExportedType:string:CarouselIndicatorsOrientation";
            metadata["IndicatorsOrientation@stringUnion"] = "WebComponents;React";
            metadata["IndicatorsOrientation@names"] = "End;Start";
            metadata["IndicatorsLabelFormat"] = "String";
            metadata["SlidesLabelFormat"] = "String";
            // Both numeric properties are declared as Number:double, matching the double
            // properties on the description.
            metadata["Interval"] = "Number:double";
            metadata["MaximumIndicatorsCount"] = "Number:double";
            metadata["AnimationType"] = "ExportedType:string:HorizontalTransitionAnimation";
            metadata["AnimationType@stringUnion"] = "WebComponents;React";
            metadata["AnimationType@names"] = "Slide;Fade;None";
            // EventRef entries name the client event after the double colon. The matching Ref
            // properties on the description are plain strings.
            metadata["SlideChangedRef"] = "EventRef::slideChanged";
            metadata["PlayingRef"] = "EventRef::playing";
            metadata["PausedRef"] = "EventRef::paused";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebCarousel", () => new WebCarouselDescription());
            context.Register("WebCarousel", _metadata!);
        }
    }
}

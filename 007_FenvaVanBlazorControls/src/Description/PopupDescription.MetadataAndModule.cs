using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls.Description
{
    public partial class PopupDescriptionMetadata
    {
        /// <summary>
        /// Built once per process and shared by every context, so all contexts register the same
        /// dictionary instance.
        /// </summary>
        static Dictionary<string, string> _metadata;

        /// <summary>
        /// Fills the shared table on first use, then registers the popup's event-argument types
        /// once per context.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // A context that already holds this table skips the event-argument registrations
            // below.
            if (context.HasMetadata(_metadata)) return;

            // Marked before the dependent registrations, so a path that leads back here for the
            // same context stops at the check above.
            context.MarkSeen(_metadata);
            OnClosedEventArgsDescriptionMetadata.Register(context);
            OnPopupEventArgsDescriptionMetadata.Register(context);
            FocusEventArgsDescriptionMetadata.Register(context);
            PopupMeasuringContentSizeEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["IsFocusable"] = "Boolean";
            metadata["AnimationDuration"] = "Number:int";
            metadata["AnimationEnabled"] = "Boolean";
            metadata["AnimationType"] = "ExportedType:string:PopupAnimationType";
            // Companion key listing the names AnimationType accepts, separated by semicolons:
            // "GrowShrink" or "FadeInOutSlide".
            metadata["AnimationType@names"] = "GrowShrink;FadeInOutSlide";
            metadata["Elevation"] = "Number:int";
            metadata["ActualElevation"] = "Number:int";
            metadata["ActualUmbraShadowColor"] = "Brush";
            metadata["ActualPenumbraShadowColor"] = "Brush";
            metadata["ActualAmbientShadowColor"] = "Brush";
            metadata["Background"] = "Brush";
            metadata["CornerRadius"] = "Number:double";
            metadata["IsHitTestVisible"] = "Boolean";
            metadata["DisableHitTestDuringAnimation"] = "Boolean";
            metadata["IsPointerEnabled"] = "Boolean";
            metadata["PointerPosition"] = "ExportedType:string:PopupPointerPosition";
            metadata["PointerPosition@names"] = "Auto;Top;Bottom;Left;Right";
            metadata["PointerBackground"] = "Brush";
            metadata["PointerSize"] = "Number:double";
            metadata["IsShowing"] = "Boolean";
            metadata["IsClosing"] = "Boolean";
            metadata["IsFixed"] = "Boolean";
            metadata["UseTopLayer"] = "Boolean";
            // The text after the double colon is the client-side event name, e.g. "onClosed".
            metadata["OnClosedRef"] = "EventRef::onClosed";
            metadata["OnPopupRef"] = "EventRef::onPopup";
            metadata["PopupGotFocusRef"] = "EventRef::popupGotFocus";
            metadata["PopupLostFocusRef"] = "EventRef::popupLostFocus";
            metadata["MeasuringContentSizeRef"] = "EventRef::measuringContentSize";
        }

        /// <summary>
        /// The constructor and table are registered on every call, even when the context has
        /// already seen this type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("Popup", () => { return new PopupDescription(); });
            context.Register("Popup", _metadata);
        }
    }

    [DontHide]
    [DontObfuscate]
    public partial class PopupMeasuringContentSizeEventArgsDescription : Description
    {
        public virtual string Type => "PopupMeasuringContentSizeEventArgs";
    }

    public partial class PopupMeasuringContentSizeEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PopupMeasuringContentSizeEventArgs", () => { return new PopupMeasuringContentSizeEventArgsDescription(); });
            context.Register("PopupMeasuringContentSizeEventArgs", _metadata);
        }
    }

	[DontObfuscate]
	public partial class PopupDescriptionModule
    {
        /// <summary>
        /// Child content is registered before the popup itself.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ChildContentDescriptionModule.Register(context);
            PopupDescriptionMetadata.Register(context);
        }
    }
}

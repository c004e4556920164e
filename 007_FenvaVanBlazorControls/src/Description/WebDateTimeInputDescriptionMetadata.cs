using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    #nullable enable

    /// <summary>
    /// Registers metadata and a factory for WebDateTimeInput. The map is built once and shared
    /// across contexts.
    /// </summary>
    public class WebDateTimeInputDescriptionMetadata
    {
        private static Dictionary<string, string>? _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata is null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // Must come before the dependency registrations so that a path leading back to this
            // type stops at the HasMetadata check.
            context.MarkSeen(_metadata);
            // Registers the types referenced by SpinDelta and by the change event.
            DatePartDeltasDescriptionMetadata.Register(context!);
            WebComponentDateValueChangedEventArgsDescriptionMetadata.Register(context!);
        }

        internal static new void FillMetadata(Dictionary<string, string> metadata)
        {
            // The mask input base entries are written first, so the keys below override them.
            WebMaskInputBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:DateTimeInput";
            metadata["__tagNameWC"] = "String:igc-date-time-input";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["InputFormat"] = "String";
            metadata["Value"] = "Date";
            metadata["Min"] = "Date";
            metadata["Max"] = "Date";
            metadata["DisplayFormat"] = "String";
            metadata["SpinDelta"] = "ExportedType:DatePartDeltas";
            metadata["SpinLoop"] = "Boolean";
            metadata["Locale"] = "String";
            metadata["ChangeRef"] = "EventRef::change";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context!.RegisterDescriptionConstructor("WebDateTimeInput", () => new WebDateTimeInputDescription());
            context.Register("WebDateTimeInput", _metadata!);
        }
    }
}

namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;

    public class GridColumnButtonOptionsDescriptionMetadata
    {
        static Dictionary<String, String> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
            // The event-argument types behind both click references are registered after this type
            // is marked seen.
            ApplyButtonClickEventArgsDescriptionMetadata.Register(context);
            CancelButtonClickEventArgsDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // Base entries are filled first, so any entry below with the same key replaces the
            // base one.
            GridColumnOptionsSectionBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["ApplyButtonCaption"] = "String";
            metadata["CancelButtonCaption"] = "String";
            // The key is the C# property name ApplyButtonClickRef. The value after EventRef names
            // the event without the Ref suffix.
            metadata["ApplyButtonClickRef"] = "EventRef::applyButtonClick";
            metadata["CancelButtonClickRef"] = "EventRef::cancelButtonClick";
        }

        public static void Register(TypeDescriptionContext context)
        {
            GridColumnButtonOptionsDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("GridColumnButtonOptions", () => new GridColumnButtonOptionsDescription());
            context.Register("GridColumnButtonOptions", _metadata);
        }
    }
}

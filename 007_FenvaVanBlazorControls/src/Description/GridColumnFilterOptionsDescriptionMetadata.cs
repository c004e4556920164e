namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;

    public class GridColumnFilterOptionsDescriptionMetadata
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

            // Nothing referenced here needs registering. CheckboxList is registered by the module
            // instead.
            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // Base entries go in first. Later keys with the same name would override them.
            GridColumnOptionsSectionBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["ClearColumnFiltersCaption"] = "String";
            metadata["FilterListPlaceholderText"] = "String";
            metadata["FilterListDensity"] = "ExportedType:string:ControlDisplayDensity";
            // Both density entries share one name list. Adding a density value means updating both
            // @names entries.
            metadata["FilterListDensity@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["ActualFilterListDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ActualFilterListDensity@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["TextFilterCaption"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            GridColumnFilterOptionsDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("GridColumnFilterOptions", () => new GridColumnFilterOptionsDescription());
            context.Register("GridColumnFilterOptions", _metadata);
        }
    }
}

namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Builds this type's property map once into a static field and shares it among all contexts.
    /// Each context registers the map at most once, because of the HasMetadata check.
    /// </summary>
    public class GridAnimationPhaseSettingsDescriptionMetadata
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

        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // Each key is the C# property name passed to MarkDirty. Renaming a property means
            // renaming its key here as well.
            metadata["DurationMilliseconds"] = "Number:int";
            metadata["HoldInitialMilliseconds"] = "Number:int";
            metadata["PerItemDelayMilliseconds"] = "Number:int";
            metadata["SubItemDurationMilliseconds"] = "Number:int";
            metadata["DesiredSubItemDurationMilliseconds"] = "Number:int";
            metadata["ShouldItemsFinishSimultaneously"] = "Boolean";
            // An enum carried as a string. Its allowed values are the semicolon-separated names in
            // the matching @names entry, four of them here from Linear to CircleInOut.
            metadata["EasingFunctionType"] = "ExportedType:string:GridEasingFunctionType";
            metadata["EasingFunctionType@names"] = "Linear;CubicInOut;ExponentialInOut;CircleInOut";
        }

        public static void Register(TypeDescriptionContext context)
        {
            GridAnimationPhaseSettingsDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("GridAnimationPhaseSettings", () => new GridAnimationPhaseSettingsDescription());
            context.Register("GridAnimationPhaseSettings", _metadata);
        }
    }
}

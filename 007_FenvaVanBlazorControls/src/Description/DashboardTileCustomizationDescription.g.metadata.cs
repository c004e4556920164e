namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Dynamic;

    public class DashboardTileCustomizationDescriptionMetadata
    {        
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Builds the shared dictionary once per process, then records it on the context. A context
        /// that already holds it returns early, so repeat calls add nothing.
        /// </summary>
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
        
        /// <summary>
        /// Keys must match the names passed to MarkDirty in the description class, and each value
        /// names the client-side type.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["MatchType"] = "String";
            metadata["PropertyName"] = "String";
            metadata["PropertyValueRef"] = "(w:PropertyValue,wf:PropertyValue)DataRef";
            metadata["IsCollectionInsertionAtEnd"] = "Boolean";
            metadata["IsCollectionInsertionAtStart"] = "Boolean";
            metadata["IsCollectionInsertionAtIndex"] = "Boolean";
            metadata["IsCollectionRemovaltIndex"] = "Boolean";
            metadata["CollectionIndex"] = "Number:int";
            metadata["Order"] = "Number:int";
            metadata["MatchParentIndex"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The factory is keyed by the same string as the Type property of the description, so
            // the two must stay in step.
            context.RegisterDescriptionConstructor("DashboardTileCustomization", () => new DashboardTileCustomizationDescription());
            context.Register("DashboardTileCustomization", _metadata);
        }
    }
}

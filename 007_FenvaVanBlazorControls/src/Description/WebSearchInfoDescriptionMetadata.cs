namespace FenvaVan.Blazor.Controls.Description
{
    using FenvaVan.Blazor.Controls;

    using System;
    using System.Collections.Generic;
    using System.Text.Json.Serialization;
    using Microsoft.AspNetCore.Components;

    /// <summary>
    /// Registers WebSearchInfo. Its metadata builds on the base search-info entries.
    /// </summary>
    public class WebSearchInfoDescriptionMetadata
    {
        #region Fields
        private static Dictionary<string, string> _metadata;
        #endregion //Fields


        private static void EnsureMetadata(TypeDescriptionContext context)
        {
			if (_metadata == null)
            {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

            if (context.HasMetadata(_metadata))
            {
				return;
			}

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first, so the keys set below replace any same-named base entry.
            WebBaseSearchInfoDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:SearchInfo";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            // Flagged __isPlainObject, like WebScrollStrategy, and not __marshalByValue.
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Typed as DataRef:object even though the property is a string that holds the
            // reference.
            metadata["MatchInfoCacheRef"] = "(w:MatchInfoCache,wf:MatchInfoCache)DataRef:object";
            metadata["ActiveMatchIndex"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSearchInfo", () => { return new WebSearchInfoDescription(); });
            context.Register("WebSearchInfo", _metadata);
        }

    }
}

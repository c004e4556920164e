#pragma warning disable 1591

using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds the DateTimeCellInfo metadata once and registers it, following the same pattern as
    /// the date picker metadata.
    /// </summary>
    public class DateTimeCellInfoDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if(context.HasMetadata(_metadata))
            {    
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base entries go in first, so that the lines below overwrite any base key with
            // the same name. The dictionary indexer replaces a duplicate key rather than throwing.
            CellInfoDescriptionMetadata.FillMetadata(metadata);
            metadata["DateTimeValue"] = "Date";
            metadata["FormatStringOverride"] = "String";
            metadata["FormatSpecifiers"] = "(w:FormatSpecifiers/ObjectArrayTransform,xam:FormatSpecifiers/ObjectArrayTransform,wf:FormatSpecifiers/ObjectArrayTransform)Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            // Lists, separated by semicolons, the targets flagged as needing FormatSpecifiers set
            // in code.
            metadata["FormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata["FormatOverrideRef"] = "(w:FormatOverride,wf:FormatOverride)DataRef";
            metadata["DateTimeFormat"] = "ExportedType:string:DateTimeFormats";
            metadata["DateTimeFormat@names"] = "DateShort;DateLong;TimeShort;TimeLong;DateTimeShort;DateTimeLong";
            metadata["IsOffsetValue"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DateTimeCellInfo", () => new DateTimeCellInfoDescription());
            context.Register("DateTimeCellInfo", _metadata);
        }
    }
}

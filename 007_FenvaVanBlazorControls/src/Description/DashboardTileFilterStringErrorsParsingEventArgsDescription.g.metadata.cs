namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Dynamic;

    public class DashboardTileFilterStringErrorsParsingEventArgsDescriptionMetadata
    {        
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// The dictionary is filled on first use and reused for every context. HasMetadata stops a
        /// second MarkSeen on the same context.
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
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["PropertyName"] = "String";
            metadata["Errors"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // This key matches the Type string of the description, and a rename must change both.
            context.RegisterDescriptionConstructor("DashboardTileFilterStringErrorsParsingEventArgs", () => new DashboardTileFilterStringErrorsParsingEventArgsDescription());
            context.Register("DashboardTileFilterStringErrorsParsingEventArgs", _metadata);
        }
    }
}

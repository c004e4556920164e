using System;
using ComponentModel = System.ComponentModel;


namespace FenvaVan.Blazor.Controls.Description
{
    using System.Collections.Generic;

    public class GridColumnMoveOptionsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        /// <summary>
        /// The table is built once and reused by every context. A context that already holds it
        /// returns early, so MarkSeen runs once per context.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context)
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

        /// <summary>
        /// The simple-section base entries are copied in first. The two caption keys are then added
        /// on top of the inherited property list.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            GridColumnOptionsSimpleSectionBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["MoveLeftCaption"] = "String";
            metadata["MoveRightCaption"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Uses the same name as the Type property, so a new move options description can be
            // created from that name.
            context.RegisterDescriptionConstructor("GridColumnMoveOptions", 
                 () => new GridColumnMoveOptionsDescription());
            context.Register("GridColumnMoveOptions", _metadata);
        }
    }
}

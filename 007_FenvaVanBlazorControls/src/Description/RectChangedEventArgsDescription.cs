namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    /// <summary>
    /// Description of the target/source component
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public partial class RectChangedEventArgsDescription : Description
    {
        /// <summary>
        /// Both rects start null, and neither setter requires a value before the description is
        /// used.
        /// </summary>
        private RectDescription _oldRect;
        private RectDescription _newRect;

        /// <summary>
        /// Name of exported component
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "RectChangedEventArgs";
            }
        }

        /// <summary>
        /// Constructor for the exported component description
        /// </summary>
        public RectChangedEventArgsDescription() : base()
        {
        }

        /// <summary>
        /// A property for the underlying view component`s property
        /// </summary>
        [ClientName("oldRect")]
        public RectDescription OldRect
        {
            get
            {
                return _oldRect;
            }
            set
            {
                _oldRect = value;
                // The marked name matches the "OldRect" key in FillMetadata. Each assignment marks
                // it, even of the same reference.
                MarkDirty("OldRect");
            }
        }

        /// <summary>
        /// A property for the underlying view component`s property
        /// </summary>
        [ClientName("newRect")]
        public RectDescription NewRect
        {
            get
            {
                return _newRect;
            }
            set
            {
                _newRect = value;
                MarkDirty("NewRect");
            }
        }
    }

    /// <summary>
    /// Metadata of `RectChangedEventArgsDescription`
    /// </summary>
    public class RectChangedEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                FillMetadata(_metadata);
            }

            // Once a context has this dictionary, the MarkSeen step is skipped. Register still
            // adds the constructor and metadata afterwards.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Both rects are listed as "Rect", not as ExportedType, and nothing in this class
            // registers RectDescription metadata.
            metadata["OldRect"] = "Rect";
            metadata["NewRect"] = "Rect";
        }

        /// <summary>
        /// Register the exported type meatadata
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context
                .RegisterDescriptionConstructor("RectChangedEventArgs", () => new RectChangedEventArgsDescription());
            context
                .Register("RectChangedEventArgs", _metadata);
        }
    }
}

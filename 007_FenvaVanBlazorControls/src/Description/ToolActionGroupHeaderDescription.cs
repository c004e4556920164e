using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Group header tool action. It adds only the two back icon colors to the ToolActionDescription
    /// base.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolActionGroupHeaderDescription : ToolActionDescription
    {
        // actualBackIconColor
        private string _actualBackIconColor = null;

        // backIconColor
        private string _backIconColor = null;

        public override string Type => "ToolActionGroupHeader";
        public ToolActionGroupHeaderDescription() : base() { }

        // ActualBackIconColor
        [ClientName("actualBackIconColor")]
        public string ActualBackIconColor
        {
            // ActualBackIconColor has its own field and setter; setting BackIconColor leaves it
            // unchanged.
            get { return _actualBackIconColor; }
            set
            {
                _actualBackIconColor = value;
                MarkDirty("ActualBackIconColor");
            }
        }

        // BackIconColor
        [ClientName("backIconColor")]
        public string BackIconColor
        {
            get { return _backIconColor; }
            set
            {
                _backIconColor = value;
                MarkDirty("BackIconColor");
            }
        }

    }

    public class ToolActionGroupHeaderDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries are copied in before the two brush entries.
            ToolActionDescriptionMetadata.FillMetadata(metadata);
            // Both colors are strings here and are described as Brush in the metadata.
            metadata["ActualBackIconColor"] = "Brush";
            metadata["BackIconColor"] = "Brush";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionGroupHeader", () => { return new ToolActionGroupHeaderDescription(); });
            context.Register("ToolActionGroupHeader", _metadata);
        }
    }

    //an interface for registration of type metadata
    [DontObfuscate]
    public class ToolActionGroupHeaderDescriptionModule
    {
        /// <summary>
        /// Registers the group header type only.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ToolActionGroupHeaderDescriptionMetadata.Register(context);

        }

    }
}

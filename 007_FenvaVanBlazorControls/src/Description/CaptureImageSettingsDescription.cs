#pragma warning disable CS1591

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Settings for capturing an image: the output format and a clipboard flag.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CaptureImageSettingsDescription : Description
    {

        public virtual string Type { get { return "CaptureImageSettings"; } }

        public CaptureImageSettingsDescription()
            : base()
        {
        }

        /// <summary>
        /// Holds one of the CaptureImageFormat names listed in the metadata. The setter accepts any
        /// string, including null.
        /// </summary>
        private string _format;
        [ClientName("format")]
        public string Format
        {
            get { return _format; }
            set {
                _format = value;
                    MarkDirty("Format");
            }
        }
        private bool _addToClipboard;
        [ClientName("addToClipboard")]
        public bool AddToClipboard
        {
            get { return _addToClipboard; }
            set {
                _addToClipboard = value;
                    MarkDirty("AddToClipboard");
            }
        }

    }

    public class CaptureImageSettingsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Maps the string to the CaptureImageFormat exported type. Format@names gives its
            // allowed names.
            metadata["Format"] = "ExportedType:string:CaptureImageFormat";
            // Names are semicolon-separated. A new format name has to be added here to be listed.
            metadata["Format@names"] = "Png;Jpeg";
            metadata["AddToClipboard"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("CaptureImageSettings", () => new CaptureImageSettingsDescription());
            context.Register("CaptureImageSettings", _metadata);
        }
    }
}

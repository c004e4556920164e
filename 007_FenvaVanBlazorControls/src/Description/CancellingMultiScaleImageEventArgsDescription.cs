#pragma warning disable CS1591

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event args carrying the Uri of a multi-scale image as a plain string.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CancellingMultiScaleImageEventArgsDescription : Description
    {

        public virtual string Type { get { return "CancellingMultiScaleImageEventArgs"; } }

        public CancellingMultiScaleImageEventArgsDescription()
            : base()
        {
        }

        /// <summary>
        /// Null until set. It is not parsed or checked as a System.Uri here.
        /// </summary>
        private string _uri;
        [ClientName("uri")]
        public string Uri
        {
            get { return _uri; }
            set {
                _uri = value;
                    MarkDirty("Uri");
            }
        }

    }

    public class CancellingMultiScaleImageEventArgsDescriptionMetadata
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
            // Typed as String in the metadata, so no conversion to a URI type is described for it.
            metadata["Uri"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("CancellingMultiScaleImageEventArgs", () => new CancellingMultiScaleImageEventArgsDescription());
            context.Register("CancellingMultiScaleImageEventArgs", _metadata);
        }
    }
}

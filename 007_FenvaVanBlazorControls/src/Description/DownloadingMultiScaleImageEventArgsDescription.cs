using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::System.Text;
#line 1 "DownloadingMultiScaleImageEventArgsDescription.jfrag"
    using System.Text.Json;

#line default
#line hidden
    using Microsoft.AspNetCore.Components;
    /// <summary>
    /// Description of args for a multi-scale image download. Uri is a plain string, not System.Uri,
    /// and stays null until set.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class DownloadingMultiScaleImageEventArgsDescription : Description
    {
        private string _uri;
        public virtual string Type
        {
            get
            {
                return "DownloadingMultiScaleImageEventArgs";
            }
        }

        public DownloadingMultiScaleImageEventArgsDescription()
    : base()
        {
        }

        [ClientName("uri")]
        public string Uri
        {
            get
            {
                return this._uri;
            }

            set
            {
                this._uri = value;
                MarkDirty("Uri");
            }
        }
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    public class DownloadingMultiScaleImageEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// No dependent types are registered, because the only entry is a plain string.
        /// </summary>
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

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["Uri"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // _metadata is created by EnsureMetadata, so that call has to come first.
            DownloadingMultiScaleImageEventArgsDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DownloadingMultiScaleImageEventArgs", () => new Controls.Description.DownloadingMultiScaleImageEventArgsDescription());
            context.Register("DownloadingMultiScaleImageEventArgs", _metadata);
        }
    }
}

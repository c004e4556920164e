using System;
using System.Runtime.CompilerServices;

#nullable enable
// ReSharper disable All
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Description of the changingContent event's arguments. ContentJson is held as a plain string
    /// and is not parsed here.
    /// </summary>
    [DontHide][DontObfuscate]
    public class DashboardTileChangingContentEventArgsDescription : Description
    {
        private string _contentJson;
        public virtual string Type =>
        "DashboardTileChangingContentEventArgs";
        public DashboardTileChangingContentEventArgsDescription()
        { }

        [ClientName("contentJson")]
        public string ContentJson
        {
            get => _contentJson;
            set
            {
                _contentJson = value;
                MarkDirty("ContentJson");
            }
        }
    }

    public class DashboardTileChangingContentEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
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
            metadata["ContentJson"] = "" + "String" ;
        }

        /// <summary>
        /// This type registers no dependent types, so a repeat call for the same context only
        /// registers the constructor and metadata again.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DashboardTileChangingContentEventArgs", () => new DashboardTileChangingContentEventArgsDescription());
            context.Register("DashboardTileChangingContentEventArgs", _metadata);
        }
    }
}

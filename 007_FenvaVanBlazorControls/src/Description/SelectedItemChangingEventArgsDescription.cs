using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Adds Cancel to the changed-item arguments. OldItem and NewItem come from the base class and
    /// its metadata.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public  class SelectedItemChangingEventArgsDescription : SelectedItemChangedEventArgsDescription
    {    
        private Boolean _cancel;
    
        /// <summary>
        /// Overrides the base Type so this description reports under its own registered name.
        /// </summary>
        public override string Type { get { return "SelectedItemChangingEventArgs"; } }       

            /// <summary>
            /// An unset Cancel is false.
            /// </summary>
            [ClientName("cancel")]
            public bool Cancel { get { return _cancel; } set { _cancel = value; MarkDirty("Cancel"); } }    
    }

    public class SelectedItemChangingEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // Fills OldItem and NewItem first. A duplicate key added after this call would win.
            SelectedItemChangedEventArgsDescriptionMetadata.FillMetadata(metadata);
            metadata["Cancel"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SelectedItemChangingEventArgs", () => new SelectedItemChangingEventArgsDescription());
            context.Register("SelectedItemChangingEventArgs", _metadata);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Adds Cancel to the multi-item changed arguments. The three item arrays come from the base.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public  class SelectedItemsChangingEventArgsDescription : SelectedItemsChangedEventArgsDescription
    {    
        private Boolean _cancel;
    
        /// <summary>
        /// Must match the name given to RegisterDescriptionConstructor and Register below.
        /// </summary>
        public override string Type { get { return "SelectedItemsChangingEventArgs"; } }       

            [ClientName("cancel")]
            public bool Cancel { get { return _cancel; } set { _cancel = value; MarkDirty("Cancel"); } }    
    }

    public class SelectedItemsChangingEventArgsDescriptionMetadata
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
            // Base keys go in first, and Cancel is the only key added on top of them.
            SelectedItemsChangedEventArgsDescriptionMetadata.FillMetadata(metadata);
            metadata["Cancel"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SelectedItemsChangingEventArgs", () => new SelectedItemsChangingEventArgsDescription());
            context.Register("SelectedItemsChangingEventArgs", _metadata);
        }
    }
}

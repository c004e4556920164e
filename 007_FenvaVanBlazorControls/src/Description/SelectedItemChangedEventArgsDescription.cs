using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event arguments for a change of a single selected item. This class is also the base of
    /// SelectedItemChangingEventArgsDescription, which overrides Type.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public  class SelectedItemChangedEventArgsDescription : Description
    {    
        /// <summary>
        /// Both items are untyped and stay null until set. Metadata marks both as Unknown.
        /// </summary>
        private Object _oldItem;
        private Object _newItem;
    
        public virtual string Type { get { return "SelectedItemChangedEventArgs"; } }       

            [ClientName("oldItem")]
            public object OldItem { get { return _oldItem; } set { _oldItem = value; MarkDirty("OldItem"); } }    
            [ClientName("newItem")]
            public object NewItem { get { return _newItem; } set { _newItem = value; MarkDirty("NewItem"); } }    
    }

    public class SelectedItemChangedEventArgsDescriptionMetadata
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
            // The changing-args metadata calls this method, so any entry added here also appears
            // on SelectedItemChangingEventArgs.
            metadata["OldItem"] = "Unknown";
            metadata["NewItem"] = "Unknown";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SelectedItemChangedEventArgs", () => new SelectedItemChangedEventArgsDescription());
            context.Register("SelectedItemChangedEventArgs", _metadata);
        }
    }
}

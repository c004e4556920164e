using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event arguments for a change of several selected items. This class is the base of
    /// SelectedItemsChangingEventArgsDescription.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public  class SelectedItemsChangedEventArgsDescription : Description
    {    
        /// <summary>
        /// The arrays are null until set, not empty, so any reader must handle null.
        /// </summary>
        private Object[] _oldItems;
        private Object[] _newItems;
        private Object[] _currentItems;
    
        public virtual string Type { get { return "SelectedItemsChangedEventArgs"; } }       

            /// <summary>
            /// Setters store the given array reference. Later edits to its elements do not go
            /// through the setter and call no MarkDirty.
            /// </summary>
            [ClientName("oldItems")]
            public object[] OldItems { get { return _oldItems; } set { _oldItems = value; MarkDirty("OldItems"); } }    
            [ClientName("newItems")]
            public object[] NewItems { get { return _newItems; } set { _newItems = value; MarkDirty("NewItems"); } }    
            [ClientName("currentItems")]
            public object[] CurrentItems { get { return _currentItems; } set { _currentItems = value; MarkDirty("CurrentItems"); } }    
    }

    public class SelectedItemsChangedEventArgsDescriptionMetadata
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
            // All three arrays share one collection type string. The changing-args metadata reuses
            // this method.
            metadata["OldItems"] = "Collection:object:ObjectCollection:Object";
            metadata["NewItems"] = "Collection:object:ObjectCollection:Object";
            metadata["CurrentItems"] = "Collection:object:ObjectCollection:Object";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SelectedItemsChangedEventArgs", () => new SelectedItemsChangedEventArgsDescription());
            context.Register("SelectedItemsChangedEventArgs", _metadata);
        }
    }
}

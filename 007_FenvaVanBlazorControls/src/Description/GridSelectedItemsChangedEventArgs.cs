using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using IgcViewRef = System.WeakReference<System.Object>;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Description of the selected-items change event. The items are untyped objects, and each
    /// array is null until set.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GridSelectedItemsChangedEventArgsDescription : Description
    {
        public virtual string Type => "GridSelectedItemsChangedEventArgs";
    
        public GridSelectedItemsChangedEventArgsDescription()
        {
        }
    
        /// <summary>
        /// Elements may be of any type, because the array is object[]. Nothing here checks their
        /// types.
        /// </summary>
        private object[] _currentItems;
        [ClientName("currentItems")]
        public object[] CurrentItems
        {
            get {
                return _currentItems;
            }
            set {
                _currentItems = value;
                MarkDirty("CurrentItems");
            }
        }
        private object[] _addedItems;
        [ClientName("addedItems")]
        public object[] AddedItems
        {
            get {
                return _addedItems;
            }
            set {
                _addedItems = value;
                MarkDirty("AddedItems");
            }
        }
        private object[] _removedItems;
        [ClientName("removedItems")]
        public object[] RemovedItems
        {
            get {
                return _removedItems;
            }
            set {
                _removedItems = value;
                MarkDirty("RemovedItems");
            }
        }
    }
    
    public class GridSelectedItemsChangedEventArgsDescriptionMetadata
    {
       
        private static Dictionary<string, string> _metadata;
    
        /// <summary>
        /// The metadata is built only on the first call. After that, the step is skipped for
        /// contexts that already hold it.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
                {
                    _metadata = new Dictionary<string, string>();
                    FillMetadata(_metadata);
                }
    
            if (context.HasMetadata(_metadata))
                return;
    
            context.MarkSeen(_metadata);
        }
    
        /// <summary>
        /// The element entry is "object" for all three arrays. This matches the object[] property
        /// type.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["CurrentItems"] = "Collection:object:GridSelectedItemsCollection:Object";
            metadata["AddedItems"] = "Collection:object:GridSelectedItemsCollection:Object";
            metadata["RemovedItems"] = "Collection:object:GridSelectedItemsCollection:Object";
        }
    
        public static void Register(TypeDescriptionContext context) {
    
            EnsureMetadata(context);
    
            // Uses the same type name that the Type property returns.
            context.RegisterDescriptionConstructor("GridSelectedItemsChangedEventArgs", () => new GridSelectedItemsChangedEventArgsDescription());
            context.Register("GridSelectedItemsChangedEventArgs", _metadata);
        }
    }

}

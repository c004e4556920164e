using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using IgcViewRef = System.WeakReference<System.Object>;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Description of the selected-keys change event. It holds the current, added and removed
    /// primary-key values, and each is null until set.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GridSelectedKeysChangedEventArgsDescription : Description
    {
        public virtual string Type => "GridSelectedKeysChangedEventArgs";
    
        public GridSelectedKeysChangedEventArgsDescription()
        {
        }
    
        /// <summary>
        /// Assigning the same array again still marks CurrentKeys as changed. The setter does not
        /// compare old and new values.
        /// </summary>
        private PrimaryKeyValueDescription[] _currentKeys;
        [ClientName("currentKeys")]
        public PrimaryKeyValueDescription[] CurrentKeys
        {
            get {
                return _currentKeys;
            }
            set {
                _currentKeys = value;
                MarkDirty("CurrentKeys");
            }
        }
        private PrimaryKeyValueDescription[] _addedKeys;
        [ClientName("addedKeys")]
        public PrimaryKeyValueDescription[] AddedKeys
        {
            get {
                return _addedKeys;
            }
            set {
                _addedKeys = value;
                MarkDirty("AddedKeys");
            }
        }
        private PrimaryKeyValueDescription[] _removedKeys;
        [ClientName("removedKeys")]
        public PrimaryKeyValueDescription[] RemovedKeys
        {
            get {
                return _removedKeys;
            }
            set {
                _removedKeys = value;
                MarkDirty("RemovedKeys");
            }
        }
    }
    
    public class GridSelectedKeysChangedEventArgsDescriptionMetadata
    {
       
        private static Dictionary<string, string> _metadata;
    
        /// <summary>
        /// Lazy one-time fill of the shared dictionary. A context that already has it returns
        /// before MarkSeen.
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
        /// Keys must equal the property names that the setters mark dirty. The three entries differ
        /// only in key.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["CurrentKeys"] = "Collection:PrimaryKeyValue:GridSelectedKeysCollection:PrimaryKeyValue";
            metadata["AddedKeys"] = "Collection:PrimaryKeyValue:GridSelectedKeysCollection:PrimaryKeyValue";
            metadata["RemovedKeys"] = "Collection:PrimaryKeyValue:GridSelectedKeysCollection:PrimaryKeyValue";
        }
    
        public static void Register(TypeDescriptionContext context) {
    
            EnsureMetadata(context);
    
            // The constructor is registered under the same name that Type reports.
            context.RegisterDescriptionConstructor("GridSelectedKeysChangedEventArgs", () => new GridSelectedKeysChangedEventArgsDescription());
            context.Register("GridSelectedKeysChangedEventArgs", _metadata);
        }
    }

}

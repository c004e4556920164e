using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using IgcViewRef = System.WeakReference<System.Object>;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Sort change event. It carries the grid's sort descriptions as one array, which stays null
    /// until set.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GridSortDescriptionsChangedEventArgsDescription : Description
    {
        public virtual string Type => "GridSortDescriptionsChangedEventArgs";
    
        public GridSortDescriptionsChangedEventArgsDescription()
        {
        }
    
        /// <summary>
        /// Replacing the whole array is the only change that gets recorded. Editing its elements in
        /// place calls no setter.
        /// </summary>
        private ColumnSortDescriptionDescription[] _sortDescriptions;
        [ClientName("sortDescriptions")]
        public ColumnSortDescriptionDescription[] SortDescriptions
        {
            get {
                return _sortDescriptions;
            }
            set {
                _sortDescriptions = value;
                MarkDirty("SortDescriptions");
            }
        }
    }
    
    public class GridSortDescriptionsChangedEventArgsDescriptionMetadata
    {
       
        private static Dictionary<string, string> _metadata;
    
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
        /// The single key matches the property name marked dirty in the setter. Rename both
        /// together.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["SortDescriptions"] = "Collection:ColumnSortDescription:ColumnSortDescriptionCollection:ColumnSortDescription";
        }
    
        public static void Register(TypeDescriptionContext context) {
    
            EnsureMetadata(context);
    
            // Registered under the same string that Type returns.
            context.RegisterDescriptionConstructor("GridSortDescriptionsChangedEventArgs", () => new GridSortDescriptionsChangedEventArgsDescription());
            context.Register("GridSortDescriptionsChangedEventArgs", _metadata);
        }
    }

}

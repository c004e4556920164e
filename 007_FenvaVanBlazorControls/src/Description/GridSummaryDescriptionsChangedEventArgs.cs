using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using IgcViewRef = System.WeakReference<System.Object>;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Summary change event. It carries the grid's summary descriptions as one array, which stays
    /// null until set.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GridSummaryDescriptionsChangedEventArgsDescription : Description
    {
        public virtual string Type => "GridSummaryDescriptionsChangedEventArgs";
    
        public GridSummaryDescriptionsChangedEventArgsDescription()
        {
        }
    
        /// <summary>
        /// Only assigning a new array marks SummaryDescriptions as changed. Element edits in place
        /// are not recorded.
        /// </summary>
        private ColumnSummaryDescriptionDescription[] _summaryDescriptions;
        [ClientName("summaryDescriptions")]
        public ColumnSummaryDescriptionDescription[] SummaryDescriptions
        {
            get {
                return _summaryDescriptions;
            }
            set {
                _summaryDescriptions = value;
                MarkDirty("SummaryDescriptions");
            }
        }
    }
    
    public class GridSummaryDescriptionsChangedEventArgsDescriptionMetadata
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
        /// The key must match the string passed to MarkDirty. The entry describes the summary
        /// collection and its element type.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["SummaryDescriptions"] = "Collection:ColumnSummaryDescription:ColumnSummaryDescriptionCollection:ColumnSummaryDescription";
        }
    
        public static void Register(TypeDescriptionContext context) {
    
            EnsureMetadata(context);
    
            // The constructor and metadata share the Type name.
            context.RegisterDescriptionConstructor("GridSummaryDescriptionsChangedEventArgs", () => new GridSummaryDescriptionsChangedEventArgsDescription());
            context.Register("GridSummaryDescriptionsChangedEventArgs", _metadata);
        }
    }

}

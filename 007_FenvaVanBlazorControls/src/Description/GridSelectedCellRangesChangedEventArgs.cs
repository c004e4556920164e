using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using IgcViewRef = System.WeakReference<System.Object>;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Description of the cell-range selection change event. It holds four range arrays, and each
    /// one stays null until it is assigned.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GridSelectedCellRangesChangedEventArgsDescription : Description
    {
        public virtual string Type => "GridSelectedCellRangesChangedEventArgs";
    
        public GridSelectedCellRangesChangedEventArgsDescription()
        {
        }
    
        /// <summary>
        /// Each setter here stores the given array and records the property name as changed. It
        /// does this even when the new value is null or is the same array as before.
        /// </summary>
        private CellRangeDescription[] _currentRanges;
        [ClientName("currentRanges")]
        public CellRangeDescription[] CurrentRanges
        {
            get {
                return _currentRanges;
            }
            set {
                _currentRanges = value;
                MarkDirty("CurrentRanges");
            }
        }
        private CellRangeDescription[] _addedRanges;
        [ClientName("addedRanges")]
        public CellRangeDescription[] AddedRanges
        {
            get {
                return _addedRanges;
            }
            set {
                _addedRanges = value;
                MarkDirty("AddedRanges");
            }
        }
        private CellRangeDescription[] _removedRanges;
        [ClientName("removedRanges")]
        public CellRangeDescription[] RemovedRanges
        {
            get {
                return _removedRanges;
            }
            set {
                _removedRanges = value;
                MarkDirty("RemovedRanges");
            }
        }
        private CellRangeDescription[] _updatedRanges;
        [ClientName("updatedRanges")]
        public CellRangeDescription[] UpdatedRanges
        {
            get {
                return _updatedRanges;
            }
            set {
                _updatedRanges = value;
                MarkDirty("UpdatedRanges");
            }
        }
    }
    
    public class GridSelectedCellRangesChangedEventArgsDescriptionMetadata
    {
       
        private static Dictionary<string, string> _metadata;
    
        /// <summary>
        /// Builds the shared dictionary once, on the first call. Later calls reuse it and only mark
        /// it seen on a context that does not already have it.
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
        /// Each key must match the string its setter passes to MarkDirty. All four range properties
        /// use the same collection description.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["CurrentRanges"] = "Collection:CellRange:GridSelectedCellRangesCollection:CellRange";
            metadata["AddedRanges"] = "Collection:CellRange:GridSelectedCellRangesCollection:CellRange";
            metadata["RemovedRanges"] = "Collection:CellRange:GridSelectedCellRangesCollection:CellRange";
            metadata["UpdatedRanges"] = "Collection:CellRange:GridSelectedCellRangesCollection:CellRange";
        }
    
        public static void Register(TypeDescriptionContext context) {
    
            EnsureMetadata(context);
    
            // The name registered here is the same name that Type returns. Keep the two strings
            // identical.
            context.RegisterDescriptionConstructor("GridSelectedCellRangesChangedEventArgs", () => new GridSelectedCellRangesChangedEventArgsDescription());
            context.Register("GridSelectedCellRangesChangedEventArgs", _metadata);
        }
    }

}

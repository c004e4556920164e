using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using IgcViewRef = System.WeakReference<System.Object>;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Description of the selected-cells change event. It holds the current, added and removed cell
    /// keys, and each stays null until set.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GridSelectedCellsChangedEventArgsDescription : Description
    {
        public virtual string Type => "GridSelectedCellsChangedEventArgs";
    
        public GridSelectedCellsChangedEventArgsDescription()
        {
        }
    
        /// <summary>
        /// The setter keeps the caller's array itself. Later edits to its elements call no setter,
        /// so they are not marked as changed.
        /// </summary>
        private CellKeyDescription[] _currentCells;
        [ClientName("currentCells")]
        public CellKeyDescription[] CurrentCells
        {
            get {
                return _currentCells;
            }
            set {
                _currentCells = value;
                MarkDirty("CurrentCells");
            }
        }
        private CellKeyDescription[] _addedCells;
        [ClientName("addedCells")]
        public CellKeyDescription[] AddedCells
        {
            get {
                return _addedCells;
            }
            set {
                _addedCells = value;
                MarkDirty("AddedCells");
            }
        }
        private CellKeyDescription[] _removedCells;
        [ClientName("removedCells")]
        public CellKeyDescription[] RemovedCells
        {
            get {
                return _removedCells;
            }
            set {
                _removedCells = value;
                MarkDirty("RemovedCells");
            }
        }
    }
    
    public class GridSelectedCellsChangedEventArgsDescriptionMetadata
    {
       
        private static Dictionary<string, string> _metadata;
    
        /// <summary>
        /// The dictionary is filled once and shared by every context. Each context is marked as
        /// having seen it only the first time.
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
        /// Keys repeat the property names exactly as passed to MarkDirty. A renamed property needs
        /// its key renamed too.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["CurrentCells"] = "Collection:CellKey:GridSelectedCellsCollection:CellKey";
            metadata["AddedCells"] = "Collection:CellKey:GridSelectedCellsCollection:CellKey";
            metadata["RemovedCells"] = "Collection:CellKey:GridSelectedCellsCollection:CellKey";
        }
    
        public static void Register(TypeDescriptionContext context) {
    
            EnsureMetadata(context);
    
            // The name registered here matches Type.
            context.RegisterDescriptionConstructor("GridSelectedCellsChangedEventArgs", () => new GridSelectedCellsChangedEventArgsDescription());
            context.Register("GridSelectedCellsChangedEventArgs", _metadata);
        }
    }

}

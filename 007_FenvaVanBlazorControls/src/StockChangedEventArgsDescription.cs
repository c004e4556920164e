using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Derives from Description directly, so Type is declared virtual here instead of overriding a
    /// base member.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  class StockChangedEventArgsDescription : Description
    {
        public virtual string Type 
        {
            get 
            {
                 return "StockChangedEventArgs";
            }
        }

        private string[] _addedSymbols;
        [ClientName("addedSymbols")]
        public  string[] AddedSymbols 
        {
            get 
            {
                 return _addedSymbols; 
            }
            // The setter keeps the array reference it is given. Changing elements of that array
            // later does not call MarkDirty, so only a fresh assignment marks AddedSymbols
            // changed.
            set 
            {
                 _addedSymbols = value;
                 MarkDirty("AddedSymbols"); 
            }
        }

        private string[] _removedSymbols;
        [ClientName("removedSymbols")]
        public  string[] RemovedSymbols 
        {
            get 
            {
                 return _removedSymbols; 
            }
            // Same rule as AddedSymbols: element edits after assignment go unrecorded.
            set 
            {
                 _removedSymbols = value;
                 MarkDirty("RemovedSymbols"); 
            }
        }

        public StockChangedEventArgsDescription () 
        {

        }

    }
    public class StockChangedEventArgsDescriptionMetadata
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
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // There is no base FillMetadata call, so this type's metadata holds only these two
            // array entries.
            metadata["AddedSymbols"] = "Array:string";
            metadata["RemovedSymbols"] = "Array:string";
        }
        public static void Register(TypeDescriptionContext context)

        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("StockChangedEventArgs", () => new StockChangedEventArgsDescription());
            context.Register("StockChangedEventArgs", _metadata);
        }

    }

}

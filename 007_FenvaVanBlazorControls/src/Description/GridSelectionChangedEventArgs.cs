using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using IgcViewRef = System.WeakReference<System.Object>;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// This description has no properties of its own. It is still registered so the event type name
    /// can be created and described.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GridSelectionChangedEventArgsDescription : Description
    {
        public virtual string Type => "GridSelectionChangedEventArgs";
    
        public GridSelectionChangedEventArgsDescription()
        {
        }
    }
    
    public class GridSelectionChangedEventArgsDescriptionMetadata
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
        /// Left empty, so the metadata registered for this type is an empty dictionary.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }
    
        public static void Register(TypeDescriptionContext context) {
    
            EnsureMetadata(context);
    
            // Registered under the same name that Type returns.
            context.RegisterDescriptionConstructor("GridSelectionChangedEventArgs", () => new GridSelectionChangedEventArgsDescription());
            context.Register("GridSelectionChangedEventArgs", _metadata);
        }
    }

}

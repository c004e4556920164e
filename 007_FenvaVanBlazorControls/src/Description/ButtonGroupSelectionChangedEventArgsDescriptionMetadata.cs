namespace FenvaVan.Blazor.Controls.Description 
{
using Microsoft.AspNetCore.Components.Web;

using Microsoft.AspNetCore.Components;

using FenvaVan.Blazor.Controls.Description;



using System.Collections.Generic;

using FenvaVan.Blazor.Controls;


using System.Text.Json;



using System.Runtime.CompilerServices;

	public class ButtonGroupSelectionChangedEventArgsDescriptionMetadata
	{
	    private static Dictionary<string, string> _metadata;
        
        /// <summary>
        /// Same pattern as the button group. The table is built once per process, and a context
        /// that has seen it returns early.
        /// </summary>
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
		/// <summary>
		/// Adds no entries, so the registered table is empty and this type has no described
		/// properties.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
		}
		public static void Register(TypeDescriptionContext context)
		{
                        EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ButtonGroupSelectionChangedEventArgs", () => new ButtonGroupSelectionChangedEventArgsDescription());
			context.Register("ButtonGroupSelectionChangedEventArgs", _metadata);
		}
	}
}

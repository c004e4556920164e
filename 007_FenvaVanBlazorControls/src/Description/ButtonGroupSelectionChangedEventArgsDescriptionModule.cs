namespace FenvaVan.Blazor.Controls.Description 
{
using Microsoft.AspNetCore.Components.Web;

using Microsoft.AspNetCore.Components;

using FenvaVan.Blazor.Controls.Description;



using FenvaVan.Blazor.Controls;


using System.Text.Json;



using System.Runtime.CompilerServices;


	[DontObfuscate]
	public class ButtonGroupSelectionChangedEventArgsDescriptionModule
	{
        /// <summary>
        /// Registers only the event-args metadata. No other module is pulled in first.
        /// </summary>
        public static void Register(TypeDescriptionContext context) 
        {
			ButtonGroupSelectionChangedEventArgsDescriptionMetadata.Register(context);
            
        }
    }
}

namespace FenvaVan.Blazor.Controls.Description
{
	using Microsoft.AspNetCore.Components.Web;

	using Microsoft.AspNetCore.Components;

	using FenvaVan.Blazor.Controls.Description;
    


	using FenvaVan.Blazor.Controls;
    

    using System.Text.Json;

    

    using System.Runtime.CompilerServices;



	[DontObfuscate]
	public class ButtonGroupDescriptionModule
	{
        /// <summary>
        /// Dependencies are registered before the group itself. ChildContentDescriptionModule also
        /// runs through ButtonDescriptionModule, so it runs twice per call.
        /// </summary>
        public static void Register(TypeDescriptionContext context) 
        {
            ChildContentDescriptionModule.Register(context);

            ButtonDescriptionModule.Register(context); 
			ButtonGroupDescriptionMetadata.Register(context);
        }
    }
}

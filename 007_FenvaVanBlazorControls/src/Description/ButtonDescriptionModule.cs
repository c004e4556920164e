namespace FenvaVan.Blazor.Controls.Description
{
	using Microsoft.AspNetCore.Components.Web;

	using Microsoft.AspNetCore.Components;

	using FenvaVan.Blazor.Controls.Description;
    


	using FenvaVan.Blazor.Controls;
    

    using System.Text.Json;

    

    using System.Runtime.CompilerServices;



	[DontObfuscate]
	public class ButtonDescriptionModule
	{
        /// <summary>
        /// Ripple and child content are registered before the button metadata, so dependencies come
        /// ahead of the type that uses them.
        /// </summary>
        public static void Register(TypeDescriptionContext context) 
        {
            RippleDescriptionModule.Register(context);
            ChildContentDescriptionModule.Register(context);
			ButtonDescriptionMetadata.Register(context);
        }
    }
}

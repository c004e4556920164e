namespace FenvaVan.Blazor.Controls.Description
{
    using FenvaVan.Blazor.Controls;

    using System;
    using Microsoft.AspNetCore.Components;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The element type of WebSelectGroupDescription.Items. Every member apart from Type and the
    /// constructor comes from WebBaseOptionLikeDescription.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebSelectItemDescription : WebBaseOptionLikeDescription
    {
        /// <summary>
        /// This property is internal and should not be used by the user.
        /// </summary>
        public override string Type 
        { 
            get => "WebSelectItem"; 
        }

		/// <summary>
		/// Creates an instance of the WebSelectItem class.
		/// </summary>
		public WebSelectItemDescription()
        {
        }

        #region Aliases
        #endregion //Aliases
	}
}

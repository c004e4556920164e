namespace FenvaVan.Blazor.Controls.Description
{
    using FenvaVan.Blazor.Controls;

    using System;
    using Microsoft.AspNetCore.Components;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes a select header. It has no properties, only the Type name "WebSelectHeader".
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebSelectHeaderDescription : Description
    {
        /// <summary>
        /// This property is internal and should not be used by the user.
        /// </summary>
        public virtual string Type
        {
            get => "WebSelectHeader";
        }

		/// <summary>
		/// Creates an instance of the WebSelectHeader class.
		/// </summary>
		public WebSelectHeaderDescription()
        {
        }

        #region Aliases
        #endregion //Aliases
	}
}

namespace FenvaVan.Blazor.Controls.Description
{
    using FenvaVan.Blazor.Controls;

    using System;
    using Microsoft.AspNetCore.Components;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// @hidden
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebScrollStrategyDescription : Description
    {
        /// <summary>
        /// This property is internal and should not be used by the user.
        /// </summary>
        public virtual string Type
        {
            // Has no properties of its own. The name must match "WebScrollStrategy" as registered
            // in WebScrollStrategyDescriptionMetadata.
            get => "WebScrollStrategy";
        }

		/// <summary>
		/// Creates an instance of the WebScrollStrategy class.
		/// </summary>
		public WebScrollStrategyDescription()
        {
        }

        #region Aliases
        #endregion //Aliases
	}
}

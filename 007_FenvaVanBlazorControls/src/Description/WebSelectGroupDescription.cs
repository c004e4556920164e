namespace FenvaVan.Blazor.Controls.Description
{
    using FenvaVan.Blazor.Controls;

    using System;
    using Microsoft.AspNetCore.Components;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes a group of select items. The item type is registered as a dependency of this one.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebSelectGroupDescription : Description
    {
        /// <summary>
        /// This property is internal and should not be used by the user.
        /// </summary>
        public virtual string Type
        {
            get => "WebSelectGroup";
        }

		/// <summary>
		/// Creates an instance of the WebSelectGroup class.
		/// </summary>
		public WebSelectGroupDescription()
        {
        }

        /// <summary>
        /// The array is stored as given. Replacing an element in place does not mark Items dirty;
        /// only assigning a new array does.
        /// </summary>
        private WebSelectItemDescription[] _items;
		[ClientName("items")]
		public WebSelectItemDescription[] Items
		{
			get => _items;
			set
            {
				_items = value;
				MarkDirty("Items");
			}
		}

        private bool _disabled;
		[ClientName("disabled")]
		public bool Disabled
		{
			get => _disabled;
			set
            {
				_disabled = value;
				MarkDirty("Disabled");
			}
		}

        #region Aliases
        #endregion //Aliases
	}
}

namespace FenvaVan.Blazor.Controls.Description
{
    using FenvaVan.Blazor.Controls;

    using System;
    using Microsoft.AspNetCore.Components;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Represents a tree-grid row toggle event.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebRowToggleEventArgsDescription : Description
    {
        /// <summary>
        /// This property is internal and should not be used by the user.
        /// </summary>
        public virtual string Type
        {
            // Must equal the name that WebRowToggleEventArgsDescriptionMetadata passes to
            // RegisterDescriptionConstructor and Register.
            get => "WebRowToggleEventArgs";
        }

		/// <summary>
		/// Creates an instance of the WebRowToggleEventArgs class.
		/// </summary>
		public WebRowToggleEventArgsDescription()
        {
        }

        private WebRowToggleEventArgsDetailDescription _detail;
		/// <summary>
		/// The details for the event.
		/// </summary>
		[ClientName("detail")]
		public WebRowToggleEventArgsDetailDescription Detail
		{
			get => _detail;
			set
            {
				_detail = value;
				// The key is the C# property name, matching the "Detail" metadata key, not the
				// client name "detail".
				MarkDirty("Detail");
			}
		}

        [DontObfuscate()]
        private static bool __marshalByValue = true;

        /// <summary>
        /// 'new' hides an inherited member of the same name. The value must stay equal to the
        /// __qualifiedNameTS value "RowToggleEventArgs".
        /// </summary>
        [DontObfuscate()]
        private static new string __marshalByValueAlias = "RowToggleEventArgs";

        #region Aliases
        #endregion //Aliases
	}
}

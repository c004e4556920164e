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
    public class WebSearchInfoDescription : WebBaseSearchInfoDescription
    {
        /// <summary>
        /// This property is internal and should not be used by the user.
        /// </summary>
        public override string Type 
        { 
            // Overrides the base Type. It must match "WebSearchInfo" as registered in
            // WebSearchInfoDescriptionMetadata.
            get => "WebSearchInfo"; 
        }

		/// <summary>
		/// Creates an instance of the WebSearchInfo class.
		/// </summary>
		public WebSearchInfoDescription()
        {
        }

        /// <summary>
        /// A string reference to the match cache, not the cache object itself.
        /// </summary>
        private string _matchInfoCacheRef;
		[ClientName("matchInfoCacheRef")]
		public string MatchInfoCacheRef
		{
			get => _matchInfoCacheRef;
			set
            {
				_matchInfoCacheRef = value;
				MarkDirty("MatchInfoCacheRef");
			}
		}

        /// <summary>
        /// A double, per its Number:double entry. Nothing here bounds it against the number of
        /// matches.
        /// </summary>
        private double _activeMatchIndex;
		[ClientName("activeMatchIndex")]
		public double ActiveMatchIndex
		{
			get => _activeMatchIndex;
			set
            {
				_activeMatchIndex = value;
				MarkDirty("ActiveMatchIndex");
			}
		}

        #region Aliases
        #endregion //Aliases
	}
}

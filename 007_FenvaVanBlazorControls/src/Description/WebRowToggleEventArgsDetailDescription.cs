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
    public class WebRowToggleEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        /// <summary>
        /// This property is internal and should not be used by the user.
        /// </summary>
        public override string Type 
        { 
            // Overrides the base Type. It must match the name used when
            // WebRowToggleEventArgsDetailDescriptionMetadata registers this type.
            get => "WebRowToggleEventArgsDetail"; 
        }

		/// <summary>
		/// Creates an instance of the WebRowToggleEventArgsDetail class.
		/// </summary>
		public WebRowToggleEventArgsDetailDescription()
        {
        }

        /// <summary>
        /// Held as object, like RowKey, to match the Unknown entries in the metadata.
        /// </summary>
        private object _rowID;
		/// <summary>
		/// Gets/Sets the RowID.
		/// </summary>
		[ClientName("rowID")]
		public object RowID
		{
			get => _rowID;
			set 
            {
				_rowID = value;
				MarkDirty("RowID");
			}
		}

        private object _rowKey;
		/// <summary>
		/// Gets/Sets the RowKey.
		/// </summary>
		[ClientName("rowKey")]
		public object RowKey
		{
			get => _rowKey;
			set 
            {
				_rowKey = value;
				MarkDirty("RowKey");
			}
		}

        private bool _expanded;
		/// <summary>
		/// Gets/Sets whether the Row is expanded.
		/// </summary>
		[ClientName("expanded")]
		public bool Expanded
		{
			get => _expanded;
			set 
            {
				_expanded = value;
				MarkDirty("Expanded");
			}
		}

        /// <summary>
        /// Cancel is a plain flag here; its setter only stores the value and records the change
        /// through MarkDirty.
        /// </summary>
        private bool _cancel;
		/// <summary>
		/// Gets/Sets whether the event should be canceled.
		/// </summary>
		[ClientName("cancel")]
		public bool Cancel
		{
			get => _cancel;
			set 
            {
				_cancel = value;
				MarkDirty("Cancel");
			}
		}

        [DontObfuscate()]
        private static bool __marshalByValue = true;

        /// <summary>
        /// Must stay equal to the __qualifiedNameTS value "RowToggleEventArgsDetail".
        /// </summary>
        [DontObfuscate()]
        private static new string __marshalByValueAlias = "RowToggleEventArgsDetail";

        #region Aliases
        #endregion //Aliases
	}
}

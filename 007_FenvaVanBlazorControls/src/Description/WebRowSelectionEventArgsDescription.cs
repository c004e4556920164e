using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes client-side type representation WebRowSelectionEventArgs.
    /// </summary>
    [DontHide, DontObfuscate]
    public class WebRowSelectionEventArgsDescription : Description
    {
        #region Type

        /// <summary>
        /// The alias matches __qualifiedNameTS in this type's metadata; both drop the Web prefix.
        /// </summary>
        [DontObfuscate]
		static bool __marshalByValue = true;

		[DontObfuscate]
		static string __marshalByValueAlias = "RowSelectionEventArgs";

		/// <summary>
		/// Gets the type name.
		/// </summary>
		public virtual string Type => "WebRowSelectionEventArgs";

		public WebRowSelectionEventArgsDescription()
		{
		}

        #endregion

		WebRowSelectionEventArgsDetailDescription _detail;

		[ClientName("detail")]
		public WebRowSelectionEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}

			set
			{
				_detail = value;
				// Marked on every set, even when the value is unchanged. The string must match the
				// property's metadata key.
				MarkDirty("Detail");
			}
		}
    }
}

using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes client-side type representation WebRowSelectorTemplateContext.
    /// </summary>
    [DontHide, DontObfuscate]
    public class WebRowSelectorTemplateContextDescription : Description
    {
        #region Type

        [DontObfuscate]
		static bool __marshalByValue = true;

		/// <summary>
		/// The alias matches __qualifiedNameTS: RowSelectorTemplateContext.
		/// </summary>
		[DontObfuscate]
		static string __marshalByValueAlias = "RowSelectorTemplateContext";

		/// <summary>
		/// Gets the type name.
		/// </summary>
		public virtual string Type => "WebRowSelectorTemplateContext";

		public WebRowSelectorTemplateContextDescription()
		{
		}

        #endregion

		/// <summary>
		/// Implicit holds the details object. Its metadata entry is
		/// ExportedType:WebRowSelectorTemplateDetails, which is registered as a dependent.
		/// </summary>
		WebRowSelectorTemplateDetailsDescription _implicit;

		[ClientName("implicit")]
		public WebRowSelectorTemplateDetailsDescription Implicit
		{
			get
			{
				return _implicit;
			}

			set
			{
				_implicit = value;
				// Marked on every set, even when the same details object is assigned again.
				MarkDirty("Implicit");
			}
		}

    }
}

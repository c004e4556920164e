namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using Microsoft.AspNetCore.Components.Web;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Template context with two column descriptions, "implicit" and "column"; each setter marks
    /// its property dirty on every assignment.
    /// </summary>
    [DontHide, DontObfuscate]
    public class WebColumnTemplateContextDescription : Description
    {
        private WebColumnDescription _implicit;
        private WebColumnDescription _column;

        public virtual string Type => "WebColumnTemplateContext";

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnTemplateContext";

    		public WebColumnTemplateContextDescription() : base() { }

		[ClientName("implicit")]
		public WebColumnDescription Implicit
		{
			get
			{
				return _implicit;
			}
			set
			{
				_implicit = value;
				MarkDirty("Implicit");
			}
		}

		[ClientName("column")]
		public WebColumnDescription Column
		{
			get
			{
				return _column;
			}
			set
			{
				_column = value;
				MarkDirty("Column");
			}
		}
    }//WebColumnTemplateContextDescription
}

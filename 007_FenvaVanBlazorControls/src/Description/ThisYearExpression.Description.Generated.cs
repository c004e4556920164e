namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontHide]
	[DontObfuscate]
    public class ThisYearExpressionDescription : WrapperExpressionDescription
	{
		[DontObfuscate]
		private static bool __marshalByValue = true;

		/// <summary>
		/// The alias equals the Type name, so both are ThisYearExpression.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "ThisYearExpression";

		public override string Type { get { return "ThisYearExpression"; } }
	}
}

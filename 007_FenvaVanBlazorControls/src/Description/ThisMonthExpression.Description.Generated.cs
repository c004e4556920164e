namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontHide]
	[DontObfuscate]
    public class ThisMonthExpressionDescription : WrapperExpressionDescription
	{
		[DontObfuscate]
		private static bool __marshalByValue = true;

		/// <summary>
		/// The alias equals the Type name, so both are ThisMonthExpression.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "ThisMonthExpression";

		public override string Type { get { return "ThisMonthExpression"; } }
	}
}

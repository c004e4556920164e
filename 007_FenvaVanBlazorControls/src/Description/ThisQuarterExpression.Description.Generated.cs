namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontHide]
	[DontObfuscate]
    public class ThisQuarterExpressionDescription : WrapperExpressionDescription
	{
		[DontObfuscate]
		private static bool __marshalByValue = true;

		/// <summary>
		/// The alias equals the Type name, so both sides use ThisQuarterExpression.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "ThisQuarterExpression";

		public override string Type { get { return "ThisQuarterExpression"; } }
	}
}

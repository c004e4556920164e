namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontHide]
	[DontObfuscate]
    public class ThisWeekExpressionDescription : OffsettableWeekExpressionDescription
	{
		[DontObfuscate]
		private static bool __marshalByValue = true;

		/// <summary>
		/// The alias equals the Type name. The base class is OffsettableWeekExpressionDescription.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "ThisWeekExpression";

		public override string Type { get { return "ThisWeekExpression"; } }
	}
}

using System;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds on OffsettableWeekExpressionDescription, not the wrapper base; only Type and the
    /// matching alias are added.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class NextWeekExpressionDescription : OffsettableWeekExpressionDescription
    {
        public override string Type
        {
            get { return "NextWeekExpression"; }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "NextWeekExpression";

        public NextWeekExpressionDescription() : base()
        {
        }
    }
}

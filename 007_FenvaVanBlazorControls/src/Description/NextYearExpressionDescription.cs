using System;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Adds only a Type name to WrapperExpressionDescription; __marshalByValueAlias repeats that
    /// same name.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class NextYearExpressionDescription : WrapperExpressionDescription
    {
        public override string Type
        {
            get { return "NextYearExpression"; }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "NextYearExpression";

        public NextYearExpressionDescription() : base()
        {
        }
    }
}

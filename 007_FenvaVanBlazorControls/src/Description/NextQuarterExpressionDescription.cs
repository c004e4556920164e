using System;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Adds only a Type name to WrapperExpressionDescription; __marshalByValueAlias holds the same
    /// string as Type.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class NextQuarterExpressionDescription : WrapperExpressionDescription
    {
        public override string Type
        {
            get { return "NextQuarterExpression"; }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "NextQuarterExpression";

        public NextQuarterExpressionDescription() : base()
        {
        }
    }
}

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// The class is abstract, so only a derived class can be instantiated.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class FilterExpressionDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "FilterExpression";
            }
        }
        public FilterExpressionDescription()
        {
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "FilterExpression";
    }
}

using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class NumberAbbreviatorDescriptionModule
    {
        /// <summary>
        /// Same shape as the other module entry points, but registers nothing.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
        }
    }
}

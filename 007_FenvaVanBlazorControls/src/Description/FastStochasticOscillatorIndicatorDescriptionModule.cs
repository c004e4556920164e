using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Entry point that only forwards to the metadata Register call.
    /// </summary>
    [DontObfuscate]
    public class FastStochasticOscillatorIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            FastStochasticOscillatorIndicatorDescriptionMetadata.Register(context);
        }
    }
}

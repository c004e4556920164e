using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Entry point that only forwards to ExpansionPanelDescriptionMetadata.Register.
    /// </summary>
    [DontObfuscate]
    public class ExpansionPanelDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ExpansionPanelDescriptionMetadata.Register(context);
        }
    }
}

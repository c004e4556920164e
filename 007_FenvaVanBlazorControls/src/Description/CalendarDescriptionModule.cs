using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class CalendarDescriptionModule
    {
        /// <summary>
        /// Registers the Button and Icon description modules in the same context as Calendar.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ButtonDescriptionModule.Register(context);
            IconDescriptionModule.Register(context);
            CalendarDescriptionMetadata.Register(context);
        }
    }
}

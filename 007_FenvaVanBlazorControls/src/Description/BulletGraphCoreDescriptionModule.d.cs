namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate()]
    public class BulletGraphCoreDescriptionModule
    {
        public BulletGraphCoreDescriptionModule()
        {
        }

        /// <summary>
        /// Registers graph, range and number-format descriptions; the full module calls this before
        /// registering interactivity.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            BulletGraphDescriptionMetadata.Register(context);
            LinearGraphRangeDescriptionModule.Register(context);
            NumberFormatSpecifierDescriptionModule.Register(context);
        }
    }
}

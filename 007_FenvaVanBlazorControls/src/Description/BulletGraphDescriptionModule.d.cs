namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate()]
    public class BulletGraphDescriptionModule
    {
        public BulletGraphDescriptionModule()
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Includes the core registration, so one call here registers the full set.
            BulletGraphCoreDescriptionModule.Register(context);
            DVInteractivityDescriptionModule.Register(context);
        }
    }
}

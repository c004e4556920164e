namespace FenvaVan.Blazor.Controls.Description {
    [System.Runtime.CompilerServices.DontObfuscate]
    public class IconDescriptionModule {
        public static void Register(TypeDescriptionContext context) {
            // Child-content types go into the same context before Icon itself.
            ChildContentDescriptionModule.Register(context);
            IconDescriptionMetadata.Register(context);
        }
    }
}

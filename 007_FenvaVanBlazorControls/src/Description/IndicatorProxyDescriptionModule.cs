namespace FenvaVan.Blazor.Controls.Description {
#pragma warning disable IDE0060
    /// <summary>
    /// Register adds nothing. IDE0060 is silenced because context goes unused.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class IndicatorProxyDescriptionModule {
        public static void Register(TypeDescriptionContext context) {
        }
    }
#pragma warning restore
}

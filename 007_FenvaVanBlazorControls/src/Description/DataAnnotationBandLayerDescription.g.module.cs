namespace FenvaVan.Blazor.Controls.Description{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    
    [DontObfuscate]
    public class DataAnnotationBandLayerDescriptionModule
    {
        /// <summary>
        /// Only this type's metadata is registered here. The base-layer entries arrive by copying
        /// in FillMetadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            DataAnnotationBandLayerDescriptionMetadata.Register(context);
        }
    }
}

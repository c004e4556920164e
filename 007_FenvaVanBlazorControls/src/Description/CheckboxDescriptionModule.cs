using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class CheckboxDescriptionModule
    {
        /// <summary>
        /// Registers the ripple and child-content modules before the checkbox's own metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            RippleDescriptionModule.Register(context);
            ChildContentDescriptionModule.Register(context);
            CheckboxDescriptionMetadata.Register(context);
        }
    }
}

using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::System.Text;
#line 1 "EaseOfMovementIndicatorDescription.jfrag"
    using System.Text.Json;

#line default
#line hidden
    using Microsoft.AspNetCore.Components;
    /// <summary>
    /// Adds no properties. Everything comes from StrategyBasedIndicatorDescription, and only Type
    /// and the registered name differ.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class EaseOfMovementIndicatorDescription : FenvaVan.Blazor.Controls.Description.StrategyBasedIndicatorDescription
    {
        public override string Type
        {
            get
            {
                return "EaseOfMovementIndicator";
            }
        }

        public EaseOfMovementIndicatorDescription()
    : base()
        {
        }
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    public class EaseOfMovementIndicatorDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Registers no other types. The base indicator's own metadata is not registered by this
        /// call.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The dictionary holds exactly the base indicator's keys. Any key of this type's own
            // must be added after this call to override an inherited one.
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EaseOfMovementIndicatorDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("EaseOfMovementIndicator", () => new Controls.Description.EaseOfMovementIndicatorDescription());
            context.Register("EaseOfMovementIndicator", _metadata);
        }
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    [DontObfuscate]
    public class EaseOfMovementIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            EaseOfMovementIndicatorDescriptionMetadata.Register(context);
        }
    }
}

using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event arguments for the Idle event.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class AnimationIdleEventArgsDescription : Description
    {
        /// <summary>
        /// Must equal the name the metadata class registers with the context.
        /// </summary>
        public virtual string Type { get => "AnimationIdleEventArgs"; }
    }
}

using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
using System;
using System.ComponentModel;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Represents the description of a(n) DataBindingEventArgs.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public partial class DataBindingEventArgsDescription : Description
    {
        /// <summary>
        /// Gets the type.
        /// </summary>
        public virtual string Type => "DataBindingEventArgs";
    }

    /// <summary>
    /// Represents the description metadata a(n) DataBindingEventArgs.
    /// This class is responsible for the TypeScript property generation.
    /// </summary>
    public class DataBindingEventArgsDescriptionMetadata
    {
        /// <summary>
        /// Shared across contexts and filled once. This type registers no related types.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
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
            // These DataRef entries map only the w and wf targets and carry no web mapping.
            metadata["ResolvedValueRef"] = "(w:ResolvedValue,wf:ResolvedValue)DataRef";
            metadata["RowObjectRef"] = "(w:RowObject,wf:RowObject)DataRef";
        }

        /// <summary>
        /// Registers a DataBindingEventArgsDescription with the context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Registered under the same name that Type returns, so instances can be created from
            // that string.
            context.RegisterDescriptionConstructor("DataBindingEventArgs", () => { return new DataBindingEventArgsDescription(); });
            context.Register("DataBindingEventArgs", _metadata);
        }
    }
}

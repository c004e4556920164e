namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    /// <summary>
    /// Description of the target/source component
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public partial class ResponsiveStateDescription : Description
    {
        /// <summary>
        /// The widths start at 0 and the handler references start at null until they are set.
        /// </summary>
        private string _name;
        private double _minimumWidth;
        private double _maximumWidth;
        private bool _isManualState;
        private string _stateEntering;
        private string _stateEntered;
        private string _stateExited;

        /// <summary>
        /// Name of exported component
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "ResponsiveState";
            }
        }

        /// <summary>
        /// Constructor for the exported component description
        /// </summary>
        public ResponsiveStateDescription() : base()
        {
        }

        /// <summary>
        /// A property for the underlying view component`s property
        /// </summary>
        [ClientName("name")]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                MarkDirty("Name");
            }
        }

        /// <summary>
        /// A property for the underlying view component`s property
        /// </summary>
        [ClientName("minimumWidth")]
        public double MinimumWidth
        {
            get
            {
                return _minimumWidth;
            }
            set
            {
                _minimumWidth = value;
                MarkDirty("MinimumWidth");
            }
        }

        /// <summary>
        /// A property for the underlying view component`s property
        /// </summary>
        [ClientName("maximumWidth")]
        public double MaximumWidth
        {
            get
            {
                return _maximumWidth;
            }
            set
            {
                // The value is stored as given, even one below MinimumWidth.
                _maximumWidth = value;
                MarkDirty("MaximumWidth");
            }
        }

        /// <summary>
        /// A property for the underlying view component`s property
        /// </summary>
        [ClientName("isManualState")]
        public bool IsManualState
        {
            get
            {
                return _isManualState;
            }
            set
            {
                _isManualState = value;
                MarkDirty("IsManualState");
            }
        }

        /// <summary>
        /// An event for the underlying view component`s event
        /// It instructs how to hook the javascript event to a
        /// .NET client callback
        /// </summary>
        [NativeProperty]
        [ClientName("stateEnteringRef")]
        public string StateEnteringRef
        {
            get
            {
                // The property is backed by _stateEntering. The property name carries the Ref
                // suffix, but the field name and the client event name do not.
                return _stateEntering;
            }
            set
            {
                _stateEntering = value;
                // The marked name includes Ref, which matches the StateEnteringRef key in
                // FillMetadata.
                MarkDirty("StateEnteringRef");
            }
        }

        /// <summary>
        /// An event for the underlying view component`s event
        /// It instructs how to hook the javascript event to a
        /// .NET client callback
        /// </summary>
        [NativeProperty]
        [ClientName("stateEnteredRef")]
        public string StateEnteredRef
        {
            get
            {
                return _stateEntered;
            }
            set
            {
                _stateEntered = value;
                MarkDirty("StateEnteredRef");
            }
        }

        /// <summary>
        /// An event for the underlying view component`s event
        /// It instructs how to hook the javascript event to a
        /// .NET client callback
        /// </summary>
        [NativeProperty]
        [ClientName("stateExitedRef")]
        public string StateExitedRef
        {
            get
            {
                return _stateExited;
            }
            set
            {
                _stateExited = value;
                MarkDirty("StateExitedRef");
            }
        }
    }

    /// <summary>
    /// Metadata of `ResponsiveStateDescription`
    /// </summary>
    public class ResponsiveStateDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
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

            // This is marked seen before the three event-args types are registered. A registration
            // chain that leads back to this type then stops at the HasMetadata check instead of
            // repeating.
            context.MarkSeen(_metadata);
            // The argument types of the three events are registered together with this type. This
            // happens only on a context's first pass, because the early return above skips them
            // afterwards.
            ResponsiveStateEnteringEventArgsDescriptionMetadata.Register(context);
            ResponsiveStateEnteredEventArgsDescriptionMetadata.Register(context);
            ResponsiveStateExitedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Name"] = "String";
            // Both widths are doubles, so fractional widths are kept as given.
            metadata["MinimumWidth"] = "Number:double";
            metadata["MaximumWidth"] = "Number:double";
            metadata["IsManualState"] = "Boolean";
            // An EventRef value names the client event in camelCase after the double colon. The
            // property's ClientName is that same name plus Ref.
            metadata["StateEnteringRef"] = "EventRef::stateEntering";
            metadata["StateEnteredRef"] = "EventRef::stateEntered";
            metadata["StateExitedRef"] = "EventRef::stateExited";
        }

        /// <summary>
        /// Register the exported type meatadata
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context
                .RegisterDescriptionConstructor("ResponsiveState", () => new ResponsiveStateDescription());
            context
                .Register("ResponsiveState", _metadata);
        }
    }
}

using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::System.Text;
#line 1 "DoubleValueChangedEventArgsDescription.jfrag"
    using System.Text.Json;

#line default
#line hidden
    using Microsoft.AspNetCore.Components;
    /// <summary>
    /// Description of a change from one double value to another.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class DoubleValueChangedEventArgsDescription : Description
    {
        /// <summary>
        /// Both values are 0 until set, so reading the property can't tell an unassigned value from
        /// a real 0.
        /// </summary>
        private double _oldValue;
        private double _newValue;
        public virtual string Type
        {
            get
            {
                return "DoubleValueChangedEventArgs";
            }
        }

        public DoubleValueChangedEventArgsDescription()
    : base()
        {
        }

        [ClientName("oldValue")]
        public double OldValue
        {
            get
            {
                return this._oldValue;
            }

            set
            {
                this._oldValue = value;
                MarkDirty("OldValue");
            }
        }

        [ClientName("newValue")]
        public double NewValue
        {
            get
            {
                return this._newValue;
            }

            set
            {
                this._newValue = value;
                MarkDirty("NewValue");
            }
        }
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    public class DoubleValueChangedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// No dependent types are registered here, because both entries are plain doubles
        /// ("Number:double").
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
            metadata["OldValue"] = "Number:double";
            metadata["NewValue"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata must run before the constructor and dictionary are registered, since
            // it creates _metadata.
            DoubleValueChangedEventArgsDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DoubleValueChangedEventArgs", () => new Controls.Description.DoubleValueChangedEventArgsDescription());
            context.Register("DoubleValueChangedEventArgs", _metadata);
        }
    }
}

using System.Collections.Generic;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;
    /// <summary>
    /// Value object carried by range slider events. Only Lower and Upper are described.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebRangeSliderValueDescription: Description
    {
        private double _lower;
        private double _upper;
        public virtual string Type { get { return "WebRangeSliderValue"; } }

        public WebRangeSliderValueDescription() : base () {}

        [ClientName("lower")]
        public double Lower { 
            get { return this._lower; } 
            set {
                _lower = value; 
                // Lower and Upper are stored as given and are not checked against each other.
                MarkDirty("Lower");
            }
        }
        [ClientName("upper")]
        public double Upper { 
            get { return this._upper; } 
            set {
                _upper = value; 
                MarkDirty("Upper");
            }
        }
        /// <summary>
        /// The alias equals the __qualifiedNameTS value without its "String:" prefix. The table
        /// records __marshalByValue as a Boolean entry.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "RangeSliderValue";
    }

    public class WebRangeSliderValueDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // This type registers no dependents, so the check and mark only record that the
            // context has seen its table.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // type_token then additional type property
            metadata["__qualifiedNameTS"] = "String:RangeSliderValue";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["Lower"] = "Number:double";
            metadata["Upper"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRangeSliderValue", () => { return new WebRangeSliderValueDescription(); });
            context.Register("WebRangeSliderValue", _metadata);
        }
    }
}

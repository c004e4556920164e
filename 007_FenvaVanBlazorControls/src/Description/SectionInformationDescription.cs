using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Description of section information. Unlike most types here, it derives directly from
    /// Description and declares Type as virtual.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public  class SectionInformationDescription : Description
    {    
        public virtual string Type { get { return "SectionInformation"; } }       
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "DefaultSectionInformation";
    }

    public class SectionInformationDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // There is no base fill. The only entry is __marshalByValue, matching the static field
            // of that name in the class.
            metadata["__marshalByValue"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SectionInformation", () => new SectionInformationDescription());
            context.Register("SectionInformation", _metadata);
        }
    }
}

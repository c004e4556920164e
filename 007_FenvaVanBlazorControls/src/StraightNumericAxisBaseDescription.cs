using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Abstract, so Register below adds only metadata and no constructor is registered for this
    /// name.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class StraightNumericAxisBaseDescription : NumericAxisBaseDescription
    {
        public override string Type 
        {
            get 
            {
                 return "StraightNumericAxisBase";
            }
        }

        private string _scaleMode;
        [ClientName("scaleMode")]
        public string ScaleMode 
        {
            get 
            {
                 return _scaleMode; 
            }
            set 
            {
                 // ScaleMode is kept as a string. Nothing here checks it against the names listed
                 // in the metadata, so any value is stored and marked dirty.
                 _scaleMode = value;
                 MarkDirty("ScaleMode"); 
            }
        }

    }
    public class StraightNumericAxisBaseDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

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
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            NumericAxisBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["ScaleMode"] = "ExportedType:string:NumericScaleMode";
            // Semicolon-separated names for ScaleMode: "Linear;Logarithmic" splits into two
            // entries.
            metadata["ScaleMode@names"] = "Linear;Logarithmic";
        }
        public static void Register(TypeDescriptionContext context)

        {
            EnsureMetadata(context);
            context.Register("StraightNumericAxisBase", _metadata);
        }

    }

}

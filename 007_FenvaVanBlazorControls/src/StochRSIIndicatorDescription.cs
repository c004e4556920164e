using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public  class StochRSIIndicatorDescription : StrategyBasedIndicatorDescription
    {
        public  override string Type 
        {
            get 
            {
                 return "StochRSIIndicator";
            }
        }

        private int _period;
        [ClientName("period")]
        public  int Period 
        {
            get 
            {
                 return _period; 
            }
            set 
            {
                 // Every assignment marks Period dirty, including one that repeats the current
                 // value. Until set, Period stays 0.
                 _period = value;
                 MarkDirty("Period"); 
            }
        }

        public StochRSIIndicatorDescription () 
        {

        }

    }
    public class StochRSIIndicatorDescriptionMetadata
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
            // Base entries are filled first, so a key assigned afterwards here replaces an
            // inherited entry of the same name rather than being overwritten by it.
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
            metadata["Period"] = "Number:int";
        }
        public static void Register(TypeDescriptionContext context)

        {
            EnsureMetadata(context);
            // The constructor is registered before the metadata, both under the same name that
            // Type returns.
            context.RegisterDescriptionConstructor("StochRSIIndicator", () => new StochRSIIndicatorDescription());
            context.Register("StochRSIIndicator", _metadata);
        }

    }


    [DontObfuscate]
    public  class StochRSIIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            StochRSIIndicatorDescriptionMetadata.Register(context);
        }
    }
}

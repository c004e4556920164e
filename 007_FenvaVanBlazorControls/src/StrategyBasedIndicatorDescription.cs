using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Abstract and adds no properties. It sits between FinancialIndicatorDescription and concrete
    /// indicators such as StochRSIIndicatorDescription, which fill their metadata through it.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class StrategyBasedIndicatorDescription : FinancialIndicatorDescription
    {
        public override string Type 
        {
            get 
            {
                 return "StrategyBasedIndicator";
            }
        }

    }
    public class StrategyBasedIndicatorDescriptionMetadata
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
            FinancialIndicatorDescriptionMetadata.FillMetadata(metadata);
        }
        public static void Register(TypeDescriptionContext context)

        {
            EnsureMetadata(context);
            // Only metadata is registered under this name, since the abstract class has no
            // constructor to register.
            context.Register("StrategyBasedIndicator", _metadata);
        }

    }

}

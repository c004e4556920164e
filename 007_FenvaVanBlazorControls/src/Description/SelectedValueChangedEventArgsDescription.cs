using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event arguments for a change of a date selection. Both values are DateTime and are not
    /// nullable.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public  class SelectedValueChangedEventArgsDescription : Description
    {    
        /// <summary>
        /// Unset values stay DateTime.MinValue, so a missing old or new value cannot be told apart
        /// from that date.
        /// </summary>
        private DateTime _oldValue;
        private DateTime _newValue;
    
        public virtual string Type { get { return "SelectedValueChangedEventArgs"; } }       

            [ClientName("oldValue")]
            public DateTime OldValue { get { return _oldValue; } set { _oldValue = value; MarkDirty("OldValue"); } }    
            [ClientName("newValue")]
            public DateTime NewValue { get { return _newValue; } set { _newValue = value; MarkDirty("NewValue"); } }    
    }

    public class SelectedValueChangedEventArgsDescriptionMetadata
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
            // Metadata types both values as Date. No base fill is called, so these are the only
            // entries.
            metadata["OldValue"] = "Date";
            metadata["NewValue"] = "Date";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SelectedValueChangedEventArgs", () => new SelectedValueChangedEventArgsDescription());
            context.Register("SelectedValueChangedEventArgs", _metadata);
        }
    }
}

using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// An event description with an id and an enabled flag. Both are recorded as changed on any
    /// assignment, even a repeated value.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  class SummaryChangedEventArgsDescription : Description
    {
        public virtual string Type 
        {
            get 
            {
                 return "SummaryChangedEventArgs";
            }
        }

        /// <summary>
        /// The C# name and the dirty key are ID while the client name is iD. The metadata key below
        /// also uses ID, the same string MarkDirty receives.
        /// </summary>
        private string _iD;
        [ClientName("iD")]
        public  string ID 
        {
            get 
            {
                 return _iD; 
            }
            set 
            {
                 _iD = value;
                 MarkDirty("ID"); 
            }
        }

        private bool _isEnabled;
        [ClientName("isEnabled")]
        public  bool IsEnabled 
        {
            get 
            {
                 return _isEnabled; 
            }
            set 
            {
                 _isEnabled = value;
                 MarkDirty("IsEnabled"); 
            }
        }

        public SummaryChangedEventArgsDescription () 
        {

        }

    }
    public class SummaryChangedEventArgsDescriptionMetadata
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
            // There is no base call, since the class derives from Description; these two entries
            // are the full metadata.
            metadata["ID"] = "String";
            metadata["IsEnabled"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)

        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SummaryChangedEventArgs", () => new SummaryChangedEventArgsDescription());
            context.Register("SummaryChangedEventArgs", _metadata);
        }

    }

}

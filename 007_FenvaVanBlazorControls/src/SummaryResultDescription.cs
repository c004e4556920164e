using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// One summary result: a group key reference, an untyped value and the summary's index.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  class SummaryResultDescription : Description
    {
        /// <summary>
        /// The alias DefaultSummaryResult differs from the Type value SummaryResult; the two names
        /// are kept separately.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "DefaultSummaryResult";
        public virtual string Type 
        {
            get 
            {
                 return "SummaryResult";
            }
        }

        private string _groupKeyRef;
        [ClientName("groupKeyRef")]
        public  string GroupKeyRef 
        {
            get 
            {
                 return _groupKeyRef; 
            }
            set 
            {
                 _groupKeyRef = value;
                 MarkDirty("GroupKeyRef"); 
            }
        }

        private object _value;
        [ClientName("value")]
        public  object Value 
        {
            get 
            {
                 return _value; 
            }
            // Accepts any object, including null. The metadata types it as Unknown, so nothing
            // here constrains what is stored.
            set 
            {
                 _value = value;
                 MarkDirty("Value"); 
            }
        }

        private int _summaryIndex;
        [ClientName("summaryIndex")]
        public  int SummaryIndex 
        {
            get 
            {
                 return _summaryIndex; 
            }
            // There is no bounds check, so negative indexes are stored and marked dirty. The index
            // is 0 until set.
            set 
            {
                 _summaryIndex = value;
                 MarkDirty("SummaryIndex"); 
            }
        }

    }
    public class SummaryResultDescriptionMetadata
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
            // Unlike SummaryValueRef, this reference carries an object element type:
            // DataRef:object.
            metadata["GroupKeyRef"] = "(w:GroupKey,wf:GroupKey)DataRef:object";
            metadata["Value"] = "Unknown";
            metadata["SummaryIndex"] = "Number:int";
        }
        public static void Register(TypeDescriptionContext context)

        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SummaryResult", () => new SummaryResultDescription());
            context.Register("SummaryResult", _metadata);
        }

    }

}

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides description information for the TransactionState class.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class TransactionStateDescription : Description
    {
        public virtual string Type { get { return "TransactionState"; } }
        public TransactionStateDescription() : base() { }
        /// <summary>
        /// Each setter marks its property dirty on every assignment. The string passed must equal
        /// the metadata key.
        /// </summary>
        [ClientName("idRef")]
        public string IdRef
        {
            get
            {
                return _idRef;
            }
            set
            {
                _idRef = value;
                MarkDirty("IdRef");
            }
        }
        string _idRef;
        [ClientName("transactionType")]
        public string TransactionType
        {
            get
            {
                return _transactionType;
            }
            set
            {
                _transactionType = value;
                MarkDirty("TransactionType");
            }
        }
        string _transactionType;
        [ClientName("valueRef")]
        public string ValueRef
        {
            get
            {
                return _valueRef;
            }
            set
            {
                _valueRef = value;
                MarkDirty("ValueRef");
            }
        }
        string _valueRef;
        [ClientName("versionRef")]
        public string VersionRef
        {
            get
            {
                return _versionRef;
            }
            set
            {
                _versionRef = value;
                MarkDirty("VersionRef");
            }
        }
        string _versionRef;
    }

    public class TransactionStateDescriptionMetadata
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
            // IdRef maps to ID for the w, xam and wf keys. ValueRef and VersionRef have no xam
            // entry.
            metadata["IdRef"] = "(w:ID,xam:ID,wf:ID)DataRef";
            // The property is typed as string, so the setter accepts any value. Only Add, Update
            // and Delete are listed as allowed names.
            metadata["TransactionType"] = "ExportedType:string:TransactionType";
            metadata["TransactionType@names"] = "Add;Update;Delete";
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
            metadata["VersionRef"] = "(w:Version,wf:Version)DataRef";
        }

        /// <summary>
        /// EnsureMetadata has to run before Register. On the first call it is the only thing that
        /// makes _metadata non-null.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TransactionState", () => new TransactionStateDescription());
            context.Register("TransactionState", _metadata);
        }
    }
}

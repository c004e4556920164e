using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Pairs a data reference with an array of group records.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGroupByResultDescription : Description
    {
        private string? _dataRef;
        /// <summary>
        /// Despite the name, this is an instance array of records. It is unrelated to the static
        /// _metadata table in the class below.
        /// </summary>
        private WebGroupByRecordDescription[]? _metadata;

        public virtual string Type
        {
            get
            {
                return "WebGroupByResult";
            }
        }

        public WebGroupByResultDescription()
        {
        }

        [ClientName("dataRef")]
        public string? DataRef
        {
            get
            {
                return _dataRef;
            }
            set
            {
                _dataRef = value;
                MarkDirty(nameof(DataRef));
            }
        }

        [ClientName("metadata")]
        public WebGroupByRecordDescription[]? Metadata
        {
            get
            {
                return _metadata;
            }
            set
            {
                _metadata = value;
                MarkDirty(nameof(Metadata));
            }
        }
    }

    public class WebGroupByResultDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
		{
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
			}

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
            // Registering the record type also brings in sorting expressions and columns through
            // it.
            WebGroupByRecordDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GroupByResult";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Like RecordsRef on GroupByRecord, a string here that the metadata declares as a
            // DataRef object.
            metadata["DataRef"] = "(w:Data,wf:Data)DataRef:object";
            metadata["Metadata"] = "Array:WebGroupByRecordDescription:GroupByRecord";
		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGroupByResult", () => new WebGroupByResultDescription());
            context.Register("WebGroupByResult", _metadata);
        }
    }
}

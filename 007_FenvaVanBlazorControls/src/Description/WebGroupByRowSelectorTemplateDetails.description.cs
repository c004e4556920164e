using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Selection figures for one group row: a selected count, a total count and the group record.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGroupByRowSelectorTemplateDetailsDescription : Description
    {
        /// <summary>
        /// Doubles to match Number:double. Any whole count up to 2^53 is held exactly, so 3 of 10
        /// stays 3 and 10.
        /// </summary>
        private double _selectedCount;
        private double _totalCount;
        private WebGroupByRecordDescription? _groupRow;

        public virtual string Type
        {
            get
            {
                return "WebGroupByRowSelectorTemplateDetails";
            }
        }

        public WebGroupByRowSelectorTemplateDetailsDescription()
        {
        }

        [ClientName("selectedCount")]
        public double SelectedCount
        {
            get
            {
                return _selectedCount;
            }
            set
            {
                _selectedCount = value;
                // Nothing here ties SelectedCount to TotalCount. A selected count above the total
                // is stored as given.
                MarkDirty(nameof(SelectedCount));
            }
        }

        [ClientName("totalCount")]
        public double TotalCount
        {
            get
            {
                return _totalCount;
            }
            set
            {
                _totalCount = value;
                MarkDirty(nameof(TotalCount));
            }
        }

        [ClientName("groupRow")]
        public WebGroupByRecordDescription? GroupRow
        {
            get
            {
                return _groupRow;
            }
            set
            {
                _groupRow = value;
                MarkDirty(nameof(GroupRow));
            }
        }
    }

    public class WebGroupByRowSelectorTemplateDetailsDescriptionMetadata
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
            // GroupRow is a GroupByRecord, so this call also registers sorting expressions and
            // columns.
            WebGroupByRecordDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GroupByRowSelectorTemplateDetails";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
            metadata["SelectedCount"] = "Number:double";
            metadata["TotalCount"] = "Number:double";
            // Must equal the key the GroupByRecord metadata registers under, WebGroupByRecord.
            metadata["GroupRow"] = "ExportedType:WebGroupByRecord";
		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGroupByRowSelectorTemplateDetails", () => new WebGroupByRowSelectorTemplateDetailsDescription());
            context.Register("WebGroupByRowSelectorTemplateDetails", _metadata);
        }
    }
}

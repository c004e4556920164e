using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor.Controls.Description;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Abstract base for data-source descriptions. Only its property types are registered below,
    /// never a constructor, so the browser side can describe these settings but cannot create a
    /// "BaseDataSource" by itself.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class BaseDataSourceDescription : Description
    {
        private bool _isReadOnly;
        private bool _isBatchingEnabled;
        private int _actualCount;
        private int _firstVisibleIndexRequested;
        private int _lastVisibleIndexRequested;
        private bool _deferAutoRefresh;
        private string[] _primaryKey;
        private string[] _propertiesRequested;
        private string[] _schemaIncludedProperties;
        private string _sectionHeaderDisplayMode;
        private bool _isSectionCollapsable;
        private bool _isSectionExpandedDefault;
        private bool _includeSummaryRowsInSection;
        private bool _isSectionSummaryRowsAtBottom;
        private bool _isSectionHeaderNormalRow;
        private bool _isSectionContentVisible;
        private bool _shouldEmitSectionHeaders;
        private bool _shouldEmitSectionFooters;
        private bool _shouldEmitShiftedRows;
        private bool _shouldEmitSummaryRows;
        private string _schemaChanged;
        private string _rowExpansionChanged;
        private string _rootSummariesChanged;
        private string _propertiesRequestedChanged;

        /// <summary>
        /// Must equal the name passed to context.Register in BaseDataSourceDescriptionMetadata.
        /// Subclasses override it with their own registered name.
        /// </summary>
        public virtual string Type { get { return "BaseDataSource"; } }

        public BaseDataSourceDescription() { }

        /// <summary>
        /// Each setter stores the value and then calls MarkDirty with the C# property name. It does
        /// this on every assignment, even when the value is unchanged. That name must match a key
        /// filled in FillMetadata below. ClientName gives the spelling the browser side uses, here
        /// "isReadOnly".
        /// </summary>
        [ClientName("isReadOnly")]
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set { 
                _isReadOnly = value;
                MarkDirty("IsReadOnly");
            }
        }

        [ClientName("isBatchingEnabled")]
        public bool IsBatchingEnabled
        {
            get { return _isBatchingEnabled; }
            set { 
                _isBatchingEnabled = value;
                MarkDirty("IsBatchingEnabled");
            }
        }

        [ClientName("actualCount")]
        public int ActualCount
        {
            get { return _actualCount; }
            set { 
                _actualCount = value;
                MarkDirty("ActualCount");
            }
        }

        /// <summary>
        /// The two requested indexes are stored independently. Nothing here keeps the first at or
        /// below the last.
        /// </summary>
        [ClientName("firstVisibleIndexRequested")]
        public int FirstVisibleIndexRequested
        {
            get { return _firstVisibleIndexRequested; }
            set { 
                _firstVisibleIndexRequested = value;
                MarkDirty("FirstVisibleIndexRequested");
            }
        }

        [ClientName("lastVisibleIndexRequested")]
        public int LastVisibleIndexRequested
        {
            get { return _lastVisibleIndexRequested; }
            set { 
                _lastVisibleIndexRequested = value;
                MarkDirty("LastVisibleIndexRequested");
            }
        }

        [ClientName("deferAutoRefresh")]
        public bool DeferAutoRefresh
        {
            get { return _deferAutoRefresh; }
            set { 
                _deferAutoRefresh = value;
                MarkDirty("DeferAutoRefresh");
            }
        }

        /// <summary>
        /// Only assigning a new array marks PrimaryKey dirty. Changing an element of the current
        /// array in place does not call MarkDirty, and the same holds for every array property in
        /// this class.
        /// </summary>
        [ClientName("primaryKey")]
        public string[] PrimaryKey
        {
            get { return _primaryKey; }
            set { 
                _primaryKey = value;
                MarkDirty("PrimaryKey");
            }
        }

        [ClientName("propertiesRequested")]
        public string[] PropertiesRequested
        {
            get { return _propertiesRequested; }
            set { 
                _propertiesRequested = value;
                MarkDirty("PropertiesRequested");
            }
        }

        [ClientName("schemaIncludedProperties")]
        public string[] SchemaIncludedProperties
        {
            get { return _schemaIncludedProperties; }
            set { 
                _schemaIncludedProperties = value;
                MarkDirty("SchemaIncludedProperties");
            }
        }

        /// <summary>
        /// Metadata lists Combined and Split as the accepted names. The setter itself accepts any
        /// string, including null.
        /// </summary>
        [ClientName("sectionHeaderDisplayMode")]
        public string SectionHeaderDisplayMode
        {
            get { return _sectionHeaderDisplayMode; }
            set { 
                _sectionHeaderDisplayMode = value;
                MarkDirty("SectionHeaderDisplayMode");
            }
        }

        [ClientName("isSectionCollapsable")]
        public bool IsSectionCollapsable
        {
            get { return _isSectionCollapsable; }
            set { 
                _isSectionCollapsable = value;
                MarkDirty("IsSectionCollapsable");
            }
        }

        [ClientName("isSectionExpandedDefault")]
        public bool IsSectionExpandedDefault
        {
            get { return _isSectionExpandedDefault; }
            set { 
                _isSectionExpandedDefault = value;
                MarkDirty("IsSectionExpandedDefault");
            }
        }

        [ClientName("includeSummaryRowsInSection")]
        public bool IncludeSummaryRowsInSection
        {
            get { return _includeSummaryRowsInSection; }
            set { 
                _includeSummaryRowsInSection = value;
                MarkDirty("IncludeSummaryRowsInSection");
            }
        }

        [ClientName("isSectionSummaryRowsAtBottom")]
        public bool IsSectionSummaryRowsAtBottom
        {
            get { return _isSectionSummaryRowsAtBottom; }
            set { 
                _isSectionSummaryRowsAtBottom = value;
                MarkDirty("IsSectionSummaryRowsAtBottom");
            }
        }

        [ClientName("isSectionHeaderNormalRow")]
        public bool IsSectionHeaderNormalRow
        {
            get { return _isSectionHeaderNormalRow; }
            set { 
                _isSectionHeaderNormalRow = value;
                MarkDirty("IsSectionHeaderNormalRow");
            }
        }

        [ClientName("isSectionContentVisible")]
        public bool IsSectionContentVisible
        {
            get { return _isSectionContentVisible; }
            set { 
                _isSectionContentVisible = value;
                MarkDirty("IsSectionContentVisible");
            }
        }

        [ClientName("shouldEmitSectionHeaders")]
        public bool ShouldEmitSectionHeaders
        {
            get { return _shouldEmitSectionHeaders; }
            set { 
                _shouldEmitSectionHeaders = value;
                MarkDirty("ShouldEmitSectionHeaders");
            }
        }

        [ClientName("shouldEmitSectionFooters")]
        public bool ShouldEmitSectionFooters
        {
            get { return _shouldEmitSectionFooters; }
            set { 
                _shouldEmitSectionFooters = value;
                MarkDirty("ShouldEmitSectionFooters");
            }
        }

        [ClientName("shouldEmitShiftedRows")]
        public bool ShouldEmitShiftedRows
        {
            get { return _shouldEmitShiftedRows; }
            set { 
                _shouldEmitShiftedRows = value;
                MarkDirty("ShouldEmitShiftedRows");
            }
        }

        [ClientName("shouldEmitSummaryRows")]
        public bool ShouldEmitSummaryRows
        {
            get { return _shouldEmitSummaryRows; }
            set { 
                _shouldEmitSummaryRows = value;
                MarkDirty("ShouldEmitSummaryRows");
            }
        }

        /// <summary>
        /// The four Ref properties carry strings that metadata maps to EventRef entries, e.g.
        /// SchemaChangedRef to the client event "schemaChanged". The backing fields drop the "Ref"
        /// suffix, but MarkDirty uses the full property name.
        /// </summary>
        [NativeProperty]
        [ClientName("schemaChangedRef")]
        public string SchemaChangedRef
        {
            get { return _schemaChanged; }
            set { 
                _schemaChanged = value;
                MarkDirty("SchemaChangedRef");
            }
        }

        [NativeProperty]
        [ClientName("rowExpansionChangedRef")]
        public string RowExpansionChangedRef
        {
            get { return _rowExpansionChanged; }
            set { 
                _rowExpansionChanged = value;
                MarkDirty("RowExpansionChangedRef");
            }
        }

        [NativeProperty]
        [ClientName("rootSummariesChangedRef")]
        public string RootSummariesChangedRef
        {
            get { return _rootSummariesChanged; }
            set { 
                _rootSummariesChanged = value;
                MarkDirty("RootSummariesChangedRef");
            }
        }

        [NativeProperty]
        [ClientName("propertiesRequestedChangedRef")]
        public string PropertiesRequestedChangedRef
        {
            get { return _propertiesRequestedChanged; }
            set { 
                _propertiesRequestedChanged = value;
                MarkDirty("PropertiesRequestedChangedRef");
            }
        }
    }

    public class BaseDataSourceDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;

        /// <summary>
        /// Builds the shared dictionary on first use, then registers it with a given context at
        /// most once.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that has already seen this dictionary needs nothing more, so the dependent
            // event-argument types are not registered twice.
            if (context.HasMetadata(_metadata))
                return;

            // Marked before the event-argument registrations below, so a repeat call that reaches
            // this method with the same context returns at the check above.
            context.MarkSeen(_metadata);

            DataSourceSchemaChangedEventArgsDescriptionMetadata.Register(context);
            DataSourceRowExpansionChangedEventArgsDescriptionMetadata.Register(context);
            DataSourceRootSummariesChangedEventArgsDescriptionMetadata.Register(context);
            DataSourcePropertiesRequestedChangedEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Keys are C# property names and values are type strings read on the client. It is
        /// internal so subclass metadata can chain it. Unlike subclasses, it adds no base entries
        /// first.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["IsReadOnly"] = @"Boolean";
            metadata["IsBatchingEnabled"] = @"Boolean";
            metadata["ActualCount"] = @"Number:int";
            metadata["FirstVisibleIndexRequested"] = @"Number:int";
            metadata["LastVisibleIndexRequested"] = @"Number:int";
            metadata["DeferAutoRefresh"] = @"Boolean";
            metadata["PrimaryKey"] = @"Array:string";
            metadata["PropertiesRequested"] = @"Array:string";
            metadata["SchemaIncludedProperties"] = @"Array:string";
            // The "@names" key beside it lists the accepted names, separated by semicolons: two
            // here.
            metadata["SectionHeaderDisplayMode"] = @"ExportedType:string:DataSourceSectionHeaderDisplayMode";
            metadata["SectionHeaderDisplayMode@names"] = "Combined;Split";
            metadata["IsSectionCollapsable"] = @"Boolean";
            metadata["IsSectionExpandedDefault"] = @"Boolean";
            metadata["IncludeSummaryRowsInSection"] = @"Boolean";
            metadata["IsSectionSummaryRowsAtBottom"] = @"Boolean";
            metadata["IsSectionHeaderNormalRow"] = @"Boolean";
            metadata["IsSectionContentVisible"] = @"Boolean";
            metadata["ShouldEmitSectionHeaders"] = @"Boolean";
            metadata["ShouldEmitSectionFooters"] = @"Boolean";
            metadata["ShouldEmitShiftedRows"] = @"Boolean";
            metadata["ShouldEmitSummaryRows"] = @"Boolean";
            // The part after "EventRef::" is the client event name that the matching Ref property
            // refers to.
            metadata["SchemaChangedRef"] = @"EventRef::schemaChanged";
            metadata["RowExpansionChangedRef"] = @"EventRef::rowExpansionChanged";
            metadata["RootSummariesChangedRef"] = @"EventRef::rootSummariesChanged";
            metadata["PropertiesRequestedChangedRef"] = @"EventRef::propertiesRequestedChanged";
        }

        /// <summary>
        /// Registers the type strings under "BaseDataSource" without a constructor, since the class
        /// is abstract.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.Register("BaseDataSource", _metadata);
        }
    }
}

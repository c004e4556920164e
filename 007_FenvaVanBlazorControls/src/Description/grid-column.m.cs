using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Metadata for the caption section that pin and sort options inherit. No description
    /// constructor is registered under this name, so the registry receives its property types but
    /// cannot build an instance from it.
    /// </summary>
    public class GridColumnOptionsSimpleSectionBaseDescriptionMetadata
    {
        /// <summary>
        /// Built once per process on first use and then shared by every context. Each context only
        /// records whether it has already seen this dictionary.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Filled on the first call only; every later call, for any context, reuses the same
            // dictionary.
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that already holds this dictionary returns here, so calling Register again
            // adds nothing twice.
            if (context.HasMetadata(_metadata))
            {
               return;
            }

            // Recorded so that the next call for this context takes the early return above.
            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The base section's keys go in first. Any key written after this call replaces a base
            // key of the same name, because the indexer overwrites rather than throws.
            GridColumnOptionsSectionBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["Caption"] = "String";
            metadata["ShowCaption"] = "Boolean";
        }

        /// <summary>
        /// EnsureMetadata must run first. Without it, _metadata could still be null when it is
        /// passed to Register.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("GridColumnOptionsSimpleSectionBase", _metadata);
        }
    }

    /// <summary>
    /// Every setter below calls MarkDirty with the C# property name. That name must match the key
    /// used in the metadata class, not the client name and not the field name.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GridColumnPinOptionsDescription : GridColumnOptionsSimpleSectionBaseDescription
    {
        private string _pinLeftCaption;
        private string _pinRightCaption;

        public override string Type { get { return "GridColumnPinOptions"; } }

        public GridColumnPinOptionsDescription() : base()
        {
        }

        /// <summary>
        /// Assigning null, or the value already held, still marks the property dirty. No setter
        /// here compares the new value with the old one.
        /// </summary>
        [ClientName("pinLeftCaption")]
        public string PinLeftCaption {
            get
            {
                return _pinLeftCaption;
            }
            set
            {
                _pinLeftCaption = value;
                this.MarkDirty("PinLeftCaption");
            }
        }

        [ClientName("pinRightCaption")]
        public string PinRightCaption {
            get
            {
                return _pinRightCaption;
            }
            set
            {
                _pinRightCaption = value;
                this.MarkDirty("PinRightCaption");
            }
        }

    }
    public class GridColumnPinOptionsDescriptionMetadata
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

        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            GridColumnOptionsSimpleSectionBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["PinLeftCaption"] = "String";
            metadata["PinRightCaption"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor is keyed by the same name that Type returns. Renaming means changing
            // Type, this key and the Register key together.
            context.RegisterDescriptionConstructor("GridColumnPinOptions", () => new GridColumnPinOptionsDescription());
            context.Register("GridColumnPinOptions", _metadata);
        }
    }

    /// <summary>
    /// Entry point for pin options; it registers only their own metadata.
    /// </summary>
    [DontObfuscate]
    public class GridColumnPinOptionsDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            GridColumnPinOptionsDescriptionMetadata.Register(context);
        }
    }

    [DontHide]
    [DontObfuscate]
    public class GridColumnsAutoGeneratedEventArgsDescription : Description
    {
        private DataGridColumnDescription[] _columns;

        public virtual string Type { get { return "GridColumnsAutoGeneratedEventArgs"; } }

        public GridColumnsAutoGeneratedEventArgsDescription() : base()
        {
        }

        /// <summary>
        /// Only assigning a new array marks Columns dirty. Changing elements of the current array
        /// in place does not go through this setter.
        /// </summary>
        [ClientName("columns")]
        public DataGridColumnDescription[] Columns {
            get
            {
                return _columns;
            }
            set
            {
                _columns = value;
                this.MarkDirty("Columns");
            }
        }

    }
    public class GridColumnsAutoGeneratedEventArgsDescriptionMetadata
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

        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["Columns"] = "Collection:DataGridColumn:GridColumnCollection:DataGridColumn";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GridColumnsAutoGeneratedEventArgs", () => new GridColumnsAutoGeneratedEventArgsDescription());
            context.Register("GridColumnsAutoGeneratedEventArgs", _metadata);
        }
    }

    [DontHide]
    [DontObfuscate]
    public class GridColumnsChangedEventArgsDescription : Description
    {
        private DataGridColumnDescription[] _columns;

        public virtual string Type { get { return "GridColumnsChangedEventArgs"; } }

        public GridColumnsChangedEventArgsDescription() : base()
        {
        }

        [ClientName("columns")]
        public DataGridColumnDescription[] Columns {
            get
            {
                return _columns;
            }
            set
            {
                _columns = value;
                this.MarkDirty("Columns");
            }
        }

    }
    public class GridColumnsChangedEventArgsDescriptionMetadata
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

        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["Columns"] = "Collection:DataGridColumn:GridColumnCollection:DataGridColumn";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GridColumnsChangedEventArgs", () => new GridColumnsChangedEventArgsDescription());
            context.Register("GridColumnsChangedEventArgs", _metadata);
        }
    }

    [DontHide]
    [DontObfuscate]
    public class GridColumnSortOptionsDescription : GridColumnOptionsSimpleSectionBaseDescription
    {
        private string _ascendingCaption;
        private string _descendingCaption;
        private string _sortDirection;

        public override string Type { get { return "GridColumnSortOptions"; } }

        public GridColumnSortOptionsDescription() : base()
        {
        }

        [ClientName("ascendingCaption")]
        public string AscendingCaption {
            get
            {
                return _ascendingCaption;
            }
            set
            {
                _ascendingCaption = value;
                this.MarkDirty("AscendingCaption");
            }
        }

        [ClientName("descendingCaption")]
        public string DescendingCaption {
            get
            {
                return _descendingCaption;
            }
            set
            {
                _descendingCaption = value;
                this.MarkDirty("DescendingCaption");
            }
        }

        /// <summary>
        /// Holds one of the names in SortDirection@names as a string. The metadata lists those
        /// names, and this setter stores any string as given.
        /// </summary>
        [ClientName("sortDirection")]
        public string SortDirection {
            get
            {
                return _sortDirection;
            }
            set
            {
                _sortDirection = value;
                this.MarkDirty("SortDirection");
            }
        }

    }
    public class GridColumnSortOptionsDescriptionMetadata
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

        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            GridColumnOptionsSimpleSectionBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["AscendingCaption"] = "String";
            metadata["DescendingCaption"] = "String";
            
            // The @names entry lists the allowed names separated by semicolons.
            // "None;Ascending;Descending" gives three values, with None first.
            metadata["SortDirection"] = "ExportedType:string:ColumnSortDirection";
            metadata["SortDirection@names"] = "None;Ascending;Descending";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GridColumnSortOptions", () => new GridColumnSortOptionsDescription());
            context.Register("GridColumnSortOptions", _metadata);
        }
    }

    [DontObfuscate]
    public class GridColumnSortOptionsDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            GridColumnSortOptionsDescriptionMetadata.Register(context);
        }
    }

    [DontHide]
    [DontObfuscate]
    public class GridColumnSummaryOptionsDescription : GridColumnOptionsSectionBaseDescription
    {
        private string _summaryCaption;
        private string _summaryListDensity;
        private string _actualSummaryListDensity;
        private int _activeCount;
        private string _summaryListTextColor;
        private string _summaryListBackground;

        public override string Type { get { return "GridColumnSummaryOptions"; } }

        public GridColumnSummaryOptionsDescription() : base()
        {
        }

        [ClientName("summaryCaption")]
        public string SummaryCaption {
            get
            {
                return _summaryCaption;
            }
            set
            {
                _summaryCaption = value;
                this.MarkDirty("SummaryCaption");
            }
        }

        [ClientName("summaryListDensity")]
        public string SummaryListDensity {
            get
            {
                return _summaryListDensity;
            }
            set
            {
                _summaryListDensity = value;
                this.MarkDirty("SummaryListDensity");
            }
        }

        /// <summary>
        /// SummaryListDensity and ActualSummaryListDensity are stored and marked separately.
        /// Setting one leaves the other unchanged.
        /// </summary>
        [ClientName("actualSummaryListDensity")]
        public string ActualSummaryListDensity {
            get
            {
                return _actualSummaryListDensity;
            }
            set
            {
                _actualSummaryListDensity = value;
                this.MarkDirty("ActualSummaryListDensity");
            }
        }

        /// <summary>
        /// An int that stays 0 until set. Any value, including a negative one, is stored and marked
        /// exactly as given.
        /// </summary>
        [ClientName("activeCount")]
        public int ActiveCount {
            get
            {
                return _activeCount;
            }
            set
            {
                _activeCount = value;
                this.MarkDirty("ActiveCount");
            }
        }

        [ClientName("summaryListTextColor")]
        public string SummaryListTextColor {
            get
            {
                return _summaryListTextColor;
            }
            set
            {
                _summaryListTextColor = value;
                this.MarkDirty("SummaryListTextColor");
            }
        }

        [ClientName("summaryListBackground")]
        public string SummaryListBackground {
            get
            {
                return _summaryListBackground;
            }
            set
            {
                _summaryListBackground = value;
                this.MarkDirty("SummaryListBackground");
            }
        }

    }
    public class GridColumnSummaryOptionsDescriptionMetadata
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

        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            GridColumnOptionsSectionBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["SummaryCaption"] = "String";
            // Both density keys share the same five names, Auto through Minimal. Their @names
            // lists must stay identical if either one changes.
            metadata["SummaryListDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["SummaryListDensity@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            
            metadata["ActualSummaryListDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ActualSummaryListDensity@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["ActiveCount"] = "Number:int";
            // Both colors are carried as strings and typed as Brush in the metadata.
            metadata["SummaryListTextColor"] = "Brush";
            metadata["SummaryListBackground"] = "Brush";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GridColumnSummaryOptions", () => new GridColumnSummaryOptionsDescription());
            context.Register("GridColumnSummaryOptions", _metadata);
        }
    }

    [DontObfuscate]
    public class GridColumnSummaryOptionsDescriptionModule
    {
        /// <summary>
        /// Also registers the checkbox-list and summary-chooser modules, so this one call brings
        /// those two modules in as well.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            GridColumnSummaryOptionsDescriptionMetadata.Register(context);
            CheckboxListDescriptionModule.Register(context);
            SummaryChooserDescriptionModule.Register(context);
        }
    }

    [DontHide]
    [DontObfuscate]
    public class GridColumnWidthChangedEventArgsDescription : Description
    {
        private DataGridColumnDescription _column;
        private ColumnWidthDescription _oldWidth;
        private ColumnWidthDescription _newWidth;

        public virtual string Type { get { return "GridColumnWidthChangedEventArgs"; } }

        public GridColumnWidthChangedEventArgsDescription() : base()
        {
        }

        [ClientName("column")]
        public DataGridColumnDescription Column {
            get
            {
                return _column;
            }
            set
            {
                _column = value;
                this.MarkDirty("Column");
            }
        }

        [ClientName("oldWidth")]
        public ColumnWidthDescription OldWidth {
            get
            {
                return _oldWidth;
            }
            set
            {
                _oldWidth = value;
                this.MarkDirty("OldWidth");
            }
        }

        [ClientName("newWidth")]
        public ColumnWidthDescription NewWidth {
            get
            {
                return _newWidth;
            }
            set
            {
                _newWidth = value;
                this.MarkDirty("NewWidth");
            }
        }

    }
    public class GridColumnWidthChangedEventArgsDescriptionMetadata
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

            // The column and width types are registered only after this dictionary is marked seen.
            // They therefore run once per context, and a path that leads back here stops at the
            // check above.
            context.MarkSeen(_metadata);

            DataGridColumnDescriptionMetadata.Register(context);
            ColumnWidthDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // These three values are single objects, not collections, so each is typed by its
            // exported name alone. OldWidth and NewWidth share the ColumnWidth type.
            metadata["Column"] = "ExportedType:DataGridColumn";
            
            metadata["OldWidth"] = "ExportedType:ColumnWidth";
            
            metadata["NewWidth"] = "ExportedType:ColumnWidth";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GridColumnWidthChangedEventArgs", () => new GridColumnWidthChangedEventArgsDescription());
            context.Register("GridColumnWidthChangedEventArgs", _metadata);
        }
    }
}

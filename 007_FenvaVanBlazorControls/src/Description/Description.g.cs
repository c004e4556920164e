#pragma warning disable 108, 109, 1587, 1591
using Microsoft.AspNetCore.Components;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    public class DataSourceGroupDescriptionDescriptionMetadata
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
            DataSourceSortDescriptionDescriptionMetadata.FillMetadata(metadata);
            metadata["__marshalByValue"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataSourceGroupDescription", () => { return new DataSourceGroupDescriptionDescription(); });
            context.Register("DataSourceGroupDescription", _metadata);
        }
    }

    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataSourceGroupDescriptionDescription : DataSourceSortDescriptionDescription
    {
        [System.Runtime.CompilerServices.DontObfuscate]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscate]
        private static string __marshalByValueAlias = "DataSourceGroupDescription";

        public override string Type
        {
            get
            {
                return "DataSourceGroupDescription";
            }
        }

        public DataSourceGroupDescriptionDescription() : base()
        {
        }
    }
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataSourceGroupDescriptionDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            DataSourceSortDescriptionDescriptionModule.Register(context);
            DataSourceGroupDescriptionDescriptionMetadata.Register(context);
        }
    }
    public class DataSourcePropertiesRequestedChangedEventArgsDescriptionMetadata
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
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataSourcePropertiesRequestedChangedEventArgs", () => { return new DataSourcePropertiesRequestedChangedEventArgsDescription(); });
            context.Register("DataSourcePropertiesRequestedChangedEventArgs", _metadata);
        }
    }

    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataSourcePropertiesRequestedChangedEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "DataSourcePropertiesRequestedChangedEventArgs";
            }
        }
    }
    public class DataSourceRootSummariesChangedEventArgsDescriptionMetadata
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
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataSourceRootSummariesChangedEventArgs", () => { return new DataSourceRootSummariesChangedEventArgsDescription(); });
            context.Register("DataSourceRootSummariesChangedEventArgs", _metadata);
        }
    }

    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataSourceRootSummariesChangedEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "DataSourceRootSummariesChangedEventArgs";
            }
        }
    }
    public class DataSourceRowExpansionChangedEventArgsDescriptionMetadata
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
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataSourceRowExpansionChangedEventArgs", () => { return new DataSourceRowExpansionChangedEventArgsDescription(); });
            context.Register("DataSourceRowExpansionChangedEventArgs", _metadata);
        }
    }

    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataSourceRowExpansionChangedEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "DataSourceRowExpansionChangedEventArgs";
            }
        }
    }
    public class DataSourceSchemaChangedEventArgsDescriptionMetadata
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
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataSourceSchemaChangedEventArgs", () => { return new DataSourceSchemaChangedEventArgsDescription(); });
            context.Register("DataSourceSchemaChangedEventArgs", _metadata);
        }
    }

    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataSourceSchemaChangedEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "DataSourceSchemaChangedEventArgs";
            }
        }
    }
    public class DataSourceSortDescriptionDescriptionMetadata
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
            metadata["__marshalByValue"] = "Boolean";
            metadata["Field"] = "String";
            metadata["SortDirection"] = "ExportedType:string:ListSortDirection";
            metadata["SortDirection@names"] = "Ascending;Descending";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataSourceSortDescription", () => { return new DataSourceSortDescriptionDescription(); });
            context.Register("DataSourceSortDescription", _metadata);
        }
    }

    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataSourceSortDescriptionDescription : Description
    {
        [System.Runtime.CompilerServices.DontObfuscate]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscate]
        private static string __marshalByValueAlias = "DataSourceSortDescription";

        public virtual string Type
        {
            get
            {
                return "DataSourceSortDescription";
            }
        }

        private string _field;

        private string _sortDirection;

        public DataSourceSortDescriptionDescription()
        {
        }

        [System.Runtime.CompilerServices.ClientName("field")]
        public string Field
        {
            get
            {
                return _field;
            }
            set
            {
                _field = value;
                MarkDirty("Field");
            }
        }

        [System.Runtime.CompilerServices.ClientName("sortDirection")]
        public string SortDirection
        {
            get
            {
                return _sortDirection;
            }
            set
            {
                _sortDirection = value;
                MarkDirty("SortDirection");
            }
        }
    }
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataSourceSortDescriptionDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            DataSourceSortDescriptionDescriptionMetadata.Register(context);
        }
    }
    public class DataSourceSpecialRowDescriptionMetadata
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
            DataGridSummaryResultDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__marshalByValue"] = "Boolean";
            metadata["RowType"] = "ExportedType:string:DataSourceRowType";
            metadata["RowType@names"] = "Normal;SectionHeader;SectionFooter;ShiftedRow;SummaryRowRoot;SummaryRowSection;Custom";
            metadata["TargetRow"] = "Unknown";
            metadata["Level"] = "Number:int";
            metadata["SummaryResults"] = "Array:DataGridSummaryResultDescription:ISummaryResult";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataSourceSpecialRow", () => { return new DataSourceSpecialRowDescription(); });
            context.Register("DataSourceSpecialRow", _metadata);
        }
    }

    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataSourceSpecialRowDescription : Description
    {
        [System.Runtime.CompilerServices.DontObfuscate]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscate]
        private static string __marshalByValueAlias = "DataSourceSpecialRow";

        public virtual string Type
        {
            get
            {
                return "DataSourceSpecialRow";
            }
        }

        private string _rowType;

        private object _targetRow;

        private int _level;

        private DataGridSummaryResultDescription[] _summaryResults;

        public DataSourceSpecialRowDescription()
        {
        }

        [System.Runtime.CompilerServices.ClientName("rowType")]
        public string RowType
        {
            get
            {
                return _rowType;
            }
            set
            {
                _rowType = value;
                MarkDirty("RowType");
            }
        }

        [System.Runtime.CompilerServices.ClientName("targetRow")]
        public object TargetRow
        {
            get
            {
                return _targetRow;
            }
            set
            {
                _targetRow = value;
                MarkDirty("TargetRow");
            }
        }

        [System.Runtime.CompilerServices.ClientName("level")]
        public int Level
        {
            get
            {
                return _level;
            }
            set
            {
                _level = value;
                MarkDirty("Level");
            }
        }

        [System.Runtime.CompilerServices.ClientName("summaryResults")]
        public DataGridSummaryResultDescription[] SummaryResults
        {
            get
            {
                return _summaryResults;
            }
            set
            {
                _summaryResults = value;
                MarkDirty("SummaryResults");
            }
        }
    }
    public class DataSourceSummaryDescriptionDescriptionMetadata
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
            ProvideCalculatorEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__marshalByValue"] = "Boolean";
            metadata["Field"] = "String";
            metadata["Operand"] = "ExportedType:string:DataSourceSummaryOperand";
            metadata["Operand@names"] = "Min;Max;Sum;Average;Count;Custom";
            metadata["Alias"] = "String";
            metadata["CalculatorDisplayName"] = "String";
            metadata["ProvideCalculatorRef"] = "EventRef::provideCalculator";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataSourceSummaryDescription", () => { return new DataSourceSummaryDescriptionDescription(); });
            context.Register("DataSourceSummaryDescription", _metadata);
        }
    }

    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataSourceSummaryDescriptionDescription : Description
    {
        [System.Runtime.CompilerServices.DontObfuscate]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscate]
        private static string __marshalByValueAlias = "DataSourceSummaryDescription";

        public virtual string Type
        {
            get
            {
                return "DataSourceSummaryDescription";
            }
        }

        private string _field;

        private string _operand;

        private string _alias;

        private string _calculatorDisplayName;

        private string _provideCalculator;

        public DataSourceSummaryDescriptionDescription()
        {
        }

        [System.Runtime.CompilerServices.ClientName("field")]
        public string Field
        {
            get
            {
                return _field;
            }
            set
            {
                _field = value;
                MarkDirty("Field");
            }
        }

        [System.Runtime.CompilerServices.ClientName("operand")]
        public string Operand
        {
            get
            {
                return _operand;
            }
            set
            {
                _operand = value;
                MarkDirty("Operand");
            }
        }

        [System.Runtime.CompilerServices.ClientName("alias")]
        public string Alias
        {
            get
            {
                return _alias;
            }
            set
            {
                _alias = value;
                MarkDirty("Alias");
            }
        }

        [System.Runtime.CompilerServices.ClientName("calculatorDisplayName")]
        public string CalculatorDisplayName
        {
            get
            {
                return _calculatorDisplayName;
            }
            set
            {
                _calculatorDisplayName = value;
                MarkDirty("CalculatorDisplayName");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("provideCalculatorRef")]
        public string ProvideCalculatorRef
        {
            get
            {
                return _provideCalculator;
            }
            set
            {
                _provideCalculator = value;
                MarkDirty("ProvideCalculatorRef");
            }
        }
    }
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataSourceSummaryDescriptionDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            DataSourceSummaryDescriptionDescriptionMetadata.Register(context);
        }
    }
    public class DataSourceSupportingCalculationDescriptionMetadata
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
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataSourceSupportingCalculation", () => { return new DataSourceSupportingCalculationDescription(); });
            context.Register("DataSourceSupportingCalculation", _metadata);
        }
    }

    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataSourceSupportingCalculationDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "DataSourceSupportingCalculation";
            }
        }
    }
}

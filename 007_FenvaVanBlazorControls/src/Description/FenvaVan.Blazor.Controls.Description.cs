using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Abstract base for summary rows at the root and section levels. It has padding, selection
    /// brushes and label font settings. The metadata for this type is registered under
    /// "SummaryRow", but no constructor is registered for it, since an abstract class cannot be
    /// created.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class SummaryRowDescription : DefinitionBaseDescription
    {
        /// <summary>
        /// Type is the key the description is registered under. It must match the string passed to
        /// context.Register and RegisterDescriptionConstructor in the matching metadata class, or
        /// the entries will not line up.
        /// </summary>
        public override string Type
        {
            get
            {
                return "SummaryRow";
            }
        }

        /// <summary>
        /// Padding values default to 0 until set. The setters accept any int, including negative
        /// values, without checking.
        /// </summary>
        int _paddingLeft;
        int _paddingTop;
        int _paddingRight;
        int _paddingBottom;

        [ClientName("paddingLeft")]
        public int PaddingLeft
        { 
            get
            {
                return this._paddingLeft;
            }
            set
            {
                this._paddingLeft = value;
                // The dirty flag uses the C# property name, which is also the key in the metadata
                // dictionary, not the ClientName. Every assignment flags the property, even when
                // the new value equals the old one.
                MarkDirty("PaddingLeft");
            }
        }

        [ClientName("paddingTop")]
        public int PaddingTop
        { 
            get
            {
                return this._paddingTop;
            }
            set
            {
                this._paddingTop = value;
                MarkDirty("PaddingTop");
            }
        }

        [ClientName("paddingRight")]
        public int PaddingRight
        { 
            get
            {
                return this._paddingRight;
            }
            set
            {
                this._paddingRight = value;
                MarkDirty("PaddingRight");
            }
        }

        [ClientName("paddingBottom")]
        public int PaddingBottom
        { 
            get
            {
                return this._paddingBottom;
            }
            set
            {
                this._paddingBottom = value;
                MarkDirty("PaddingBottom");
            }
        }

        string _selectedBackground;

        [ClientName("selectedBackground")]
        public string SelectedBackground
        { 
            get
            {
                return this._selectedBackground;
            }
            set
            {
                this._selectedBackground = value;
                MarkDirty("SelectedBackground");
            }
        }

        /// <summary>
        /// The requested brush and the actual brush are separate settable values, each flagged on
        /// its own. Setting SelectedBackground does not change ActualSelectedBackground here.
        /// </summary>
        string _actualSelectedBackground;

        [ClientName("actualSelectedBackground")]
        public string ActualSelectedBackground
        { 
            get
            {
                return this._actualSelectedBackground;
            }
            set
            {
                this._actualSelectedBackground = value;
                MarkDirty("ActualSelectedBackground");
            }
        }

        string _summaryLabelTextColor;

        [ClientName("summaryLabelTextColor")]
        public string SummaryLabelTextColor
        { 
            get
            {
                return this._summaryLabelTextColor;
            }
            set
            {
                this._summaryLabelTextColor = value;
                MarkDirty("SummaryLabelTextColor");
            }
        }

        string _actualSummaryLabelTextColor;

        [ClientName("actualSummaryLabelTextColor")]
        public string ActualSummaryLabelTextColor
        { 
            get
            {
                return this._actualSummaryLabelTextColor;
            }
            set
            {
                this._actualSummaryLabelTextColor = value;
                MarkDirty("ActualSummaryLabelTextColor");
            }
        }

        string _summaryLabelFontFamily;

        [NativeProperty]
        [ClientName("summaryLabelFontFamily")]
        public string SummaryLabelFontFamily
        { 
            get
            {
                return this._summaryLabelFontFamily;
            }
            set
            {
                this._summaryLabelFontFamily = value;
                MarkDirty("SummaryLabelFontFamily");
            }
        }

        /// <summary>
        /// Defaults to 0.0 until set. The metadata declares it as Number:double, while the padding
        /// values are Number:int.
        /// </summary>
        double _summaryLabelFontSize;

        [NativeProperty]
        [ClientName("summaryLabelFontSize")]
        public double SummaryLabelFontSize
        { 
            get
            {
                return this._summaryLabelFontSize;
            }
            set
            {
                this._summaryLabelFontSize = value;
                MarkDirty("SummaryLabelFontSize");
            }
        }

        string _summaryLabelFontStyle;

        [NativeProperty]
        [ClientName("summaryLabelFontStyle")]
        public string SummaryLabelFontStyle
        { 
            get
            {
                return this._summaryLabelFontStyle;
            }
            set
            {
                this._summaryLabelFontStyle = value;
                MarkDirty("SummaryLabelFontStyle");
            }
        }

        string _summaryLabelFontWeight;

        [NativeProperty]
        [ClientName("summaryLabelFontWeight")]
        public string SummaryLabelFontWeight
        { 
            get
            {
                return this._summaryLabelFontWeight;
            }
            set
            {
                this._summaryLabelFontWeight = value;
                MarkDirty("SummaryLabelFontWeight");
            }
        }
    }

    public class SummaryRowDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Builds the shared metadata dictionary on first use, then records it as seen by this
        /// context. The dictionary is static, so every context gets the same instance. Anything
        /// written into it later is visible to all of them.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (SummaryRowDescriptionMetadata._metadata == null)
            {
                SummaryRowDescriptionMetadata._metadata = new Dictionary<string, string>();
                FillMetadata(SummaryRowDescriptionMetadata._metadata);
            }

            // Once this context has seen the dictionary, the rest of this method is skipped. Only
            // the steps after this check are skipped. Register still goes on to call
            // context.Register on every call.
            if (context.HasMetadata(SummaryRowDescriptionMetadata._metadata))
                return;

            context.MarkSeen(SummaryRowDescriptionMetadata._metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first, so the assignments below replace any key with the same
            // name from the definition base. The dictionary indexer overwrites on a duplicate key
            // instead of throwing, so this order decides which value wins.
            DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["SelectedBackground"] = "Brush";
            metadata["ActualSelectedBackground"] = "Brush";
            metadata["SummaryLabelTextColor"] = "Brush";
            metadata["ActualSummaryLabelTextColor"] = "Brush";
            // The parenthesised prefix lists a per-platform target name, with an optional
            // transform after the slash. The text after the parenthesis is the value type. All
            // four font entries point at the same web name, summaryNameTextStyle, each through a
            // different transform.
            metadata["SummaryLabelFontFamily"] = "(w:SummaryLabelFontFamily/FontFamilyTransform,xam:SummaryLabelFontFamily,wf:SummaryLabelFontFamily,web:summaryNameTextStyle/FontFamilyTransform)String";
            metadata["SummaryLabelFontSize"] = "(w:SummaryLabelFontSize,xam:SummaryLabelFontSize,wf:SummaryLabelFontSize,web:summaryNameTextStyle/FontSizeTransform)Number:double";
            metadata["SummaryLabelFontStyle"] = "(w:SummaryLabelFontStyle/FontStyleTransform,xam:SummaryLabelFontFamily/FontStyleTransform,wf:SummaryLabelFontFamily/FontStyleTransform,web:summaryNameTextStyle/FontStyleTransform)String";
            metadata["SummaryLabelFontWeight"] = "(w:SummaryLabelFontWeight/FontWeightTransform,xam:SummaryLabelFontFamily/FontWeightTransform,wf:SummaryLabelFontFamily/FontWeightTransform,web:summaryNameTextStyle/FontWeightTransform)String";
            // The padding entries are declared as Number:int, which matches the int properties
            // above.
            metadata["PaddingLeft"] = "Number:int";
            metadata["PaddingTop"] = "Number:int";
            metadata["PaddingRight"] = "Number:int";
            metadata["PaddingBottom"] = "Number:int";
        }

        /// <summary>
        /// Only metadata is registered here. The root and section subclasses register constructors,
        /// because only concrete types can be created.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            SummaryRowDescriptionMetadata.EnsureMetadata(context);
            context.Register("SummaryRow", SummaryRowDescriptionMetadata._metadata);
        }
    }

    [DontHide]
    [DontObfuscate]
    public class SummaryRowRootDescription : SummaryRowDescription
    {
        public override string Type
        {
            get
            {
                return "SummaryRowRoot";
            }
        }
    }

    public class SummaryRowRootDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (SummaryRowRootDescriptionMetadata._metadata == null)
            {
                SummaryRowRootDescriptionMetadata._metadata = new Dictionary<string, string>();
                FillMetadata(SummaryRowRootDescriptionMetadata._metadata);
            }

            if (context.HasMetadata(SummaryRowRootDescriptionMetadata._metadata))
                return;

            context.MarkSeen(SummaryRowRootDescriptionMetadata._metadata);
        }

        /// <summary>
        /// Delegates entirely to the summary row entries, so root and section rows expose the same
        /// property set.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            SummaryRowDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            SummaryRowRootDescriptionMetadata.EnsureMetadata(context);
            // The constructor key and the metadata key both equal Type. All three strings must
            // change together.
            context.RegisterDescriptionConstructor("SummaryRowRoot", () => new SummaryRowRootDescription());
            context.Register("SummaryRowRoot", SummaryRowRootDescriptionMetadata._metadata);
        }
    }

    [DontObfuscate]
    public class SummaryRowRootDescriptionModule
    {
        /// <summary>
        /// Module entry point. It registers only this type's metadata and constructor.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            SummaryRowRootDescriptionMetadata.Register(context);
        }
    }

    [DontHide]
    [DontObfuscate]
    public class SummaryRowSectionDescription : SummaryRowDescription
    {
        public override string Type
        {
            get
            {
                return "SummaryRowSection";
            }
        }
    }

    public class SummaryRowSectionDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (SummaryRowSectionDescriptionMetadata._metadata == null)
            {
                SummaryRowSectionDescriptionMetadata._metadata = new Dictionary<string, string>();
                FillMetadata(SummaryRowSectionDescriptionMetadata._metadata);
            }

            if (context.HasMetadata(SummaryRowSectionDescriptionMetadata._metadata))
                return;

            context.MarkSeen(SummaryRowSectionDescriptionMetadata._metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            SummaryRowDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            SummaryRowSectionDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SummaryRowSection", () => new SummaryRowSectionDescription());
            context.Register("SummaryRowSection", SummaryRowSectionDescriptionMetadata._metadata);
        }
    }

    [DontObfuscate]
    public class SummaryRowSectionDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            SummaryRowSectionDescriptionMetadata.Register(context);
        }
    }

    [DontHide]
    [DontObfuscate]
    public class TemplateCellInfoDescription : CellInfoDescription
    {
        /// <summary>
        /// These private static fields belong to this class only. The derived
        /// TemplateHeaderCellInfoDescription declares its own fields with the same names, and each
        /// class keeps its own values. The alias "TemplateCellModel" differs from Type, so the two
        /// strings must not be treated as the same.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "TemplateCellModel";
        
        public override string Type
        {
            get
            {
                return "TemplateCellInfo";
            }
        }

        string _valueRef;

        [ClientName("valueRef")]
        public string ValueRef
        { 
            get
            {
                return this._valueRef;
            }
            set
            {
                this._valueRef = value;
                MarkDirty("ValueRef");
            }
        }
    }

    public class TemplateCellInfoDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (TemplateCellInfoDescriptionMetadata._metadata == null)
            {
                TemplateCellInfoDescriptionMetadata._metadata = new Dictionary<string, string>();
                FillMetadata(TemplateCellInfoDescriptionMetadata._metadata);
            }

            if (context.HasMetadata(TemplateCellInfoDescriptionMetadata._metadata))
                return;

            context.MarkSeen(TemplateCellInfoDescriptionMetadata._metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            CellInfoDescriptionMetadata.FillMetadata(metadata);
            // ValueRef is declared as a DataRef. Only the w and wf platforms get an explicit
            // target name, Value.
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
        }

        public static void Register(TypeDescriptionContext context)
        {
            TemplateCellInfoDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TemplateCellInfo", () => new TemplateCellInfoDescription());
            context.Register("TemplateCellInfo", TemplateCellInfoDescriptionMetadata._metadata);
        }
    }

    [DontHide]
    [DontObfuscate]
    public class TemplateCellUpdatingEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "TemplateCellUpdatingEventArgs";
            }
        }
    }

    public class TemplateCellUpdatingEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (TemplateCellUpdatingEventArgsDescriptionMetadata._metadata == null)
            {
                TemplateCellUpdatingEventArgsDescriptionMetadata._metadata = new Dictionary<string, string>();
                FillMetadata(TemplateCellUpdatingEventArgsDescriptionMetadata._metadata);
            }

            if (context.HasMetadata(TemplateCellUpdatingEventArgsDescriptionMetadata._metadata))
                return;

            context.MarkSeen(TemplateCellUpdatingEventArgsDescriptionMetadata._metadata);
        }

        /// <summary>
        /// Adds no entries. Register therefore passes an empty dictionary, not null.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            TemplateCellUpdatingEventArgsDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TemplateCellUpdatingEventArgs", () => new TemplateCellUpdatingEventArgsDescription());
            context.Register("TemplateCellUpdatingEventArgs", TemplateCellUpdatingEventArgsDescriptionMetadata._metadata);
        }
    }

    [DontHide]
    [DontObfuscate]
    public class TemplateColumnDescription : DataGridColumnDescription
    {
        [DontObfuscate]
        private static bool __canMarshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "TemplateColumn";
        
        public override string Type
        {
            get
            {
                return "TemplateColumn";
            }
        }

        /// <summary>
        /// The backing field is named _cellUpdating, but the property, dirty key and metadata key
        /// are all CellUpdatingRef. The ClientName is cellUpdatingRef, while the metadata value
        /// targets cellUpdating.
        /// </summary>
        string _cellUpdating;

        [NativeProperty]
        [ClientName("cellUpdatingRef")]
        public string CellUpdatingRef
        { 
            get
            {
                return this._cellUpdating;
            }
            set
            {
                this._cellUpdating = value;
                MarkDirty("CellUpdatingRef");
            }
        }
        string _templateRef;

        [ClientName("templateRef")]
        public string TemplateRef
        { 
            get
            {
                return this._templateRef;
            }
            set
            {
                this._templateRef = value;
                MarkDirty("TemplateRef");
            }
        }
    }

    public class TemplateColumnDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Declares TemplateRef as a DataRef:String, with Template as the target name on the w, wf
        /// and xam platforms.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["TemplateRef"] = "(w:Template,wf:Template,xam:Template)DataRef:String";
        }

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (TemplateColumnDescriptionMetadata._metadata == null)
            {
                TemplateColumnDescriptionMetadata._metadata = new Dictionary<string, string>();
                FillMetadata(TemplateColumnDescriptionMetadata._metadata);
            }

            if (context.HasMetadata(TemplateColumnDescriptionMetadata._metadata))
                return;

            context.MarkSeen(TemplateColumnDescriptionMetadata._metadata);
            // The event-argument type is registered here, after MarkSeen. On repeat calls with the
            // same context, the HasMetadata check returns earlier, so this path registers it only
            // on the first call.
            TemplateCellUpdatingEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            DataGridColumnDescriptionMetadata.FillMetadata(metadata);
            // Declares the property as an event reference to cellUpdating, not a plain string
            // value.
            metadata["CellUpdatingRef"] = "EventRef::cellUpdating";
            // Called after the base and CellUpdatingRef entries, so its TemplateRef entry is
            // written last.
            TemplateColumnDescriptionMetadata.RegisterOtherMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            TemplateColumnDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TemplateColumn", () => new TemplateColumnDescription());
            context.Register("TemplateColumn", TemplateColumnDescriptionMetadata._metadata);
        }
    }

    [DontObfuscate]
    public class TemplateColumnDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            TemplateColumnDescriptionMetadata.Register(context);
        }
    }

    [DontHide]
    [DontObfuscate]
    public class TemplateHeaderDescription : HeaderDescription
    {
        [DontObfuscate]
        private static bool __canMarshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "TemplateHeader";
        
        public override string Type
        {
            get
            {
                return "TemplateHeader";
            }
        }

        string _cellUpdating;

        [NativeProperty]
        [ClientName("cellUpdatingRef")]
        public string CellUpdatingRef
        { 
            get
            {
                return this._cellUpdating;
            }
            set
            {
                this._cellUpdating = value;
                MarkDirty("CellUpdatingRef");
            }
        }
    }

    public class TemplateHeaderDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (TemplateHeaderDescriptionMetadata._metadata == null)
            {
                TemplateHeaderDescriptionMetadata._metadata = new Dictionary<string, string>();
                FillMetadata(TemplateHeaderDescriptionMetadata._metadata);
            }

            if (context.HasMetadata(TemplateHeaderDescriptionMetadata._metadata))
                return;

            context.MarkSeen(TemplateHeaderDescriptionMetadata._metadata);
            // The header's own event-argument type is registered only the first time this context
            // sees the header metadata. It is a different type from the column's event arguments.
            TemplateHeaderCellUpdatingEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            HeaderDescriptionMetadata.FillMetadata(metadata);
            metadata["CellUpdatingRef"] = "EventRef::cellUpdating";
        }

        public static void Register(TypeDescriptionContext context)
        {
            TemplateHeaderDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TemplateHeader", () => new TemplateHeaderDescription());
            context.Register("TemplateHeader", TemplateHeaderDescriptionMetadata._metadata);
        }
    }

    [DontObfuscate]
    public class TemplateHeaderDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            TemplateHeaderDescriptionMetadata.Register(context);
        }
    }

    [DontHide]
    [DontObfuscate]
    public class TemplateHeaderCellInfoDescription : TemplateCellInfoDescription
    {
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "TemplateHeaderCellModel";
        
        public override string Type
        {
            get
            {
                return "TemplateHeaderCellInfo";
            }
        }

        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        bool _isFilterUIVisible;

        [ClientName("isFilterUIVisible")]
        public bool IsFilterUIVisible
        { 
            get
            {
                return this._isFilterUIVisible;
            }
            set
            {
                this._isFilterUIVisible = value;
                MarkDirty("IsFilterUIVisible");
            }
        }
    }

    public class TemplateHeaderCellInfoDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (TemplateHeaderCellInfoDescriptionMetadata._metadata == null)
            {
                TemplateHeaderCellInfoDescriptionMetadata._metadata = new Dictionary<string, string>();
                FillMetadata(TemplateHeaderCellInfoDescriptionMetadata._metadata);
            }

            if (context.HasMetadata(TemplateHeaderCellInfoDescriptionMetadata._metadata))
                return;

            context.MarkSeen(TemplateHeaderCellInfoDescriptionMetadata._metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Chains through the template cell info entries, so ValueRef and the base cell info
            // entries are included before IsFilterUIVisible.
            TemplateCellInfoDescriptionMetadata.FillMetadata(metadata);
            metadata["IsFilterUIVisible"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            TemplateHeaderCellInfoDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TemplateHeaderCellInfo", () => new TemplateHeaderCellInfoDescription());
            context.Register("TemplateHeaderCellInfo", TemplateHeaderCellInfoDescriptionMetadata._metadata);
        }
    }

    [DontHide]
    [DontObfuscate]
    public class TemplateHeaderCellUpdatingEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "TemplateHeaderCellUpdatingEventArgs";
            }
        }
    }

    public class TemplateHeaderCellUpdatingEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (TemplateHeaderCellUpdatingEventArgsDescriptionMetadata._metadata == null)
            {
                TemplateHeaderCellUpdatingEventArgsDescriptionMetadata._metadata = new Dictionary<string, string>();
                FillMetadata(TemplateHeaderCellUpdatingEventArgsDescriptionMetadata._metadata);
            }

            if (context.HasMetadata(TemplateHeaderCellUpdatingEventArgsDescriptionMetadata._metadata))
                return;

            context.MarkSeen(TemplateHeaderCellUpdatingEventArgsDescriptionMetadata._metadata);
        }

        /// <summary>
        /// Adds no entries, so an empty dictionary is registered for this type.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            TemplateHeaderCellUpdatingEventArgsDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TemplateHeaderCellUpdatingEventArgs", () => new TemplateHeaderCellUpdatingEventArgsDescription());
            context.Register("TemplateHeaderCellUpdatingEventArgs", TemplateHeaderCellUpdatingEventArgsDescriptionMetadata._metadata);
        }
    }

    [DontHide]
    [DontObfuscate]
    public class TemplateSectionHeaderDescription : SectionHeaderDescription
    {
        public override string Type
        {
            get
            {
                return "TemplateSectionHeader";
            }
        }

        string _cellUpdating;

        [NativeProperty]
        [ClientName("cellUpdatingRef")]
        public string CellUpdatingRef
        { 
            get
            {
                return this._cellUpdating;
            }
            set
            {
                this._cellUpdating = value;
                MarkDirty("CellUpdatingRef");
            }
        }
    }

    public class TemplateSectionHeaderDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (TemplateSectionHeaderDescriptionMetadata._metadata == null)
            {
                TemplateSectionHeaderDescriptionMetadata._metadata = new Dictionary<string, string>();
                FillMetadata(TemplateSectionHeaderDescriptionMetadata._metadata);
            }

            if (context.HasMetadata(TemplateSectionHeaderDescriptionMetadata._metadata))
                return;

            context.MarkSeen(TemplateSectionHeaderDescriptionMetadata._metadata);
            // The section header's event-argument type is registered only the first time this
            // context sees this metadata.
            TemplateSectionHeaderCellUpdatingEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            SectionHeaderDescriptionMetadata.FillMetadata(metadata);
            metadata["CellUpdatingRef"] = "EventRef::cellUpdating";
        }

        public static void Register(TypeDescriptionContext context)
        {
            TemplateSectionHeaderDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TemplateSectionHeader", () => new TemplateSectionHeaderDescription());
            context.Register("TemplateSectionHeader", TemplateSectionHeaderDescriptionMetadata._metadata);
        }
    }

    [DontObfuscate]
    public class TemplateSectionHeaderDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // Unlike the other modules here, this one registers the base section header module
            // first, then the template type. Registering this type alone does not bring in the
            // base module's registrations.
            SectionHeaderDescriptionModule.Register(context);
            TemplateSectionHeaderDescriptionMetadata.Register(context);
        }
    }

    [DontHide]
    [DontObfuscate]
    public class TemplateSectionHeaderCellInfoDescription : SectionHeaderCellInfoDescription
    {
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "TemplateSectionHeaderCellModel";
        
        public override string Type
        {
            get
            {
                return "TemplateSectionHeaderCellInfo";
            }
        }
    }

    public class TemplateSectionHeaderCellInfoDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (TemplateSectionHeaderCellInfoDescriptionMetadata._metadata == null)
            {
                TemplateSectionHeaderCellInfoDescriptionMetadata._metadata = new Dictionary<string, string>();
                FillMetadata(TemplateSectionHeaderCellInfoDescriptionMetadata._metadata);
            }

            if (context.HasMetadata(TemplateSectionHeaderCellInfoDescriptionMetadata._metadata))
                return;

            context.MarkSeen(TemplateSectionHeaderCellInfoDescriptionMetadata._metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Only the base section header cell info entries go in.
            SectionHeaderCellInfoDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            TemplateSectionHeaderCellInfoDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TemplateSectionHeaderCellInfo", () => new TemplateSectionHeaderCellInfoDescription());
            context.Register("TemplateSectionHeaderCellInfo", TemplateSectionHeaderCellInfoDescriptionMetadata._metadata);
        }
    }

    [DontHide]
    [DontObfuscate]
    public class TemplateSectionHeaderCellUpdatingEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "TemplateSectionHeaderCellUpdatingEventArgs";
            }
        }
    }

    public class TemplateSectionHeaderCellUpdatingEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (TemplateSectionHeaderCellUpdatingEventArgsDescriptionMetadata._metadata == null)
            {
                TemplateSectionHeaderCellUpdatingEventArgsDescriptionMetadata._metadata = new Dictionary<string, string>();
                FillMetadata(TemplateSectionHeaderCellUpdatingEventArgsDescriptionMetadata._metadata);
            }

            if (context.HasMetadata(TemplateSectionHeaderCellUpdatingEventArgsDescriptionMetadata._metadata))
                return;

            context.MarkSeen(TemplateSectionHeaderCellUpdatingEventArgsDescriptionMetadata._metadata);
        }

        /// <summary>
        /// Adds no entries, so an empty dictionary is registered for this type.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            TemplateSectionHeaderCellUpdatingEventArgsDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TemplateSectionHeaderCellUpdatingEventArgs", () => new TemplateSectionHeaderCellUpdatingEventArgsDescription());
            context.Register("TemplateSectionHeaderCellUpdatingEventArgs", TemplateSectionHeaderCellUpdatingEventArgsDescriptionMetadata._metadata);
        }
    }

    [DontHide]
    [DontObfuscate]
    public class TextCellInfoDescription : CellInfoDescription
    {
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "TextCellModel";
        
        public override string Type
        {
            get
            {
                return "TextCellInfo";
            }
        }

        /// <summary>
        /// Declared as a String in the metadata. Null is stored as given.
        /// </summary>
        string _textValue;

        [ClientName("textValue")]
        public string TextValue
        { 
            get
            {
                return this._textValue;
            }
            set
            {
                this._textValue = value;
                MarkDirty("TextValue");
            }
        }
    }

    public class TextCellInfoDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (TextCellInfoDescriptionMetadata._metadata == null)
            {
                TextCellInfoDescriptionMetadata._metadata = new Dictionary<string, string>();
                FillMetadata(TextCellInfoDescriptionMetadata._metadata);
            }

            if (context.HasMetadata(TextCellInfoDescriptionMetadata._metadata))
                return;

            context.MarkSeen(TextCellInfoDescriptionMetadata._metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            CellInfoDescriptionMetadata.FillMetadata(metadata);
            metadata["TextValue"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            TextCellInfoDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TextCellInfo", () => new TextCellInfoDescription());
            context.Register("TextCellInfo", TextCellInfoDescriptionMetadata._metadata);
        }
    }

    [DontHide]
    [DontObfuscate]
    public class TextColumnDescription : DataGridColumnDescription
    {
        [DontObfuscate]
        private static bool __canMarshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "TextColumn";
        
        public override string Type
        {
            get
            {
                return "TextColumn";
            }
        }

        /// <summary>
        /// Stored as a free string. The setter does not check it against any set of editor kinds.
        /// </summary>
        string _editorType;

        [ClientName("editorType")]
        public string EditorType
        { 
            get
            {
                return this._editorType;
            }
            set
            {
                this._editorType = value;
                MarkDirty("EditorType");
            }
        }
        /// <summary>
        /// A reference string, kept separate from the DataSource and GenericDataSource objects.
        /// Setting one does not clear or change the others.
        /// </summary>
        string _editorDataSourceRef;

        [ClientName("editorDataSourceRef")]
        public string EditorDataSourceRef
        { 
            get
            {
                return this._editorDataSourceRef;
            }
            set
            {
                this._editorDataSourceRef = value;
                MarkDirty("EditorDataSourceRef");
            }
        }
        /// <summary>
        /// Holds a description object, not a copy. Later changes to the object's own properties are
        /// not flagged by this setter, which flags only when the reference is assigned.
        /// </summary>
        BaseDataSourceDescription _dataSource;

        [ClientName("dataSource")]
        public BaseDataSourceDescription DataSource
        { 
            get
            {
                return this._dataSource;
            }
            set
            {
                this._dataSource = value;
                MarkDirty("DataSource");
            }
        }
        /// <summary>
        /// Independent of DataSource. Both can be set at once, and nothing here decides which one
        /// applies.
        /// </summary>
        BaseGenericDataSourceDescription _genericDataSource;

        [ClientName("genericDataSource")]
        public BaseGenericDataSourceDescription GenericDataSource
        { 
            get
            {
                return this._genericDataSource;
            }
            set
            {
                this._genericDataSource = value;
                MarkDirty("GenericDataSource");
            }
        }
        /// <summary>
        /// Field names used by the editor for the shown text and for the stored value. Both are
        /// plain strings and are not checked against the data source.
        /// </summary>
        string _editorTextField;

        [ClientName("editorTextField")]
        public string EditorTextField
        { 
            get
            {
                return this._editorTextField;
            }
            set
            {
                this._editorTextField = value;
                MarkDirty("EditorTextField");
            }
        }
        string _editorValueField;

        [ClientName("editorValueField")]
        public string EditorValueField
        { 
            get
            {
                return this._editorValueField;
            }
            set
            {
                this._editorValueField = value;
                MarkDirty("EditorValueField");
            }
        }
    }
}

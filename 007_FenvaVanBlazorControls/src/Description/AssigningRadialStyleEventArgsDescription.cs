namespace FenvaVan.Blazor.Controls.Description 
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    /// <summary>
    /// Registers "AssigningRadialStyleEventArgs" with a constructor so it can be rebuilt by name.
    /// The metadata is the shape-base set, copied into the shared dictionary on first use.
    /// </summary>
    public class AssigningRadialStyleEventArgsDescriptionMetadata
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
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The fill comes from the shape base, not from AssigningRadialStyleEventArgsBase. So
            // StrokeThickness, StrokeDashArray, RadiusX and RadiusY are in this type's metadata.
            global::FenvaVan.Blazor.Controls.Description.AssigningSeriesShapeStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor and the metadata are registered under the same name string. It must
            // match the Type of the created description, or a setup serialized under one name
            // rebuilds as another.
            context.RegisterDescriptionConstructor("AssigningRadialStyleEventArgs", () => new global::FenvaVan.Blazor.Controls.Description.AssigningRadialStyleEventArgsDescription());
            context.Register("AssigningRadialStyleEventArgs", _metadata);
        }
    }
    /// <summary>
    /// The class is abstract, so its metadata class registers metadata only. No constructor is
    /// registered, and the name cannot be rebuilt into an instance.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class AssigningRadialStyleEventArgsBaseDescription : global::FenvaVan.Blazor.Controls.Description.AssigningSeriesStyleEventArgsBaseDescription 
    {

        public override string Type
        {
            get 
            {
                return "AssigningRadialStyleEventArgsBase";
            }
        }
    }
 
    public class AssigningRadialStyleEventArgsBaseDescriptionMetadata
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
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Adds nothing beyond the series-style base. The radial base has the same keys as
            // AssigningSeriesStyleEventArgsBase.
            global::FenvaVan.Blazor.Controls.Description.AssigningSeriesStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("AssigningRadialStyleEventArgsBase", _metadata);
        }
    }
    [DontHide]
    [DontObfuscate]
    public class AssigningScatterMarkerStyleEventArgsDescription : global::FenvaVan.Blazor.Controls.Description.AssigningScatterStyleEventArgsBaseDescription 
    {

        public override string Type
        {
            get 
            {
                return "AssigningScatterMarkerStyleEventArgs";
            }
        }
    }
 
    public class AssigningScatterMarkerStyleEventArgsDescriptionMetadata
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
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Only the scatter base is filled here, and it adds no shape keys. Scatter marker
            // events carry only the series-style base properties.
            global::FenvaVan.Blazor.Controls.Description.AssigningScatterStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("AssigningScatterMarkerStyleEventArgs", () => new global::FenvaVan.Blazor.Controls.Description.AssigningScatterMarkerStyleEventArgsDescription());
            context.Register("AssigningScatterMarkerStyleEventArgs", _metadata);
        }
    }
    [DontHide]
    [DontObfuscate]
    public class AssigningScatterStyleEventArgsDescription : global::FenvaVan.Blazor.Controls.Description.AssigningSeriesShapeStyleEventArgsBaseDescription 
    {

        public override string Type
        {
            get 
            {
                return "AssigningScatterStyleEventArgs";
            }
        }
    }
 
    public class AssigningScatterStyleEventArgsDescriptionMetadata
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
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Unlike the scatter marker type, this one takes the shape base. It therefore has
            // stroke, dash and radius entries.
            global::FenvaVan.Blazor.Controls.Description.AssigningSeriesShapeStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("AssigningScatterStyleEventArgs", () => new global::FenvaVan.Blazor.Controls.Description.AssigningScatterStyleEventArgsDescription());
            context.Register("AssigningScatterStyleEventArgs", _metadata);
        }
    }
    /// <summary>
    /// Abstract scatter base with no properties of its own. Its metadata equals the series-style
    /// base set.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class AssigningScatterStyleEventArgsBaseDescription : global::FenvaVan.Blazor.Controls.Description.AssigningSeriesStyleEventArgsBaseDescription 
    {

        public override string Type
        {
            get 
            {
                return "AssigningScatterStyleEventArgsBase";
            }
        }
    }
 
    public class AssigningScatterStyleEventArgsBaseDescriptionMetadata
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
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Fills only the series-style base entries, so scatter marker events get no shape
            // keys.
            global::FenvaVan.Blazor.Controls.Description.AssigningSeriesStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("AssigningScatterStyleEventArgsBase", _metadata);
        }
    }
    /// <summary>
    /// This base adds stroke thickness, dash pattern and X/Y radii to the series-style properties.
    /// It is abstract, so only its subclasses are registered with constructors.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class AssigningSeriesShapeStyleEventArgsBaseDescription : global::FenvaVan.Blazor.Controls.Description.AssigningSeriesStyleEventArgsBaseDescription 
    {
        private double _strokeThickness;

        private double[] _strokeDashArray;

        private double _radiusX;

        private double _radiusY;


        public override string Type
        {
            get 
            {
                return "AssigningSeriesShapeStyleEventArgsBase";
            }
        }

        [ClientName("strokeThickness")]
        public double StrokeThickness
        {
            get
            {
                return _strokeThickness;
            }
            set
            {
                _strokeThickness = value;
                // MarkDirty runs on every assignment, even when the value is unchanged. It uses
                // the C# property name, which must match the metadata key.
                MarkDirty("StrokeThickness");
            }
        }

        /// <summary>
        /// The array is stored by reference. Changing its elements in place does not call
        /// MarkDirty; only assigning a new array marks the property dirty.
        /// </summary>
        [ClientName("strokeDashArray")]
        public double[] StrokeDashArray
        {
            get
            {
                return _strokeDashArray;
            }
            set
            {
                _strokeDashArray = value;
                MarkDirty("StrokeDashArray");
            }
        }

        [ClientName("radiusX")]
        public double RadiusX
        {
            get
            {
                return _radiusX;
            }
            set
            {
                _radiusX = value;
                MarkDirty("RadiusX");
            }
        }

        [ClientName("radiusY")]
        public double RadiusY
        {
            get
            {
                return _radiusY;
            }
            set
            {
                _radiusY = value;
                MarkDirty("RadiusY");
            }
        }
    }
 
    public class AssigningSeriesShapeStyleEventArgsBaseDescriptionMetadata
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
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            global::FenvaVan.Blazor.Controls.Description.AssigningSeriesStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
            // The keys are C# property names, not the client names from ClientName. They must
            // match the strings passed to MarkDirty in the property setters.
            metadata["StrokeThickness"] = "Number:double";
            // Dash arrays are described as a collection of doubles. StrokeDashArray keeps whatever
            // array reference it is given.
            metadata["StrokeDashArray"] = "DoubleCollection:double";
            metadata["RadiusX"] = "Number:double";
            metadata["RadiusY"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("AssigningSeriesShapeStyleEventArgsBase", _metadata);
        }
    }
    /// <summary>
    /// This is the root of all style event descriptions here. Every property setter records a dirty
    /// mark so that changes since creation can be told apart from defaults.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class AssigningSeriesStyleEventArgsBaseDescription : global::FenvaVan.Blazor.Controls.Description.Description 
    {
        private int _startIndex;

        private int _endIndex;

        private DateTime _startDate;

        private DateTime _endDate;

        private string _getItemsRef;

        private string _fill;

        private string _stroke;

        private double _opacity;

        private double _fadeOpacity;

        private global::FenvaVan.Blazor.Controls.Description.HighlightingInfoDescription _highlightingInfo;

        private global::FenvaVan.Blazor.Controls.Description.HighlightingInfoDescription _selectionHighlightingInfo;

        private global::FenvaVan.Blazor.Controls.Description.HighlightingInfoDescription _focusHighlightingInfo;

        private double _maxAllSeriesHighlightingProgress;

        private double _sumAllSeriesHighlightingProgress;

        private double _maxAllSeriesSelectionHighlightingProgress;

        private double _sumAllSeriesSelectionHighlightingProgress;

        private double _maxAllSeriesFocusHighlightingProgress;

        private double _sumAllSeriesFocusHighlightingProgress;

        private double _totalAllSeriesHighlightingProgress;

        private double _totalAllSeriesHighWaterMark;

        private double _totalAllSeriesFocusHighWaterMark;

        private double _totalAllSeriesSelectionHighWaterMark;

        private double _totalAllSeriesSelectionHighlightingProgress;

        private double _totalAllSeriesFocusHighlightingProgress;

        private bool _highlightingHandled;

        private bool _hasDateRange;

        private bool _isNegativeShape;

        private bool _isThumbnail;


        /// <summary>
        /// Declared virtual here and overridden in each subclass. The string is the name used for
        /// registration lookup and must not change independently of the metadata class.
        /// </summary>
        public virtual string Type
        {
            get 
            {
                return "AssigningSeriesStyleEventArgsBase";
            }
        }

        /// <summary>
        /// An int index with no range check. A negative value or an EndIndex below StartIndex is
        /// stored as given.
        /// </summary>
        [ClientName("startIndex")]
        public int StartIndex
        {
            get
            {
                return _startIndex;
            }
            set
            {
                _startIndex = value;
                MarkDirty("StartIndex");
            }
        }

        [ClientName("endIndex")]
        public int EndIndex
        {
            get
            {
                return _endIndex;
            }
            set
            {
                _endIndex = value;
                MarkDirty("EndIndex");
            }
        }

        [ClientName("startDate")]
        public DateTime StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                _startDate = value;
                MarkDirty("StartDate");
            }
        }

        [ClientName("endDate")]
        public DateTime EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                _endDate = value;
                MarkDirty("EndDate");
            }
        }

        [ClientName("getItemsRef")]
        public string GetItemsRef
        {
            get
            {
                return _getItemsRef;
            }
            set
            {
                _getItemsRef = value;
                MarkDirty("GetItemsRef");
            }
        }

        [ClientName("fill")]
        public string Fill
        {
            get
            {
                return _fill;
            }
            set
            {
                _fill = value;
                MarkDirty("Fill");
            }
        }

        [ClientName("stroke")]
        public string Stroke
        {
            get
            {
                return _stroke;
            }
            set
            {
                _stroke = value;
                MarkDirty("Stroke");
            }
        }

        [ClientName("opacity")]
        public double Opacity
        {
            get
            {
                return _opacity;
            }
            set
            {
                _opacity = value;
                MarkDirty("Opacity");
            }
        }

        [ClientName("fadeOpacity")]
        public double FadeOpacity
        {
            get
            {
                return _fadeOpacity;
            }
            set
            {
                _fadeOpacity = value;
                MarkDirty("FadeOpacity");
            }
        }

        /// <summary>
        /// A null assignment is accepted and still marks the property dirty.
        /// </summary>
        [ClientName("highlightingInfo")]
        public global::FenvaVan.Blazor.Controls.Description.HighlightingInfoDescription HighlightingInfo
        {
            get
            {
                return _highlightingInfo;
            }
            set
            {
                _highlightingInfo = value;
                MarkDirty("HighlightingInfo");
            }
        }

        [ClientName("selectionHighlightingInfo")]
        public global::FenvaVan.Blazor.Controls.Description.HighlightingInfoDescription SelectionHighlightingInfo
        {
            get
            {
                return _selectionHighlightingInfo;
            }
            set
            {
                _selectionHighlightingInfo = value;
                MarkDirty("SelectionHighlightingInfo");
            }
        }

        [ClientName("focusHighlightingInfo")]
        public global::FenvaVan.Blazor.Controls.Description.HighlightingInfoDescription FocusHighlightingInfo
        {
            get
            {
                return _focusHighlightingInfo;
            }
            set
            {
                _focusHighlightingInfo = value;
                MarkDirty("FocusHighlightingInfo");
            }
        }

        /// <summary>
        /// These progress and high-water-mark values are plain doubles with no bounds enforced.
        /// Each one is tagged "Number:double" in the metadata.
        /// </summary>
        [ClientName("maxAllSeriesHighlightingProgress")]
        public double MaxAllSeriesHighlightingProgress
        {
            get
            {
                return _maxAllSeriesHighlightingProgress;
            }
            set
            {
                _maxAllSeriesHighlightingProgress = value;
                MarkDirty("MaxAllSeriesHighlightingProgress");
            }
        }

        [ClientName("sumAllSeriesHighlightingProgress")]
        public double SumAllSeriesHighlightingProgress
        {
            get
            {
                return _sumAllSeriesHighlightingProgress;
            }
            set
            {
                _sumAllSeriesHighlightingProgress = value;
                MarkDirty("SumAllSeriesHighlightingProgress");
            }
        }

        [ClientName("maxAllSeriesSelectionHighlightingProgress")]
        public double MaxAllSeriesSelectionHighlightingProgress
        {
            get
            {
                return _maxAllSeriesSelectionHighlightingProgress;
            }
            set
            {
                _maxAllSeriesSelectionHighlightingProgress = value;
                MarkDirty("MaxAllSeriesSelectionHighlightingProgress");
            }
        }

        [ClientName("sumAllSeriesSelectionHighlightingProgress")]
        public double SumAllSeriesSelectionHighlightingProgress
        {
            get
            {
                return _sumAllSeriesSelectionHighlightingProgress;
            }
            set
            {
                _sumAllSeriesSelectionHighlightingProgress = value;
                MarkDirty("SumAllSeriesSelectionHighlightingProgress");
            }
        }

        [ClientName("maxAllSeriesFocusHighlightingProgress")]
        public double MaxAllSeriesFocusHighlightingProgress
        {
            get
            {
                return _maxAllSeriesFocusHighlightingProgress;
            }
            set
            {
                _maxAllSeriesFocusHighlightingProgress = value;
                MarkDirty("MaxAllSeriesFocusHighlightingProgress");
            }
        }

        [ClientName("sumAllSeriesFocusHighlightingProgress")]
        public double SumAllSeriesFocusHighlightingProgress
        {
            get
            {
                return _sumAllSeriesFocusHighlightingProgress;
            }
            set
            {
                _sumAllSeriesFocusHighlightingProgress = value;
                MarkDirty("SumAllSeriesFocusHighlightingProgress");
            }
        }

        [ClientName("totalAllSeriesHighlightingProgress")]
        public double TotalAllSeriesHighlightingProgress
        {
            get
            {
                return _totalAllSeriesHighlightingProgress;
            }
            set
            {
                _totalAllSeriesHighlightingProgress = value;
                MarkDirty("TotalAllSeriesHighlightingProgress");
            }
        }

        [ClientName("totalAllSeriesHighWaterMark")]
        public double TotalAllSeriesHighWaterMark
        {
            get
            {
                return _totalAllSeriesHighWaterMark;
            }
            set
            {
                _totalAllSeriesHighWaterMark = value;
                MarkDirty("TotalAllSeriesHighWaterMark");
            }
        }

        [ClientName("totalAllSeriesFocusHighWaterMark")]
        public double TotalAllSeriesFocusHighWaterMark
        {
            get
            {
                return _totalAllSeriesFocusHighWaterMark;
            }
            set
            {
                _totalAllSeriesFocusHighWaterMark = value;
                MarkDirty("TotalAllSeriesFocusHighWaterMark");
            }
        }

        [ClientName("totalAllSeriesSelectionHighWaterMark")]
        public double TotalAllSeriesSelectionHighWaterMark
        {
            get
            {
                return _totalAllSeriesSelectionHighWaterMark;
            }
            set
            {
                _totalAllSeriesSelectionHighWaterMark = value;
                MarkDirty("TotalAllSeriesSelectionHighWaterMark");
            }
        }

        [ClientName("totalAllSeriesSelectionHighlightingProgress")]
        public double TotalAllSeriesSelectionHighlightingProgress
        {
            get
            {
                return _totalAllSeriesSelectionHighlightingProgress;
            }
            set
            {
                _totalAllSeriesSelectionHighlightingProgress = value;
                MarkDirty("TotalAllSeriesSelectionHighlightingProgress");
            }
        }

        [ClientName("totalAllSeriesFocusHighlightingProgress")]
        public double TotalAllSeriesFocusHighlightingProgress
        {
            get
            {
                return _totalAllSeriesFocusHighlightingProgress;
            }
            set
            {
                _totalAllSeriesFocusHighlightingProgress = value;
                MarkDirty("TotalAllSeriesFocusHighlightingProgress");
            }
        }

        [ClientName("highlightingHandled")]
        public bool HighlightingHandled
        {
            get
            {
                return _highlightingHandled;
            }
            set
            {
                _highlightingHandled = value;
                MarkDirty("HighlightingHandled");
            }
        }

        [ClientName("hasDateRange")]
        public bool HasDateRange
        {
            get
            {
                return _hasDateRange;
            }
            set
            {
                _hasDateRange = value;
                MarkDirty("HasDateRange");
            }
        }

        [ClientName("isNegativeShape")]
        public bool IsNegativeShape
        {
            get
            {
                return _isNegativeShape;
            }
            set
            {
                _isNegativeShape = value;
                MarkDirty("IsNegativeShape");
            }
        }

        [ClientName("isThumbnail")]
        public bool IsThumbnail
        {
            get
            {
                return _isThumbnail;
            }
            set
            {
                _isThumbnail = value;
                MarkDirty("IsThumbnail");
            }
        }
    }
 
    /// <summary>
    /// Metadata for the series-style base. Every style event type in this file pulls these entries
    /// in through its own FillMetadata chain.
    /// </summary>
    public class AssigningSeriesStyleEventArgsBaseDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // MarkSeen must come before any nested Register call. Otherwise a type that refers
            // back to this one would re-enter and register again.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
            // This runs only on a context's first visit, after MarkSeen. Each HighlightingInfo
            // property needs that type's metadata in the same context. Because MarkSeen comes
            // first, a path that leads back here stops at the HasMetadata check.
            global::FenvaVan.Blazor.Controls.Description.HighlightingInfoDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Derived metadata classes call this first and then add their own keys. A key set later by
        /// a subclass overwrites the entry from here, since the indexer replaces rather than throws
        /// on a duplicate.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["StartIndex"] = "Number:int";
            metadata["EndIndex"] = "Number:int";
            // DateTime values are tagged "Date". StartDate and EndDate go with HasDateRange; when
            // it is false they hold default(DateTime).
            metadata["StartDate"] = "Date";
            metadata["EndDate"] = "Date";
            // The value is a method reference resolved by name, not an item list. The prefix is
            // read by the consumer of this metadata and must stay exactly as written.
            metadata["GetItemsRef"] = "(w:GetItems,wf:GetItems)MethodRef";
            metadata["Fill"] = "Brush";
            metadata["Stroke"] = "Brush";
            metadata["Opacity"] = "Number:double";
            metadata["FadeOpacity"] = "Number:double";
            // All three highlighting properties share one exported type name. Registering
            // HighlightingInfo once in EnsureMetadata covers all of them.
            metadata["HighlightingInfo"] = "ExportedType:HighlightingInfo";
            metadata["SelectionHighlightingInfo"] = "ExportedType:HighlightingInfo";
            metadata["FocusHighlightingInfo"] = "ExportedType:HighlightingInfo";
            metadata["MaxAllSeriesHighlightingProgress"] = "Number:double";
            metadata["SumAllSeriesHighlightingProgress"] = "Number:double";
            metadata["MaxAllSeriesSelectionHighlightingProgress"] = "Number:double";
            metadata["SumAllSeriesSelectionHighlightingProgress"] = "Number:double";
            metadata["MaxAllSeriesFocusHighlightingProgress"] = "Number:double";
            metadata["SumAllSeriesFocusHighlightingProgress"] = "Number:double";
            metadata["TotalAllSeriesHighlightingProgress"] = "Number:double";
            metadata["TotalAllSeriesHighWaterMark"] = "Number:double";
            metadata["TotalAllSeriesFocusHighWaterMark"] = "Number:double";
            metadata["TotalAllSeriesSelectionHighWaterMark"] = "Number:double";
            metadata["TotalAllSeriesSelectionHighlightingProgress"] = "Number:double";
            metadata["TotalAllSeriesFocusHighlightingProgress"] = "Number:double";
            metadata["HighlightingHandled"] = "Boolean";
            metadata["HasDateRange"] = "Boolean";
            metadata["IsNegativeShape"] = "Boolean";
            metadata["IsThumbnail"] = "Boolean";
        }

        /// <summary>
        /// The type is registered under its base name with no constructor, because the description
        /// class is abstract.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("AssigningSeriesStyleEventArgsBase", _metadata);
        }
    }
    /// <summary>
    /// The shape marker derives from the shape-style base, so it lacks the stroke and radius
    /// properties of AssigningShapeStyleEventArgsDescription.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class AssigningShapeMarkerStyleEventArgsDescription : global::FenvaVan.Blazor.Controls.Description.AssigningShapeStyleEventArgsBaseDescription 
    {

        public override string Type
        {
            get 
            {
                return "AssigningShapeMarkerStyleEventArgs";
            }
        }
    }
 
    public class AssigningShapeMarkerStyleEventArgsDescriptionMetadata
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
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Filled from the shape-style base, which adds nothing to the series-style base.
            global::FenvaVan.Blazor.Controls.Description.AssigningShapeStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("AssigningShapeMarkerStyleEventArgs", () => new global::FenvaVan.Blazor.Controls.Description.AssigningShapeMarkerStyleEventArgsDescription());
            context.Register("AssigningShapeMarkerStyleEventArgs", _metadata);
        }
    }
    /// <summary>
    /// The description has no properties of its own; its stroke and radius properties come from
    /// AssigningSeriesShapeStyleEventArgsBaseDescription.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class AssigningShapeStyleEventArgsDescription : global::FenvaVan.Blazor.Controls.Description.AssigningSeriesShapeStyleEventArgsBaseDescription 
    {

        public override string Type
        {
            get 
            {
                return "AssigningShapeStyleEventArgs";
            }
        }
    }
 
    public class AssigningShapeStyleEventArgsDescriptionMetadata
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
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            global::FenvaVan.Blazor.Controls.Description.AssigningSeriesShapeStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("AssigningShapeStyleEventArgs", () => new global::FenvaVan.Blazor.Controls.Description.AssigningShapeStyleEventArgsDescription());
            context.Register("AssigningShapeStyleEventArgs", _metadata);
        }
    }
    /// <summary>
    /// Abstract, with no properties of its own, and registered without a constructor.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class AssigningShapeStyleEventArgsBaseDescription : global::FenvaVan.Blazor.Controls.Description.AssigningSeriesStyleEventArgsBaseDescription 
    {

        public override string Type
        {
            get 
            {
                return "AssigningShapeStyleEventArgsBase";
            }
        }
    }
 
    public class AssigningShapeStyleEventArgsBaseDescriptionMetadata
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
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Adds nothing beyond the series-style base entries.
            global::FenvaVan.Blazor.Controls.Description.AssigningSeriesStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("AssigningShapeStyleEventArgsBase", _metadata);
        }
    }
    [DontHide]
    [DontObfuscate]
    public class AsyncCompletedEventArgsDescription : global::FenvaVan.Blazor.Controls.Description.Description 
    {

        public virtual string Type
        {
            get 
            {
                return "AsyncCompletedEventArgs";
            }
        }
    }
 
    public class AsyncCompletedEventArgsDescriptionMetadata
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
                return;

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// The fill is empty by design of the type: it has no described properties. Register still
        /// records an empty dictionary so the name resolves and can be constructed.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        /// <summary>
        /// Registers a constructor even though there are no properties. A serialized setup naming
        /// this type can then be rebuilt with defaults.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("AsyncCompletedEventArgs", () => new global::FenvaVan.Blazor.Controls.Description.AsyncCompletedEventArgsDescription());
            context.Register("AsyncCompletedEventArgs", _metadata);
        }
    }
    /// <summary>
    /// The indicator adds one integer Period to the strategy-based indicator properties.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class AverageDirectionalIndexIndicatorDescription : global::FenvaVan.Blazor.Controls.Description.StrategyBasedIndicatorDescription 
    {
        private int _period;


        public override string Type
        {
            get 
            {
                return "AverageDirectionalIndexIndicator";
            }
        }

        /// <summary>
        /// Period is an int with no bounds check. Zero or a negative value is stored and serialized
        /// as given.
        /// </summary>
        [ClientName("period")]
        public int Period
        {
            get
            {
                return _period;
            }
            set
            {
                _period = value;
                MarkDirty("Period");
            }
        }
    }
 
    public class AverageDirectionalIndexIndicatorDescriptionMetadata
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
                return;

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// The strategy-based indicator entries are filled first so that the "Period" key set here
        /// is final.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            global::FenvaVan.Blazor.Controls.Description.StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
            metadata["Period"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("AverageDirectionalIndexIndicator", () => new global::FenvaVan.Blazor.Controls.Description.AverageDirectionalIndexIndicatorDescription());
            context.Register("AverageDirectionalIndexIndicator", _metadata);
        }
    }
    /// <summary>
    /// This is the entry point for enabling this indicator in a context. It only forwards to the
    /// metadata class, and repeat calls on the same context do nothing new.
    /// </summary>
    [DontObfuscate]
    public class AverageDirectionalIndexIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            global::FenvaVan.Blazor.Controls.Description.AverageDirectionalIndexIndicatorDescriptionMetadata.Register(context);
        }
    }
    /// <summary>
    /// This has the same shape as AverageDirectionalIndexIndicatorDescription: a strategy-based
    /// indicator with a single int Period.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class AverageTrueRangeIndicatorDescription : global::FenvaVan.Blazor.Controls.Description.StrategyBasedIndicatorDescription 
    {
        private int _period;


        public override string Type
        {
            get 
            {
                return "AverageTrueRangeIndicator";
            }
        }

        [ClientName("period")]
        public int Period
        {
            get
            {
                return _period;
            }
            set
            {
                _period = value;
                MarkDirty("Period");
            }
        }
    }
 
    public class AverageTrueRangeIndicatorDescriptionMetadata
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
                return;

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// The same order applies as for the directional index: base entries first, then Period.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            global::FenvaVan.Blazor.Controls.Description.StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
            metadata["Period"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("AverageTrueRangeIndicator", () => new global::FenvaVan.Blazor.Controls.Description.AverageTrueRangeIndicatorDescription());
            context.Register("AverageTrueRangeIndicator", _metadata);
        }
    }
    /// <summary>
    /// This is the entry point for this indicator. Calling it more than once on a context is
    /// harmless because of the seen check.
    /// </summary>
    [DontObfuscate]
    public class AverageTrueRangeIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            global::FenvaVan.Blazor.Controls.Description.AverageTrueRangeIndicatorDescriptionMetadata.Register(context);
        }
    }
}

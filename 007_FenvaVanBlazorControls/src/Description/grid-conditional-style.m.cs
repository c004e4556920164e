using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Abstract, so it can never be built by name. Its metadata class registers the type's
    /// properties without a constructor.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class GridCompoundConditionalStyleDescription : GridConditionalStyleDescription
    {
        public override string Type { get { return "GridCompoundConditionalStyle"; } }

        public GridCompoundConditionalStyleDescription() : base()
        {
        }

    }
    /// <summary>
    /// Adds no keys of its own. Its dictionary is a separate copy of GridConditionalStyle's keys,
    /// filled through the base FillMetadata.
    /// </summary>
    public class GridCompoundConditionalStyleDescriptionMetadata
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
            GridConditionalStyleDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Only metadata is registered under this name, which matches the abstract class above.
            context.Register("GridCompoundConditionalStyle", _metadata);
        }
    }

    /// <summary>
    /// One conditional style. It holds a condition both as text and as an expression, the styled
    /// properties, and flags that request the field minimum, maximum and sum.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GridConditionalStyleDescription : Description
    {
        private string _styleKey;
        private bool _isTransitionInEnabled;
        private GridConditionalStylePropertyDescription[] _properties;
        private string _conditionString;
        private FilterExpressionDescription _condition;
        private bool _isFieldMinimumNeeded;
        private bool _isFieldMaximumNeeded;
        private bool _isFieldSumNeeded;
        private string _propertyUpdated;
        private string _filterStringErrorsParsing;

        public virtual string Type { get { return "GridConditionalStyle"; } }

        public GridConditionalStyleDescription() : base()
        {
        }

        [ClientName("styleKey")]
        public string StyleKey {
            get
            {
                return _styleKey;
            }
            set
            {
                _styleKey = value;
                this.MarkDirty("StyleKey");
            }
        }

        [ClientName("isTransitionInEnabled")]
        public bool IsTransitionInEnabled {
            get
            {
                return _isTransitionInEnabled;
            }
            set
            {
                _isTransitionInEnabled = value;
                this.MarkDirty("IsTransitionInEnabled");
            }
        }

        /// <summary>
        /// Assigning a new array marks Properties dirty. Editing items inside the current array
        /// does not go through this setter and marks nothing.
        /// </summary>
        [ClientName("properties")]
        public GridConditionalStylePropertyDescription[] Properties {
            get
            {
                return _properties;
            }
            set
            {
                _properties = value;
                this.MarkDirty("Properties");
            }
        }

        /// <summary>
        /// ConditionString and Condition are stored independently. Setting one neither clears nor
        /// updates the other, and both can be dirty at the same time.
        /// </summary>
        [ClientName("conditionString")]
        public string ConditionString {
            get
            {
                return _conditionString;
            }
            set
            {
                _conditionString = value;
                this.MarkDirty("ConditionString");
            }
        }

        [ClientName("condition")]
        public FilterExpressionDescription Condition {
            get
            {
                return _condition;
            }
            set
            {
                _condition = value;
                this.MarkDirty("Condition");
            }
        }

        /// <summary>
        /// The three Needed flags default to false. Each one is marked dirty on every assignment,
        /// even when the value does not change.
        /// </summary>
        [ClientName("isFieldMinimumNeeded")]
        public bool IsFieldMinimumNeeded {
            get
            {
                return _isFieldMinimumNeeded;
            }
            set
            {
                _isFieldMinimumNeeded = value;
                this.MarkDirty("IsFieldMinimumNeeded");
            }
        }

        [ClientName("isFieldMaximumNeeded")]
        public bool IsFieldMaximumNeeded {
            get
            {
                return _isFieldMaximumNeeded;
            }
            set
            {
                _isFieldMaximumNeeded = value;
                this.MarkDirty("IsFieldMaximumNeeded");
            }
        }

        [ClientName("isFieldSumNeeded")]
        public bool IsFieldSumNeeded {
            get
            {
                return _isFieldSumNeeded;
            }
            set
            {
                _isFieldSumNeeded = value;
                this.MarkDirty("IsFieldSumNeeded");
            }
        }

        /// <summary>
        /// Holds a string reference for the propertyUpdated event, typed in the metadata as an
        /// EventRef. The field drops the Ref suffix, but MarkDirty and the metadata key both use
        /// the full property name.
        /// </summary>
        [NativeProperty]
        [ClientName("propertyUpdatedRef")]
        public string PropertyUpdatedRef {
            get
            {
                return _propertyUpdated;
            }
            set
            {
                _propertyUpdated = value;
                this.MarkDirty("PropertyUpdatedRef");
            }
        }

        /// <summary>
        /// Same pattern for the filterStringErrorsParsing event. The MarkDirty key must stay
        /// FilterStringErrorsParsingRef, matching the metadata entry.
        /// </summary>
        [NativeProperty]
        [ClientName("filterStringErrorsParsingRef")]
        public string FilterStringErrorsParsingRef {
            get
            {
                return _filterStringErrorsParsing;
            }
            set
            {
                _filterStringErrorsParsing = value;
                this.MarkDirty("FilterStringErrorsParsingRef");
            }
        }

    }
    public class GridConditionalStyleDescriptionMetadata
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

            // Registered after marking seen, so each runs once per context. This also makes the
            // types behind Condition and the two event references known to the same context.
            FilterExpressionDescriptionMetadata.Register(context);
            PropertyUpdatedEventArgsDescriptionMetadata.Register(context);
            GridConditionFilterStringErrorsParsingEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["StyleKey"] = "String";
            metadata["IsTransitionInEnabled"] = "Boolean";
            // Keys here use the C# property names. Each key must equal the string passed to
            // MarkDirty in the matching setter, or the two will not line up.
            metadata["Properties"] = "Collection:GridConditionalStyleProperty:GridConditionalStylePropertyCollection:GridConditionalStyleProperty";
            
            metadata["ConditionString"] = "String";
            
            // The exported type is named IFilterExpression, while the C# property holds a
            // FilterExpressionDescription.
            metadata["Condition"] = "ExportedType:IFilterExpression";
            
            metadata["IsFieldMinimumNeeded"] = "Boolean";

            metadata["IsFieldMaximumNeeded"] = "Boolean";

            metadata["IsFieldSumNeeded"] = "Boolean";

            // The key carries the Ref suffix of the property, while the type string names the
            // event without it.
            metadata["PropertyUpdatedRef"] = "EventRef::propertyUpdated";

            metadata["FilterStringErrorsParsingRef"] = "EventRef::filterStringErrorsParsing";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Unlike the compound style, a constructor is registered here, so this name can be
            // built as an instance.
            context.RegisterDescriptionConstructor("GridConditionalStyle", () => new GridConditionalStyleDescription());
            context.Register("GridConditionalStyle", _metadata);
        }
    }

    [DontObfuscate]
    public class GridConditionalStyleDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // Registers only GridConditionalStyle. The compound style's metadata class is not
            // reached through this module.
            GridConditionalStyleDescriptionMetadata.Register(context);
        }
    }

    /// <summary>
    /// One styled property of a conditional style. The plain, minimum, maximum and sum inputs each
    /// come as three values: an expression, the same expression as text, and an Actual expression.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GridConditionalStylePropertyDescription : Description
    {
        private string _stylingType;
        private string _minimumType;
        private string _maximumType;
        private string _propertyName;
        private FilterExpressionDescription _inputValueExpression;
        private string _inputValueExpressionString;
        private FilterExpressionDescription _actualInputValueExpression;
        private FilterExpressionDescription _minimumInputValueExpression;
        private string _minimumInputValueExpressionString;
        private FilterExpressionDescription _actualMinimumInputValueExpression;
        private FilterExpressionDescription _maximumInputValueExpression;
        private string _maximumInputValueExpressionString;
        private FilterExpressionDescription _actualMaximumInputValueExpression;
        private FilterExpressionDescription _sumInputValueExpression;
        private string _sumInputValueExpressionString;
        private FilterExpressionDescription _actualSumInputValueExpression;
        private string _valueRef;
        private bool _shouldSetValue;
        private string _minimumColor;
        private string _maximumColor;
        private string _minimumInputValueRef;
        private string _maximumInputValueRef;
        private string _sumInputValueRef;
        private string[] _colorCollection;
        private string _valueCollectionRef;
        private string _filterStringErrorsParsing;

        public virtual string Type { get { return "GridConditionalStyleProperty"; } }

        public GridConditionalStylePropertyDescription() : base()
        {
        }

        /// <summary>
        /// StylingType, MinimumType and MaximumType are plain strings. Their setters accept any
        /// value, including null.
        /// </summary>
        [ClientName("stylingType")]
        public string StylingType {
            get
            {
                return _stylingType;
            }
            set
            {
                _stylingType = value;
                this.MarkDirty("StylingType");
            }
        }

        [ClientName("minimumType")]
        public string MinimumType {
            get
            {
                return _minimumType;
            }
            set
            {
                _minimumType = value;
                this.MarkDirty("MinimumType");
            }
        }

        [ClientName("maximumType")]
        public string MaximumType {
            get
            {
                return _maximumType;
            }
            set
            {
                _maximumType = value;
                this.MarkDirty("MaximumType");
            }
        }

        [ClientName("propertyName")]
        public string PropertyName {
            get
            {
                return _propertyName;
            }
            set
            {
                _propertyName = value;
                this.MarkDirty("PropertyName");
            }
        }

        /// <summary>
        /// InputValueExpression, its String form and ActualInputValueExpression are three separate
        /// fields. Assigning one never changes or marks the other two, and the same holds for the
        /// minimum, maximum and sum triples.
        /// </summary>
        [ClientName("inputValueExpression")]
        public FilterExpressionDescription InputValueExpression {
            get
            {
                return _inputValueExpression;
            }
            set
            {
                _inputValueExpression = value;
                this.MarkDirty("InputValueExpression");
            }
        }

        [ClientName("inputValueExpressionString")]
        public string InputValueExpressionString {
            get
            {
                return _inputValueExpressionString;
            }
            set
            {
                _inputValueExpressionString = value;
                this.MarkDirty("InputValueExpressionString");
            }
        }

        [ClientName("actualInputValueExpression")]
        public FilterExpressionDescription ActualInputValueExpression {
            get
            {
                return _actualInputValueExpression;
            }
            set
            {
                _actualInputValueExpression = value;
                this.MarkDirty("ActualInputValueExpression");
            }
        }

        [ClientName("minimumInputValueExpression")]
        public FilterExpressionDescription MinimumInputValueExpression {
            get
            {
                return _minimumInputValueExpression;
            }
            set
            {
                _minimumInputValueExpression = value;
                this.MarkDirty("MinimumInputValueExpression");
            }
        }

        [ClientName("minimumInputValueExpressionString")]
        public string MinimumInputValueExpressionString {
            get
            {
                return _minimumInputValueExpressionString;
            }
            set
            {
                _minimumInputValueExpressionString = value;
                this.MarkDirty("MinimumInputValueExpressionString");
            }
        }

        [ClientName("actualMinimumInputValueExpression")]
        public FilterExpressionDescription ActualMinimumInputValueExpression {
            get
            {
                return _actualMinimumInputValueExpression;
            }
            set
            {
                _actualMinimumInputValueExpression = value;
                this.MarkDirty("ActualMinimumInputValueExpression");
            }
        }

        [ClientName("maximumInputValueExpression")]
        public FilterExpressionDescription MaximumInputValueExpression {
            get
            {
                return _maximumInputValueExpression;
            }
            set
            {
                _maximumInputValueExpression = value;
                this.MarkDirty("MaximumInputValueExpression");
            }
        }

        [ClientName("maximumInputValueExpressionString")]
        public string MaximumInputValueExpressionString {
            get
            {
                return _maximumInputValueExpressionString;
            }
            set
            {
                _maximumInputValueExpressionString = value;
                this.MarkDirty("MaximumInputValueExpressionString");
            }
        }

        [ClientName("actualMaximumInputValueExpression")]
        public FilterExpressionDescription ActualMaximumInputValueExpression {
            get
            {
                return _actualMaximumInputValueExpression;
            }
            set
            {
                _actualMaximumInputValueExpression = value;
                this.MarkDirty("ActualMaximumInputValueExpression");
            }
        }

        [ClientName("sumInputValueExpression")]
        public FilterExpressionDescription SumInputValueExpression {
            get
            {
                return _sumInputValueExpression;
            }
            set
            {
                _sumInputValueExpression = value;
                this.MarkDirty("SumInputValueExpression");
            }
        }

        [ClientName("sumInputValueExpressionString")]
        public string SumInputValueExpressionString {
            get
            {
                return _sumInputValueExpressionString;
            }
            set
            {
                _sumInputValueExpressionString = value;
                this.MarkDirty("SumInputValueExpressionString");
            }
        }

        [ClientName("actualSumInputValueExpression")]
        public FilterExpressionDescription ActualSumInputValueExpression {
            get
            {
                return _actualSumInputValueExpression;
            }
            set
            {
                _actualSumInputValueExpression = value;
                this.MarkDirty("ActualSumInputValueExpression");
            }
        }

        /// <summary>
        /// ValueRef and ShouldSetValue are independent. ShouldSetValue stays false until it is
        /// assigned and is not changed by setting ValueRef.
        /// </summary>
        [ClientName("valueRef")]
        public string ValueRef {
            get
            {
                return _valueRef;
            }
            set
            {
                _valueRef = value;
                this.MarkDirty("ValueRef");
            }
        }

        [ClientName("shouldSetValue")]
        public bool ShouldSetValue {
            get
            {
                return _shouldSetValue;
            }
            set
            {
                _shouldSetValue = value;
                this.MarkDirty("ShouldSetValue");
            }
        }

        /// <summary>
        /// Both colors are held as strings and stored without parsing or range checks.
        /// </summary>
        [ClientName("minimumColor")]
        public string MinimumColor {
            get
            {
                return _minimumColor;
            }
            set
            {
                _minimumColor = value;
                this.MarkDirty("MinimumColor");
            }
        }

        [ClientName("maximumColor")]
        public string MaximumColor {
            get
            {
                return _maximumColor;
            }
            set
            {
                _maximumColor = value;
                this.MarkDirty("MaximumColor");
            }
        }

        /// <summary>
        /// The three input-value references are plain strings and are marked dirty on every set,
        /// like ValueRef.
        /// </summary>
        [ClientName("minimumInputValueRef")]
        public string MinimumInputValueRef {
            get
            {
                return _minimumInputValueRef;
            }
            set
            {
                _minimumInputValueRef = value;
                this.MarkDirty("MinimumInputValueRef");
            }
        }

        [ClientName("maximumInputValueRef")]
        public string MaximumInputValueRef {
            get
            {
                return _maximumInputValueRef;
            }
            set
            {
                _maximumInputValueRef = value;
                this.MarkDirty("MaximumInputValueRef");
            }
        }

        [ClientName("sumInputValueRef")]
        public string SumInputValueRef {
            get
            {
                return _sumInputValueRef;
            }
            set
            {
                _sumInputValueRef = value;
                this.MarkDirty("SumInputValueRef");
            }
        }

        /// <summary>
        /// Only assigning a new array marks ColorCollection dirty. Replacing an entry inside the
        /// existing array goes unnoticed.
        /// </summary>
        [ClientName("colorCollection")]
        public string[] ColorCollection {
            get
            {
                return _colorCollection;
            }
            set
            {
                _colorCollection = value;
                this.MarkDirty("ColorCollection");
            }
        }

        [ClientName("valueCollectionRef")]
        public string ValueCollectionRef {
            get
            {
                return _valueCollectionRef;
            }
            set
            {
                _valueCollectionRef = value;
                this.MarkDirty("ValueCollectionRef");
            }
        }

        /// <summary>
        /// Same pattern as on GridConditionalStyle. The field lacks the Ref suffix, while MarkDirty
        /// uses the full property name FilterStringErrorsParsingRef.
        /// </summary>
        [NativeProperty]
        [ClientName("filterStringErrorsParsingRef")]
        public string FilterStringErrorsParsingRef {
            get
            {
                return _filterStringErrorsParsing;
            }
            set
            {
                _filterStringErrorsParsing = value;
                this.MarkDirty("FilterStringErrorsParsingRef");
            }
        }

    }
}

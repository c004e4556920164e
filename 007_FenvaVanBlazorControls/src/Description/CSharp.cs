namespace FenvaVan.Blazor.Controls.Description {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Description of the arguments that chart series events carry. Type gives the name under which
    /// Register files it.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
[global::System.Runtime.CompilerServices.DontObfuscate]
public class ChartSeriesEventArgsDescription : Description {
        /// <summary>
        /// Each setter calls MarkDirty even when the value is unchanged, so assigning null still
        /// records "Series" as changed.
        /// </summary>
        private SeriesDescription _series;
      public virtual string Type {
            get {
                return"ChartSeriesEventArgs";
            }
        }
    [global::System.Runtime.CompilerServices.ClientName("series")]
    public SeriesDescription Series {
            get {
                return _series;
            }
            set {
                _series = value;
                MarkDirty("Series");
            }
        }
}
/// <summary>
/// Builds the property metadata for ChartSeriesEventArgs and registers it, with its constructor, in
/// a TypeDescriptionContext.
/// </summary>
public class ChartSeriesEventArgsDescriptionMetadata {
        static Dictionary<string, string> _metadata;
        /// <summary>
        /// Runs on every Register call. The dictionary is built once per process and shared by
        /// every context; only the per-context work below is skipped once the context already knows
        /// about it.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            // Order matters. This dictionary is marked as seen before the dependency is
            // registered, so any path that reaches this method again for the same context stops at
            // the check above, provided HasMetadata reports what MarkSeen recorded.
            context.MarkSeen(_metadata);
            // Series is described as "ExportedType:Series", so that type's description is
            // registered with this one to let a serialized Series value be resolved.
            global::FenvaVan.Blazor.Controls.Description.SeriesDescriptionMetadata.Register(context);
        }
        /// <summary>
        /// Keys must equal the property names passed to MarkDirty; each value names the property's
        /// serialized type.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["Series"] = "ExportedType:Series";
        }
        /// <summary>
        /// Unlike the dependencies, the constructor and metadata are registered on every call, even
        /// when the context has already seen this type. The type name must match the Type property
        /// of ChartSeriesEventArgsDescription.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ChartSeriesEventArgs",  ()=> new ChartSeriesEventArgsDescription());
            context.Register("ChartSeriesEventArgs", _metadata);
        }
    }
    /// <summary>
    /// Description of a chart sort entry: a field name plus a direction chosen from the names
    /// listed in its metadata.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
[global::System.Runtime.CompilerServices.DontObfuscate]
public class ChartSortDescriptionDescription : Description {
        private string _field;
        private string _sortDirection;
      public virtual string Type {
            get {
                return"ChartSortDescription";
            }
        }    
[global::System.Runtime.CompilerServices.ClientName("field")]
public string Field {
            get {
                return _field;
            }
            set {
                _field = value;
                MarkDirty("Field");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("sortDirection")]
public string SortDirection {
            get {
                return _sortDirection;
            }
            set {
                _sortDirection = value;
                MarkDirty("SortDirection");
            }
        }
          /// <summary>
          /// Read through the "__marshalByValue" metadata key rather than any code shown here. The
          /// alias below repeats the Type string and must stay in step with it.
          /// </summary>
          [global::System.Runtime.CompilerServices.DontObfuscate]
private static bool __marshalByValue = true;
          [global::System.Runtime.CompilerServices.DontObfuscate]
private static string __marshalByValueAlias = "ChartSortDescription";
}
public class ChartSortDescriptionDescriptionMetadata {
        static Dictionary<string, string> _metadata;
        /// <summary>
        /// No dependencies; the only per-context work is marking this dictionary as seen.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            // This key names the private static __marshalByValue field on the description class,
            // and it is typed Boolean here. Rename both together.
            metadata["__marshalByValue"] = "Boolean";
            metadata["Field"] = "String";
            // SortDirection is a plain string. Its allowed values are the semicolon-separated list
            // under the "@names" key, so "Ascending" and "Descending" are the only listed choices.
            metadata["SortDirection"] = "ExportedType:string:ListSortDirection";
            metadata["SortDirection@names"] = "Ascending;Descending";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ChartSortDescription",  ()=> new ChartSortDescriptionDescription());
            context.Register("ChartSortDescription", _metadata);
        }
    }
    /// <summary>
    /// Entry point that only forwards to the metadata registration.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class ChartSortDescriptionDescriptionModule {
        public static void Register(TypeDescriptionContext context) {
            ChartSortDescriptionDescriptionMetadata.Register(context);
        }
    }
    /// <summary>
    /// Description of a chart summary: the field it summarises, the operand, an alias, and an
    /// optional calculator supplied through an event reference.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
[global::System.Runtime.CompilerServices.DontObfuscate]
public class ChartSummaryDescriptionDescription : Description {
        private string _field;
        private string _operand;
        private string _alias;
        private string _calculatorDisplayName;
        private string _provideCalculator;
      public virtual string Type {
            get {
                return"ChartSummaryDescription";
            }
        }    
[global::System.Runtime.CompilerServices.ClientName("field")]
public string Field {
            get {
                return _field;
            }
            set {
                _field = value;
                MarkDirty("Field");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("operand")]
public string Operand {
            get {
                return _operand;
            }
            set {
                _operand = value;
                MarkDirty("Operand");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("alias")]
public string Alias {
            get {
                return _alias;
            }
            set {
                _alias = value;
                MarkDirty("Alias");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("calculatorDisplayName")]
public string CalculatorDisplayName {
            get {
                return _calculatorDisplayName;
            }
            set {
                _calculatorDisplayName = value;
                MarkDirty("CalculatorDisplayName");
            }
        }
/// <summary>
/// The client name carries a "Ref" suffix and the backing field does not. The value is a string
/// that refers to a provideCalculator handler; it does not hold a delegate.
/// </summary>
[global::System.Runtime.CompilerServices.NativeProperty]
[global::System.Runtime.CompilerServices.ClientName("provideCalculatorRef")]
public string ProvideCalculatorRef {
            get {
                return _provideCalculator;
            }
            set {
                _provideCalculator = value;
                MarkDirty("ProvideCalculatorRef");
            }
        }
          [global::System.Runtime.CompilerServices.DontObfuscate]
private static bool __marshalByValue = true;
          [global::System.Runtime.CompilerServices.DontObfuscate]
private static string __marshalByValueAlias = "ChartSummaryDescription";
}
public class ChartSummaryDescriptionDescriptionMetadata {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
            // Registered because ProvideCalculatorRef refers to the provideCalculator event, whose
            // arguments have their own description.
            global::FenvaVan.Blazor.Controls.Description.ProvideCalculatorEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__marshalByValue"] = "Boolean";
            metadata["Field"] = "String";
            metadata["Operand"] = "ExportedType:string:DataSourceSummaryOperand";
            // Operand accepts one of six names. "Custom" is one of them; the calculator for it is
            // provided by the event above.
            metadata["Operand@names"] = "Min;Max;Sum;Average;Count;Custom";
            metadata["Alias"] = "String";
            metadata["CalculatorDisplayName"] = "String";
            // "EventRef::" plus the client event name marks the property as an event reference
            // rather than data. The key must match "ProvideCalculatorRef" as passed to MarkDirty.
            metadata["ProvideCalculatorRef"] = "EventRef::provideCalculator";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ChartSummaryDescription",  ()=> new ChartSummaryDescriptionDescription());
            context.Register("ChartSummaryDescription", _metadata);
        }
    }
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class ChartSummaryDescriptionDescriptionModule {
        public static void Register(TypeDescriptionContext context) {
            ChartSummaryDescriptionDescriptionMetadata.Register(context);
        }
    }
    /// <summary>
    /// Description of a checkbox: theme and colour settings, sizes, identity and accessibility
    /// strings, state flags, and a change event reference. Every setter records its property name
    /// through MarkDirty.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
[global::System.Runtime.CompilerServices.DontObfuscate]
public class CheckboxDescription : Description {
        private string _baseTheme;
        private string _uncheckedBackgroundColor;
        private string _actualUncheckedBackgroundColor;
        private string _checkedBackgroundColor;
        private string _tickColor;
        private string _actualTickColor;
        private string _uncheckedBorderColor;
        private string _checkedBorderColor;
        private string _actualUncheckedBorderColor;
        private string _actualCheckedBorderColor;
        /// <summary>
        /// Numeric and boolean fields start at 0 and false. Setting BorderWidth to 0 leaves the
        /// value at 0.0 but still marks "BorderWidth" dirty, which distinguishes an explicit 0 from
        /// a value never set.
        /// </summary>
        private double _borderWidth;
        private double _actualBorderWidth;
        private double _cornerRadius;
        private double _tickStrokeWidth;
        private double _actualTickStrokeWidth;
        private double _actualCornerRadius;
        private string _actualCheckedBackgroundColor;
        private string _inputId;
        private string _id;
        private string _labelId;
        private string _name;
        private int _tabIndex;
        private int _required;
        private string _ariaLabelledBy;
        private string _ariaLabel;
        private string _valueRef;
        private bool _focused;
        private string _labelPosition;
        private bool _disableRipple;
        private bool _checked;
        private bool _indeterminate;
        private bool _disabled;
        private bool _disableTransitions;
        private string _change;
      public virtual string Type {
            get {
                return"Checkbox";
            }
        }    
[global::System.Runtime.CompilerServices.ClientName("baseTheme")]
public string BaseTheme {
            get {
                return _baseTheme;
            }
            set {
                _baseTheme = value;
                MarkDirty("BaseTheme");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("uncheckedBackgroundColor")]
public string UncheckedBackgroundColor {
            get {
                return _uncheckedBackgroundColor;
            }
            set {
                _uncheckedBackgroundColor = value;
                MarkDirty("UncheckedBackgroundColor");
            }
        }
/// <summary>
/// Properties prefixed "Actual" have their own fields and dirty flags, independent of the matching
/// settable property. Nothing here copies one into the other.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("actualUncheckedBackgroundColor")]
public string ActualUncheckedBackgroundColor {
            get {
                return _actualUncheckedBackgroundColor;
            }
            set {
                _actualUncheckedBackgroundColor = value;
                MarkDirty("ActualUncheckedBackgroundColor");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("checkedBackgroundColor")]
public string CheckedBackgroundColor {
            get {
                return _checkedBackgroundColor;
            }
            set {
                _checkedBackgroundColor = value;
                MarkDirty("CheckedBackgroundColor");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("tickColor")]
public string TickColor {
            get {
                return _tickColor;
            }
            set {
                _tickColor = value;
                MarkDirty("TickColor");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("actualTickColor")]
public string ActualTickColor {
            get {
                return _actualTickColor;
            }
            set {
                _actualTickColor = value;
                MarkDirty("ActualTickColor");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("uncheckedBorderColor")]
public string UncheckedBorderColor {
            get {
                return _uncheckedBorderColor;
            }
            set {
                _uncheckedBorderColor = value;
                MarkDirty("UncheckedBorderColor");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("checkedBorderColor")]
public string CheckedBorderColor {
            get {
                return _checkedBorderColor;
            }
            set {
                _checkedBorderColor = value;
                MarkDirty("CheckedBorderColor");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("actualUncheckedBorderColor")]
public string ActualUncheckedBorderColor {
            get {
                return _actualUncheckedBorderColor;
            }
            set {
                _actualUncheckedBorderColor = value;
                MarkDirty("ActualUncheckedBorderColor");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("actualCheckedBorderColor")]
public string ActualCheckedBorderColor {
            get {
                return _actualCheckedBorderColor;
            }
            set {
                _actualCheckedBorderColor = value;
                MarkDirty("ActualCheckedBorderColor");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("borderWidth")]
public double BorderWidth {
            get {
                return _borderWidth;
            }
            set {
                _borderWidth = value;
                MarkDirty("BorderWidth");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("actualBorderWidth")]
public double ActualBorderWidth {
            get {
                return _actualBorderWidth;
            }
            set {
                _actualBorderWidth = value;
                MarkDirty("ActualBorderWidth");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("cornerRadius")]
public double CornerRadius {
            get {
                return _cornerRadius;
            }
            set {
                _cornerRadius = value;
                MarkDirty("CornerRadius");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("tickStrokeWidth")]
public double TickStrokeWidth {
            get {
                return _tickStrokeWidth;
            }
            set {
                _tickStrokeWidth = value;
                MarkDirty("TickStrokeWidth");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("actualTickStrokeWidth")]
public double ActualTickStrokeWidth {
            get {
                return _actualTickStrokeWidth;
            }
            set {
                _actualTickStrokeWidth = value;
                MarkDirty("ActualTickStrokeWidth");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("actualCornerRadius")]
public double ActualCornerRadius {
            get {
                return _actualCornerRadius;
            }
            set {
                _actualCornerRadius = value;
                MarkDirty("ActualCornerRadius");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("actualCheckedBackgroundColor")]
public string ActualCheckedBackgroundColor {
            get {
                return _actualCheckedBackgroundColor;
            }
            set {
                _actualCheckedBackgroundColor = value;
                MarkDirty("ActualCheckedBackgroundColor");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("inputId")]
public string InputId {
            get {
                return _inputId;
            }
            set {
                _inputId = value;
                MarkDirty("InputId");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("id")]
public string Id {
            get {
                return _id;
            }
            set {
                _id = value;
                MarkDirty("Id");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("labelId")]
public string LabelId {
            get {
                return _labelId;
            }
            set {
                _labelId = value;
                MarkDirty("LabelId");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("name")]
public string Name {
            get {
                return _name;
            }
            set {
                _name = value;
                MarkDirty("Name");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("tabIndex")]
public int TabIndex {
            get {
                return _tabIndex;
            }
            set {
                _tabIndex = value;
                MarkDirty("TabIndex");
            }
        }
/// <summary>
/// Required is an int, matching its "Number:int" metadata, not a bool.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("required")]
public int Required {
            get {
                return _required;
            }
            set {
                _required = value;
                MarkDirty("Required");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("ariaLabelledBy")]
public string AriaLabelledBy {
            get {
                return _ariaLabelledBy;
            }
            set {
                _ariaLabelledBy = value;
                MarkDirty("AriaLabelledBy");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("ariaLabel")]
public string AriaLabel {
            get {
                return _ariaLabel;
            }
            set {
                _ariaLabel = value;
                MarkDirty("AriaLabel");
            }
        }
/// <summary>
/// A string holding a data reference. Its metadata type is DataRef, not String.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("valueRef")]
public string ValueRef {
            get {
                return _valueRef;
            }
            set {
                _valueRef = value;
                MarkDirty("ValueRef");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("focused")]
public bool Focused {
            get {
                return _focused;
            }
            set {
                _focused = value;
                MarkDirty("Focused");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("labelPosition")]
public string LabelPosition {
            get {
                return _labelPosition;
            }
            set {
                _labelPosition = value;
                MarkDirty("LabelPosition");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("disableRipple")]
public bool DisableRipple {
            get {
                return _disableRipple;
            }
            set {
                _disableRipple = value;
                MarkDirty("DisableRipple");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("checked")]
public bool Checked {
            get {
                return _checked;
            }
            set {
                _checked = value;
                MarkDirty("Checked");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("indeterminate")]
public bool Indeterminate {
            get {
                return _indeterminate;
            }
            set {
                _indeterminate = value;
                MarkDirty("Indeterminate");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("disabled")]
public bool Disabled {
            get {
                return _disabled;
            }
            set {
                _disabled = value;
                MarkDirty("Disabled");
            }
        }
[global::System.Runtime.CompilerServices.ClientName("disableTransitions")]
public bool DisableTransitions {
            get {
                return _disableTransitions;
            }
            set {
                _disableTransitions = value;
                MarkDirty("DisableTransitions");
            }
        }
/// <summary>
/// Holds a reference to a change handler by name, as the "EventRef::change" metadata states.
/// Clients see it as "changeRef".
/// </summary>
[global::System.Runtime.CompilerServices.NativeProperty]
[global::System.Runtime.CompilerServices.ClientName("changeRef")]
public string ChangeRef {
            get {
                return _change;
            }
            set {
                _change = value;
                MarkDirty("ChangeRef");
            }
        }
}
public class CheckboxDescriptionMetadata {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
            // Registered because ChangeRef points at the change event, whose arguments are
            // described by CheckboxChangeEventArgs.
            global::FenvaVan.Blazor.Controls.Description.CheckboxChangeEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            // This entry has no matching property. Like "__marshalByValue", it is a
            // double-underscore key that describes the type rather than a member.
            metadata["__qualifiedNameTS"] = "String:XCheckbox";
            // Colour properties are strings in the class but "Brush" in metadata, so consumers
            // read the metadata type, not the C# type.
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            // BaseTheme accepts one of the seven listed names, separated by semicolons.
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["UncheckedBackgroundColor"] = "Brush";
            metadata["ActualUncheckedBackgroundColor"] = "Brush";
            metadata["CheckedBackgroundColor"] = "Brush";
            metadata["TickColor"] = "Brush";
            metadata["ActualTickColor"] = "Brush";
            metadata["UncheckedBorderColor"] = "Brush";
            metadata["CheckedBorderColor"] = "Brush";
            metadata["ActualUncheckedBorderColor"] = "Brush";
            metadata["ActualCheckedBorderColor"] = "Brush";
            metadata["BorderWidth"] = "Number:double";
            metadata["ActualBorderWidth"] = "Number:double";
            metadata["CornerRadius"] = "Number:double";
            metadata["TickStrokeWidth"] = "Number:double";
            metadata["ActualTickStrokeWidth"] = "Number:double";
            metadata["ActualCornerRadius"] = "Number:double";
            metadata["ActualCheckedBackgroundColor"] = "Brush";
            metadata["InputId"] = "String";
            metadata["Id"] = "String";
            metadata["LabelId"] = "String";
            metadata["Name"] = "String";
            metadata["TabIndex"] = "Number:int";
            metadata["Required"] = "Number:int";
            metadata["AriaLabelledBy"] = "String";
            metadata["AriaLabel"] = "String";
            // The parenthesised prefix lists alternate member names under the keys w and wf, both
            // "Value". No xam key is given for this property, unlike Focused, Checked,
            // Indeterminate and Disabled.
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
            // The type follows the parenthesised alternate names. The C# and client names stay
            // "Focused" and "focused", while the alternates listed are "IsFocused".
            metadata["Focused"] = "(w:IsFocused,xam:IsFocused,wf:IsFocused)Boolean";
            metadata["LabelPosition"] = "ExportedType:string:CheckboxLabelPosition";
            // The label position is either "After" or "Before".
            metadata["LabelPosition@names"] = "After;Before";
            metadata["DisableRipple"] = "Boolean";
            metadata["Checked"] = "(w:IsChecked,xam:IsChecked,wf:IsChecked)Boolean";
            metadata["Indeterminate"] = "(w:IsIndeterminate,xam:IsIndeterminate,wf:IsIndeterminate)Boolean";
            metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
            metadata["DisableTransitions"] = "Boolean";
            metadata["ChangeRef"] = "EventRef::change";
        }
        /// <summary>
        /// The constructor and metadata are registered under "Checkbox", which must match the Type
        /// property of CheckboxDescription.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("Checkbox",  ()=> new CheckboxDescription());
            context.Register("Checkbox", _metadata);
        }
    }
    /// <summary>
    /// Description of the arguments passed with a checkbox change. The checked and indeterminate
    /// states are separate flags, so both can be true at once.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
[global::System.Runtime.CompilerServices.DontObfuscate]
public class CheckboxChangeEventArgsDescription : Description {
        private bool _isChecked;
        private bool _isIndeterminate;
      public virtual string Type {
            get {
                return"CheckboxChangeEventArgs";
            }
        }
    /// <summary>
    /// Gets whether the checkbox is checked (true) or unchecked (false).
    /// </summary>
[global::System.Runtime.CompilerServices.ClientName("isChecked")]
public bool IsChecked {
            get {
                return _isChecked;
            }
            set {
                _isChecked = value;
                MarkDirty("IsChecked");
            }
        }
    /// <summary>
    /// Gets whether the checkbox is indeterminate.
    /// </summary>
[global::System.Runtime.CompilerServices.ClientName("isIndeterminate")]
public bool IsIndeterminate {
            get {
                return _isIndeterminate;
            }
            set {
                _isIndeterminate = value;
                MarkDirty("IsIndeterminate");
            }
        }
}
public class CheckboxChangeEventArgsDescriptionMetadata {
        static Dictionary<string, string> _metadata;
        /// <summary>
        /// Leaf type with no dependencies. The only per-context step is marking this dictionary as
        /// seen.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["IsChecked"] = "Boolean";
            metadata["IsIndeterminate"] = "Boolean";
        }
        /// <summary>
        /// Also reached through CheckboxDescriptionMetadata, so one context can call this more than
        /// once. Repeat calls register the constructor and metadata again.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CheckboxChangeEventArgs",  ()=> new CheckboxChangeEventArgsDescription());
            context.Register("CheckboxChangeEventArgs", _metadata);
        }
    }
}

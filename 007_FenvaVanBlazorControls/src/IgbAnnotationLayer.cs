namespace FenvaVan.Blazor.Controls
{
    // <summary>
    // Series class for interactive annotations of a chart.
    // </summary>
    public class IgbAnnotationLayer : IgbSeries
    {
        /// <summary>
        /// Each field backs a parameter of the same name. Its setter marks the property dirty when
        /// the value changes or when it is not yet dirty, so the first assignment is recorded even
        /// if it equals the field default. Example: setting UseIndex to false on a new layer leaves
        /// _useIndex false, but the property is still marked and SerializeCore sends useIndex as
        /// false.
        /// </summary>
        private bool _useIndex;
        private bool _useLegend;
        private bool _isDefaultCrosshairDisabled;
        /// <summary>
        /// The Actual* fields are settable parameters like the others and are serialized under
        /// their own names. They are independent of the matching non-Actual properties, and nothing
        /// in this class derives one from the other.
        /// </summary>
        private AnnotationAppearanceMode _appearanceMode;
        private AnnotationAppearanceMode _actualAppearanceMode;
        private double _shiftAmount;
        private double _actualShiftAmount;
        private AnnotationAppearanceMode _horizontalAppearanceMode;
        private AnnotationAppearanceMode _actualHorizontalAppearanceMode;
        private AnnotationAppearanceMode _verticalAppearanceMode;
        private AnnotationAppearanceMode _actualVerticalAppearanceMode;
        private double _horizontalShiftAmount;
        private double _actualHorizontalShiftAmount;
        private double _verticalShiftAmount;
        private double _actualVerticalShiftAmount;
        /// <summary>
        /// The setters compare dash arrays by reference. Changing elements of an array that is
        /// already assigned does not mark the property dirty, so assign a new array to have the
        /// change sent.
        /// </summary>
        private double[] _horizontalDashArray;
        private double[] _actualHorizontalDashArray;
        private double[] _verticalDashArray;
        private double[] _actualVerticalDashArray;
        private double[] _actualDashArray;
        private PenLineCap _actualDashCap;
        private bool _shouldRenderAsOverlay;

        /// <summary>
        /// Gets the type of the element
        /// </summary>
        public override string Type { get { return "AnnotationLayer"; } }

        /// <summary>
        /// Default constructor
        /// </summary>
        public IgbAnnotationLayer()
        {
        }

        /// <summary>
        /// Starts at (NaN, NaN) rather than the origin, so a position that was never set is not
        /// mistaken for (0, 0).
        /// </summary>
        private Point _cursorPosition = new Point(double.NaN, double.NaN);
        /// <summary>
        /// Sets the value of property <see cref="CursorPosition"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public Point CursorPosition { get { return _cursorPosition; } set { if(_cursorPosition != value || !IsPropDirty("CursorPosition")) {MarkPropDirty("CursorPosition"); } _cursorPosition = value;} }
        /// <summary>
        /// Sets the value of property <see cref="UseIndex"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public bool UseIndex { get { return _useIndex; } set { if(_useIndex != value || !IsPropDirty("UseIndex")) {MarkPropDirty("UseIndex"); } _useIndex = value;} }
        /// <summary>
        /// Sets the value of property <see cref="UseLegend"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public bool UseLegend { get { return _useLegend; } set { if(_useLegend != value || !IsPropDirty("UseLegend")) {MarkPropDirty("UseLegend"); } _useLegend = value;} }
        /// <summary>
        /// Sets the value of property <see cref="IsDefaultCrosshairDisabled"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public bool IsDefaultCrosshairDisabled { get { return _isDefaultCrosshairDisabled; } set { if(_isDefaultCrosshairDisabled != value || !IsPropDirty("IsDefaultCrosshairDisabled")) {MarkPropDirty("IsDefaultCrosshairDisabled"); } _isDefaultCrosshairDisabled = value;} }
        /// <summary>
        /// Sets the value of property <see cref="AppearanceMode"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public AnnotationAppearanceMode AppearanceMode { get { return _appearanceMode; } set { if(_appearanceMode != value || !IsPropDirty("AppearanceMode")) {MarkPropDirty("AppearanceMode"); } _appearanceMode = value;} }
        /// <summary>
        /// Sets the value of property <see cref="ActualAppearanceMode"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public AnnotationAppearanceMode ActualAppearanceMode { get { return _actualAppearanceMode; } set { if(_actualAppearanceMode != value || !IsPropDirty("ActualAppearanceMode")) {MarkPropDirty("ActualAppearanceMode"); } _actualAppearanceMode = value;} }
        /// <summary>
        /// Sets the value of property <see cref="ShiftAmount"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public double ShiftAmount { get { return _shiftAmount; } set { if(_shiftAmount != value || !IsPropDirty("ShiftAmount")) {MarkPropDirty("ShiftAmount"); } _shiftAmount = value;} }
        /// <summary>
        /// Sets the value of property <see cref="ActualShiftAmount"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public double ActualShiftAmount { get { return _actualShiftAmount; } set { if(_actualShiftAmount != value || !IsPropDirty("ActualShiftAmount")) {MarkPropDirty("ActualShiftAmount"); } _actualShiftAmount = value;} }
        /// <summary>
        /// Sets the value of property <see cref="HorizontalAppearanceMode"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public AnnotationAppearanceMode HorizontalAppearanceMode { get { return _horizontalAppearanceMode; } set { if(_horizontalAppearanceMode != value || !IsPropDirty("HorizontalAppearanceMode")) {MarkPropDirty("HorizontalAppearanceMode"); } _horizontalAppearanceMode = value;} }
        /// <summary>
        /// Sets the value of property <see cref="ActualHorizontalAppearanceMode"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public AnnotationAppearanceMode ActualHorizontalAppearanceMode { get { return _actualHorizontalAppearanceMode; } set { if(_actualHorizontalAppearanceMode != value || !IsPropDirty("ActualHorizontalAppearanceMode")) {MarkPropDirty("ActualHorizontalAppearanceMode"); } _actualHorizontalAppearanceMode = value;} }
        /// <summary>
        /// Sets the value of property <see cref="VerticalAppearanceMode"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public AnnotationAppearanceMode VerticalAppearanceMode { get { return _verticalAppearanceMode; } set { if(_verticalAppearanceMode != value || !IsPropDirty("VerticalAppearanceMode")) {MarkPropDirty("VerticalAppearanceMode"); } _verticalAppearanceMode = value;} }
        /// <summary>
        /// Sets the value of property <see cref="ActualVerticalAppearanceMode"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public AnnotationAppearanceMode ActualVerticalAppearanceMode { get { return _actualVerticalAppearanceMode; } set { if(_actualVerticalAppearanceMode != value || !IsPropDirty("ActualVerticalAppearanceMode")) {MarkPropDirty("ActualVerticalAppearanceMode"); } _actualVerticalAppearanceMode = value;} }
        /// <summary>
        /// Sets the value of property <see cref="HorizontalShiftAmount"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public double HorizontalShiftAmount { get { return _horizontalShiftAmount; } set { if(_horizontalShiftAmount != value || !IsPropDirty("HorizontalShiftAmount")) {MarkPropDirty("HorizontalShiftAmount"); } _horizontalShiftAmount = value;} }
        /// <summary>
        /// Sets the value of property <see cref="ActualHorizontalShiftAmount"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public double ActualHorizontalShiftAmount { get { return _actualHorizontalShiftAmount; } set { if(_actualHorizontalShiftAmount != value || !IsPropDirty("ActualHorizontalShiftAmount")) {MarkPropDirty("ActualHorizontalShiftAmount"); } _actualHorizontalShiftAmount = value;} }
        /// <summary>
        /// Sets the value of property <see cref="VerticalShiftAmount"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public double VerticalShiftAmount { get { return _verticalShiftAmount; } set { if(_verticalShiftAmount != value || !IsPropDirty("VerticalShiftAmount")) {MarkPropDirty("VerticalShiftAmount"); } _verticalShiftAmount = value;} }
        /// <summary>
        /// Sets the value of property <see cref="ActualVerticalShiftAmount"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public double ActualVerticalShiftAmount { get { return _actualVerticalShiftAmount; } set { if(_actualVerticalShiftAmount != value || !IsPropDirty("ActualVerticalShiftAmount")) {MarkPropDirty("ActualVerticalShiftAmount"); } _actualVerticalShiftAmount = value;} }
        /// <summary>
        /// Sets the value of property <see cref="HorizontalDashArray"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public double[] HorizontalDashArray { get { return _horizontalDashArray; } set { if(_horizontalDashArray != value || !IsPropDirty("HorizontalDashArray")) {MarkPropDirty("HorizontalDashArray"); } _horizontalDashArray = value;} }
        /// <summary>
        /// Sets the value of property <see cref="ActualHorizontalDashArray"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public double[] ActualHorizontalDashArray { get { return _actualHorizontalDashArray; } set { if(_actualHorizontalDashArray != value || !IsPropDirty("ActualHorizontalDashArray")) {MarkPropDirty("ActualHorizontalDashArray"); } _actualHorizontalDashArray = value;} }
        /// <summary>
        /// Sets the value of property <see cref="VerticalDashArray"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public double[] VerticalDashArray { get { return _verticalDashArray; } set { if(_verticalDashArray != value || !IsPropDirty("VerticalDashArray")) {MarkPropDirty("VerticalDashArray"); } _verticalDashArray = value;} }
        /// <summary>
        /// Sets the value of property <see cref="ActualVerticalDashArray"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public double[] ActualVerticalDashArray { get { return _actualVerticalDashArray; } set { if(_actualVerticalDashArray != value || !IsPropDirty("ActualVerticalDashArray")) {MarkPropDirty("ActualVerticalDashArray"); } _actualVerticalDashArray = value;} }
        /// <summary>
        /// Sets the value of property <see cref="ActualDashArray"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public double[] ActualDashArray { get { return _actualDashArray; } set { if(_actualDashArray != value || !IsPropDirty("ActualDashArray")) {MarkPropDirty("ActualDashArray"); } _actualDashArray = value;} }
        /// <summary>
        /// Sets the value of property <see cref="ActualDashCap"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public PenLineCap ActualDashCap { get { return _actualDashCap; } set { if(_actualDashCap != value || !IsPropDirty("ActualDashCap")) {MarkPropDirty("ActualDashCap"); } _actualDashCap = value;} }
        /// <summary>
        /// Sets the value of property <see cref="ShouldRenderAsOverlay"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public bool ShouldRenderAsOverlay { get { return _shouldRenderAsOverlay; } set { if(_shouldRenderAsOverlay != value || !IsPropDirty("ShouldRenderAsOverlay")) {MarkPropDirty("ShouldRenderAsOverlay"); } _shouldRenderAsOverlay = value;} }
        /// <summary>
        /// Lookup goes through the base class only. This type adds no named children, so any name
        /// the base does not resolve yields null.
        /// </summary>
        public override object FindByName(string name)
        {
            var retObj = base.FindByName(name);
            if (retObj != null)
            {
				return retObj;
            }
        
            return null;
        }

        /// <summary>
        /// Only properties marked dirty are written, so a property never assigned is absent from
        /// the output and the renderer keeps whatever value it already has. The script-side keys
        /// are the camel-cased C# names, and renaming one changes the key the renderer receives.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser); // WRITE OUT ALL PARENT PROPERTIES

            // THEN CUSTOM PROPS FOR THIS TYPE:
            if (IsPropDirty("UseIndex")) ser.AddBooleanProp("useIndex", this._useIndex);
            if (IsPropDirty("UseLegend")) ser.AddBooleanProp("useLegend", this._useLegend);
            if (IsPropDirty("CursorPosition")) ser.AddPointProp("cursorPosition", this._cursorPosition);
            if (IsPropDirty("IsDefaultCrosshairDisabled")) ser.AddBooleanProp("isDefaultCrosshairDisabled", this._isDefaultCrosshairDisabled);
            // The cast boxes the enum so that a single AddEnumProp overload serves every enum type
            // written here.
            if (IsPropDirty("AppearanceMode")) ser.AddEnumProp("appearanceMode", (System.Enum)this._appearanceMode);
            if (IsPropDirty("ActualAppearanceMode")) ser.AddEnumProp("actualAppearanceMode", (System.Enum)this._actualAppearanceMode);
            if (IsPropDirty("ShiftAmount")) ser.AddNumberProp("shiftAmount", this._shiftAmount);
            if (IsPropDirty("ActualShiftAmount")) ser.AddNumberProp("actualShiftAmount", this._actualShiftAmount);
            if (IsPropDirty("HorizontalAppearanceMode")) ser.AddEnumProp("horizontalAppearanceMode", (System.Enum)this._horizontalAppearanceMode);
            if (IsPropDirty("ActualHorizontalAppearanceMode")) ser.AddEnumProp("actualHorizontalAppearanceMode", (System.Enum)this._actualHorizontalAppearanceMode);
            if (IsPropDirty("VerticalAppearanceMode")) ser.AddEnumProp("verticalAppearanceMode", (System.Enum)this._verticalAppearanceMode);
            if (IsPropDirty("ActualVerticalAppearanceMode")) ser.AddEnumProp("actualVerticalAppearanceMode", (System.Enum)this._actualVerticalAppearanceMode);
            if (IsPropDirty("HorizontalShiftAmount")) ser.AddNumberProp("horizontalShiftAmount", this._horizontalShiftAmount);
            if (IsPropDirty("ActualHorizontalShiftAmount")) ser.AddNumberProp("actualHorizontalShiftAmount", this._actualHorizontalShiftAmount);
            if (IsPropDirty("VerticalShiftAmount")) ser.AddNumberProp("verticalShiftAmount", this._verticalShiftAmount);
            if (IsPropDirty("ActualVerticalShiftAmount")) ser.AddNumberProp("actualVerticalShiftAmount", this._actualVerticalShiftAmount);
            // Each property keeps the serializer call that matches its type: points through
            // AddPointProp, arrays through AddDoubleArrayProp, and doubles through AddNumberProp.
            if (IsPropDirty("HorizontalDashArray")) ser.AddDoubleArrayProp("horizontalDashArray", this._horizontalDashArray);
            if (IsPropDirty("ActualHorizontalDashArray")) ser.AddDoubleArrayProp("actualHorizontalDashArray", this._actualHorizontalDashArray);
            if (IsPropDirty("VerticalDashArray")) ser.AddDoubleArrayProp("verticalDashArray", this._verticalDashArray);
            if (IsPropDirty("ActualVerticalDashArray")) ser.AddDoubleArrayProp("actualVerticalDashArray", this._actualVerticalDashArray);
            if (IsPropDirty("ActualDashArray")) ser.AddDoubleArrayProp("actualDashArray", this._actualDashArray);
            if (IsPropDirty("ActualDashCap")) ser.AddEnumProp("actualDashCap", (System.Enum)this._actualDashCap);
            if (IsPropDirty("ShouldRenderAsOverlay")) ser.AddBooleanProp("shouldRenderAsOverlay", this._shouldRenderAsOverlay);
        }
    }

    /// <summary>
    /// Loader handle for the annotation layer's script module. The name string is the key shared by
    /// Register, MarkIsLoadRequested and IsLoadRequested, so all three must use the same spelling.
    /// </summary>
    public class IgbAnnotationLayerProxyModule 
    {
        /// <summary>
        /// Asks the module loader to load the module for this runtime. Callers elsewhere check
        /// IsLoadRequested first so they do not request it again.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "AnnotationLayerProxyModule");    
        }

        /// <summary>
        /// Records a load request under the module name for this runtime without calling Load.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
			ModuleLoader.MarkIsLoadRequested(runtime, "AnnotationLayerProxyModule");
        }

		/// <summary>
		/// True once a load request under this module name is recorded for the runtime.
		/// </summary>
		public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "AnnotationLayerProxyModule");
        }
    }
}

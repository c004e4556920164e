#nullable enable

using Microsoft.AspNetCore.Components;
using System;

namespace FenvaVan.Blazor.Controls {

	/// <summary>
	/// Represents a type of series whose data points are located using an angle and radius value.
	/// </summary>
	public class IgbRadialBase : IgbMarkerSeries
	{
		/// <inheritdoc />
		public override string Type => "RadialBase";

		#region Parameters and Events

		private int _autoCalloutLabelPrecision;
		/// <summary>
		/// Gets or sets the precision of the number in the contents of the auto callout label.
		/// </summary>
		[Parameter]
		public int AutoCalloutLabelPrecision {
			get {
				return _autoCalloutLabelPrecision;
			}
			set
			{
				// The condition leaves the property dirty after any assignment. It marks the
				// property when the value changes, and also when it is not yet pending, so even a
				// value equal to the default is sent once. SerializeCore sends only dirty
				// properties.
				if (_autoCalloutLabelPrecision != value || !IsPropDirty("AutoCalloutLabelPrecision")) {
					MarkPropDirty("AutoCalloutLabelPrecision");
				}

				_autoCalloutLabelPrecision = value;
			}
		}

		private int _autoCalloutPercentagePrecision;
		/// <summary>
		/// Gets or sets the precision of the number in the percentage of the contents of the auto callout label.
		/// </summary>
		[Parameter]
		public int AutoCalloutPercentagePrecision {
			get {
				return _autoCalloutPercentagePrecision;
			}
			set
			{
				if (_autoCalloutPercentagePrecision != value || !IsPropDirty("AutoCalloutPercentagePrecision")) {
					MarkPropDirty("AutoCalloutPercentagePrecision");
				}

				_autoCalloutPercentagePrecision = value;
			}
		}

		private string? _autoCalloutLabelValueSeparator;
		/// <summary>
		/// Gets or sets the separator between the label and value for the auto callout label.
		/// </summary>
		[Parameter]
		public string? AutoCalloutLabelValueSeparator {
			get {
				return _autoCalloutLabelValueSeparator;
			}
			set
			{
				if (_autoCalloutLabelValueSeparator != value || !IsPropDirty("AutoCalloutLabelValueSeparator")) {
					MarkPropDirty("AutoCalloutLabelValueSeparator");
				}

				_autoCalloutLabelValueSeparator = value;
			}
		}

		private RadialLabelMode _legendRadialLabelMode;
		/// <summary>
		/// Gets or sets the enum label content to show in the legend when the series is in radialColumn shape.
		/// </summary>
		[Parameter]
		public RadialLabelMode LegendRadialLabelMode {
			get {
				return _legendRadialLabelMode;
			}
			set
			{
				if (_legendRadialLabelMode != value || !IsPropDirty("LegendRadialLabelMode")) {
					MarkPropDirty("LegendRadialLabelMode");
				}

				_legendRadialLabelMode = value;
			}
		}

		private CategoryCollisionMode _categoryCollisionMode;
		/// <summary>
		/// Gets or sets the collision mode for labels when there are multiple labels colliding.
		/// </summary>
		///
		/// <remarks>If set to SeparateOpposite, labels may overflow the series area.</remarks>
		[Parameter]
		public CategoryCollisionMode CategoryCollisionMode {
			get {
				return _categoryCollisionMode;
			}
			set
			{
				if (_categoryCollisionMode != value || !IsPropDirty("CategoryCollisionMode")) {
					MarkPropDirty("CategoryCollisionMode");
				}

				_categoryCollisionMode = value;
			}
		}

		private RadialLabelMode _autoCalloutRadialLabelMode;
		/// <summary>
		/// Sets the content of outside callouts automatically and which data to put in the inside labels.
		/// </summary>
		[Parameter]
		public RadialLabelMode AutoCalloutRadialLabelMode {
			get {
				return _autoCalloutRadialLabelMode;
			}
			set
			{
				if (_autoCalloutRadialLabelMode != value || !IsPropDirty("AutoCalloutRadialLabelMode")) {
					MarkPropDirty("AutoCalloutRadialLabelMode");
				}

				_autoCalloutRadialLabelMode = value;
			}
		}

		private string? _autoCalloutOthersLabelFormat;
		/// <summary>
		/// Gets or sets the callout label format when in proportional radial labels mode.
		/// </summary>
		[Parameter]
		public string? AutoCalloutOthersLabelFormat {
			get {
				return _autoCalloutOthersLabelFormat;
			}
			set
			{
				if (_autoCalloutOthersLabelFormat != value || !IsPropDirty("AutoCalloutOthersLabelFormat")) {
					MarkPropDirty("AutoCalloutOthersLabelFormat");
				}

				_autoCalloutOthersLabelFormat = value;
			}
		}

		/// <summary>
		/// This is not a [Parameter]. It is read and written from code, and it is serialized only
		/// when the setter or the collection marks it dirty.
		/// </summary>
		private IgbFormatSpecifierCollection _autoCalloutOthersLabelFormatSpecifiers;

		/// <summary>
		/// Gets or sets an object that defines named/custom tokens along with conversion functions to use for label formatting.
		/// </summary>
		public IgbFormatSpecifierCollection AutoCalloutOthersLabelFormatSpecifiers {
			get
			{
				// This is created on first read, so the getter never returns null, even after null
				// was assigned through the setter. The owner and property name passed in tie the
				// collection back to this series.
				if (_autoCalloutOthersLabelFormatSpecifiers == null)
				{
					_autoCalloutOthersLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "AutoCalloutOthersLabelFormatSpecifiers");
				}
				return _autoCalloutOthersLabelFormatSpecifiers;
			}
			set
			{
				// A null value is stored as is and is marked dirty. SerializeCore then passes null
				// to AddCollectionProp, because it reads the field and not the lazy getter.
				if (!(_autoCalloutOthersLabelFormatSpecifiers == value) || !IsPropDirty("AutoCalloutOthersLabelFormatSpecifiers"))
				{
					MarkPropDirty("AutoCalloutOthersLabelFormatSpecifiers");
				}
				_autoCalloutOthersLabelFormatSpecifiers = value;
			}
		}

		private string? _proportionalRadialLabelFormat;
		/// <summary>
		/// Gets or sets the label format when in proportional radial labels mode.
		/// </summary>
		[Parameter]
		public string? ProportionalRadialLabelFormat {
			get {
				return _proportionalRadialLabelFormat;
			}
			set
			{
				if (_proportionalRadialLabelFormat != value || !IsPropDirty("ProportionalRadialLabelFormat")) {
					MarkPropDirty("ProportionalRadialLabelFormat");
				}

				_proportionalRadialLabelFormat = value;
			}
		}

		private IgbFormatSpecifierCollection _proportionalRadialLabelFormatSpecifiers;

		/// <summary>
		/// Gets or sets an object that defines named/custom tokens along with conversion functions to use for label formatting.
		/// </summary>
		public IgbFormatSpecifierCollection ProportionalRadialLabelFormatSpecifiers {
			get
			{
				if (_proportionalRadialLabelFormatSpecifiers == null)
				{
					_proportionalRadialLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "ProportionalRadialLabelFormatSpecifiers");
				}
				return _proportionalRadialLabelFormatSpecifiers;
			}
			set
			{
				if (!(_proportionalRadialLabelFormatSpecifiers == value) || !IsPropDirty("ProportionalRadialLabelFormatSpecifiers"))
				{
					MarkPropDirty("ProportionalRadialLabelFormatSpecifiers");
				}
				_proportionalRadialLabelFormatSpecifiers = value;
			}
		}

		private string? _legendProportionalRadialLabelFormat;
		/// <summary>
		/// Gets or sets the Legend Label format when in proportional radial labels mode.
		/// </summary>
		[Parameter]
		public string? LegendProportionalRadialLabelFormat {
			get {
				return _legendProportionalRadialLabelFormat;
			}
			set
			{
				if (_legendProportionalRadialLabelFormat != value || !IsPropDirty("LegendProportionalRadialLabelFormat")) {
					MarkPropDirty("LegendProportionalRadialLabelFormat");
				}

				_legendProportionalRadialLabelFormat = value;
			}
		}

		private IgbFormatSpecifierCollection _legendProportionalRadialLabelFormatSpecifiers;

		/// <summary>
		/// Gets or sets an object that defines named/custom tokens along with conversion functions to use for label formatting.
		/// </summary>
		public IgbFormatSpecifierCollection LegendProportionalRadialLabelFormatSpecifiers {
			get
			{
				if (_legendProportionalRadialLabelFormatSpecifiers == null)
				{
					_legendProportionalRadialLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "LegendProportionalRadialLabelFormatSpecifiers");
				}
				return _legendProportionalRadialLabelFormatSpecifiers;
			}
			set
			{
				if (!(_legendProportionalRadialLabelFormatSpecifiers == value) || !IsPropDirty("LegendProportionalRadialLabelFormatSpecifiers"))
				{
					MarkPropDirty("LegendProportionalRadialLabelFormatSpecifiers");
				}
				_legendProportionalRadialLabelFormatSpecifiers = value;
			}
		}

		private string? _othersProportionalRadialLabelFormat;
		/// <summary>
		/// Gets or sets the label format when in proportional radial labels mode to show inside the small segment.
		/// </summary>
		[Parameter]
		public string? OthersProportionalRadialLabelFormat {
			get {
				return _othersProportionalRadialLabelFormat;
			}
			set
			{
				if (_othersProportionalRadialLabelFormat != value || !IsPropDirty("OthersProportionalRadialLabelFormat")) {
					MarkPropDirty("OthersProportionalRadialLabelFormat");
				}

				_othersProportionalRadialLabelFormat = value;
			}
		}

		private IgbFormatSpecifierCollection _othersProportionalRadialLabelFormatSpecifiers;

		/// <summary>
		/// Gets or sets an object that defines named/custom tokens along with conversion functions to use for label formatting.
		/// </summary>
		public IgbFormatSpecifierCollection OthersProportionalRadialLabelFormatSpecifiers {
			get
			{
				if (_othersProportionalRadialLabelFormatSpecifiers == null)
				{
					_othersProportionalRadialLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "OthersProportionalRadialLabelFormatSpecifiers");
				}
				return _othersProportionalRadialLabelFormatSpecifiers;
			}
			set
			{
				if (!(_othersProportionalRadialLabelFormatSpecifiers == value) || !IsPropDirty("OthersProportionalRadialLabelFormatSpecifiers"))
				{
					MarkPropDirty("OthersProportionalRadialLabelFormatSpecifiers");
				}
				_othersProportionalRadialLabelFormatSpecifiers = value;
			}
		}

		private string? _othersLegendProportionalRadialLabelFormat;
		/// <summary>
		/// Gets or sets the Legend Label format when in proportional radial labels mode to show inside the small segment.
		/// </summary>
		[Parameter]
		public string? OthersLegendProportionalRadialLabelFormat {
			get {
				return _othersLegendProportionalRadialLabelFormat;
			}
			set
			{
				if (_othersLegendProportionalRadialLabelFormat != value || !IsPropDirty("OthersLegendProportionalRadialLabelFormat")) {
					MarkPropDirty("OthersLegendProportionalRadialLabelFormat");
				}

				_othersLegendProportionalRadialLabelFormat = value;
			}
		}

		private IgbFormatSpecifierCollection _othersLegendProportionalRadialLabelFormatSpecifiers;

		/// <summary>
		/// Gets or sets an object that defines named/custom tokens along with conversion functions to use for label formatting.
		/// </summary>
		public IgbFormatSpecifierCollection OthersLegendProportionalRadialLabelFormatSpecifiers {
			get
			{
				if (_othersLegendProportionalRadialLabelFormatSpecifiers == null)
				{
					_othersLegendProportionalRadialLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "OthersLegendProportionalRadialLabelFormatSpecifiers");
				}
				return _othersLegendProportionalRadialLabelFormatSpecifiers;
			}
			set
			{
				if (!(_othersLegendProportionalRadialLabelFormatSpecifiers == value) || !IsPropDirty("OthersLegendProportionalRadialLabelFormatSpecifiers"))
				{
					MarkPropDirty("OthersLegendProportionalRadialLabelFormatSpecifiers");
				}
				_othersLegendProportionalRadialLabelFormatSpecifiers = value;
			}
		}

		private bool _isCustomRadialStyleAllowed;
		/// <summary>
		/// Gets or sets whether we are allowed to use the AssigningRadialStyle
		/// </summary>
		[Parameter]
		public bool IsCustomRadialStyleAllowed {
			get {
				return _isCustomRadialStyleAllowed;
			}
			set
			{
				if (_isCustomRadialStyleAllowed != value || !IsPropDirty("IsCustomRadialStyleAllowed")) {
					MarkPropDirty("IsCustomRadialStyleAllowed");
				}

				_isCustomRadialStyleAllowed = value;
			}
		}

		private bool _isCustomRadialMarkerStyleAllowed;
		/// <summary>
		/// Gets or sets whether we are allowed to use the AssigningRadialMarkerStyle
		/// </summary>
		[Parameter]
		public bool IsCustomRadialMarkerStyleAllowed {
			get {
				return _isCustomRadialMarkerStyleAllowed;
			}
			set
			{
				if (_isCustomRadialMarkerStyleAllowed != value || !IsPropDirty("IsCustomRadialMarkerStyleAllowed")) {
					MarkPropDirty("IsCustomRadialMarkerStyleAllowed");
				}

				_isCustomRadialMarkerStyleAllowed = value;
			}
		}

		private CategoryTransitionInMode _transitionInMode;
		/// <summary>
		/// Gets or sets the transition in mode for series animation.
		/// </summary>
		[Parameter]
		public CategoryTransitionInMode TransitionInMode {
			get {
				return _transitionInMode;
			}
			set
			{
				if (_transitionInMode != value || !IsPropDirty("TransitionInMode")) {
					MarkPropDirty("TransitionInMode");
				}

				_transitionInMode = value;
			}
		}

		private bool _isTransitionInEnabled;
		/// <summary>
		/// Gets or sets whether the series transition in animation is enabled.
		/// </summary>
		[Parameter]
		public bool IsTransitionInEnabled {
			get {
				return _isTransitionInEnabled;
			}
			set
			{
				if (_isTransitionInEnabled != value || !IsPropDirty("IsTransitionInEnabled")) {
					MarkPropDirty("IsTransitionInEnabled");
				}

				_isTransitionInEnabled = value;
			}
		}

		private string? _angleAxisRef;
		private IgbCategoryAngleAxis? _angleAxis;
		/// <summary>
		/// Gets or sets a reference to the category angle axis that is used along with this series.
		/// </summary>
		[Parameter]
		public IgbCategoryAngleAxis? AngleAxis {
			get {
				return _angleAxis;
			}
			set
			{
				var oldValue = _angleAxis;
				// The field is only replaced inside this branch. Reassigning the same axis while
				// "AngleAxis" is already dirty changes nothing and skips OnRefChanged.
				if (oldValue != value || !IsPropDirty("AngleAxis")) {
					MarkPropDirty("AngleAxis");

					_angleAxis = value;
					// The axis object itself is never serialized. The callback stores the
					// reference name, and SerializeCore sends it as angleAxisRef under the
					// "AngleAxisRef" flag.
					OnRefChanged("AngleAxis", oldValue, value, false, true, (refName, old, newValue) =>
					{
					_angleAxisRef = refName;
					MarkPropDirty("AngleAxisRef");
					});
				}
			}
		}

		private string? _angleAxisScript;

		/// <summary>
		/// Gets or sets a reference to the category angle axis that is used along with this series.
		/// </summary>
		[Parameter]
		public string? AngleAxisScript {
			get {
				return _angleAxisScript;
			}
			set
			{
				var oldValue = _angleAxisScript;
				// This shares the "AngleAxis" dirty key and the _angleAxisRef field with the
				// AngleAxis setter, so whichever of the two was set last decides the reference
				// that is sent. The old value passed is _angleAxisScript, which this setter does
				// not assign.
				if (oldValue != value || !IsPropDirty("AngleAxis")) {
					MarkPropDirty("AngleAxis");

					OnRefChanged("AngleAxis", oldValue, value, true, true, (refName, old, newValue) =>
					{
					_angleAxisRef = refName;
					MarkPropDirty("AngleAxisRef");
					});
				}
			}
		}

		private string? _angleAxisName;

		/// <summary>
		/// The name of the AngleAxis to use with this series. Will bind to the first Axis with this name.
		/// </summary>
		[Parameter]
		public string? AngleAxisName {
			get
			{
				return _angleAxisName;
			}
			set
			{
				// This does not mark anything dirty and sends nothing by itself. The name only
				// takes effect when BindAxes runs with the chart's axes.
				_angleAxisName = value;
			}
		}
		private string? _valueAxisRef;
		private IgbNumericRadiusAxis? _valueAxis;
		/// <summary>
		/// Gets or sets a reference to the numeric radius axis that is used along with this series.
		/// </summary>
		[Parameter]
		public IgbNumericRadiusAxis? ValueAxis {
			get {
				return _valueAxis;
			}
			set
			{
				var oldValue = _valueAxis;
				// This follows the same rules as AngleAxis. Only the reference name captured in
				// the callback reaches the browser side, as valueAxisRef.
				if (oldValue != value || !IsPropDirty("ValueAxis")) {
					MarkPropDirty("ValueAxis");

					_valueAxis = value;
					OnRefChanged("ValueAxis", oldValue, value, false, true, (refName, old, newValue) =>
					{
					_valueAxisRef = refName;
					MarkPropDirty("ValueAxisRef");
					});
				}
			}
		}

		private string? _valueAxisScript;

		/// <summary>
		/// Gets or sets a reference to the numeric radius axis that is used along with this series.
		/// </summary>
		[Parameter]
		public string? ValueAxisScript {
			get {
				return _valueAxisScript;
			}
			set
			{
				var oldValue = _valueAxisScript;
				// This shares the "ValueAxis" key and _valueAxisRef with the ValueAxis setter, so
				// the last of the two to be set wins.
				if (oldValue != value || !IsPropDirty("ValueAxis")) {
					MarkPropDirty("ValueAxis");

					OnRefChanged("ValueAxis", oldValue, value, true, true, (refName, old, newValue) =>
					{
					_valueAxisRef = refName;
					MarkPropDirty("ValueAxisRef");
					});
				}
			}
		}

		private string? _valueAxisName;

		/// <summary>
		/// The name of the ValueAxis to use with this series. Will bind to the first Axis with this name.
		/// </summary>
		[Parameter]
		public string? ValueAxisName {
			get
			{
				return _valueAxisName;
			}
			set
			{
				// As with AngleAxisName, this only takes effect through BindAxes.
				_valueAxisName = value;
			}
		}

		private bool _clipSeriesToBounds;
		/// <summary>
		/// Gets or sets whether the series is clipped to the bounds of the chart.
		/// </summary>
		[Parameter]
		public bool ClipSeriesToBounds {
			get {
				return _clipSeriesToBounds;
			}
			set
			{
				if (_clipSeriesToBounds != value || !IsPropDirty("ClipSeriesToBounds")) {
					MarkPropDirty("ClipSeriesToBounds");
				}

				_clipSeriesToBounds = value;
			}
		}
		// Bind Axis references
	protected internal override void BindAxes(IgbAxis[] Axes) {

		// Base bindings run first, so any axes the base assigns are in place before the angle and
		// radius axes are resolved by name.
		base.BindAxes(Axes);
		// The loop does not stop at a match, so when several axes share AngleAxisName, the last
		// matching one in the array is the one assigned. A null or empty name leaves AngleAxis as
		// it is.
		for (int i = 0; i < Axes.Length; i++) {
				if (AngleAxisName != null && AngleAxisName.Length > 0 && Axes[i].Name == AngleAxisName) {
					// This is an explicit cast, so a matching axis that is not an
					// IgbCategoryAngleAxis throws InvalidCastException. Assigning goes through the
					// AngleAxis setter, which updates the reference sent to the browser-side
					// chart.
					AngleAxis = (IgbCategoryAngleAxis)Axes[i];
				}
			}
		// This binds ValueAxisName the same way: the last match wins, a null or empty name is
		// skipped, and an axis that is not an IgbNumericRadiusAxis fails the cast.
		for (int i = 0; i < Axes.Length; i++) {
				if (ValueAxisName != null && ValueAxisName.Length > 0 && Axes[i].Name == ValueAxisName) {
					ValueAxis = (IgbNumericRadiusAxis)Axes[i];
				}
			}
		}

		public override object? FindByName(string name)
		{
			// Names known to the base take precedence. After that, the specifier collections are
			// searched in a fixed order, and the first one holding the name answers.
			var found = base.FindByName(name);
			if (found != null) return found;

			// Only collections whose getter or setter has already run are searched. A collection
			// that was never created is null here and is skipped, not built.
			if (_autoCalloutOthersLabelFormatSpecifiers != null && _autoCalloutOthersLabelFormatSpecifiers.HasName(name))
				return _autoCalloutOthersLabelFormatSpecifiers.FindByName(name);
			if (_proportionalRadialLabelFormatSpecifiers != null && _proportionalRadialLabelFormatSpecifiers.HasName(name))
				return _proportionalRadialLabelFormatSpecifiers.FindByName(name);
			if (_legendProportionalRadialLabelFormatSpecifiers != null && _legendProportionalRadialLabelFormatSpecifiers.HasName(name))
				return _legendProportionalRadialLabelFormatSpecifiers.FindByName(name);
			if (_othersProportionalRadialLabelFormatSpecifiers != null && _othersProportionalRadialLabelFormatSpecifiers.HasName(name))
				return _othersProportionalRadialLabelFormatSpecifiers.FindByName(name);
			if (_othersLegendProportionalRadialLabelFormatSpecifiers != null && _othersLegendProportionalRadialLabelFormatSpecifiers.HasName(name))
				return _othersLegendProportionalRadialLabelFormatSpecifiers.FindByName(name);


			return null;
		}

		// Methods
		/// <summary>
		/// Defines if a provided axis is usable as a value axis for this series.
		/// </summary>
		public async System.Threading.Tasks.Task<bool> CanUseAsValueAxisAsync(object axis)
		{
			// There is one encoding entry per argument, in the same order. Axis and item objects
			// go through ObjectToParam as "Json", while points go through PointToJson as "String".
			var ret = await InvokeMethod("canUseAsValueAxis", new object[] {
				ObjectToParam(axis)
			}, new string[] {"Json"});
			return ReturnToBoolean(ret);
		}
		/// <summary>
		/// Defines if a provided axis is usable as a value axis for this series.
		/// </summary>
		public bool CanUseAsValueAxis(object axis)
		{
			// This is the blocking counterpart of CanUseAsValueAxisAsync and sends the same call
			// and argument encoding.
			var ret = InvokeMethodSync("canUseAsValueAxis", new object[] {
				ObjectToParam(axis)
			}, new string[] {"Json"});
			return ReturnToBoolean(ret);
		}
		/// <summary>
		/// Defines if a provided axis is usable as an angle axis for this series.
		/// </summary>
		public async System.Threading.Tasks.Task<bool> CanUseAsAngleAxisAsync(object axis)
		{
			var ret = await InvokeMethod("canUseAsAngleAxis", new object[] {
				ObjectToParam(axis)
			}, new string[] {"Json"});
			return ReturnToBoolean(ret);
		}
		/// <summary>
		/// Defines if a provided axis is usable as an angle axis for this series.
		/// </summary>
		public bool CanUseAsAngleAxis(object axis)
		{
			var ret = InvokeMethodSync("canUseAsAngleAxis", new object[] {
				ObjectToParam(axis)
			}, new string[] {"Json"});
			return ReturnToBoolean(ret);
		}
		/// <summary>
		/// Creates a getItemResult object and fills its item property with the item in the series data at the provided world coordinates.
		/// </summary>
		public async override System.Threading.Tasks.Task<object?> GetItemAsync(Point world)
		{
			var ret = await InvokeMethod("getItem", new object[] {
				PointToJson(world)
			}, new string[] {"String"});
			// This returns null when the browser side returns nothing, and also when the raw
			// result converts to null.
			if (ret == null) {
				return null;
			}
			var obj = ReturnToObject<object>(ret);
			if (obj == null) {
				return null;
			}
			return obj;
		}
		/// <summary>
		/// Creates a getItemResult object and fills its item property with the item in the series data at the provided world coordinates.
		/// </summary>
		public override object? GetItem(Point world)
		{
			// This is the blocking counterpart of GetItemAsync with the same null handling.
			var ret = InvokeMethodSync("getItem", new object[] {
				PointToJson(world)
			}, new string[] {"String"});
			if (ret == null) {
				return null;
			}
			var obj = ReturnToObject<object>(ret);
			if (obj == null) {
				return null;
			}
			return obj;
		}
		/// <summary>
		/// Retrieves the angle from world coordinates.
		/// </summary>
		public virtual async System.Threading.Tasks.Task<double> GetAngleFromWorldAsync(Point world)
		{
			// The conversion of the raw result to double is left to ReturnToDouble, including what
			// happens when nothing is returned.
			var ret = await InvokeMethod("getAngleFromWorld", new object[] {
				PointToJson(world)
			}, new string[] {"String"});
			return ReturnToDouble(ret);
		}
		/// <summary>
		/// Retrieves the angle from world coordinates.
		/// </summary>
		public virtual double GetAngleFromWorld(Point world)
		{
			var ret = InvokeMethodSync("getAngleFromWorld", new object[] {
				PointToJson(world)
			}, new string[] {"String"});
			return ReturnToDouble(ret);
		}
		/// <summary>
		/// This can return a non-integer number to represent an approximate location between two items in the series.
		/// </summary>
		public async override System.Threading.Tasks.Task<double> GetExactItemIndexAsync(Point world)
		{
			var ret = await InvokeMethod("getExactItemIndex", new object[] {
				PointToJson(world)
			}, new string[] {"String"});
			return ReturnToDouble(ret);
		}
		/// <summary>
		/// This can return a non-integer number to represent an approximate location between two items in the series.
		/// </summary>
		public override double GetExactItemIndex(Point world)
		{
			var ret = InvokeMethodSync("getExactItemIndex", new object[] {
				PointToJson(world)
			}, new string[] {"String"});
			return ReturnToDouble(ret);
		}
		/// <summary>
		/// Retrieve item index in the data source at specific world position.
		/// </summary>
		public async override System.Threading.Tasks.Task<int> GetItemIndexAsync(Point world)
		{
			// The result goes through ReturnToInt. The fractional position between items is only
			// available from GetExactItemIndexAsync.
			var ret = await InvokeMethod("getItemIndex", new object[] {
				PointToJson(world)
			}, new string[] {"String"});
			return ReturnToInt(ret);
		}
		/// <summary>
		/// Retrieve item index in the data source at specific world position.
		/// </summary>
		public override int GetItemIndex(Point world)
		{
			var ret = InvokeMethodSync("getItemIndex", new object[] {
				PointToJson(world)
			}, new string[] {"String"});
			return ReturnToInt(ret);
		}
		/// <summary>
		/// Sets the view to center on an item. This does nothing for angle axes that do not support panning. For slicedPie series, it will rotate to center that slice in the center.
		/// </summary>
		public async override System.Threading.Tasks.Task<bool> ScrollIntoViewAsync(object item)
		{
			// The item goes through ObjectToParam as "Json", and the boolean answer comes from the
			// browser side.
			var ret = await InvokeMethod("scrollIntoView", new object[] {
				ObjectToParam(item)
			}, new string[] {"Json"});
			return ReturnToBoolean(ret);
		}
		/// <summary>
		/// Sets the view to center on an item. This does nothing for angle axes that do not support panning. For slicedPie series, it will rotate to center that slice in the center.
		/// </summary>
		public override bool ScrollIntoView(object item)
		{
			var ret = InvokeMethodSync("scrollIntoView", new object[] {
				ObjectToParam(item)
			}, new string[] {"Json"});
			return ReturnToBoolean(ret);
		}
		/// <summary>
		/// Gets the logical offset of the first item in a Radial axis. For instance if a pie chart is in multiple islands, returns the offset of the current island.
		/// </summary>
		public virtual async System.Threading.Tasks.Task<double> GetOffsetValueAsync()
		{
			// getOffsetValue takes no arguments, so both the argument array and the encoding array
			// are empty.
			var ret = await InvokeMethod("getOffsetValue", new object[] {
				
			}, new string[] {});
			return ReturnToDouble(ret);
		}
		/// <summary>
		/// Gets the logical offset of the first item in a Radial axis. For instance if a pie chart is in multiple islands, returns the offset of the current island.
		/// </summary>
		public virtual double GetOffsetValue()
		{
			var ret = InvokeMethodSync("getOffsetValue", new object[] {
				
			}, new string[] {});
			return ReturnToDouble(ret);
		}
		/// <summary>
		/// get the width of a category, which is 360 / total number of items in the data source
		/// </summary>
		public virtual async System.Threading.Tasks.Task<double> GetCategoryWidthAsync()
		{
			// The width is computed browser-side from the current data. This method only converts
			// the result to double.
			var ret = await InvokeMethod("getCategoryWidth", new object[] {
				
			}, new string[] {});
			return ReturnToDouble(ret);
		}
		/// <summary>
		/// get the width of a category, which is 360 / total number of items in the data source
		/// </summary>
		public virtual double GetCategoryWidth()
		{
			var ret = InvokeMethodSync("getCategoryWidth", new object[] {
				
			}, new string[] {});
			return ReturnToDouble(ret);
		}
		/// <summary>
		/// This is the reference name sent to the browser side for the slice style hook. It is set
		/// either from a script name or from a registered delegate.
		/// </summary>
		private string? _assigningRadialStyleRef;

		private string? _assigningRadialStyleScript;
		/// <summary>
		/// Fires when each of the inside slices is being created. This gives you a chance to customize the brush of each slice based on its data relative to other slices.
		/// </summary>
		[Parameter]
		public string? AssigningRadialStyleScript {
			get {
				return _assigningRadialStyleScript;
			}
			set
			{
				// Every assignment calls OnRefChanged, even when the value is unchanged, because
				// the old value passed is always null. The callback shares
				// _assigningRadialStyleRef with the AssigningRadialStyle setter, so whichever was
				// set last decides the reference that is sent.
				OnRefChanged("AssigningRadialStyle", null, value, true, false, (refName, oldValue, newValue) =>
					{
					_assigningRadialStyleRef = refName;
					MarkPropDirty("AssigningRadialStyleRef");
					});
			}
		}

		private Action<IgbAssigningRadialStyleEventArgs>? _assigningRadialStyle;
		/// <summary>
		/// Fires when each of the inside slices is being created. This gives you a chance to customize the brush of each slice based on its data relative to other slices.
		/// </summary>
		[Parameter]
		public Action<IgbAssigningRadialStyleEventArgs>? AssigningRadialStyle {
			get
			{
				return _assigningRadialStyle;
			}
			set
			{
				if (value != null)
				{
					// Reassigning the same delegate does nothing, which avoids re-registering the
					// handler.
					if (value != _assigningRadialStyle) {
						_assigningRadialStyle = value;
						// The handler is registered under the series Name that is current at this
						// moment.
						SetActionHandler(Name, "AssigningRadialStyle", value, (IgbAssigningRadialStyleEventArgs args) => { });
						// The fixed "event:::AssigningRadialStyle" value points the browser side
						// at the registered handler instead of at a script name.
						OnRefChanged("AssigningRadialStyle", null, "event:::AssigningRadialStyle", true, false, (refName, oldValue, newValue) =>
						{
						_assigningRadialStyleRef = refName;
						MarkPropDirty("AssigningRadialStyleRef");
						});
					}
				}
				else
				{
					// Clearing removes the handler and nulls the reference. MarkPropDirty then
					// makes sure the cleared reference is still sent, so the browser side stops
					// calling back.
					_assigningRadialStyle = null;
					SetActionHandler<IgbAssigningRadialStyleEventArgs>(Name, "AssigningRadialStyle", null);
					OnRefChanged("AssigningRadialStyle", null, null, true, false, (refName, oldValue, newValue) =>
						{
					_assigningRadialStyleRef = null;
					MarkPropDirty("AssigningRadialStyleRef");
					});
				}
			}
		}
		private string? _assigningRadialMarkerStyleRef;

		private string? _assigningRadialMarkerStyleScript;
		/// <summary>
		/// Fires when the markers are being created. This gives you a chance to customize the brush of each marker based on its data relative to other markers.
		/// </summary>
		[Parameter]
		public string? AssigningRadialMarkerStyleScript {
			get {
				return _assigningRadialMarkerStyleScript;
			}
			set
			{
				// Every assignment calls OnRefChanged, because the old value passed is always
				// null. _assigningRadialMarkerStyleRef is shared with the
				// AssigningRadialMarkerStyle setter, and the last one set wins.
				OnRefChanged("AssigningRadialMarkerStyle", null, value, true, false, (refName, oldValue, newValue) =>
					{
					_assigningRadialMarkerStyleRef = refName;
					MarkPropDirty("AssigningRadialMarkerStyleRef");
					});
			}
		}

		private Action<IgbAssigningRadialMarkerStyleEventArgs>? _assigningRadialMarkerStyle;
		/// <summary>
		/// Fires when the markers are being created. This gives you a chance to customize the brush of each marker based on its data relative to other markers.
		/// </summary>
		[Parameter]
		public Action<IgbAssigningRadialMarkerStyleEventArgs>? AssigningRadialMarkerStyle {
			get
			{
				return _assigningRadialMarkerStyle;
			}
			set
			{
				if (value != null)
				{
					// Reassigning the same delegate does nothing. A new delegate is registered
					// under the current Name and referenced as
					// "event:::AssigningRadialMarkerStyle".
					if (value != _assigningRadialMarkerStyle) {
						_assigningRadialMarkerStyle = value;
						SetActionHandler(Name, "AssigningRadialMarkerStyle", value, (IgbAssigningRadialMarkerStyleEventArgs args) => { });
						OnRefChanged("AssigningRadialMarkerStyle", null, "event:::AssigningRadialMarkerStyle", true, false, (refName, oldValue, newValue) =>
						{
						_assigningRadialMarkerStyleRef = refName;
						MarkPropDirty("AssigningRadialMarkerStyleRef");
						});
					}
				}
				else
				{
					// Clearing unregisters the handler and marks the now-null reference dirty so
					// that the removal is sent.
					_assigningRadialMarkerStyle = null;
					SetActionHandler<IgbAssigningRadialMarkerStyleEventArgs>(Name, "AssigningRadialMarkerStyle", null);
					OnRefChanged("AssigningRadialMarkerStyle", null, null, true, false, (refName, oldValue, newValue) =>
						{
					_assigningRadialMarkerStyleRef = null;
					MarkPropDirty("AssigningRadialMarkerStyleRef");
					});
				}
			}
		}

		#endregion

		/// <summary>
		/// Only properties flagged dirty are written, each under a camelCase key the browser-side
		/// chart reads. Base properties are written first.
		/// </summary>
		internal override void SerializeCore(RendererSerializer ser) {
			base.SerializeCore(ser);
			if (IsPropDirty("AutoCalloutLabelPrecision"))
			{
				ser.AddNumberProp("autoCalloutLabelPrecision", _autoCalloutLabelPrecision);
			}
			if (IsPropDirty("AutoCalloutPercentagePrecision"))
			{
				ser.AddNumberProp("autoCalloutPercentagePrecision", _autoCalloutPercentagePrecision);
			}
			if (IsPropDirty("AutoCalloutLabelValueSeparator"))
			{
				ser.AddStringProp("autoCalloutLabelValueSeparator", _autoCalloutLabelValueSeparator);
			}
			if (IsPropDirty("LegendRadialLabelMode"))
			{
				ser.AddEnumProp("legendRadialLabelMode", _legendRadialLabelMode);
			}
			if (IsPropDirty("CategoryCollisionMode"))
			{
				ser.AddEnumProp("categoryCollisionMode", _categoryCollisionMode);
			}
			if (IsPropDirty("AutoCalloutRadialLabelMode"))
			{
				ser.AddEnumProp("autoCalloutRadialLabelMode", _autoCalloutRadialLabelMode);
			}
			if (IsPropDirty("AutoCalloutOthersLabelFormat"))
			{
				ser.AddStringProp("autoCalloutOthersLabelFormat", _autoCalloutOthersLabelFormat);
			}
			if (IsPropDirty("AutoCalloutOthersLabelFormatSpecifiers"))
			{
				// This reads the field rather than the property, so serializing never creates a
				// collection.
				var value = _autoCalloutOthersLabelFormatSpecifiers;
				ser.AddCollectionProp<IgbFormatSpecifier>("autoCalloutOthersLabelFormatSpecifiers", value);
			}
			if (IsPropDirty("ProportionalRadialLabelFormat"))
			{
				ser.AddStringProp("proportionalRadialLabelFormat", _proportionalRadialLabelFormat);
			}
			if (IsPropDirty("ProportionalRadialLabelFormatSpecifiers"))
			{
				var value = _proportionalRadialLabelFormatSpecifiers;
				ser.AddCollectionProp<IgbFormatSpecifier>("proportionalRadialLabelFormatSpecifiers", value);
			}
			if (IsPropDirty("LegendProportionalRadialLabelFormat"))
			{
				ser.AddStringProp("legendProportionalRadialLabelFormat", _legendProportionalRadialLabelFormat);
			}
			if (IsPropDirty("LegendProportionalRadialLabelFormatSpecifiers"))
			{
				var value = _legendProportionalRadialLabelFormatSpecifiers;
				ser.AddCollectionProp<IgbFormatSpecifier>("legendProportionalRadialLabelFormatSpecifiers", value);
			}
			if (IsPropDirty("OthersProportionalRadialLabelFormat"))
			{
				ser.AddStringProp("othersProportionalRadialLabelFormat", _othersProportionalRadialLabelFormat);
			}
			if (IsPropDirty("OthersProportionalRadialLabelFormatSpecifiers"))
			{
				var value = _othersProportionalRadialLabelFormatSpecifiers;
				ser.AddCollectionProp<IgbFormatSpecifier>("othersProportionalRadialLabelFormatSpecifiers", value);
			}
			if (IsPropDirty("OthersLegendProportionalRadialLabelFormat"))
			{
				ser.AddStringProp("othersLegendProportionalRadialLabelFormat", _othersLegendProportionalRadialLabelFormat);
			}
			if (IsPropDirty("OthersLegendProportionalRadialLabelFormatSpecifiers"))
			{
				var value = _othersLegendProportionalRadialLabelFormatSpecifiers;
				ser.AddCollectionProp<IgbFormatSpecifier>("othersLegendProportionalRadialLabelFormatSpecifiers", value);
			}
			if (IsPropDirty("IsCustomRadialStyleAllowed"))
			{
				ser.AddBooleanProp("isCustomRadialStyleAllowed", _isCustomRadialStyleAllowed);
			}
			if (IsPropDirty("IsCustomRadialMarkerStyleAllowed"))
			{
				ser.AddBooleanProp("isCustomRadialMarkerStyleAllowed", _isCustomRadialMarkerStyleAllowed);
			}
			if (IsPropDirty("TransitionInMode"))
			{
				ser.AddEnumProp("transitionInMode", _transitionInMode);
			}
			if (IsPropDirty("IsTransitionInEnabled"))
			{
				ser.AddBooleanProp("isTransitionInEnabled", _isTransitionInEnabled);
			}
			// The axes and style hooks travel as reference names under the "...Ref" flags. The
			// "AngleAxis" and "ValueAxis" flags set by the axis setters are not written here.
			if (IsPropDirty("AngleAxisRef"))
			{
				ser.AddStringProp("angleAxisRef", _angleAxisRef);
			}

			if (IsPropDirty("ValueAxisRef"))
			{
				ser.AddStringProp("valueAxisRef", _valueAxisRef);
			}
			if (IsPropDirty("ClipSeriesToBounds"))
			{
				ser.AddBooleanProp("clipSeriesToBounds", _clipSeriesToBounds);
			}
			// This sends the reference captured by OnRefChanged, or null after the handler was
			// cleared.
			if (IsPropDirty("AssigningRadialStyleRef"))
			{
				ser.AddStringProp("assigningRadialStyleRef", _assigningRadialStyleRef);
			}
			if (IsPropDirty("AssigningRadialMarkerStyleRef"))
			{
				ser.AddStringProp("assigningRadialMarkerStyleRef", _assigningRadialMarkerStyleRef);
			}
		}

	}
}

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Encodings.Web;
using Microsoft.Extensions.Logging;

namespace FenvaVan.Blazor.Controls
{
		/// <summary>
		/// Represents marker on a scatter chart.
		/// </summary>
		public class IgbMarkerSeries : IgbSeries
		{
			/// <inherit />
			public override string Type => "MarkerSeries";
		/// <summary>
/// Gets or sets the type of the marker to use. If set to UserDefined, a MarkerTemplate must be specified.
/// </summary>
#region Default values
private MarkerType _markerType = default;
#endregion
/// <summary>
/// All plain properties follow this pattern. The first assignment always marks the property dirty,
/// even when it equals the default, so an explicitly set value is sent at least once. Later
/// assignments mark it only when the value changes. The field is written either way.
/// </summary>
[Parameter]
public MarkerType MarkerType { get => _markerType; set { if (_markerType != value || !IsPropDirty("MarkerType")) { MarkPropDirty("MarkerType"); } _markerType = value;} }



/// <summary>
/// Gets the type of marker that will be used. The Auto property will be set to Square if there are less than 200 data points or Hidden if there are more.
/// </summary>
#region Default values
private MarkerType _actualMarkerType = default;
#endregion
[Parameter]
public MarkerType ActualMarkerType { get => _actualMarkerType; set { if (_actualMarkerType != value || !IsPropDirty("ActualMarkerType")) { MarkPropDirty("ActualMarkerType"); } _actualMarkerType = value;} }


		/// <summary>
/// Gets or sets whether the default marker template will be rendered as a circle rather than a square.
/// </summary>
#region Default values
private bool _isCustomMarkerCircular = false;
#endregion
[Parameter]
public bool IsCustomMarkerCircular { get => _isCustomMarkerCircular; set { if (_isCustomMarkerCircular != value || !IsPropDirty("IsCustomMarkerCircular")) { MarkPropDirty("IsCustomMarkerCircular"); } _isCustomMarkerCircular = value;} }



/// <summary>
/// Gets or sets what part of the marker gets outlined.
/// </summary>
#region Default values
private MarkerOutlineMode _markerOutlineMode = default;
#endregion
[Parameter]
public MarkerOutlineMode MarkerOutlineMode { get => _markerOutlineMode; set { if (_markerOutlineMode != value || !IsPropDirty("MarkerOutlineMode")) { MarkPropDirty("MarkerOutlineMode"); } _markerOutlineMode = value;} }



/// <summary>
/// Gets or sets what part of the marker gets filled.
/// </summary>
#region Default values
private MarkerFillMode _markerFillMode = default;
#endregion
[Parameter]
public MarkerFillMode MarkerFillMode { get => _markerFillMode; set { if (_markerFillMode != value || !IsPropDirty("MarkerFillMode")) { MarkPropDirty("MarkerFillMode"); } _markerFillMode = value;} }



/// <summary>
/// Gets or sets the custom template to use for the markers. MarkerType must be set to UserDefined. Must be a valid content object.
/// </summary>
#region Default values
private object _markerTemplate = default;
private string _markerTemplateRef = default;
private string _markerTemplateScript = default;
#endregion
/// <summary>
/// Unlike the plain properties, the value is stored only inside the check. Assigning the same
/// object again once it is already dirty does nothing, and OnRefChanged is not called. The callback
/// records the reference name and marks "MarkerTemplateRef" dirty, which is the key SerializeCore
/// reads.
/// </summary>
[Parameter]
public object MarkerTemplate { get => _markerTemplate; set { var val = _markerTemplate; if (val != value || !IsPropDirty("MarkerTemplate")) { MarkPropDirty("MarkerTemplate"); _markerTemplate = value; OnRefChanged("MarkerTemplate", val, value, false, false, (refName, old, newValue) => { _markerTemplateRef = refName; MarkPropDirty("MarkerTemplateRef"); });}} }

/// <summary>
/// Shares the "MarkerTemplate" dirty key and the _markerTemplateRef field with MarkerTemplate, so
/// whichever of the two was set last decides the reference sent to the widget. The only difference
/// from MarkerTemplate's OnRefChanged call is the fourth argument, true here and false there.
/// </summary>
[Parameter]
public string MarkerTemplateScript { get => _markerTemplateScript; set { var val = _markerTemplateScript; if (val != value || !IsPropDirty("MarkerTemplate")) { MarkPropDirty("MarkerTemplate"); _markerTemplateScript = value; OnRefChanged("MarkerTemplate", val, value, true, false, (refName, old, newValue) => { _markerTemplateRef = refName; MarkPropDirty("MarkerTemplateRef"); });}} }



/// <summary>
/// Gets or sets the thickness of the marker edge. Default is 1.0.
/// </summary>
#region Default values
private double _markerThickness = 0;
#endregion
[Parameter]
public double MarkerThickness { get => _markerThickness; set { if (_markerThickness != value || !IsPropDirty("MarkerThickness")) { MarkPropDirty("MarkerThickness"); } _markerThickness = value;} }



/// <summary>
/// Gets the template to use for the markers. This template gets created if the MarkerTemplate was not set.
/// </summary>
#region Default values
private object _actualMarkerTemplate = default;
private string _actualMarkerTemplateRef = default;
private string _actualMarkerTemplateScript = default;
#endregion
[Parameter]
public object ActualMarkerTemplate { get => _actualMarkerTemplate; set { var val = _actualMarkerTemplate; if (val != value || !IsPropDirty("ActualMarkerTemplate")) { MarkPropDirty("ActualMarkerTemplate"); _actualMarkerTemplate = value; OnRefChanged("ActualMarkerTemplate", val, value, false, false, (refName, old, newValue) => { _actualMarkerTemplateRef = refName; MarkPropDirty("ActualMarkerTemplateRef"); });}} }

[Parameter]
public string ActualMarkerTemplateScript { get => _actualMarkerTemplateScript; set { var val = _actualMarkerTemplateScript; if (val != value || !IsPropDirty("ActualMarkerTemplate")) { MarkPropDirty("ActualMarkerTemplate"); _actualMarkerTemplateScript = value; OnRefChanged("ActualMarkerTemplate", val, value, true, false, (refName, old, newValue) => { _actualMarkerTemplateRef = refName; MarkPropDirty("ActualMarkerTemplateRef"); });}} }



/// <summary>
/// Gets or sets the brush used to fill the markers. MarkerType must be set to UserDefined.
/// </summary>
#region Default values
private string _markerBrush = default;
#endregion
[Parameter]
public string MarkerBrush { get => _markerBrush; set { if (_markerBrush != value || !IsPropDirty("MarkerBrush")) { MarkPropDirty("MarkerBrush"); } _markerBrush = value;} }



/// <summary>
/// Gets the brush used to fill the markers. Property will be null unless the MarkerBrush was set.
/// </summary>
#region Default values
private string _actualMarkerBrush = default;
#endregion
[Parameter]
public string ActualMarkerBrush { get => _actualMarkerBrush; set { if (_actualMarkerBrush != value || !IsPropDirty("ActualMarkerBrush")) { MarkPropDirty("ActualMarkerBrush"); } _actualMarkerBrush = value;} }


		/// <summary>
/// Gets or sets the brush used to outline the markers. MarkerType must be set to UserDefined.
/// </summary>
#region Default values
private string _markerOutline = default;
#endregion
[Parameter]
public string MarkerOutline { get => _markerOutline; set { if (_markerOutline != value || !IsPropDirty("MarkerOutline")) { MarkPropDirty("MarkerOutline"); } _markerOutline = value;} }



/// <summary>
/// Gets the brush used to outline the markers. Property will be null unless the MarkerOutline was set.
/// </summary>
#region Default values
private string _actualMarkerOutline = default;
#endregion
[Parameter]
public string ActualMarkerOutline { get => _actualMarkerOutline; set { if (_actualMarkerOutline != value || !IsPropDirty("ActualMarkerOutline")) { MarkPropDirty("ActualMarkerOutline"); } _actualMarkerOutline = value;} }


		/// <summary>
		/// Public constructor
		/// </summary>
		public IgbMarkerSeries() : base() { }


		/// <inherit />
		public override object FindByName(string name)
		{
			// This class owns no named children, so lookup is left to the base, and anything the
			// base does not find gives null.
			var c = base.FindByName(name);
			if (c != null)
				return c;

		return null;
		}

		/// <include file="Shared.xml" path="doc/SerializeCore/*" />
		internal override void SerializeCore(RendererSerializer ser)
		{
		// Base properties are written first. Each property below is added only while dirty, so
		// settings that were never assigned are not sent.
		base.SerializeCore(ser);

if (IsPropDirty("MarkerType")) {
    ser.AddEnumProp("markerType", _markerType);
}
if (IsPropDirty("ActualMarkerType")) {
    ser.AddEnumProp("actualMarkerType", _actualMarkerType);
}
if (IsPropDirty("IsCustomMarkerCircular")) {
    ser.AddBooleanProp("isCustomMarkerCircular", _isCustomMarkerCircular);
}
if (IsPropDirty("MarkerOutlineMode")) {
    ser.AddEnumProp("markerOutlineMode", _markerOutlineMode);
}
if (IsPropDirty("MarkerFillMode")) {
    ser.AddEnumProp("markerFillMode", _markerFillMode);
}
// Only the reference name goes to the widget; the template object and script text are never
// serialized here.
if (IsPropDirty("MarkerTemplateRef")) {
    ser.AddStringProp("markerTemplateRef", _markerTemplateRef);
}
if (IsPropDirty("MarkerThickness")) {
    ser.AddNumberProp("markerThickness", _markerThickness);
}
// ActualMarkerTemplate and ActualMarkerTemplateScript likewise share one dirty key and one
// reference field, and only that reference is sent.
if (IsPropDirty("ActualMarkerTemplateRef")) {
    ser.AddStringProp("actualMarkerTemplateRef", _actualMarkerTemplateRef);
}
if (IsPropDirty("MarkerBrush")) {
    ser.AddStringProp("markerBrush", _markerBrush);
}
if (IsPropDirty("ActualMarkerBrush")) {
    ser.AddStringProp("actualMarkerBrush", _actualMarkerBrush);
}
if (IsPropDirty("MarkerOutline")) {
    ser.AddStringProp("markerOutline", _markerOutline);
}
if (IsPropDirty("ActualMarkerOutline")) {
    ser.AddStringProp("actualMarkerOutline", _actualMarkerOutline);
}

		}
		}
		}


namespace FenvaVan.Blazor.Controls
{
		/// <summary>
		/// A strongly-typed collection of MarkerType values.
		/// </summary>
		public class IgbMarkerTypeCollection : BaseCollection<MarkerType>
		{
			/// <summary>
			/// Each collection is bound to the owning object and the name of the property that
			/// holds it.
			/// </summary>
			public IgbMarkerTypeCollection(object parent, string propertyName) : base(parent, propertyName) { }
}
}


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents Market Facilitation Index Indicator.
    /// </summary>
    public class IgbMarketFacilitationIndexIndicator : IgbItemwiseStrategyBasedIndicator
    {
        /// <inherit />
        public override string Type => "MarketFacilitationIndexIndicator";

        /// <inherit />
        protected override void EnsureModulesLoaded()
        {
            // Registers the script module once per runtime; later instances see the load request
            // and skip registration.
            if (!IgbMarketFacilitationIndexIndicatorModule.IsLoadRequested(IgBlazor))
            {
                IgbMarketFacilitationIndexIndicatorModule.Register(IgBlazor);
            }
        }
        /// <summary>
        /// Public constructor
        /// </summary>
        public IgbMarketFacilitationIndexIndicator() : base() { }


        /// <inherit />
        public override object FindByName(string name)
        {
            var c = base.FindByName(name);
            if (c != null)
                return c;

        return null;
        }

        /// <include file="Shared.xml" path="doc/SerializeCore/*" />
        internal override void SerializeCore(RendererSerializer ser)
        {
        base.SerializeCore(ser);


        }
    }
}


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents module class IgbMarketFacilitationIndexIndicatorModule.
    /// </summary>
    public class IgbMarketFacilitationIndexIndicatorModule {

        /// <include file="Shared.xml" path="doc/RegisterModel/*" />
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The module name must match the one used in MarkIsLoadRequested and IsLoadRequested
            // below. Otherwise the once-only check in EnsureModulesLoaded would never see this
            // load.
            ModuleLoader.Load(runtime, "MarketFacilitationIndexIndicatorModule");
        }

        /// <include file="Shared.xml" path="doc/MarkIsLoadRequested/*" />
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "MarketFacilitationIndexIndicatorModule");
        }

        /// <include file="Shared.xml" path="doc/IsLoadRequested/*" />
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "MarketFacilitationIndexIndicatorModule");
        }
    }
}


namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Represents module class IgbMaskInputBaseModule.
	/// </summary>
 	public class IgbMaskInputBaseModule
	{

		/// <include file="Shared.xml" path="doc/RegisterModel/*" />
		public static void Register(IFenvaVanBlazor runtime)
		{
			ModuleLoader.Load(runtime, "WebMaskInputBaseModule");
			// Flags the input base module as requested without loading it. Callers that check
			// IsLoadRequested before calling Register will then skip its Register.
			IgbInputBaseModule.MarkIsLoadRequested(runtime);
		}

		/// <include file="Shared.xml" path="doc/MarkIsLoadRequested/*" />
		public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
		{
			ModuleLoader.MarkIsLoadRequested(runtime, "WebMaskInputBaseModule");
		}

		/// <include file="Shared.xml" path="doc/IsLoadRequested/*" />
		public static bool IsLoadRequested(IFenvaVanBlazor runtime)
		{
			return ModuleLoader.IsLoadRequested(runtime, "WebMaskInputBaseModule");
		}
	}
}


namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Represents module class IgbMaskInputModule.
	/// </summary>
 	public class IgbMaskInputModule
	{

		/// <include file="Shared.xml" path="doc/RegisterModel/*" />
		public static void Register(IFenvaVanBlazor runtime)
		{
			ModuleLoader.Load(runtime, "WebMaskInputModule");
			// Flags the mask input base module as requested without running its Register. Because
			// of that, this path does not flag the input base module in turn.
			IgbMaskInputBaseModule.MarkIsLoadRequested(runtime);
		}

		/// <include file="Shared.xml" path="doc/MarkIsLoadRequested/*" />
		public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
		{
			ModuleLoader.MarkIsLoadRequested(runtime, "WebMaskInputModule");
		}

		/// <include file="Shared.xml" path="doc/IsLoadRequested/*" />
		public static bool IsLoadRequested(IFenvaVanBlazor runtime)
		{
			return ModuleLoader.IsLoadRequested(runtime, "WebMaskInputModule");
		}
	}
}


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents Mass Index indicator.
    /// </summary>
    public class IgbMassIndexIndicator : IgbStrategyBasedIndicator
    {
        /// <inherit />
        public override string Type => "MassIndexIndicator";

        /// <inherit />
        protected override void EnsureModulesLoaded()
        {
            if (!IgbMassIndexIndicatorModule.IsLoadRequested(IgBlazor))
            {
                IgbMassIndexIndicatorModule.Register(IgBlazor);
            }
        }
        /// <summary>
        /// Public constructor
        /// </summary>
        public IgbMassIndexIndicator() : base() { }


        /// <inherit />
        public override object FindByName(string name)
        {
            var c = base.FindByName(name);
            if (c != null)
                return c;

        return null;
        }

        /// <include file="Shared.xml" path="doc/SerializeCore/*" />
        internal override void SerializeCore(RendererSerializer ser)
        {
        base.SerializeCore(ser);


        }
    }
}


namespace FenvaVan.Blazor.Controls
{
    using Microsoft.JSInterop;

    /// <summary>
    /// Represents module class IgbMassIndexIndicatorModule.
    /// </summary>
    public class IgbMassIndexIndicatorModule {

        /// <include file="Shared.xml" path="doc/RegisterModel/*" />
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "MassIndexIndicatorModule");
        }

        /// <include file="Shared.xml" path="doc/MarkIsLoadRequested/*" />
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "MassIndexIndicatorModule");
        }

        /// <include file="Shared.xml" path="doc/IsLoadRequested/*" />
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "MassIndexIndicatorModule");
        }
    }
}


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents Median Price Indicator.
    /// </summary>
    public class IgbMedianPriceIndicator : IgbItemwiseStrategyBasedIndicator
    {
        /// <inherit />
        public override string Type => "MedianPriceIndicator";

        /// <inherit />
        protected override void EnsureModulesLoaded()
        {
            if (!IgbMedianPriceIndicatorModule.IsLoadRequested(IgBlazor))
            {
                IgbMedianPriceIndicatorModule.Register(IgBlazor);
            }
        }
        /// <summary>
        /// Public constructor
        /// </summary>
        public IgbMedianPriceIndicator() : base() { }


        /// <inherit />
        public override object FindByName(string name)
        {
            var c = base.FindByName(name);
            if (c != null)
                return c;

        return null;
        }

        /// <include file="Shared.xml" path="doc/SerializeCore/*" />
        internal override void SerializeCore(RendererSerializer ser)
        {
        base.SerializeCore(ser);


        }
    }
}


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents module class IgbMedianPriceIndicatorModule.
    /// </summary>
    public class IgbMedianPriceIndicatorModule {

        /// <include file="Shared.xml" path="doc/RegisterModel/*" />
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "MedianPriceIndicatorModule");
        }

        /// <include file="Shared.xml" path="doc/MarkIsLoadRequested/*" />
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "MedianPriceIndicatorModule");
        }

        /// <include file="Shared.xml" path="doc/IsLoadRequested/*" />
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "MedianPriceIndicatorModule");
        }
    }
}


namespace FenvaVan.Blazor.Controls
{
		/// <summary>
		/// Represents Money Flow Index indicator.
		/// </summary>
		public class IgbMoneyFlowIndexIndicator : IgbStrategyBasedIndicator
		{
			/// <inherit />
			public override string Type => "MoneyFlowIndexIndicator";

			/// <inherit />
			protected override void EnsureModulesLoaded()
			{
				if (!IgbMoneyFlowIndexIndicatorModule.IsLoadRequested(IgBlazor))
				{
					IgbMoneyFlowIndexIndicatorModule.Register(IgBlazor);
				}
			}
		/// <summary>
		/// Public constructor
		/// </summary>
		public IgbMoneyFlowIndexIndicator() : base() { }

		/// <summary>
		/// Gets or sets the Money Flow Index (MFI) price range;
		/// that is the look-back period used to calculate the indicator.
		/// </summary>
		#region Default values
		private int _period = 0;
		#endregion
		[Parameter]
		public int Period { get => _period; set { if (_period != value || !IsPropDirty("Period")) { MarkPropDirty("Period"); } _period = value;} }

		/// <inherit />
		public override object FindByName(string name)
		{
			var c = base.FindByName(name);
			if (c != null)
				return c;

		return null;
		}

		/// <include file="Shared.xml" path="doc/SerializeCore/*" />
		internal override void SerializeCore(RendererSerializer ser)
		{
		base.SerializeCore(ser);

// The field default is 0 until Period is assigned. An assigned 0 is still sent once, because the
// first assignment always marks the property dirty.
if (IsPropDirty("Period")) {
    ser.AddNumberProp("period", _period);
}

		}
		}
		}


namespace FenvaVan.Blazor.Controls
{
		using Microsoft.JSInterop;

		/// <summary>
		/// Represents module class IgbMoneyFlowIndexIndicatorModule.
		/// </summary>
	 	public class IgbMoneyFlowIndexIndicatorModule {

			/// <include file="Shared.xml" path="doc/RegisterModel/*" />
			public static void Register(IFenvaVanBlazor runtime)
			{
				ModuleLoader.Load(runtime, "MoneyFlowIndexIndicatorModule");
			}

			/// <include file="Shared.xml" path="doc/MarkIsLoadRequested/*" />
			public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
			{
				ModuleLoader.MarkIsLoadRequested(runtime, "MoneyFlowIndexIndicatorModule");
			}

			/// <include file="Shared.xml" path="doc/IsLoadRequested/*" />
			public static bool IsLoadRequested(IFenvaVanBlazor runtime)
			{
				return ModuleLoader.IsLoadRequested(runtime, "MoneyFlowIndexIndicatorModule");
			}
	}
}


namespace FenvaVan.Blazor.Controls
{
    /// <summary> Raised when a panel that is a part of a floating pane got dropped on a new location or within the existing floating pane.
    /// </summary>
    public class IgbMoveFloatingPaneAction : IgbPaneDragAction
    {
        /// <inherit />
        public override string Type => "WebMoveFloatingPaneAction";

        /// <inherit />
        protected override void EnsureModulesLoaded()
        {
            if (!IgbMoveFloatingPaneActionModule.IsLoadRequested(IgBlazor))
            {
                IgbMoveFloatingPaneActionModule.Register(IgBlazor);
            }
        }
        /// <summary>
        /// Public constructor
        /// </summary>
        public IgbMoveFloatingPaneAction() : base() { }

        /// <summary>  Gets or sets whether a moving operations started or ended.
        /// </summary>
        #region Default values
        private PaneDragActionType _actionType = default!;
        #endregion
        /// <summary>
        /// The attribute ties this property to the widget member named "Type". In this class, Type
        /// is already the override that returns the widget type name.
        /// </summary>
        [Parameter]
        [WCWidgetMemberName("Type")]
        public PaneDragActionType ActionType { get => _actionType; set { if (_actionType != value || !IsPropDirty("ActionType")) { MarkPropDirty("ActionType"); } _actionType = value;} }

        /// <summary>  Gets the original location.
        /// </summary>
        #region Default values
        private IgbDockManagerPoint _oldLocation = default!;
        #endregion
        /// <summary>
        /// Every assignment marks the property dirty, even with the same instance. The previous
        /// point is detached before the new one is attached, so assigning the same instance
        /// detaches and then reattaches it, and assigning null only detaches the old point.
        /// </summary>
        [Parameter]
        public IgbDockManagerPoint OldLocation { get => _oldLocation; set { MarkPropDirty("OldLocation");  if (_oldLocation != null){ DetachChild(_oldLocation); } if (value != null){ AttachChild(value); } _oldLocation = value;} }

        /// <summary>  Gets the latest location.
        /// </summary>
        #region Default values
        private IgbDockManagerPoint _newLocation = default!;
        #endregion
        [Parameter]
        public IgbDockManagerPoint NewLocation { get => _newLocation; set { MarkPropDirty("NewLocation");  if (_newLocation != null){ DetachChild(_newLocation); } if (value != null){ AttachChild(value); } _newLocation = value;} }

        /// <inherit />
        public override object FindByName(string name)
        {
            var c = base.FindByName(name);
            if (c != null)
                return c;

        return null;
        }

        /// <summary>
        /// Passes the element through ObjectToParam with the "Json" type tag and waits for the
        /// widget call to finish. SetNativeElement below makes the same call synchronously.
        /// </summary>
        public async System.Threading.Tasks.Task SetNativeElementAsync (object element) {
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }


        public void SetNativeElement (object element) {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }


        /// <include file="Shared.xml" path="doc/SerializeCore/*" />
        internal override void SerializeCore(RendererSerializer ser)
        {
        base.SerializeCore(ser);

        if (IsPropDirty("ActionType")) {
            ser.AddEnumProp("actionType", _actionType);
        }
        if (IsPropDirty("OldLocation")) {
            ser.AddSerializableProp("oldLocation", _oldLocation);
        }
        if (IsPropDirty("NewLocation")) {
            ser.AddSerializableProp("newLocation", _newLocation);
        }

        }

        /// <include file="Shared.xml" path="doc/ToEventJson/*" />
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

        // Only dirty properties go into the event arguments. The setters used in FromEventJson
        // always leave a property dirty, so values received from an event are included here.
        if (IsPropDirty("ActionType")) {
            // Sent as the enum's string name, the form StringToEnum reads back in FromEventJson.
            args["actionType"] = this.EnumToString<PaneDragActionType>(_actionType);
        }
        if (IsPropDirty("OldLocation")) {
            args["oldLocation"] = ObjectToParam(_oldLocation);
        }
        if (IsPropDirty("NewLocation")) {
            args["newLocation"] = ObjectToParam(_newLocation);
        }

        }

        /// <include file="Shared.xml" path="doc/FromEventJson/*" />
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // The assignments below run with parent notification suppressed, so values coming from
            // the widget event are stored and marked dirty without being reported to the parent.
            // The flag is cleared again at the end.
            SuppressParentNotify = true;

        if (args.ContainsKey("actionType")) {
            ActionType = this.StringToEnum<PaneDragActionType>(args["actionType"]);
        }
        if (args.ContainsKey("oldLocation")) {
            // The point rebuilt from event data goes through the OldLocation setter, so the
            // current point is detached and the new one attached.
            OldLocation = (IgbDockManagerPoint)ConvertReturnValue(args["oldLocation"], "DockManagerPoint", _marshalByValue);
        }
        if (args.ContainsKey("newLocation")) {
            NewLocation = (IgbDockManagerPoint)ConvertReturnValue(args["newLocation"], "DockManagerPoint", _marshalByValue);
        }

            SuppressParentNotify = false;
        }

        /// <summary>
        /// Passed to ConvertReturnValue when rebuilding the points from event data. It is static,
        /// so every instance shares the same value.
        /// </summary>
        private static bool _marshalByValue = true;
        }
        }


namespace FenvaVan.Blazor.Controls
{
		using Microsoft.JSInterop;

		/// <summary>
		/// Represents module class IgbMoveFloatingPaneActionModule.
		/// </summary>
	 	public class IgbMoveFloatingPaneActionModule {

			/// <include file="Shared.xml" path="doc/RegisterModel/*" />
			public static void Register(IFenvaVanBlazor runtime)
			{
				ModuleLoader.Load(runtime, "WebMoveFloatingPaneActionModule");
			}

			/// <include file="Shared.xml" path="doc/MarkIsLoadRequested/*" />
			public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
			{
				ModuleLoader.MarkIsLoadRequested(runtime, "WebMoveFloatingPaneActionModule");
			}

			/// <include file="Shared.xml" path="doc/IsLoadRequested/*" />
			public static bool IsLoadRequested(IFenvaVanBlazor runtime)
			{
				return ModuleLoader.IsLoadRequested(runtime, "WebMoveFloatingPaneActionModule");
			}
	}
}

#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Server-side model of a split container in the dock layout. Each settable property records
	/// itself as dirty. Only dirty properties are sent to the browser component or copied into
	/// event arguments.
	/// </summary>
	public class IgbSplitPane : IgbDockManagerPane
	{
		private String _id;
		private DockManagerPaneType _paneType;
		/// <summary>
		/// Sets / Gets the value of the <see cref="IgbSplitPane"/> Orientation property.
		/// </summary>
		[Parameter]
		public SplitPaneOrientation Orientation
		{
			get
			{
				return _orientation;
			}
			set
			{
				// The first assignment marks the property dirty even when the value equals the
				// current one, so an explicitly set default is still sent. Once dirty, a property
				// stays dirty, whatever values are assigned later.
				if (_orientation != value || !IsPropDirty("Orientation"))
				{
					MarkPropDirty("Orientation");
				}
				_orientation = value;
			}
		}
		private SplitPaneOrientation _orientation;
		private IgbDockManagerPaneCollection _panes;
		private double _size;
		private IgbDockManagerPoint _floatingLocation;
		private double _floatingWidth;
		private double _floatingHeight;
		private bool _floatingResizable;
		private bool _allowEmpty;
		private bool _isMaximized;
		private bool _useFixedSize;

		/// <summary>
		/// Gets or sets the specified panes to the <see cref="IgbSplitPane"/> Panes.
		/// </summary>
		public IgbSplitPane WithPanes(params IgbDockManagerPane[] panes)
		{
			// Replaces the whole child list: existing panes are removed first, so calling with no
			// arguments leaves the collection empty. Returns this pane for chaining.
			this.Panes.Clear();
			foreach(IgbDockManagerPane i in panes)
			{
				this.Panes.Add(i);
			}
			return this;
		}

		/// <summary>
		/// Type name the client uses to match this object to its browser-side counterpart.
		/// </summary>
		public override string Type
		{
			get
			{
				return "WebSplitPane";
			}
		}

		/// <summary>
		/// Ensures the module used by the current component is registered and loaded on the client.
		/// </summary>
		protected override void EnsureModulesLoaded()
		{
			// Registers the module only if no load has been requested yet for this IgBlazor, so
			// later panes skip it.
			if (!IgbSplitPaneModule.IsLoadRequested(this.IgBlazor))
				IgbSplitPaneModule.Register(this.IgBlazor);
		}

		public IgbSplitPane():base()
		{
		}

		/// <summary>
		/// Sets / gets the pane's ID. ID must be unique on the whole layout. By default, child panes are auto-assigned random IDs if not specified.
		/// </summary>
		[Parameter]
		public String Id
		{
			get
			{
				return _id;
			}
			set
			{
				if (_id != value || !IsPropDirty("Id"))
				{
					MarkPropDirty("Id");
				}
				_id = value;
			}
		}

		/// <summary>
		/// Gets/sets the pane type.This is set internally based on the type of the pane object created.
		/// </summary>
		[Parameter]
		[WCWidgetMemberName("Type")]
		public DockManagerPaneType PaneType
		{
			get
			{
				return _paneType;
			}
			set
			{
				if (_paneType != value || !IsPropDirty("PaneType"))
				{
					MarkPropDirty("PaneType");
				}
				_paneType = value;
			}
		}

		/// <summary>
		/// Gets/sets the collection of child panes
		/// </summary>
		public IgbDockManagerPaneCollection Panes
		{
			get
			{
				// Created on first read. Creating it does not by itself mark Panes dirty.
				if (_panes == null)
				{
					_panes = new IgbDockManagerPaneCollection(this, "Panes");
				}
				return _panes;
			}
			protected set
			{
				if (_panes != value || !IsPropDirty("Panes"))
				{
					MarkPropDirty("Panes");
				}
				_panes = value;
			}
		}

		/// <summary>
		/// [Optional] Gets/sets pane fraction size. This is the fraction value that determines proportional size within the parent split pane.
		/// </summary>
		[Parameter]
		public double Size
		{
			get
			{
				return _size;
			}
			set
			{
				if (_size != value || !IsPropDirty("Size"))
				{
					MarkPropDirty("Size");
				}
				_size = value;
			}
		}

		/// <summary>
		/// Gets/sets the coordinates of the floating pane location.
		/// </summary>
		[Parameter]
		public IgbDockManagerPoint FloatingLocation
		{
			get
			{
				return _floatingLocation;
			}
			set
			{
				// Unlike the value properties, this setter marks dirty on every assignment, even
				// when the same point is assigned again.
				MarkPropDirty("FloatingLocation");
				// The previous point is detached before the new one is attached, so reassigning
				// the same instance detaches and re-attaches it. Assigning null only detaches.
				if (this._floatingLocation != null)
				{
					this.DetachChild(this._floatingLocation);
				}
				if (value != null)
				{
					this.AttachChild(value);
				}
				this._floatingLocation = value;
			}
		}

		/// <summary>
		/// gets/sets the floating pane width.
		/// </summary>
		[Parameter]
		public double FloatingWidth
		{
			get
			{
				return _floatingWidth;
			}
			set
			{
				if (_floatingWidth != value || !IsPropDirty("FloatingWidth"))
				{
					MarkPropDirty("FloatingWidth");
				}
				_floatingWidth = value;
			}
		}

		/// <summary>
		/// gets/sets the floating pane height.
		/// </summary>
		[Parameter]
		public double FloatingHeight
		{
			get
			{
				return _floatingHeight;
			}
			set
			{
				if (_floatingHeight != value || !IsPropDirty("FloatingHeight"))
				{
					MarkPropDirty("FloatingHeight");
				}
				_floatingHeight = value;
			}
		}

		/// <summary>
		/// gets/sets whether the floating pane is resizable in both X and Y directions
		/// </summary>
		[Parameter]
		public bool FloatingResizable
		{
			get
			{
				return _floatingResizable;
			}
			set
			{
				if (_floatingResizable != value || !IsPropDirty("FloatingResizable"))
				{
					MarkPropDirty("FloatingResizable");
				}
				_floatingResizable = value;
			}
		}

		/// <summary>
		/// Gets/sets whether this split pane allows empty
		/// </summary>
		[Parameter]
		public bool AllowEmpty
		{
			get
			{
				return _allowEmpty;
			}
			set
			{
				if (_allowEmpty != value || !IsPropDirty("AllowEmpty"))
				{
					MarkPropDirty("AllowEmpty");
				}
				_allowEmpty = value;
			}
		}

		/// <summary>
		/// Gets/sets whether this split pane is in a maximized state.
		/// </summary>
		[Parameter]
		[Obsolete("Use the `IsMaximized` property of TabGroupPane and/or ContentPane instead.  Having isMaximized set to true on a split pane level has no real effect as split panes serve as containers only, meaning they have no actual content to be shown maximized.")]
		public bool IsMaximized
		{
			get
			{
				return _isMaximized;
			}
			set
			{
				if (_isMaximized != value || !IsPropDirty("IsMaximized"))
				{
					MarkPropDirty("IsMaximized");
				}
				_isMaximized = value;
			}
		}

		/// <summary>
		/// Sets/gets whether the pane should have a fixed size (see WebIgbSplitPane.size)
		/// </summary>
		[Parameter]
		public bool UseFixedSize
		{
			get
			{
				return _useFixedSize;
			}
			set
			{
				if (_useFixedSize != value || !IsPropDirty("UseFixedSize"))
				{
					MarkPropDirty("UseFixedSize");
				}
				_useFixedSize = value;
			}
		}

		public override object FindByName(string name)
		{
			Object fromCore = base.FindByName(name);
			// A match from the base lookup takes precedence over child panes.
			if (fromCore != null)
			{
				return fromCore;
			}
			Object fromAssoc = null;
			if (fromAssoc != null)
			{
				return fromAssoc;
			}
			// Reads _panes directly so that a lookup never creates the collection.
			if (this._panes != null && this._panes.HasName(name))
			{
				return this._panes.FindByName(name);
			}
			return null;
		}

		public async Task SetNativeElementAsync(object element)
		{
			// The element is passed as a single argument tagged "Json". This form awaits the
			// client call; SetNativeElement below uses the synchronous call.
			await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
		}

		public void SetNativeElement(object element)
		{
			InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
		}

		internal override void SerializeCore(RendererSerializer ser)
		{
			// Base properties are written first. Each property below is written only when it is
			// dirty.
			base.SerializeCore(ser);
			if (IsPropDirty("Id"))
			{
				ser.AddStringProp("id", _id);
			}
			if (IsPropDirty("PaneType"))
			{
				ser.AddEnumProp("paneType", _paneType);
			}
			if (IsPropDirty("Orientation"))
			{
				ser.AddEnumProp("orientation", _orientation);
			}
			if (IsPropDirty("Panes"))
			{
				IgbDockManagerPaneCollection __val = _panes;
				ser.AddCollectionProp("panes",  __val);
			}
			if (IsPropDirty("Size"))
			{
				ser.AddNumberProp("size", _size);
			}
			if (IsPropDirty("FloatingLocation"))
			{
				ser.AddSerializableProp("floatingLocation", _floatingLocation);
			}
			if (IsPropDirty("FloatingWidth"))
			{
				ser.AddNumberProp("floatingWidth", _floatingWidth);
			}
			if (IsPropDirty("FloatingHeight"))
			{
				ser.AddNumberProp("floatingHeight", _floatingHeight);
			}
			if (IsPropDirty("FloatingResizable"))
			{
				ser.AddBooleanProp("floatingResizable", _floatingResizable);
			}
			if (IsPropDirty("AllowEmpty"))
			{
				ser.AddBooleanProp("allowEmpty", _allowEmpty);
			}
			// IsMaximized is still sent even though it is marked obsolete for split panes.
			if (IsPropDirty("IsMaximized"))
			{
				ser.AddBooleanProp("isMaximized", _isMaximized);
			}
			if (IsPropDirty("UseFixedSize"))
			{
				ser.AddBooleanProp("useFixedSize", _useFixedSize);
			}
		}

		/// <summary>
		/// Serializes the changed properties of the object into a collection of key-value pairs.
		/// </summary>
		/// <remarks>
		/// This methods is meant to be used by the Control class that needs to serialize the changes to send back to the client.
		/// If this method is called through the constructor of the custom control, the custom control needs to call it after the base's constructor is called.
		/// </remarks>
		/// <param name="args">A string-object dictionary into which the serialized properties are copied.</param>
		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			// Values become strings in the event arguments: booleans as lowercase "true"/"false",
			// enums through EnumToString, and numbers through double.ToString.
			base.ToEventJson(control, args);
			if (IsPropDirty("Id"))
			{
				args["id"] = _id;
			}
			if (IsPropDirty("PaneType"))
			{
				args["paneType"] = EnumToString(_paneType);
			}
			if (IsPropDirty("Orientation"))
			{
				args["orientation"] = EnumToString(_orientation);
			}
			if (IsPropDirty("Panes"))
			{
				// _panes is dereferenced here, so it must exist whenever Panes is dirty.
				args["panes"] = ObjectArrayToParam(_panes.ToArray());
			}
			if (IsPropDirty("Size"))
			{
				args["size"] = _size.ToString();
			}
			if (IsPropDirty("FloatingLocation"))
			{
				args["floatingLocation"] = ObjectToParam(_floatingLocation);
			}
			if (IsPropDirty("FloatingWidth"))
			{
				args["floatingWidth"] = _floatingWidth.ToString();
			}
			if (IsPropDirty("FloatingHeight"))
			{
				args["floatingHeight"] = _floatingHeight.ToString();
			}
			if (IsPropDirty("FloatingResizable"))
			{
				args["floatingResizable"] = _floatingResizable.ToString().ToLower();
			}
			if (IsPropDirty("AllowEmpty"))
			{
				args["allowEmpty"] = _allowEmpty.ToString().ToLower();
			}
			if (IsPropDirty("IsMaximized"))
			{
				args["isMaximized"] = _isMaximized.ToString().ToLower();
			}
			if (IsPropDirty("UseFixedSize"))
			{
				args["useFixedSize"] = _useFixedSize.ToString().ToLower();
			}
		}

		/// <summary>
		/// Deserializes the object from a dictionary of serialized property values.
		/// </summary>
		/// <remarks>
		/// This methods is meant to be used by the Control class that needs to deserialize the changes received from the client.
		/// If this method is called through the constructor of the custom control, the custom control needs to call it after the base's constructor is called.
		/// </remarks>
		/// <param name="args">A dictionary of serialized property - value pairs to be used to fill the objects.</param>
		protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.FromEventJson(control, args);
			// Parent notification is suppressed while the client's values are applied, so these
			// changes are not reported upward as new edits. It is switched back on at the end.
			SuppressParentNotify = true;
			// Only keys present in args are applied. Properties whose keys are absent keep their
			// current values.
			if (args.ContainsKey("id"))
			{
				Id = ReturnToString(args["id"]);
			}
			if (args.ContainsKey("paneType"))
			{
				PaneType = StringToEnum<DockManagerPaneType>(args["paneType"]);
			}
			if (args.ContainsKey("orientation"))
			{
				Orientation = StringToEnum<SplitPaneOrientation>(args["orientation"]);
			}
			if (args.ContainsKey("panes"))
			{
				// Fill changes the collection without going through the Panes setter, so the
				// property is marked dirty explicitly.
				Panes.Fill(ReturnToObjectArray<IgbDockManagerPane>(args["panes"]));
				MarkPropDirty("Panes");
			}
			if (args.ContainsKey("size"))
			{
				Size = ReturnToDouble(args["size"]);
			}
			if (args.ContainsKey("floatingLocation"))
			{
				// Assigning through the setter detaches any previous floating location and
				// attaches the converted point.
				FloatingLocation = (IgbDockManagerPoint)ConvertReturnValue(args["floatingLocation"], "DockManagerPoint", true);
			}
			if (args.ContainsKey("floatingWidth"))
			{
				FloatingWidth = ReturnToDouble(args["floatingWidth"]);
			}
			if (args.ContainsKey("floatingHeight"))
			{
				FloatingHeight = ReturnToDouble(args["floatingHeight"]);
			}
			if (args.ContainsKey("floatingResizable"))
			{
				FloatingResizable = ReturnToBoolean(args["floatingResizable"]);
			}
			if (args.ContainsKey("allowEmpty"))
			{
				AllowEmpty = ReturnToBoolean(args["allowEmpty"]);
			}
			if (args.ContainsKey("isMaximized"))
			{
				IsMaximized = ReturnToBoolean(args["isMaximized"]);
			}
			if (args.ContainsKey("useFixedSize"))
			{
				UseFixedSize = ReturnToBoolean(args["useFixedSize"]);
			}
			SuppressParentNotify = false;
		}

		private static bool _marshalByValue = true;
	}
}

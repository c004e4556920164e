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
	/// Server-side model of a tab group. It holds content panes only and tracks dirty properties
	/// the same way split panes do.
	/// </summary>
	public class IgbTabGroupPane : IgbDockManagerPane
	{
		private String _id;
		private DockManagerPaneType _paneType;
		private IgbContentPaneCollection _panes;
		private double _size;
		private double _selectedIndex;
		private bool _allowEmpty;
		private bool _isMaximized;

		/// <summary>
		/// Gets or sets the specified panes to the <see cref="IgbTabGroupPane"/> Panes.
		/// </summary>
		public IgbTabGroupPane WithPanes(params IgbContentPane[] panes)
		{
			// Replaces all tabs. With no arguments, the group is left with no panes. Returns this
			// pane for chaining.
			this.Panes.Clear();
			foreach(IgbContentPane i in panes)
			{
				this.Panes.Add(i);
			}
			return this;
		}

		public override string Type
		{
			get
			{
				return "WebTabGroupPane";
			}
		}

		/// <summary>
		/// Ensures the module used by the current component is registered and loaded on the client.
		/// </summary>
		protected override void EnsureModulesLoaded()
		{
			if (!IgbTabGroupPaneModule.IsLoadRequested(this.IgBlazor))
				IgbTabGroupPaneModule.Register(this.IgBlazor);
		}

		public IgbTabGroupPane():base()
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
				// The first assignment marks the property dirty even if the value is unchanged, so
				// an explicitly set default is still sent.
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
		public IgbContentPaneCollection Panes
		{
			get
			{
				// Created on first read. Creating it does not by itself mark Panes dirty.
				if (_panes == null)
				{
					_panes = new IgbContentPaneCollection(this, "Panes");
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
		/// Gets/sets the selected index.
		/// </summary>
		[Parameter]
		public double SelectedIndex
		{
			get
			{
				return _selectedIndex;
			}
			set
			{
				// SelectedIndex is a double and is sent as a number. For example, 2 goes into the
				// event arguments as "2".
				if (_selectedIndex != value || !IsPropDirty("SelectedIndex"))
				{
					MarkPropDirty("SelectedIndex");
				}
				_selectedIndex = value;
			}
		}

		/// <summary>
		/// Gets/sets whether this tab group pane allows empty.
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
		/// Gets/sets whether this tab group pane is in a maximized state.
		/// </summary>
		[Parameter]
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

		public override object FindByName(string name)
		{
			Object fromCore = base.FindByName(name);
			if (fromCore != null)
			{
				return fromCore;
			}
			Object fromAssoc = null;
			if (fromAssoc != null)
			{
				return fromAssoc;
			}
			// Base matches win. _panes is read directly so that a lookup never creates the
			// collection.
			if (this._panes != null && this._panes.HasName(name))
			{
				return this._panes.FindByName(name);
			}
			return null;
		}

		public async Task SetNativeElementAsync(object element)
		{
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
			if (IsPropDirty("Panes"))
			{
				IgbContentPaneCollection __val = _panes;
				ser.AddCollectionProp("panes",  __val);
			}
			if (IsPropDirty("Size"))
			{
				ser.AddNumberProp("size", _size);
			}
			if (IsPropDirty("SelectedIndex"))
			{
				ser.AddNumberProp("selectedIndex", _selectedIndex);
			}
			if (IsPropDirty("AllowEmpty"))
			{
				ser.AddBooleanProp("allowEmpty", _allowEmpty);
			}
			if (IsPropDirty("IsMaximized"))
			{
				ser.AddBooleanProp("isMaximized", _isMaximized);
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
			base.ToEventJson(control, args);
			if (IsPropDirty("Id"))
			{
				args["id"] = _id;
			}
			if (IsPropDirty("PaneType"))
			{
				args["paneType"] = EnumToString(_paneType);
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
			if (IsPropDirty("SelectedIndex"))
			{
				args["selectedIndex"] = _selectedIndex.ToString();
			}
			if (IsPropDirty("AllowEmpty"))
			{
				args["allowEmpty"] = _allowEmpty.ToString().ToLower();
			}
			if (IsPropDirty("IsMaximized"))
			{
				args["isMaximized"] = _isMaximized.ToString().ToLower();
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
			// Parent notification is off while the client's values are applied. Only keys present
			// in args change anything.
			SuppressParentNotify = true;
			if (args.ContainsKey("id"))
			{
				Id = ReturnToString(args["id"]);
			}
			if (args.ContainsKey("paneType"))
			{
				PaneType = StringToEnum<DockManagerPaneType>(args["paneType"]);
			}
			if (args.ContainsKey("panes"))
			{
				// Fill bypasses the Panes setter, so the property is marked dirty explicitly.
				Panes.Fill(ReturnToObjectArray<IgbContentPane>(args["panes"]));
				MarkPropDirty("Panes");
			}
			if (args.ContainsKey("size"))
			{
				Size = ReturnToDouble(args["size"]);
			}
			if (args.ContainsKey("selectedIndex"))
			{
				SelectedIndex = ReturnToDouble(args["selectedIndex"]);
			}
			if (args.ContainsKey("allowEmpty"))
			{
				AllowEmpty = ReturnToBoolean(args["allowEmpty"]);
			}
			if (args.ContainsKey("isMaximized"))
			{
				IsMaximized = ReturnToBoolean(args["isMaximized"]);
			}
			SuppressParentNotify = false;
		}

		private static bool _marshalByValue = true;
	}
}

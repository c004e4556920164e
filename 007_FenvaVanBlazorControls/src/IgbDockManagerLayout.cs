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
	/// Top-level layout description: one root split pane plus a collection of floating split panes.
	/// </summary>
	public class IgbDockManagerLayout : BaseRendererElement
	{
		private IgbSplitPane _rootPane;
		private IgbSplitPaneCollection _floatingPanes;

		/// <summary>
		/// Gets or sets the specified panes to the <see cref="IgbDockManagerLayout"/> FloatingPanes.
		/// </summary>
		public IgbDockManagerLayout WithFloatingPanes(params IgbSplitPane[] panes)
		{
			// Replaces all floating panes. With no arguments, none are left. Returns this layout
			// for chaining.
			this.FloatingPanes.Clear();
			foreach(IgbSplitPane i in panes)
			{
				this.FloatingPanes.Add(i);
			}
			return this;
		}

		public override string Type
		{
			get
			{
				return "WebDockManagerLayout";
			}
		}

		/// <summary>
		/// Ensures the module used by the current component is registered and loaded on the client.
		/// </summary>
		protected override void EnsureModulesLoaded()
		{
			if (!IgbDockManagerLayoutModule.IsLoadRequested(this.IgBlazor))
				IgbDockManagerLayoutModule.Register(this.IgBlazor);
		}

		public IgbDockManagerLayout():base()
		{
		}


		/// <summary>
		/// Sets/gets the IgbSplitPane that defines the layout of the panes.
		/// </summary>
		[Parameter]
		public IgbSplitPane RootPane
		{
			get
			{
				return _rootPane;
			}
			set
			{
				// Marks dirty on every assignment, even with the same pane. The old root is
				// detached before the new one is attached. Assigning null only detaches.
				MarkPropDirty("RootPane");
				if (this._rootPane != null)
				{
					this.DetachChild(this._rootPane);
				}
				if (value != null)
				{
					this.AttachChild(value);
				}
				this._rootPane = value;
			}
		}

		/// <summary>
		/// Gets/sets the 'floating' panes in the layout
		/// </summary>
		public IgbSplitPaneCollection FloatingPanes
		{
			get
			{
				if (_floatingPanes == null)
				{
					_floatingPanes = new IgbSplitPaneCollection(this, "FloatingPanes");
				}
				return _floatingPanes;
			}
			protected set
			{
				if (_floatingPanes != value || !IsPropDirty("FloatingPanes"))
				{
					MarkPropDirty("FloatingPanes");
				}
				_floatingPanes = value;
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
			if (this._rootPane != null)
			{
				fromAssoc = this._rootPane.FindByName(name);
			}
			if (fromAssoc != null)
			{
				return fromAssoc;
			}
			// After the base and root pane lookups, the floating panes are searched. _floatingPanes is read
			// directly so that a lookup never creates the collection.
			if (this._floatingPanes != null && this._floatingPanes.HasName(name))
			{
				return this._floatingPanes.FindByName(name);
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
			base.SerializeCore(ser);
			if (IsPropDirty("RootPane"))
			{
				ser.AddSerializableProp("rootPane", _rootPane);
			}
			if (IsPropDirty("FloatingPanes"))
			{
				IgbSplitPaneCollection __val = _floatingPanes;
				ser.AddCollectionProp("floatingPanes",  __val);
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
			// Name is added to the event arguments here but is not written by SerializeCore. Its
			// backing field comes from the base class.
			if (IsPropDirty("Name"))
			{
				args["name"] = _name;
			}
			if (IsPropDirty("RootPane"))
			{
				args["rootPane"] = ObjectToParam(_rootPane);
			}
			if (IsPropDirty("FloatingPanes"))
			{
				// _floatingPanes is dereferenced here, so it must exist whenever FloatingPanes is
				// dirty.
				args["floatingPanes"] = ObjectArrayToParam(_floatingPanes.ToArray());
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
			// Parent notification is off while the client's values are applied and is turned back
			// on at the end.
			SuppressParentNotify = true;
			if (args.ContainsKey("name"))
			{
				Name = ReturnToString(args["name"]);
			}
			if (args.ContainsKey("rootPane"))
			{
				// Going through the RootPane setter detaches the old root and attaches the
				// converted pane.
				RootPane = (IgbSplitPane)ConvertReturnValue(args["rootPane"], "SplitPane", true);
			}
			if (args.ContainsKey("floatingPanes"))
			{
				// Fill bypasses the FloatingPanes setter, so the property is marked dirty
				// explicitly.
				FloatingPanes.Fill(ReturnToObjectArray<IgbSplitPane>(args["floatingPanes"]));
				MarkPropDirty("FloatingPanes");
			}
			SuppressParentNotify = false;
		}

		private static bool _marshalByValue = true;
	}
}

using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
namespace FenvaVan.Blazor.Controls
{
	public class IgbGeographicScatterAreaSeries : IgbGeographicXYTriangulatingSeries
	{
		private string _colorMemberPath;
		[Parameter]
		public string ColorMemberPath
		{
			get
			{
				return _colorMemberPath;
			}

			set
			{
				// Marks dirty when the value changes or is not yet dirty, so a first assignment
				// equal to the default is still sent. The value is stored either way.
				if (this._colorMemberPath != value || !this.IsPropDirty("ColorMemberPath"))
				{
					this.MarkPropDirty("ColorMemberPath");
				}
				this._colorMemberPath = value;
			}
		}

		private IgbColorScale _colorScale;
		[Parameter]
		public IgbColorScale ColorScale
		{
			get
			{
				return _colorScale;
			}

			set
			{
				// Always marks dirty, even when the same instance is assigned again. The old scale
				// is detached before the new one is attached, so this property keeps at most one
				// child scale. Assigning null only detaches.
				this.MarkPropDirty("ColorScale");
				if (this._colorScale != null)
				{
					DetachChild(_colorScale);
				}
				if (value != null)
				{
					AttachChild((BaseRendererElement)value);
				}
				this._colorScale = value;
			}
		}

		private IgbColorScale _actualColorScale;
		[Parameter]
		public IgbColorScale ActualColorScale
		{
			get
			{
				return _actualColorScale;
			}

			set
			{
				// Follows the same dirty and attach rules as ColorScale.
				this.MarkPropDirty("ActualColorScale");
				if (this._actualColorScale != null)
				{
					DetachChild(_actualColorScale);
				}
				if (value != null)
				{
					AttachChild((BaseRendererElement)value);
				}
				this._actualColorScale = value;
			}
		}

		public override string Type
		{
			get
			{
				return "GeographicScatterAreaSeries";
			}
		}

		protected override void EnsureModulesLoaded()
		{
			// Skips registration when the module has already been requested for this runtime.
			if (!IgbGeographicScatterAreaSeriesModule.IsLoadRequested(this.IgBlazor))
			{
				IgbGeographicScatterAreaSeriesModule.Register(this.IgBlazor);
			}
		}

		public IgbGeographicScatterAreaSeries() : base()
		{
		}

		/// <summary>
		/// Finds a child by name or ref name.
		/// </summary>
		/// <param name="name">The name of the child to find.</param>
		public override object FindByName(string name)
		{
			var baseFind = base.FindByName(name);
			if (baseFind != null)
			{
				return baseFind;
			}
			return null;
		}

		/// <summary>
		/// Runs updateActualColorScale on the browser-side control with no arguments.
		/// </summary>
		public async System.Threading.Tasks.Task UpdateActualColorScaleAsync()
		{
			await this.InvokeMethod("updateActualColorScale", new object[] { }, new string[] { }, null);
		}
		/// <summary>
		/// synchronous version of UpdateActualColorScaleAsync()
		/// </summary>
		public void UpdateActualColorScale()
		{
			this.InvokeMethodSync("updateActualColorScale", new object[] { }, new string[] { }, null);
		}

		private string _triangulationStatusChangedRef;
		private string _triangulationStatusChangedScript;
		[Parameter]
		public string TriangulationStatusChangedScript
		{
			get
			{
				return _triangulationStatusChangedScript;
			}

			set
			{
				// A script handler and a .NET handler share the "TriangulationStatusChanged" ref,
				// so the last one set decides triangulationStatusChangedRef.
				this.OnRefChanged("TriangulationStatusChanged", null, value, true, false, (String refName, Object oldValue, Object newValue) =>
				{
					this._triangulationStatusChangedRef = refName;
					this.MarkPropDirty("TriangulationStatusChangedRef");
				});
			}
		}
		private EventCallback<IgbTriangulationStatusEventArgs>? _triangulationStatusChanged;
		[Parameter]
		public EventCallback<IgbTriangulationStatusEventArgs> TriangulationStatusChanged
		{
			get
			{
				// Returns Empty rather than a default value when no handler is held.
				if (!this._triangulationStatusChanged.HasValue) { return EventCallback<IgbTriangulationStatusEventArgs>.Empty; }
				return this._triangulationStatusChanged.Value;
			}

			set
			{
				// Assigning Empty clears both the handler and the ref. Any other callback is
				// registered only when it differs from the held one, so re-rendering with the same
				// callback sends nothing new.
				if (!value.Equals(EventCallback<IgbTriangulationStatusEventArgs>.Empty))
				{
					if (!BaseRendererElement.CompareEventCallbacks<EventCallback<IgbTriangulationStatusEventArgs>?>(value, this._triangulationStatusChanged, ref this.eventCallbacksCache))
					{
						this._triangulationStatusChanged = value;
						this.SetHandler<IgbTriangulationStatusEventArgs>(this.Name, "TriangulationStatusChanged", value, args => { });
						// A .NET handler is sent as the fixed "event:::" ref rather than as a
						// script function name.
						this.OnRefChanged("TriangulationStatusChanged", null, "event:::TriangulationStatusChanged", true, false, (String refName, Object oldValue, Object newValue) =>
						{
							this._triangulationStatusChangedRef = refName;
							this.MarkPropDirty("TriangulationStatusChangedRef");
						});
					}
				}
				else
				{
					this._triangulationStatusChanged = null;
					this.SetHandler<IgbTriangulationStatusEventArgs>(this.Name, "TriangulationStatusChanged", null, null);
					this.OnRefChanged("TriangulationStatusChanged", null, null, true, false, (String refName, Object oldValue, Object newValue) =>
					{
						this._triangulationStatusChangedRef = null;
						this.MarkPropDirty("TriangulationStatusChangedRef");
					});
				}
			}
		}

		internal override void SerializeCore(RendererSerializer ser)
		{
			// Base settings are written first. After that, only settings marked dirty are written,
			// each under its camelCase key.
			base.SerializeCore(ser);
			if (IsPropDirty("ColorMemberPath"))
			{
				ser.AddStringProp("colorMemberPath", this._colorMemberPath);
			}
			if (IsPropDirty("ColorScale"))
			{
				ser.AddSerializableProp("colorScale", this._colorScale);
			}
			if (IsPropDirty("ActualColorScale"))
			{
				ser.AddSerializableProp("actualColorScale", this._actualColorScale);
			}
			if(IsPropDirty("TriangulationStatusChangedRef")) { ser.AddStringProp("triangulationStatusChangedRef", _triangulationStatusChangedRef); }
		}

	}
}

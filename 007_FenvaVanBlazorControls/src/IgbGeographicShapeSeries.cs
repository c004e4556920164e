using System;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// This map series draws shapes with fill, stroke and opacity, plus optional markers. Shapes
	/// can also be styled per shape through a selector, a script or the StyleShape event.
	/// </summary>
	public class IgbGeographicShapeSeries : IgbGeographicShapeSeriesBase
	{
		private string _shapeStyleSelectorRef;
		private object _shapeStyleSelector;
		private string _shapeStyleSelectorScript;
		[Parameter]
		public object ShapeStyleSelector
		{
			get
			{
				return _shapeStyleSelector;
			}

			set
			{
				object oldValue = this._shapeStyleSelector;
				// Unlike the plain settings, the value and its ref change only when the value
				// differs or is not yet dirty. ShapeStyleSelector and ShapeStyleSelectorScript
				// share one dirty key and one ref field, so the later assignment decides
				// shapeStyleSelectorRef.
				if (oldValue != value || !this.IsPropDirty("ShapeStyleSelector"))
				{
	 				this.MarkPropDirty("ShapeStyleSelector");
					this._shapeStyleSelector = value;
					this.OnRefChanged("ShapeStyleSelector", oldValue, value, false, false, (String refName, Object old, Object newValue) =>
					{
						this._shapeStyleSelectorRef = refName;
						this.MarkPropDirty("ShapeStyleSelectorRef");
					});
				}
			}
		}
		[Parameter]
		public string ShapeStyleSelectorScript
		{
			get
			{
				return _shapeStyleSelectorScript;
			}

			set
			{
				string oldValue = this._shapeStyleSelectorScript;
				// Checks the shared "ShapeStyleSelector" key, so an unchanged script is not
				// re-sent once that key is already dirty.
				if (oldValue != value || !this.IsPropDirty("ShapeStyleSelector"))
				{
					this.MarkPropDirty("ShapeStyleSelector");
					// The script form passes true as the fourth argument, where the object form
					// passes false.
					this.OnRefChanged("ShapeStyleSelector", oldValue, value, true, false, (String refName, Object old, Object newValue) =>
					{
						this._shapeStyleSelectorRef = refName;
						this.MarkPropDirty("ShapeStyleSelectorRef");
					});
				}
			}
		}

		private string _shapeFill;
		[Parameter]
		public string ShapeFill
		{
			get
			{
				return _shapeFill;
			}

			set
			{
				// Marks dirty on change or when not yet dirty, so the first assignment is sent
				// even if it equals the default. The value is stored either way, and the plain
				// settings below follow the same rule.
				if (this._shapeFill != value || !this.IsPropDirty("ShapeFill"))
				{
					this.MarkPropDirty("ShapeFill");
				}
				this._shapeFill = value;
			}
		}
		private string _shapeStroke;
		[Parameter]
		public string ShapeStroke
		{
			get
			{
				return _shapeStroke;
			}

			set
			{
				if (this._shapeStroke != value || !this.IsPropDirty("ShapeStroke"))
				{
					this.MarkPropDirty("ShapeStroke");
				}
				this._shapeStroke = value;
			}
		}
		private double _shapeStrokeThickness;
		[Parameter]
		public double ShapeStrokeThickness
		{
			get
			{
				return _shapeStrokeThickness;
			}

			set
			{
				// For double settings, assigning NaN always marks dirty, because NaN never
				// compares equal to itself.
				if (this._shapeStrokeThickness != value || !this.IsPropDirty("ShapeStrokeThickness"))
				{
					this.MarkPropDirty("ShapeStrokeThickness");
				}
				this._shapeStrokeThickness = value;
			}
		}
		private double _shapeOpacity;
		[Parameter]
		public double ShapeOpacity
		{
			get
			{
				return _shapeOpacity;
			}

			set
			{
				if (this._shapeOpacity != value || !this.IsPropDirty("ShapeOpacity"))
				{
					this.MarkPropDirty("ShapeOpacity");
				}
				this._shapeOpacity = value;
			}
		}

		private MarkerType _markerType;
		[Parameter]
		public MarkerType MarkerType
		{
			get
			{
				return _markerType;
			}

			set
			{
				if (this._markerType != value || !this.IsPropDirty("MarkerType"))
				{
					this.MarkPropDirty("MarkerType");
				}
				this._markerType = value;
			}
		}
		private MarkerOutlineMode _markerOutlineMode;
		[Parameter]
		public MarkerOutlineMode MarkerOutlineMode
		{
			get
			{
				return _markerOutlineMode;
			}

			set
			{
				if (this._markerOutlineMode != value || !this.IsPropDirty("MarkerOutlineMode"))
				{
					this.MarkPropDirty("MarkerOutlineMode");
				}
				this._markerOutlineMode = value;
			}
		}
		private MarkerFillMode _markerFillMode;
		[Parameter]
		public MarkerFillMode MarkerFillMode
		{
			get
			{
				return _markerFillMode;
			}

			set
			{
				if (this._markerFillMode != value || !this.IsPropDirty("MarkerFillMode"))
				{
					this.MarkPropDirty("MarkerFillMode");
				}
				this._markerFillMode = value;
			}
		}

		private string _markerTemplateRef;
		private object _markerTemplate;
		private string _markerTemplateScript;
		[Parameter]
		public object MarkerTemplate
		{
			get
			{
				return _markerTemplate;
			}

			set
			{
				object oldValue = this._markerTemplate;
				// This follows the same rule as ShapeStyleSelector. MarkerTemplate and
				// MarkerTemplateScript share the "MarkerTemplate" dirty key and the
				// markerTemplateRef field, so the later assignment wins.
				if (oldValue != value || !this.IsPropDirty("MarkerTemplate"))
				{
	 				this.MarkPropDirty("MarkerTemplate");
					this._markerTemplate = value;
					this.OnRefChanged("MarkerTemplate", oldValue, value, false, false, (String refName, Object old, Object newValue) =>
					{
						this._markerTemplateRef = refName;
						this.MarkPropDirty("MarkerTemplateRef");
					});
				}
			}
		}
		[Parameter]
		public string MarkerTemplateScript
		{
			get
			{
				return _markerTemplateScript;
			}

			set
			{
				string oldValue = this._markerTemplateScript;
				if (oldValue != value || !this.IsPropDirty("MarkerTemplate"))
				{
					this.MarkPropDirty("MarkerTemplate");
					this.OnRefChanged("MarkerTemplate", oldValue, value, true, false, (String refName, Object old, Object newValue) =>
					{
						this._markerTemplateRef = refName;
						this.MarkPropDirty("MarkerTemplateRef");
					});
				}
			}
		}
		private string _markerBrush;
		[Parameter]
		public string MarkerBrush
		{
			get
			{
				return _markerBrush;
			}

			set
			{
				if (this._markerBrush != value || !this.IsPropDirty("MarkerBrush"))
				{
					this.MarkPropDirty("MarkerBrush");
				}
				this._markerBrush = value;
			}
		}
		private string _markerOutline;
		[Parameter]
		public string MarkerOutline
		{
			get
			{
				return _markerOutline;
			}

			set
			{
				if (this._markerOutline != value || !this.IsPropDirty("MarkerOutline"))
				{
					this.MarkPropDirty("MarkerOutline");
				}
				this._markerOutline = value;
			}
		}
		private double _markerThickness;
		[Parameter]
		public double MarkerThickness
		{
			get
			{
				return _markerThickness;
			}

			set
			{
				if (this._markerThickness != value || !this.IsPropDirty("MarkerThickness"))
				{
					this.MarkPropDirty("MarkerThickness");
				}
				this._markerThickness = value;
			}
		}
		private CollisionAvoidanceType _markerCollisionAvoidance;
		[Parameter]
		public CollisionAvoidanceType MarkerCollisionAvoidance
		{
			get
			{
				return _markerCollisionAvoidance;
			}

			set
			{
				if (this._markerCollisionAvoidance != value || !this.IsPropDirty("MarkerCollisionAvoidance"))
				{
					this.MarkPropDirty("MarkerCollisionAvoidance");
				}
				this._markerCollisionAvoidance = value;
			}
		}

		private string _actualMarkerTemplateRef;
		private object _actualMarkerTemplate;
		private string _actualMarkerTemplateScript;
		[Parameter]
		public object ActualMarkerTemplate
		{
			get
			{
				return _actualMarkerTemplate;
			}

			set
			{
				object oldValue = this._actualMarkerTemplate;
				// ActualMarkerTemplate and its script form share a dirty key and a ref field in
				// the same way.
				if (oldValue != value || !this.IsPropDirty("ActualMarkerTemplate"))
				{
	 				this.MarkPropDirty("ActualMarkerTemplate");
					this._actualMarkerTemplate = value;
					this.OnRefChanged("ActualMarkerTemplate", oldValue, value, false, false, (String refName, Object old, Object newValue) =>
					{
						this._actualMarkerTemplateRef = refName;
						this.MarkPropDirty("ActualMarkerTemplateRef");
					});
				}
			}
		}
		[Parameter]
		public string ActualMarkerTemplateScript
		{
			get
			{
				return _actualMarkerTemplateScript;
			}

			set
			{
				string oldValue = this._actualMarkerTemplateScript;
				if (oldValue != value || !this.IsPropDirty("ActualMarkerTemplate"))
				{
					this.MarkPropDirty("ActualMarkerTemplate");
					this.OnRefChanged("ActualMarkerTemplate", oldValue, value, true, false, (String refName, Object old, Object newValue) =>
					{
						this._actualMarkerTemplateRef = refName;
						this.MarkPropDirty("ActualMarkerTemplateRef");
					});
				}
			}
		}
		private string _actualMarkerBrush;
		[Parameter]
		public string ActualMarkerBrush
		{
			get
			{
				return _actualMarkerBrush;
			}

			set
			{
				if (this._actualMarkerBrush != value || !this.IsPropDirty("ActualMarkerBrush"))
				{
					this.MarkPropDirty("ActualMarkerBrush");
				}
				this._actualMarkerBrush = value;
			}
		}
		private string _actualMarkerOutline;
		[Parameter]
		public string ActualMarkerOutline
		{
			get
			{
				return _actualMarkerOutline;
			}

			set
			{
				if (this._actualMarkerOutline != value || !this.IsPropDirty("ActualMarkerOutline"))
				{
					this.MarkPropDirty("ActualMarkerOutline");
				}
				this._actualMarkerOutline = value;
			}
		}

		public override string Type
		{
			get
			{
				return "GeographicShapeSeries";
			}
		}

		protected override void EnsureModulesLoaded()
		{
			// Skips registration when the shape module has already been requested for this
			// runtime.
			if (!IgbGeographicShapeSeriesModule.IsLoadRequested(this.IgBlazor))
			{
				IgbGeographicShapeSeriesModule.Register(this.IgBlazor);
			}
		}

		public IgbGeographicShapeSeries() : base()
		{
		}

		/// <summary>
		/// Finds a child by name or ref name.
		/// </summary>
		/// <param name="name">The name of the child to find.</param>
		public override object FindByName(string name)
		{
			// Lookup goes only to the base series, because this class holds no named children.
			var baseFind = base.FindByName(name);
			if (baseFind != null)
			{
				return baseFind;
			}
			return null;
		}

		private string _styleShapeRef;
		private string _styleShapeScript;
		[Parameter]
		public string StyleShapeScript
		{
			get
			{
				return _styleShapeScript;
			}

			set
			{
				// Shares the "StyleShape" ref with the StyleShape event, so the last one set
				// decides styleShapeRef.
				this.OnRefChanged("StyleShape", null, value, true, false, (String refName, Object oldValue, Object newValue) =>
				{
					this._styleShapeRef = refName;
					this.MarkPropDirty("StyleShapeRef");
				});
			}
		}
		private EventCallback<IgbStyleShapeEventArgs>? _styleShape;
		[Parameter]
		public EventCallback<IgbStyleShapeEventArgs> StyleShape
		{
			get
			{
				// Returns Empty when no handler is held.
				if (!this._styleShape.HasValue) { return EventCallback<IgbStyleShapeEventArgs>.Empty; }
				return this._styleShape.Value;
			}

			set
			{
				// Empty removes the handler and clears the ref. Any other callback is registered
				// only when it differs from the held one, so repeated renders with the same
				// callback do not re-send the ref.
				if (!value.Equals(EventCallback<IgbStyleShapeEventArgs>.Empty))
				{
					if (!BaseRendererElement.CompareEventCallbacks<EventCallback<IgbStyleShapeEventArgs>?>(value, this._styleShape, ref this.eventCallbacksCache))
					{
						this._styleShape = value;
						this.SetHandler<IgbStyleShapeEventArgs>(this.Name, "StyleShape", value, args => { });
						// A .NET handler is sent as the fixed "event:::StyleShape" ref rather than
						// as a script name.
						this.OnRefChanged("StyleShape", null, "event:::StyleShape", true, false, (String refName, Object oldValue, Object newValue) =>
						{
							this._styleShapeRef = refName;
							this.MarkPropDirty("StyleShapeRef");
						});
					}
				}
				else
				{
					this._styleShape = null;
					this.SetHandler<IgbStyleShapeEventArgs>(this.Name, "StyleShape", null, null);
					this.OnRefChanged("StyleShape", null, null, true, false, (String refName, Object oldValue, Object newValue) =>
					{
						this._styleShapeRef = null;
						this.MarkPropDirty("StyleShapeRef");
					});
				}
			}
		}

		internal override void SerializeCore(RendererSerializer ser)
		{
			// Base settings are written first, then each dirty setting under its camelCase key.
			// Selector and template settings are sent only as their ref names, never as the object
			// values.
			base.SerializeCore(ser);
			if(IsPropDirty("ShapeStyleSelectorRef")) { ser.AddStringProp("shapeStyleSelectorRef", _shapeStyleSelectorRef); }
			if (IsPropDirty("ShapeFill"))
			{
				ser.AddStringProp("shapeFill", this._shapeFill);
			}
			if (IsPropDirty("ShapeStroke"))
			{
				ser.AddStringProp("shapeStroke", this._shapeStroke);
			}
			if (IsPropDirty("ShapeStrokeThickness"))
			{
				// Numbers pass through unchanged with no range applied here. An opacity outside 0
				// to 1 or a negative thickness reaches the browser as given.
				ser.AddNumberProp("shapeStrokeThickness", this._shapeStrokeThickness);
			}
			if (IsPropDirty("ShapeOpacity"))
			{
				ser.AddNumberProp("shapeOpacity", this._shapeOpacity);
			}
			if(IsPropDirty("StyleShapeRef")) { ser.AddStringProp("styleShapeRef", _styleShapeRef); }
			if (IsPropDirty("MarkerType"))
			{
				ser.AddEnumProp("markerType", this._markerType);
			}
			if (IsPropDirty("MarkerOutlineMode"))
			{
				ser.AddEnumProp("markerOutlineMode", this._markerOutlineMode);
			}
			if (IsPropDirty("MarkerFillMode"))
			{
				ser.AddEnumProp("markerFillMode", this._markerFillMode);
			}
			if(IsPropDirty("MarkerTemplateRef")) { ser.AddStringProp("markerTemplateRef", _markerTemplateRef); }
			if (IsPropDirty("MarkerBrush"))
			{
				ser.AddStringProp("markerBrush", this._markerBrush);
			}
			if (IsPropDirty("MarkerOutline"))
			{
				ser.AddStringProp("markerOutline", this._markerOutline);
			}
			if (IsPropDirty("MarkerThickness"))
			{
				ser.AddNumberProp("markerThickness", this._markerThickness);
			}
			if (IsPropDirty("MarkerCollisionAvoidance"))
			{
				ser.AddEnumProp("markerCollisionAvoidance", this._markerCollisionAvoidance);
			}
			if(IsPropDirty("ActualMarkerTemplateRef")) { ser.AddStringProp("actualMarkerTemplateRef", _actualMarkerTemplateRef); }
			if (IsPropDirty("ActualMarkerBrush"))
			{
				ser.AddStringProp("actualMarkerBrush", this._actualMarkerBrush);
			}
			if (IsPropDirty("ActualMarkerOutline"))
			{
				ser.AddStringProp("actualMarkerOutline", this._actualMarkerOutline);
			}
			if(IsPropDirty("StyleShapeRef")) { ser.AddStringProp("styleShapeRef", _styleShapeRef); }
		}

	}
}

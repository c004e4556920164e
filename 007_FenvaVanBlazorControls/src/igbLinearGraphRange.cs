using System;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// One band on a linear gauge or bullet graph, kept in the parent's ContentRanges list.
	/// </summary>
	public class IgbLinearGraphRange : BaseRendererElement, IDisposable
	{
		private String _brush;
		private String _outline;
		private double _startValue;
		private double _endValue;
		private double _innerStartExtent;
		private double _innerEndExtent;
		private double _outerStartExtent;
		private double _outerEndExtent;
		private double _strokeThickness;

		[Parameter]
		public String Brush
		{
			get => _brush;
			set {
				// Any assignment marks the property dirty unless it already is, so a value equal
				// to the field default still reaches the renderer; repeating the same value while
				// dirty does nothing.
				if (_brush != value || !IsPropDirty("Brush"))
				{
					MarkPropDirty("Brush");
				}
				_brush = value;
			}
		}

		[Parameter]
		public String Outline
		{
			get => _outline;
			set {
				if (_outline != value || !IsPropDirty("Outline"))
				{
					MarkPropDirty("Outline");
				}
				_outline = value;
			}
		}

		[Parameter]
		public double StartValue
		{
			get => _startValue;
			set {
				if (_startValue != value || !IsPropDirty("StartValue"))
				{
					MarkPropDirty("StartValue");
				}
				_startValue = value;
			}
		}

		[Parameter]
		public double EndValue
		{
			get => _endValue;
			set {
				if (_endValue != value || !IsPropDirty("EndValue"))
				{
					MarkPropDirty("EndValue");
				}
				_endValue = value;
			}
		}

		[Parameter]
		public double InnerStartExtent
		{
			get => _innerStartExtent;
			set {
				if (_innerStartExtent != value || !IsPropDirty("InnerStartExtent"))
				{
					MarkPropDirty("InnerStartExtent");
				}
				_innerStartExtent = value;
			}
		}

		[Parameter]
		public double InnerEndExtent
		{
			get => _innerEndExtent;
			set {
				if (_innerEndExtent != value || !IsPropDirty("InnerEndExtent"))
				{
					MarkPropDirty("InnerEndExtent");
				}
				_innerEndExtent = value;
			}
		}

		[Parameter]
		public double OuterStartExtent
		{
			get => _outerStartExtent;
			set {
				if (_outerStartExtent != value || !IsPropDirty("OuterStartExtent"))
				{
					MarkPropDirty("OuterStartExtent");
				}
				_outerStartExtent = value;
			}
		}

		[Parameter]
		public double OuterEndExtent
		{
			get => _outerEndExtent;
			set {
				if (_outerEndExtent != value || !IsPropDirty("OuterEndExtent"))
				{
					MarkPropDirty("OuterEndExtent");
				}
				_outerEndExtent = value;
			}
		}

		[Parameter]
		public double StrokeThickness
		{
			get => _strokeThickness;
			set {
				if (_strokeThickness != value || !IsPropDirty("StrokeThickness"))
				{
					MarkPropDirty("StrokeThickness");
				}
				_strokeThickness = value;
			}
		}

		[CascadingParameter(Name = "LinearGraphParent")]
		protected BaseRendererControl LinearGraphParent { get; set; }

		public void Dispose()
		{
			// Removes this range from the list it joined in OnInitializedAsync.
			if (LinearGraphParent != null)
			{
				// Any parent that is not an IgbLinearGauge is cast to IgbBulletGraph, so only
				// these two types may cascade LinearGraphParent.
				if (LinearGraphParent is IgbLinearGauge)
				{
					((IgbLinearGauge)LinearGraphParent).ContentRanges.Remove(this);
				}
				else
				{
					((IgbBulletGraph)LinearGraphParent).ContentRanges.Remove(this);
				}
			}
		}

		protected override async System.Threading.Tasks.Task OnInitializedAsync()
		{
			// With no cascaded parent the range joins no chart.
			if (LinearGraphParent != null)
			{
				if (LinearGraphParent is IgbLinearGauge)
				{
					((IgbLinearGauge)LinearGraphParent).ContentRanges.Add(this);
				}
				else
				{
					((IgbBulletGraph)LinearGraphParent).ContentRanges.Add(this);
				}
			}
		}

		/// <summary>
		/// Names the renderer-side type this element maps to.
		/// </summary>
		public override String Type
		{
			get {
				return "LinearGraphRange";
			}
		}
		protected override void EnsureModulesLoaded()
		{
			// Registers the module only once per IgBlazor instance.
			if (!IgbLinearGraphRangeModule.IsLoadRequested(IgBlazor))
			{
				IgbLinearGraphRangeModule.Register(IgBlazor);
			}
		}
		public override object FindByName(string name)
		{
			// The range has no named children of its own, so only the base lookup applies.
			object baseCmp = base.FindByName(name);
			if (baseCmp != null)
				return baseCmp;
			return null;
		}
		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
			// Only dirty properties are sent, under the renderer's camelCase names, after the base
			// settings.
			if (IsPropDirty("Brush"))
			{
				ser.AddStringProp("brush", _brush);
			}
			if (IsPropDirty("Outline"))
			{
				ser.AddStringProp("outline", _outline);
			}
			if (IsPropDirty("StartValue"))
			{
				ser.AddNumberProp("startValue", _startValue);
			}
			if (IsPropDirty("EndValue"))
			{
				ser.AddNumberProp("endValue", _endValue);
			}
			if (IsPropDirty("InnerStartExtent"))
			{
				ser.AddNumberProp("innerStartExtent", _innerStartExtent);
			}
			if (IsPropDirty("InnerEndExtent"))
			{
				ser.AddNumberProp("innerEndExtent", _innerEndExtent);
			}
			if (IsPropDirty("OuterStartExtent"))
			{
				ser.AddNumberProp("outerStartExtent", _outerStartExtent);
			}
			if (IsPropDirty("OuterEndExtent"))
			{
				ser.AddNumberProp("outerEndExtent", _outerEndExtent);
			}
			if (IsPropDirty("StrokeThickness"))
			{
				ser.AddNumberProp("strokeThickness", _strokeThickness);
			}
		}
	}
}

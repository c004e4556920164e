using System;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Bubble series whose settings are held here and sent to the browser-side engine. Only
	/// properties marked dirty are sent.
	/// </summary>
	public class IgbBubbleSeries : IgbScatterBase
	{
		public override string Type 
		{
			// Tells the browser engine which series type to create, so it must match the engine's
			// name exactly.
			get { return "BubbleSeries"; }
		}
#pragma warning disable 1591

		/**
		* This method is used internally to ensure this module is loaded when used as a module.
		*/
		protected override void EnsureModulesLoaded()
		{
			
			// The check ensures the module is registered at most once per runtime, however many
			// bubble series are created.
			if (!IgbBubbleSeriesModule.IsLoadRequested(this.IgBlazor))
			{
				IgbBubbleSeriesModule.Register(this.IgBlazor);
			}
		}
		String _radiusMemberPath = (String)null;
		IgbSizeScale _radiusScale = (IgbSizeScale)null;
		String _labelMemberPath = (String)null;
		String _fillMemberPath = (String)null;
		IgbBrushScale _fillScale = (IgbBrushScale)null;
		bool _fillScaleUseGlobalValues = (bool)false;
		bool _markerOutlineUsesFillScale = (bool)false;
		double _markerOutlineBrightness = (double)0.0;
		double _markerBrushBrightness = (double)0.0;
		bool _radiusScaleUseGlobalValues = (bool)false;
		String _radiusMemberAsLegendLabel = (String)null;
		String _fillMemberAsLegendLabel = (String)null;
		String _radiusMemberAsLegendUnit = (String)null;
		String _fillMemberAsLegendUnit = (String)null;
		public IgbBubbleSeries() : base()
		{
		}
		[Parameter]
		public String RadiusMemberPath
		{
			get
			{
				return _radiusMemberPath;
			}
			set
			{
				// The first assignment marks the property dirty even when it equals the current
				// field, so an explicit null or default is still sent. Later assignments of an
				// equal value do not mark it again.
				if (_radiusMemberPath != value || !IsPropDirty("RadiusMemberPath")) {
					MarkPropDirty("RadiusMemberPath");
				}
				_radiusMemberPath = value;
			}
		}
		[Parameter]
		public IgbSizeScale RadiusScale
		{
			get
			{
				return _radiusScale;
			}
			set
			{
				// Scale setters always mark dirty, even for the same instance. The old scale is
				// detached before the new one is attached. Assigning the same instance detaches it
				// and then attaches it again. Null only detaches.
				MarkPropDirty("RadiusScale");
				if (_radiusScale != null) 
				{
					DetachChild(_radiusScale);
				}
				if (value != null) 
				{
					AttachChild(value);
				}
				_radiusScale = value;
			}
		}
		[Parameter]
		public String LabelMemberPath
		{
			get
			{
				return _labelMemberPath;
			}
			set
			{
				if (_labelMemberPath != value || !IsPropDirty("LabelMemberPath")) {
					MarkPropDirty("LabelMemberPath");
				}
				_labelMemberPath = value;
			}
		}
		[Parameter]
		public String FillMemberPath
		{
			get
			{
				return _fillMemberPath;
			}
			set
			{
				if (_fillMemberPath != value || !IsPropDirty("FillMemberPath")) {
					MarkPropDirty("FillMemberPath");
				}
				_fillMemberPath = value;
			}
		}
		[Parameter]
		public IgbBrushScale FillScale
		{
			get
			{
				return _fillScale;
			}
			set
			{
				MarkPropDirty("FillScale");
				if (_fillScale != null) 
				{
					DetachChild(_fillScale);
				}
				if (value != null) 
				{
					AttachChild(value);
				}
				_fillScale = value;
			}
		}
		[Parameter]
		public bool FillScaleUseGlobalValues 
		{
			get
			{
				return _fillScaleUseGlobalValues;
			}
			set
			{
				if (_fillScaleUseGlobalValues != value || !IsPropDirty("FillScaleUseGlobalValues")) {
					MarkPropDirty("FillScaleUseGlobalValues");
				}
				_fillScaleUseGlobalValues = value;
			}
		}
		[Parameter]
		public bool MarkerOutlineUsesFillScale 
		{
			get
			{
				return _markerOutlineUsesFillScale;
			}
			set
			{
				if (_markerOutlineUsesFillScale != value || !IsPropDirty("MarkerOutlineUsesFillScale")) {
					MarkPropDirty("MarkerOutlineUsesFillScale");
				}
				_markerOutlineUsesFillScale = value;
			}
		}
		[Parameter]
		public double MarkerOutlineBrightness 
		{
			get
			{
				return _markerOutlineBrightness;
			}
			set
			{
				if (_markerOutlineBrightness != value || !IsPropDirty("MarkerOutlineBrightness")) {
					MarkPropDirty("MarkerOutlineBrightness");
				}
				_markerOutlineBrightness = value;
			}
		}
		[Parameter]
		public double MarkerBrushBrightness 
		{
			get
			{
				return _markerBrushBrightness;
			}
			set
			{
				if (_markerBrushBrightness != value || !IsPropDirty("MarkerBrushBrightness")) {
					MarkPropDirty("MarkerBrushBrightness");
				}
				_markerBrushBrightness = value;
			}
		}
		[Parameter]
		public bool RadiusScaleUseGlobalValues 
		{
			get
			{
				return _radiusScaleUseGlobalValues;
			}
			set
			{
				if (_radiusScaleUseGlobalValues != value || !IsPropDirty("RadiusScaleUseGlobalValues")) {
					MarkPropDirty("RadiusScaleUseGlobalValues");
				}
				_radiusScaleUseGlobalValues = value;
			}
		}
		[Parameter]
		public String RadiusMemberAsLegendLabel
		{
			get
			{
				return _radiusMemberAsLegendLabel;
			}
			set
			{
				if (_radiusMemberAsLegendLabel != value || !IsPropDirty("RadiusMemberAsLegendLabel")) {
					MarkPropDirty("RadiusMemberAsLegendLabel");
				}
				_radiusMemberAsLegendLabel = value;
			}
		}
		[Parameter]
		public String FillMemberAsLegendLabel
		{
			get
			{
				return _fillMemberAsLegendLabel;
			}
			set
			{
				if (_fillMemberAsLegendLabel != value || !IsPropDirty("FillMemberAsLegendLabel")) {
					MarkPropDirty("FillMemberAsLegendLabel");
				}
				_fillMemberAsLegendLabel = value;
			}
		}
		[Parameter]
		public String RadiusMemberAsLegendUnit
		{
			get
			{
				return _radiusMemberAsLegendUnit;
			}
			set
			{
				if (_radiusMemberAsLegendUnit != value || !IsPropDirty("RadiusMemberAsLegendUnit")) {
					MarkPropDirty("RadiusMemberAsLegendUnit");
				}
				_radiusMemberAsLegendUnit = value;
			}
		}
		[Parameter]
		public String FillMemberAsLegendUnit
		{
			get
			{
				return _fillMemberAsLegendUnit;
			}
			set
			{
				if (_fillMemberAsLegendUnit != value || !IsPropDirty("FillMemberAsLegendUnit")) {
					MarkPropDirty("FillMemberAsLegendUnit");
				}
				_fillMemberAsLegendUnit = value;
			}
		}
#pragma warning restore 1591

		/// <summary>
		/// Adds no names of its own. Whatever the base finds is returned, otherwise null.
		/// </summary>
		public override object FindByName(String name)
		{
			object __i = base.FindByName(name);
			if (__i != null) {
				return __i;
			}
			return (object)null;
		}
		public override async Task<object> GetItemValueAsync(object item, String memberPathName)
		{
			// Calls the engine's "getItemValue", sending the item as Json and the path as String.
			// A null reply, or one that converts to null, returns null.
			var __js = await this.InvokeMethod("getItemValue", new object[] { ObjectToParam(item), StringToString(memberPathName) }, new string[] {"Json", "String"});
			if (__js == null) { return null; }
			object __ret = ReturnToObject<object>(__js);
			if (__ret == null) { return null; }
			return (object)__ret;
		}
		public override object GetItemValue(object item, String memberPathName)
		{
			// Same call as GetItemValueAsync, made through the synchronous path.
			var __js = this.InvokeMethodSync("getItemValue", new object[] { ObjectToParam(item), StringToString(memberPathName) }, new string[] {"Json", "String"}, null);
			if (__js == null) { return null; }
			object __ret = ReturnToObject<object>(__js);
			if (__ret == null) { return null; }
			return (object)__ret;
		}
		public override async Task<String> GetMemberPathValueAsync(String memberPathName)
		{
			// The reply is converted by ReturnToString, which applies to a null reply as well.
			var __js = await this.InvokeMethod("getMemberPathValue", new object[] { StringToString(memberPathName) }, new string[] {"String"});
			return ReturnToString(__js);
		}
		public override String GetMemberPathValue(String memberPathName)
		{
			var __js = this.InvokeMethodSync("getMemberPathValue", new object[] { StringToString(memberPathName) }, new string[] {"String"}, null);
			return ReturnToString(__js);
		}
		/// <summary>
		/// Base properties are written first, then each dirty property under the camel-case name
		/// the engine expects. Properties never assigned are left out.
		/// </summary>
		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
			if (IsPropDirty("RadiusMemberPath")) {
				ser.AddStringProp("radiusMemberPath", _radiusMemberPath);
			}
			if (IsPropDirty("RadiusScale")) {
				// A scale set back to null was still marked dirty by its setter, so the null is
				// passed on here.
				ser.AddSerializableProp("radiusScale", _radiusScale);
			}
			if (IsPropDirty("LabelMemberPath")) {
				ser.AddStringProp("labelMemberPath", _labelMemberPath);
			}
			if (IsPropDirty("FillMemberPath")) {
				ser.AddStringProp("fillMemberPath", _fillMemberPath);
			}
			if (IsPropDirty("FillScale")) {
				ser.AddSerializableProp("fillScale", _fillScale);
			}
			if (IsPropDirty("FillScaleUseGlobalValues")) {
				ser.AddBooleanProp("fillScaleUseGlobalValues", _fillScaleUseGlobalValues);
			}
			if (IsPropDirty("MarkerOutlineUsesFillScale")) {
				ser.AddBooleanProp("markerOutlineUsesFillScale", _markerOutlineUsesFillScale);
			}
			if (IsPropDirty("MarkerOutlineBrightness")) {
				ser.AddNumberProp("markerOutlineBrightness", _markerOutlineBrightness);
			}
			if (IsPropDirty("MarkerBrushBrightness")) {
				ser.AddNumberProp("markerBrushBrightness", _markerBrushBrightness);
			}
			if (IsPropDirty("RadiusScaleUseGlobalValues")) {
				ser.AddBooleanProp("radiusScaleUseGlobalValues", _radiusScaleUseGlobalValues);
			}
			if (IsPropDirty("RadiusMemberAsLegendLabel")) {
				ser.AddStringProp("radiusMemberAsLegendLabel", _radiusMemberAsLegendLabel);
			}
			if (IsPropDirty("FillMemberAsLegendLabel")) {
				ser.AddStringProp("fillMemberAsLegendLabel", _fillMemberAsLegendLabel);
			}
			if (IsPropDirty("RadiusMemberAsLegendUnit")) {
				ser.AddStringProp("radiusMemberAsLegendUnit", _radiusMemberAsLegendUnit);
			}
			if (IsPropDirty("FillMemberAsLegendUnit")) {
				ser.AddStringProp("fillMemberAsLegendUnit", _fillMemberAsLegendUnit);
			}
		}
	}
	/// <summary>
	/// "BubbleSeriesModule" is the key shared by Register, MarkIsLoadRequested and IsLoadRequested,
	/// so all three must use the same text.
	/// </summary>
	public class IgbBubbleSeriesModule
	{
#pragma warning disable 1591
		public static void Register(IFenvaVanBlazor runtime)
		{
			ModuleLoader.Load(runtime, "BubbleSeriesModule");
		}
		public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
		{
			ModuleLoader.MarkIsLoadRequested(runtime, "BubbleSeriesModule");
		}
		public static bool IsLoadRequested(IFenvaVanBlazor runtime)
		{
			return ModuleLoader.IsLoadRequested(runtime, "BubbleSeriesModule");
		}
#pragma warning restore 1591
	}
}

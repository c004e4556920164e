using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Grid filter-row definition with four padding values. Each is sent only after it has been
	/// assigned.
	/// </summary>
	public class IgbFilterRowDefinition : IgbDefinitionBase
	{
		public override string Type { get { return "FilterRowDefinition"; } }
          protected override void EnsureModulesLoaded()
          {
             // Registers the module only when no load has been requested yet, so repeated calls do
             // not register it twice.
             if (!IgbFilterRowDefinitionModule.IsLoadRequested(this.IgBlazor)) {
                 IgbFilterRowDefinitionModule.Register(this.IgBlazor);
             }
          }

		public IgbFilterRowDefinition() : base()
		{
			
		}

		private static bool _marshalByValue = true;
		int _paddingLeft;
		[Parameter]
		public int PaddingLeft
		{
			get
			{
				return this._paddingLeft;
			}
			set
			{
				// For example, setting PaddingLeft to 0 on a fresh instance: 0 equals the default,
				// but the property is not dirty yet, so it is marked and sent as 0.
				if (_paddingLeft != value || !IsPropDirty("PaddingLeft")) {
					MarkPropDirty("PaddingLeft");
				}
				this._paddingLeft = value;
			}
		} //Number
		int _paddingTop;
		[Parameter]
		public int PaddingTop
		{
			get
			{
				return this._paddingTop;
			}
			set
			{
				if (_paddingTop != value || !IsPropDirty("PaddingTop")) {
					MarkPropDirty("PaddingTop");
				}
				this._paddingTop = value;
			}
		} //Number
		int _paddingRight;
		[Parameter]
		public int PaddingRight
		{
			get
			{
				return this._paddingRight;
			}
			set
			{
				if (_paddingRight != value || !IsPropDirty("PaddingRight")) {
					MarkPropDirty("PaddingRight");
				}
				this._paddingRight = value;
			}
		} //Number
		int _paddingBottom;
		[Parameter]
		public int PaddingBottom
		{
			get
			{
				return this._paddingBottom;
			}
			set
			{
				if (_paddingBottom != value || !IsPropDirty("PaddingBottom")) {
					MarkPropDirty("PaddingBottom");
				}
				this._paddingBottom = value;
			}
		} //Number




		public override object FindByName(string name)
		{
			{
				var result = base.FindByName(name);
				if (result != null) return result;
			}

			{
				object result = null; 
				if (false || result != null) return result;
			}


			return null;
		}

		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
			// Paddings are written as numbers here but as strings in ToEventJson.
			if (IsPropDirty("PaddingLeft")) {
				ser.AddNumberProp("paddingLeft", _paddingLeft);
			}
			if (IsPropDirty("PaddingTop")) {
				ser.AddNumberProp("paddingTop", _paddingTop);
			}
			if (IsPropDirty("PaddingRight")) {
				ser.AddNumberProp("paddingRight", _paddingRight);
			}
			if (IsPropDirty("PaddingBottom")) {
				ser.AddNumberProp("paddingBottom", _paddingBottom);
			}

		}

		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.ToEventJson(control, args);
			if (IsPropDirty("PaddingLeft")) {
				// Converted with int.ToString(), so 12 becomes "12". FromEventJson reads it back
				// with ReturnToInt.
				args["paddingLeft"] = _paddingLeft.ToString();
			}
			if (IsPropDirty("PaddingTop")) {
				args["paddingTop"] = _paddingTop.ToString();
			}
			if (IsPropDirty("PaddingRight")) {
				args["paddingRight"] = _paddingRight.ToString();
			}
			if (IsPropDirty("PaddingBottom")) {
				args["paddingBottom"] = _paddingBottom.ToString();
			}

		}

		protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{	
			base.FromEventJson(control, args);
			// Each present padding key goes through its setter and is marked dirty. Absent keys
			// keep their current values.
			this.SuppressParentNotify = true;
			if (args.ContainsKey("paddingLeft")) {
				this.PaddingLeft = (int)ReturnToInt(args["paddingLeft"]);
			}
			if (args.ContainsKey("paddingTop")) {
				this.PaddingTop = (int)ReturnToInt(args["paddingTop"]);
			}
			if (args.ContainsKey("paddingRight")) {
				this.PaddingRight = (int)ReturnToInt(args["paddingRight"]);
			}
			if (args.ContainsKey("paddingBottom")) {
				this.PaddingBottom = (int)ReturnToInt(args["paddingBottom"]);
			}
			this.SuppressParentNotify = false;
		}


	}
}

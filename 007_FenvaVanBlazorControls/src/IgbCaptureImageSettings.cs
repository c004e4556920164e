using System;
using Microsoft.AspNetCore.Components;
using System.Text.Json;

using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Settings that only go to the browser. There is no event-JSON round trip, so values are never
    /// read back here.
    /// </summary>
    public class IgbCaptureImageSettings : BaseRendererElement
    {
        private CaptureImageFormat _format = default;

        private bool _addToClipboard = default;

        public override string Type => "CaptureImageSettings";

        /// <summary>
        /// Creates a new instance of the <see cref="IgbCaptureImageSettings"/> class.
        /// </summary>
        public IgbCaptureImageSettings() { }

        /// <summary>
        /// Specifies the format of the captured image.
        /// </summary>
		[Parameter]
		public CaptureImageFormat Format
		{
			get
			{
				return _format;
			}
			set
			{
				// Any assignment, even of the default, marks the property dirty. Properties never
				// assigned are left out of serialization.
				if (_format != value || !IsPropDirty("Format")) { MarkPropDirty("Format"); }
				this._format = value;
			}
		}

        /// <summary>
        /// Returns whether captured image should be added to the clipboard.
        /// </summary>
		[Parameter]
		public bool AddToClipboard
		{
			get
			{
				return _addToClipboard;
			}
			set
			{
				if (_addToClipboard != value || !IsPropDirty("AddToClipboard")) { MarkPropDirty("AddToClipboard"); }
				this._addToClipboard = value;
			}
		}

        public override object FindByName(string name){
			var res = base.FindByName(name);
			if (res != null) { return res; }
			return null;
		}

        
		internal override void SerializeCore(RendererSerializer ser) {
			base.SerializeCore(ser);
			// Each property is checked separately, so setting only Format sends no clipboard flag.
			if (IsPropDirty("Format")) { ser.AddEnumProp("format", _format); }
			if (IsPropDirty("AddToClipboard")) { ser.AddBooleanProp("addToClipboard", _addToClipboard); }
		}
	}
}

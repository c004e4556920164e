using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls.Description
{
	[DontObfuscate]
	[DontHide]
	public class NumericAngleAxisDescription : NumericAxisBaseDescription
	{
		private double _startAngleOffset;
		/// <summary>
		/// Holds an AxisAngleLabelMode member name as a string; the metadata allows Auto, Center
		/// and ClosestPoint, and nothing here checks the value.
		/// </summary>
		private string _labelMode;
		public override string Type { get { return "NumericAngleAxis"; } }

		public NumericAngleAxisDescription()
		: base()
		{ }

		[ClientName("startAngleOffset")]
		public double StartAngleOffset
		{
			get { return _startAngleOffset; }
			set {
				_startAngleOffset = value;
				// MarkDirty gets the PascalCase property name, which matches the metadata key, not
				// the camelCase ClientName.
				MarkDirty("StartAngleOffset");
			}
		}

		[ClientName("labelMode")]
		public string LabelMode
		{
			get { return _labelMode; }
			set {
				_labelMode = value;
				MarkDirty("LabelMode");
			}
		}
	}
}

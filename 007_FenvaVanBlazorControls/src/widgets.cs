using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.JavaScript;

/************************************
 * Widget: IgbCellKey
 ************************************/

namespace FenvaVan.Blazor.Controls
{
	public class IgbCellKey : BaseRendererElement
	{
		override public string Type { get { return "CellKey"; } }
		override protected void EnsureModulesLoaded() {
			// The module is registered only when a load has not already been requested for this
			// IgBlazor.
			if (!IgbCellKeyModule.IsLoadRequested(IgBlazor))
				IgbCellKeyModule.Register(IgBlazor);
		}
		public IgbCellKey() {
		}

		private IgbDataGridColumn _resolvedColumn;
		public IgbDataGridColumn ResolvedColumn
		{
			get { return _resolvedColumn; }
			private set { MarkPropDirty("ResolvedColumn"); _resolvedColumn = value; }
		}

		private IgbPrimaryKeyValue _primaryKey;
		[Microsoft.AspNetCore.Components.Parameter]
		public IgbPrimaryKeyValue PrimaryKey
		{
			get { return _primaryKey; }
			// This always marks dirty. The old key is detached before the new one is attached, so
			// reassigning the same instance detaches and then reattaches it.
			set { MarkPropDirty("PrimaryKey"); if (_primaryKey != null) { DetachChild(_primaryKey); } if (value != null) { AttachChild(value); } _primaryKey = value; }
		}

		private object _rowItem;
		[Microsoft.AspNetCore.Components.Parameter]
		public object RowItem
		{
			get { return _rowItem; }
			// Any assignment leaves the property dirty. The first assignment marks it even when
			// the value is unchanged, and later equal values skip only a repeat mark. RowItem is
			// compared by reference.
			set { if (_rowItem != value || !IsPropDirty("RowItem")) MarkPropDirty("RowItem"); _rowItem = value; }
		}

		private string _columnUniqueKey;
		[Microsoft.AspNetCore.Components.Parameter]
		public string ColumnUniqueKey
		{
			get { return _columnUniqueKey; }
			set { if (_columnUniqueKey != value || !IsPropDirty("ColumnUniqueKey")) MarkPropDirty("ColumnUniqueKey"); _columnUniqueKey = value; }
		}


		public override object FindByName(string name) {
			object res = base.FindByName(name);
			if (res != null) {
				return res;
			}
			return null;
		}

		/// <summary>
		/// Only dirty properties are written, so a property that was never assigned is never sent.
		/// </summary>
		internal override void SerializeCore(RendererSerializer ser) {
			base.SerializeCore(ser);
			if (IsPropDirty("PrimaryKey"))
			{
				ser.AddSerializableProp("primaryKey", _primaryKey);
			}
			if (IsPropDirty("RowItem"))
			{
				ser.AddPrimitiveProp("rowItem", _rowItem);
			}
			if (IsPropDirty("ColumnUniqueKey"))
			{
				ser.AddStringProp("columnUniqueKey", _columnUniqueKey);
			}
		}
		protected override internal void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args) {
			base.ToEventJson(control, args);
			if (IsPropDirty("PrimaryKey"))
			{
				args["primaryKey"] = ObjectToParam(_primaryKey);
			}
			if (IsPropDirty("RowItem"))
			{
				args["rowItem"] = ObjectToParam(_rowItem);
			}
			if (IsPropDirty("ColumnUniqueKey"))
			{
				args["columnUniqueKey"] = _columnUniqueKey;
			}
		}
		protected override internal void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args) {
			base.FromEventJson(control, args);
			// Setters run with parent notification suppressed, so values coming back from the
			// browser are not reported to the parent. Only keys present in args are applied; the
			// rest keep their values.
			SuppressParentNotify = true;
			if (args.ContainsKey("primaryKey"))
			{
				PrimaryKey = (IgbPrimaryKeyValue)ConvertReturnValue(args["primaryKey"], "PrimaryKeyValue", true);
			}
			if (args.ContainsKey("rowItem"))
			{
				RowItem = (object)ReturnToPrimitive(args["rowItem"]);
			}
			if (args.ContainsKey("columnUniqueKey"))
			{
				ColumnUniqueKey = ReturnToString(args["columnUniqueKey"]);
			}
			SuppressParentNotify = false;
		}

		private static bool _marshalByValue = true;
	}
}


/************************************
 * Widget: Color
 ************************************/

namespace FenvaVan.Blazor.Controls
{
	public class Color
	{
		private byte _a;
		public byte A { get { return _a; } set { _a = (byte)Math.Round(((Decimal)(value))); } } 
		private byte _r;
		public byte R { get { return _r; } set { _r = (byte)Math.Round(((Decimal)(value))); } } 
		private byte _g;
		public byte G { get { return _g; } set { _g = (byte)Math.Round(((Decimal)(value))); } } 
		private byte _b;
		public byte B { get { return _b; } set { _b = (byte)Math.Round(((Decimal)(value))); } } 

		public static Color FromArgb(byte a_, byte r_, byte g_, byte b_) {
			Color color_ = new Color();
			color_._a = a_;
            color_._r = r_;
            color_._g = g_;
            color_._b = b_;
			return color_;
		}

		public override bool Equals(object obj) {
            if (!(obj is Color))
                return false;
            Color other = (Color)obj;
            return _a == other._a && _r == other._r && _g == other._g && _b == other._b;
        }
		public override int GetHashCode() {
			// The channels are packed as 0xAARRGGBB, so distinct colours get distinct hashes.
			// Example: A=255, R=0, G=128, B=0 gives 0xFF008000, which is a negative int. Equals
			// compares the same four channels, so the two stay consistent.
			return (_a << 24) | (_r << 16) | (_g << 8) | (_b);
		}
	}
}


/****************************************
 * Widget: IgbColumnWidth
 ****************************************/

namespace FenvaVan.Blazor.Controls
{
	public class IgbColumnWidth : BaseRendererElement
	{
		/// <summary>
		/// Every constructor assigns IsStarSized, so it is dirty and sent even when false. Only the
		/// three-argument form marks MinimumWidth.
		/// </summary>
		public IgbColumnWidth(double width) {
			IsStarSized = false;
			Value = width;
		}

		public IgbColumnWidth(double value, bool isStarSized) {
			IsStarSized = isStarSized;
			Value = value;
		}

		public IgbColumnWidth(double value, double minimumWidth, bool isStarSized) {
			IsStarSized = isStarSized;
			Value = value;
			MinimumWidth = minimumWidth;
		}
		public static IgbColumnWidth Star(double value) {
			var val = new IgbColumnWidth(value, true);
            return val;
		}
		/// <summary>
		/// This returns a new width and leaves this instance unchanged.
		/// </summary>
		public IgbColumnWidth WithMinimum(double minimumWidth) {
			var val = new IgbColumnWidth(Value, minimumWidth, IsStarSized);
            return val;
		}
		public static IgbColumnWidth Star(double value, double minimumWidth) {
			var val = new IgbColumnWidth(value, minimumWidth, true);
            return val;
		}

		/// <summary>
		/// Strings go through Parse, so a bad string silently becomes a default width rather than
		/// throwing.
		/// </summary>
		public static implicit operator IgbColumnWidth(string str) {
			return Parse(str);
		}
		public static implicit operator IgbColumnWidth(double width) {
			return new IgbColumnWidth(width);
		}
		public static implicit operator IgbColumnWidth(int width) {
			return new IgbColumnWidth(width);
		}
		/// <summary>
		/// null returns a default width: fixed, Value 0, no minimum. An unparsable width also
		/// returns a default. An unparsable minimum is dropped and the width is kept.
		/// </summary>
		public static IgbColumnWidth Parse(string value) {
            if (value == null)
                return new IgbColumnWidth();
            value = value.Trim();
            bool isStarSized = value.Contains("*");
            // Only the spellings "min=" and "Min=" are recognised. Other casings fall through to
            // the plain number parse, fail, and give a default width.
            if (isStarSized
                || value.Contains("min=") || value.Contains("Min=")
                || value.Contains(","))
            {
                var ret = new IgbColumnWidth();
                ret.IsStarSized = isStarSized;
                // Every minimum marker becomes one separator, so "*" and "," split the same way.
                // Example: "2*, min=50" becomes "2*,min=50", then "2*,,50", then "2*50", giving
                // tokens "2" and "50". "100,min=20" becomes "100,,20", then "100,20".
                value = value.Replace(" ", "");
                value = value.Replace("min=", ",");
                value = value.Replace("Min=", ",");
                value = value.Replace("*,,", "*");
                value = value.Replace("*,", "*");
                value = value.Replace(",,", ",");
                string[] tokens = value.Split('*');
                List<string> tokens2 = new List<string>();
                for (int i = 0; i < tokens.Length; i++)
                {
                    string[] subtokens = tokens[i].Split(',');
                    for (int j = 0; j < subtokens.Length; j++)
                    {
                        tokens2.Add(subtokens[j]);
                    }
                }
                string wStr = tokens2[0];
                if (wStr != null) {
					wStr = wStr.Trim();
				}
                double w;
                // An empty width means a bare star, so "*" gives a star-sized Value of 1.
                if (string.IsNullOrEmpty(wStr))
                    w = 1.0;
                else if (!double.TryParse(wStr, out w))
                    return new IgbColumnWidth();
                ret.Value = w;
                if (tokens2.Count > 1 && tokens2[1] != null)
                {
                    // ">" is stripped so a minimum written with it still parses. Any other extra
                    // text leaves MinimumWidth at 0.
                    tokens2[1] = tokens2[1].Replace(">", "");
                    double m;
                    if (double.TryParse(tokens2[1], out m))
                        ret.MinimumWidth = m;
                }
                return ret;
            }
            var ret1 = new IgbColumnWidth();
            ret1.IsStarSized = false;
            double val;
            if (!double.TryParse(value, out val))
                return new IgbColumnWidth();
            ret1.Value = val;
            return ret1;
		}
		override public string Type { get { return "ColumnWidth"; } }
		override protected void EnsureModulesLoaded() {
			if (!IgbColumnWidthModule.IsLoadRequested(IgBlazor))
				IgbColumnWidthModule.Register(IgBlazor);
		}
		public IgbColumnWidth() {
		}

		private bool _isStarSized;
		[Microsoft.AspNetCore.Components.Parameter]
		public bool IsStarSized
		{
			get { return _isStarSized; }
			set { if (_isStarSized != value || !IsPropDirty("IsStarSized")) MarkPropDirty("IsStarSized"); _isStarSized = value; }
		}

		private double _value;
		[Microsoft.AspNetCore.Components.Parameter]
		public double Value
		{
			get { return _value; }
			set { if (_value != value || !IsPropDirty("Value")) MarkPropDirty("Value"); _value = value; }
		}

		private double _minimumWidth;
		[Microsoft.AspNetCore.Components.Parameter]
		public double MinimumWidth
		{
			get { return _minimumWidth; }
			set { if (_minimumWidth != value || !IsPropDirty("MinimumWidth")) MarkPropDirty("MinimumWidth"); _minimumWidth = value; }
		}


		public override object FindByName(string name) {
			object res = base.FindByName(name);
			if (res != null) {
				return res;
			}
			return null;
		}

		internal override void SerializeCore(RendererSerializer ser) {
			base.SerializeCore(ser);
			if (IsPropDirty("IsStarSized"))
			{
				ser.AddBooleanProp("isStarSized", _isStarSized);
			}
			if (IsPropDirty("Value"))
			{
				ser.AddNumberProp("value", _value);
			}
			if (IsPropDirty("MinimumWidth"))
			{
				ser.AddNumberProp("minimumWidth", _minimumWidth);
			}
		}
		protected override internal void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args) {
			base.ToEventJson(control, args);
			if (IsPropDirty("IsStarSized"))
			{
				// Booleans are sent as the lowercase text "true" or "false".
				args["isStarSized"] = _isStarSized.ToString().ToLower();
			}
			if (IsPropDirty("Value"))
			{
				args["value"] = _value.ToString();
			}
			if (IsPropDirty("MinimumWidth"))
			{
				args["minimumWidth"] = _minimumWidth.ToString();
			}
		}
		protected override internal void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args) {
			base.FromEventJson(control, args);
			SuppressParentNotify = true;
			if (args.ContainsKey("isStarSized"))
			{
				IsStarSized = ReturnToBoolean(args["isStarSized"]);
			}
			if (args.ContainsKey("value"))
			{
				Value = ReturnToDouble(args["value"]);
			}
			if (args.ContainsKey("minimumWidth"))
			{
				MinimumWidth = ReturnToDouble(args["minimumWidth"]);
			}
			SuppressParentNotify = false;
		}

		private static bool _marshalByValue = true;
	}
}


/***********************************
 * Widget: IgbComboBoxColumn
 ***********************************/

namespace FenvaVan.Blazor.Controls
{
	public class IgbComboBoxColumn : IgbDataGridColumn
	{
		override public string Type { get { return "ComboBoxColumn"; } }
		override protected void EnsureModulesLoaded() {
			if (!IgbComboBoxColumnModule.IsLoadRequested(IgBlazor))
				IgbComboBoxColumnModule.Register(IgBlazor);
		}
		protected override string ParentTypeName => "ComboColumnParent";

		private IgbBaseDataSource _actualDataSource;
		public IgbBaseDataSource ActualDataSource { get { return _actualDataSource; } }

		/// <summary>
		/// Raw data (anything but LocalJson, RemoteJson or IgbBaseDataSource) is wrapped in an
		/// IgbLocalDataSource. If the current wrapper already holds the same object, compared by
		/// reference, that wrapper is reused instead of a new one. null is wrapped too, so
		/// assigning null yields a local source over null rather than null.
		/// </summary>
		private void OnDataSourceChanging(ref object newValue) {
            if (!(newValue is LocalJson) && !(newValue is RemoteJson) && !(newValue is IgbBaseDataSource))
            {
                bool createNew = true;
                if (ActualDataSource is IgbLocalDataSource local && local.DataSource == newValue)
                    createNew = false;
                if (createNew)
                    newValue = new IgbLocalDataSource() { DataSource = newValue };
                else
                    newValue = ActualDataSource;
            }
			// LocalJson and RemoteJson leave ActualDataSource at its previous value.
			if (newValue is IgbBaseDataSource) {
				_actualDataSource = (IgbBaseDataSource)newValue;
			}
		}

		public IgbComboBoxColumn() {
		}

		private string _dataSourceRef;
		private object _dataSource;
		[Microsoft.AspNetCore.Components.Parameter]
		[WCWidgetMemberName("dataSource")]
		public object DataSource
		{
			get { return _dataSource; }
			set {
				var old = _dataSource;
				// This must run first: after it, raw data arrives as an IgbBaseDataSource and
				// takes the first branch below.
				OnDataSourceChanging(ref value);
				if (value is IgbBaseDataSource) {
					// An existing ref is cleared when a concrete source replaces it. The old child
					// is detached before the new one is attached.
					if (_dataSourceRef != null) OnRefChanged("DataSource", old, null, false, false, ((string refName, object old, object newValue) => { _dataSourceRef = refName; MarkPropDirty("DataSourceRef"); }));
				if (_dataSource is BaseRendererElement) {DetachChild((BaseRendererElement)_dataSource);}MarkPropDirty("DataSource"); _dataSource = value; 
					if (_dataSource is BaseRendererElement) {AttachChild((BaseRendererElement)_dataSource);}return;}
				if (value is IgbBaseGenericDataSource) {
					if (_dataSourceRef != null) OnRefChanged("GenericDataSource", old, null, false, false, ((string refName, object old, object newValue) => { _dataSourceRef = refName; MarkPropDirty("DataSourceRef"); }));
				if (_dataSource is BaseRendererElement) {DetachChild((BaseRendererElement)_dataSource);}MarkPropDirty("GenericDataSource"); _dataSource = value; 
					if (_dataSource is BaseRendererElement) {AttachChild((BaseRendererElement)_dataSource);}return;}
				// LocalJson and RemoteJson end up here and are handed to OnRefChanged as the new
				// ref value.
				if (old != value || !IsPropDirty("DataSource")) {MarkPropDirty("DataSource"); _dataSource = value; OnRefChanged("DataSource", old, value, false, false, ((string refName, object old, object newValue) => { _dataSourceRef = refName; MarkPropDirty("DataSourceRef"); }));}
			}
		}

		private string _dataSourceScript;
		[Microsoft.AspNetCore.Components.Parameter]
		public string DataSourceScript
		{
			get { return _dataSourceScript; }
			set {
				var old = _dataSourceScript;
				if (old != value || !IsPropDirty("DataSource")) {MarkPropDirty("DataSource"); _dataSourceScript = value; OnRefChanged("DataSource", old, value, true, false, ((string refName, object old, object newValue) => { _dataSourceRef = refName; MarkPropDirty("DataSourceRef"); }));}
			}
		}


		private string _textField;
		[Microsoft.AspNetCore.Components.Parameter]
		public string TextField
		{
			get { return _textField; }
			set { if (_textField != value || !IsPropDirty("TextField")) MarkPropDirty("TextField"); _textField = value; }
		}

		private string _valueField;
		[Microsoft.AspNetCore.Components.Parameter]
		public string ValueField
		{
			get { return _valueField; }
			set { if (_valueField != value || !IsPropDirty("ValueField")) MarkPropDirty("ValueField"); _valueField = value; }
		}


		public override object FindByName(string name) {
			object res = base.FindByName(name);
			if (res != null) {
				return res;
			}
			return null;
		}

		internal override void SerializeCore(RendererSerializer ser) {
			base.SerializeCore(ser);
			if (IsPropDirty("DataSourceRef"))
			{
				ser.AddStringProp("dataSourceRef", _dataSourceRef);
			}
			if (IsPropDirty("DataSource"))
			{
				// Values that are not JsonSerializable are not written as dataSource. They can
				// reach the browser only as dataSourceRef, which the ref callback sets.
				if (_dataSource == null || _dataSource is JsonSerializable) {ser.AddSerializableProp("dataSource", (JsonSerializable)_dataSource);}
			}
			if (IsPropDirty("GenericDataSource"))
			{
				if (_dataSource == null || _dataSource is JsonSerializable) {ser.AddSerializableProp("genericDataSource", (JsonSerializable)_dataSource);}
			}
			if (IsPropDirty("TextField"))
			{
				ser.AddStringProp("textField", _textField);
			}
			if (IsPropDirty("ValueField"))
			{
				ser.AddStringProp("valueField", _valueField);
			}
		}
		protected override internal void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args) {
			base.ToEventJson(control, args);
			if (IsPropDirty("DataSource"))
			{
				args["dataSource"] = ObjectToParam(_dataSource);
			}
			if (IsPropDirty("TextField"))
			{
				args["textField"] = _textField;
			}
			if (IsPropDirty("ValueField"))
			{
				args["valueField"] = _valueField;
			}
		}
		protected override internal void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args) {
			base.FromEventJson(control, args);
			SuppressParentNotify = true;
			if (args.ContainsKey("dataSource"))
			{
				// This goes through the setter, so a returned raw value is wrapped again just like
				// an assigned one.
				this.DataSource = ConvertReturnValue(args["dataSource"], null, false);
			}
			if (args.ContainsKey("textField"))
			{
				TextField = ReturnToString(args["textField"]);
			}
			if (args.ContainsKey("valueField"))
			{
				ValueField = ReturnToString(args["valueField"]);
			}
			SuppressParentNotify = false;
		}

		private static bool _marshalByValue = true;
	}
}

/************************************
 * Widget: LocalJson
 ************************************/

namespace FenvaVan.Blazor.Controls
{
	public class LocalJson
	{
		private string _json;

		public LocalJson(string json) {
			_json = json;
		}

		public static LocalJson From(string json) {
			var val = new LocalJson(json);
			return val;
		}

		public string Json { get { return _json; } }


		/// <summary>
		/// Backslashes must be doubled before quotes are escaped. The other order would double the
		/// backslash added for each quote. Example: a"b\c becomes a\"b\\c. A null Json throws here.
		/// </summary>
		internal string ToRef() {
			return "localJson:::" + Json.Replace("\\", "\\\\").Replace("\"", "\\\"");
		}
	}
}


/************************************
 * Widget: RemoteJson
 ************************************/

namespace FenvaVan.Blazor.Controls
{
	public class RemoteJson
	{
		private string _uri;

		public RemoteJson(string uri) {
			_uri = uri;
		}

		public static RemoteJson WithUri(string uri) {
			var val = new RemoteJson(uri);
			return val;
		}
		public static RemoteJson From(string uri) {
			var val = new RemoteJson(uri);
			return val;
		}

		public string Uri { get { return _uri; } }


		internal string ToRef() {
			// The URI is appended without escaping.
			return "json:::" + Uri;
		}
	}
}

using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;
using System.Reflection.Metadata;
using System.Text.Json;

using Console = System.Console;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Scatter series bound to one numeric X axis and one numeric Y axis, with heat colour settings.
/// Only properties marked dirty are sent to the browser.
/// </summary>
public class IgbHighDensityScatterSeries : IgbSeries
{

  string _xAxisRef;
  IgbNumericXAxis _xAxis;
  string _xAxisScript;
  [Parameter]
  public IgbNumericXAxis XAxis
  {
    get
    {
      return _xAxis;
    }
    set
    {
      var oldVal = _xAxis;
      // The axis object is never serialized. The ref callback stores its ref name and marks
      // XAxisRef dirty, and SerializeCore sends only that name.
      if (oldVal != value || !IsPropDirty("XAxis"))
      {
        MarkPropDirty("XAxis");
        _xAxis = value;
        OnRefChanged("XAxis", oldVal, value, false, true, (refName, old, newValue) =>
        {
          _xAxisRef = refName;
          MarkPropDirty("XAxisRef");
        });
      }
    }
  }
  [Parameter]
  public string XAxisScript
  {
    get
    {
      return _xAxisScript;
    }
    set
    {
      var oldVal = _xAxisScript;
      // Shares the "XAxis" dirty key and the _xAxisRef slot with XAxis, so whichever of the two is
      // assigned last decides the xAxisRef that is sent.
      if (oldVal != value || !IsPropDirty("XAxis"))
      {
        MarkPropDirty("XAxis");
        OnRefChanged("XAxis", oldVal, value, true, true, (refName, old, newValue) =>
        {
          _xAxisRef = refName;
          MarkPropDirty("XAxisRef");
        });
      }
    }
  }

  /// <summary>
  /// Not marked dirty and never serialized. It is read only by BindAxes to pick an axis by name.
  /// </summary>
  string _xAxisName;

  [Parameter]
  public string XAxisName
  {
    get
    {
      return _xAxisName;
    }
    set
    {
      _xAxisName = value;
    }
  }

  string _yAxisRef;
  IgbNumericYAxis _yAxis;
  string _yAxisScript;
  [Parameter]
  public IgbNumericYAxis YAxis
  {
    get
    {
      return _yAxis;
    }
    set
    {
      var oldVal = _yAxis;
      // Same scheme as XAxis: only the ref name in YAxisRef reaches the browser.
      if (oldVal != value || !IsPropDirty("YAxis"))
      {
        MarkPropDirty("YAxis");
        _yAxis = value;
        OnRefChanged("YAxis", oldVal, value, false, true, (refName, old, newValue) =>
        {
          _yAxisRef = refName;
          MarkPropDirty("YAxisRef");
        });
      }
    }
  }
  [Parameter]
  public string YAxisScript
  {
    get
    {
      return _yAxisScript;
    }
    set
    {
      var oldVal = _yAxisScript;
      // Shares the "YAxis" dirty key and the _yAxisRef slot with YAxis. The last assignment wins.
      if (oldVal != value || !IsPropDirty("YAxis"))
      {
        MarkPropDirty("YAxis");
        OnRefChanged("YAxis", oldVal, value, true, true, (refName, old, newValue) =>
        {
          _yAxisRef = refName;
          MarkPropDirty("YAxisRef");
        });
      }
    }
  }

  /// <summary>
  /// Read only by BindAxes. It is never sent to the browser.
  /// </summary>
  string _yAxisName;

  [Parameter]
  public string YAxisName
  {
    get
    {
      return _yAxisName;
    }
    set
    {
      _yAxisName = value;
    }
  }

  string _xMemberPath;

  [Parameter]
  public string XMemberPath
  {
    get
    {
      return _xMemberPath;
    }
    set
    {
      if (this._xMemberPath != value || !this.IsPropDirty("XMemberPath"))
      {
        this.MarkPropDirty("XMemberPath");
      }
      this._xMemberPath = value;
    }
  }

  string _xMemberAsLegendLabel;

  [Parameter]
  public string XMemberAsLegendLabel
  {
    get
    {
      return _xMemberAsLegendLabel;
    }
    set
    {
      if (this._xMemberAsLegendLabel != value || !this.IsPropDirty("XMemberAsLegendLabel"))
      {
        this.MarkPropDirty("XMemberAsLegendLabel");
      }
      this._xMemberAsLegendLabel = value;
    }
  }

  string _yMemberAsLegendLabel;

  [Parameter]
  public string YMemberAsLegendLabel
  {
    get
    {
      return _yMemberAsLegendLabel;
    }
    set
    {
      if (this._yMemberAsLegendLabel != value || !this.IsPropDirty("YMemberAsLegendLabel"))
      {
        this.MarkPropDirty("YMemberAsLegendLabel");
      }
      this._yMemberAsLegendLabel = value;
    }
  }

  string _xMemberAsLegendUnit;

  [Parameter]
  public string XMemberAsLegendUnit
  {
    get
    {
      return _xMemberAsLegendUnit;
    }
    set
    {
      if (this._xMemberAsLegendUnit != value || !this.IsPropDirty("XMemberAsLegendUnit"))
      {
        this.MarkPropDirty("XMemberAsLegendUnit");
      }
      this._xMemberAsLegendUnit = value;
    }
  }

  string _yMemberAsLegendUnit;

  [Parameter]
  public string YMemberAsLegendUnit
  {
    get
    {
      return _yMemberAsLegendUnit;
    }
    set
    {
      if (this._yMemberAsLegendUnit != value || !this.IsPropDirty("YMemberAsLegendUnit"))
      {
        this.MarkPropDirty("YMemberAsLegendUnit");
      }
      this._yMemberAsLegendUnit = value;
    }
  }

  string _yMemberPath;

  [Parameter]
  public string YMemberPath
  {
    get
    {
      return _yMemberPath;
    }
    set
    {
      if (this._yMemberPath != value || !this.IsPropDirty("YMemberPath"))
      {
        this.MarkPropDirty("YMemberPath");
      }
      this._yMemberPath = value;
    }
  }

  bool _useBruteForce;

  [Parameter]
  public bool UseBruteForce
  {
    get
    {
      return _useBruteForce;
    }
    set
    {
      if (this._useBruteForce != value || !this.IsPropDirty("UseBruteForce"))
      {
        this.MarkPropDirty("UseBruteForce");
      }
      this._useBruteForce = value;
    }
  }

  bool _progressiveLoad;

  [Parameter]
  public bool ProgressiveLoad
  {
    get
    {
      return _progressiveLoad;
    }
    set
    {
      if (this._progressiveLoad != value || !this.IsPropDirty("ProgressiveLoad"))
      {
        this.MarkPropDirty("ProgressiveLoad");
      }
      this._progressiveLoad = value;
    }
  }

  double _heatMinimum;

  [Parameter]
  public double HeatMinimum
  {
    get
    {
      return _heatMinimum;
    }
    set
    {
      // Double comparison: NaN never equals itself, so assigning NaN marks the property dirty
      // every time.
      if (this._heatMinimum != value || !this.IsPropDirty("HeatMinimum"))
      {
        this.MarkPropDirty("HeatMinimum");
      }
      this._heatMinimum = value;
    }
  }

  double _heatMaximum;

  [Parameter]
  public double HeatMaximum
  {
    get
    {
      return _heatMaximum;
    }
    set
    {
      if (this._heatMaximum != value || !this.IsPropDirty("HeatMaximum"))
      {
        this.MarkPropDirty("HeatMaximum");
      }
      this._heatMaximum = value;
    }
  }

  string _heatMinimumColor;

  [Parameter]
  public string HeatMinimumColor
  {
    get
    {
      return _heatMinimumColor;
    }
    set
    {
      if (this._heatMinimumColor != value || !this.IsPropDirty("HeatMinimumColor"))
      {
        this.MarkPropDirty("HeatMinimumColor");
      }
      this._heatMinimumColor = value;
    }
  }

  string _heatMaximumColor;

  [Parameter]
  public string HeatMaximumColor
  {
    get
    {
      return _heatMaximumColor;
    }
    set
    {
      if (this._heatMaximumColor != value || !this.IsPropDirty("HeatMaximumColor"))
      {
        this.MarkPropDirty("HeatMaximumColor");
      }
      this._heatMaximumColor = value;
    }
  }

  int _pointExtent;

  [Parameter]
  public int PointExtent
  {
    get
    {
      return _pointExtent;
    }
    set
    {
      if (this._pointExtent != value || !this.IsPropDirty("PointExtent"))
      {
        this.MarkPropDirty("PointExtent");
      }
      this._pointExtent = value;
    }
  }

  int _progressiveStatus;

  [Parameter]
  public int ProgressiveStatus
  {
    get
    {
      return _progressiveStatus;
    }
    set
    {
      if (this._progressiveStatus != value || !this.IsPropDirty("ProgressiveStatus"))
      {
        this.MarkPropDirty("ProgressiveStatus");
      }
      this._progressiveStatus = value;
    }
  }


public override string Type
{
	get
	{
		return "HighDensityScatterSeries";
	}
}

protected override void EnsureModulesLoaded()
{
	if (!IgbHighDensityScatterSeriesModule.IsLoadRequested(IgBlazor))
	{
		IgbHighDensityScatterSeriesModule.Register(IgBlazor);
	}
}

/// <summary>
/// Binds the series axes by name after the base binding. A null or empty name leaves that axis
/// untouched. If several axes share the name, the last one in the array wins.
/// </summary>
protected internal override void BindAxes(IgbAxis[] Axes)
{
  base.BindAxes(Axes);

  for (var i = 0; i < Axes.Length; i++)
  {
    if (this.XAxisName != null && this.XAxisName.Length > 0 && Axes[i].Name == this.XAxisName)
    {
      // The cast throws InvalidCastException when the axis with this name is not an
      // IgbNumericXAxis.
      this.XAxis = (IgbNumericXAxis)Axes[i];
    }
  }

  for (var i = 0; i < Axes.Length; i++)
  {
    if (this.YAxisName != null && this.YAxisName.Length > 0 && Axes[i].Name == this.YAxisName)
    {
      // The cast throws InvalidCastException when the axis with this name is not an
      // IgbNumericYAxis.
      this.YAxis = (IgbNumericYAxis)Axes[i];
    }
  }
}

// object model methods
public override object FindByName(string name)
{
	var result = base.FindByName(name);
	if (result != null)
	{
		return result;
	}

	return null;
}

/// <summary>
/// Calls the browser-side getItemValue with the item as JSON and the member path as a string. A
/// null reply is returned as null without conversion.
/// </summary>
public async override Task<object> GetItemValueAsync(object item, string memberPathName)
{
	object r = await InvokeMethod("getItemValue", new object[] { ObjectToParam(item), StringToString(memberPathName) }, new string[] { "Json", "String" }, null);
	if (r == null) { return null; }
	var resultConv = this.ReturnToObject<object>(r);
	return resultConv == null ? null : resultConv;
}

public override object GetItemValue(object item, string memberPathName)
{
	object r = InvokeMethodSync("getItemValue", new object[] { ObjectToParam(item), StringToString(memberPathName) }, new string[] { "Json", "String" }, null);
	if (r == null) { return null; }
	var resultConv = this.ReturnToObject<object>(r);
	return resultConv == null ? null : resultConv;
}

public async override Task<string> GetMemberPathValueAsync(string memberPathName)
{
	object r = await InvokeMethod("getMemberPathValue", new object[] { StringToString(memberPathName) }, new string[] { "String" }, null);
	return ReturnToString(r);
}

public override string GetMemberPathValue(string memberPathName)
{
	object r = InvokeMethodSync("getMemberPathValue", new object[] { StringToString(memberPathName) }, new string[] { "String" }, null);
	return ReturnToString(r);
}

/// <summary>
/// Asks the browser-side series whether the given axis can serve as its Y axis. The axis is passed
/// as JSON.
/// </summary>
public async Task<bool> CanUseAsYAxisAsync(object axis)
{
	object r = await InvokeMethod("canUseAsYAxis", new object[] { ObjectToParam(axis) }, new string[] { "Json" }, null);
	return ReturnToBoolean(r);
}

public bool CanUseAsYAxis(object axis)
{
	object r = InvokeMethodSync("canUseAsYAxis", new object[] { ObjectToParam(axis) }, new string[] { "Json" }, null);
	return ReturnToBoolean(r);
}

/// <summary>
/// Asks the browser-side series whether the given axis can serve as its X axis.
/// </summary>
public async Task<bool> CanUseAsXAxisAsync(object axis)
{
	object r = await InvokeMethod("canUseAsXAxis", new object[] { ObjectToParam(axis) }, new string[] { "Json" }, null);
	return ReturnToBoolean(r);
}

public bool CanUseAsXAxis(object axis)
{
	object r = InvokeMethodSync("canUseAsXAxis", new object[] { ObjectToParam(axis) }, new string[] { "Json" }, null);
	return ReturnToBoolean(r);
}

public async override Task<bool> ScrollIntoViewAsync(object item)
{
	object r = await InvokeMethod("scrollIntoView", new object[] { ObjectToParam(item) }, new string[] { "Json" }, null);
	return ReturnToBoolean(r);
}

public override bool ScrollIntoView(object item)
{
	object r = InvokeMethodSync("scrollIntoView", new object[] { ObjectToParam(item) }, new string[] { "Json" }, null);
	return ReturnToBoolean(r);
}

/// <summary>
/// The world point is converted with PointToJson and sent with the "String" type tag.
/// </summary>
public async override Task<object> GetItemAsync(Point world)
{
	object r = await InvokeMethod("getItem", new object[] { PointToJson(world) }, new string[] { "String" }, null);
	if (r == null) { return null; }
	var resultConv = this.ReturnToObject<object>(r);
	return resultConv == null ? null : resultConv;
}

public override object GetItem(Point world)
{
	object r = InvokeMethodSync("getItem", new object[] { PointToJson(world) }, new string[] { "String" }, null);
	if (r == null) { return null; }
	var resultConv = this.ReturnToObject<object>(r);
	return resultConv == null ? null : resultConv;
}

// patch methods
[Parameter]
public string ProgressiveLoadStatusChangedScript
{
	get
	{
		return _progressiveLoadStatusChangedScript;
	}
	set
	{
		// Shares the ref slot with the ProgressiveLoadStatusChanged callback. Whichever is
		// assigned last decides progressiveLoadStatusChangedRef.
		OnRefChanged("ProgressiveLoadStatusChanged", null, value, true, false, (refName, oldValue, newValue) =>
		{
			_progressiveLoadStatusChangedRef = refName;
			MarkPropDirty("ProgressiveLoadStatusChangedRef");
		});
	}
}
string _progressiveLoadStatusChangedRef;
string _progressiveLoadStatusChangedScript;
EventCallback<IgbProgressiveLoadStatusEventArgs>? _progressiveLoadStatusChanged;

/// <c>EventCallback</c>  for ProgressiveLoadStatusChanged.
[Parameter]
public EventCallback<IgbProgressiveLoadStatusEventArgs> ProgressiveLoadStatusChanged
{
	get
	{
		// Returns EventCallback.Empty when no handler is stored, never a null callback.
		if (_progressiveLoadStatusChanged.HasValue)
			return _progressiveLoadStatusChanged.Value;

		return EventCallback<IgbProgressiveLoadStatusEventArgs>.Empty;
	}
	set
	{
		// Assigning EventCallback.Empty removes the handler. The else branch clears the stored
		// callback, the handler and the ref.
		if (!Object.Equals(value, EventCallback<IgbProgressiveLoadStatusEventArgs>.Empty))
		{
			// Blazor reassigns parameters on every render. The handler and ref are re-registered
			// only when the comparison finds a different callback.
			if (!BaseRendererElement.CompareEventCallbacks<EventCallback<IgbProgressiveLoadStatusEventArgs>?>(value, this._progressiveLoadStatusChanged, ref this.eventCallbacksCache)) 
			{
				this._progressiveLoadStatusChanged = value;
				this.SetHandler(Name, "ProgressiveLoadStatusChanged", value, (IgbProgressiveLoadStatusEventArgs args) =>
				{});
				// Points the browser-side ref at the server event by name instead of at a script.
				OnRefChanged("ProgressiveLoadStatusChanged", null, "event:::ProgressiveLoadStatusChanged", true, false, (refName, oldValue, newValue) =>
				{
					_progressiveLoadStatusChangedRef = refName;
					MarkPropDirty("ProgressiveLoadStatusChangedRef");
				});
			}
		}
		else
		{
			this._progressiveLoadStatusChanged = null;
			this.SetHandler<IgbProgressiveLoadStatusEventArgs>(Name, "ProgressiveLoadStatusChanged", null, null);
			OnRefChanged("ProgressiveLoadStatusChanged", null, null, true, false, (refName, oldValue, newValue) =>
			{
				_progressiveLoadStatusChangedRef = null;
				MarkPropDirty("ProgressiveLoadStatusChangedRef");
			});
		}
	}
}

/// <summary>
/// Writes only dirty properties. Axes go out as ref names. XAxisName and YAxisName are never sent.
/// </summary>
internal override void SerializeCore(RendererSerializer ser)
{
	base.SerializeCore(ser);
	var p = ser;
	if (IsPropDirty("XAxisRef"))
	{
		p.AddStringProp("xAxisRef", _xAxisRef);
	}
	if (IsPropDirty("YAxisRef"))
	{
		p.AddStringProp("yAxisRef", _yAxisRef);
	}
	if (IsPropDirty("XMemberPath"))
	{
		p.AddStringProp("xMemberPath", _xMemberPath);
	}
	if (IsPropDirty("XMemberAsLegendLabel"))
	{
		p.AddStringProp("xMemberAsLegendLabel", _xMemberAsLegendLabel);
	}
	if (IsPropDirty("YMemberAsLegendLabel"))
	{
		p.AddStringProp("yMemberAsLegendLabel", _yMemberAsLegendLabel);
	}
	if (IsPropDirty("XMemberAsLegendUnit"))
	{
		p.AddStringProp("xMemberAsLegendUnit", _xMemberAsLegendUnit);
	}
	if (IsPropDirty("YMemberAsLegendUnit"))
	{
		p.AddStringProp("yMemberAsLegendUnit", _yMemberAsLegendUnit);
	}
	if (IsPropDirty("YMemberPath"))
	{
		p.AddStringProp("yMemberPath", _yMemberPath);
	}
	if (IsPropDirty("UseBruteForce"))
	{
		p.AddBooleanProp("useBruteForce", _useBruteForce);
	}
	if (IsPropDirty("ProgressiveLoad"))
	{
		p.AddBooleanProp("progressiveLoad", _progressiveLoad);
	}
	if (IsPropDirty("HeatMinimum"))
	{
		p.AddNumberProp("heatMinimum", _heatMinimum);
	}
	if (IsPropDirty("HeatMaximum"))
	{
		p.AddNumberProp("heatMaximum", _heatMaximum);
	}
	if (IsPropDirty("HeatMinimumColor"))
	{
		p.AddStringProp("heatMinimumColor", _heatMinimumColor);
	}
	if (IsPropDirty("HeatMaximumColor"))
	{
		p.AddStringProp("heatMaximumColor", _heatMaximumColor);
	}
	if (IsPropDirty("PointExtent"))
	{
		p.AddNumberProp("pointExtent", _pointExtent);
	}
	if (IsPropDirty("ProgressiveStatus"))
	{
		p.AddNumberProp("progressiveStatus", _progressiveStatus);
	}
	if (IsPropDirty("ProgressiveLoadStatusChangedRef"))
	{
		p.AddStringProp("progressiveLoadStatusChangedRef", _progressiveLoadStatusChangedRef);
	}
}
}

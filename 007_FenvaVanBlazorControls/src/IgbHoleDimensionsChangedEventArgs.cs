using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Reflection.Metadata;
using System.Text.Json;

using Console = System.Console;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Event arguments filled from the browser's event payload. Setters are protected, so values arrive
/// through FromEventJson.
/// </summary>
public class IgbHoleDimensionsChangedEventArgs : BaseRendererElement
{
public override string Type
{
	get
	{
		return "HoleDimensionsChangedEventArgs";
	}
}

	/// <summary>
	/// An unset center reads as (NaN, NaN) rather than as a point at the origin.
	/// </summary>
	Point _center = new Point(double.NaN, double.NaN);
	public Point Center
	{
		get
		{
			return _center;
		}
		protected set
		{
			if (this._center != value || !this.IsPropDirty("Center"))
			{
				this.MarkPropDirty("Center");
			}
			this._center = value;
		}
	}

	double _radius;
	public double Radius
	{
		get
		{
			return _radius;
		}
		protected set
		{
			if (this._radius != value || !this.IsPropDirty("Radius"))
			{
				this.MarkPropDirty("Radius");
			}
			this._radius = value;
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

internal override void SerializeCore(RendererSerializer ser)
{
	base.SerializeCore(ser);
	var p = ser;
	if (IsPropDirty("Center"))
	{
		p.AddPointProp("center", _center);
	}
	if (IsPropDirty("Radius"))
	{
		p.AddNumberProp("radius", _radius);
	}
}

// patch methods
protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
{
	base.ToEventJson(control, args);
	// Only dirty values are copied into the outgoing event arguments.
	if (IsPropDirty("Center"))
	{
		args["center"] = PointToJson(_center);
	}
	if (IsPropDirty("Radius"))
	{
		args["radius"] = _radius.ToString();
	}
}

protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
{
	base.FromEventJson(control, args);
	// Parent notification stays off while payload values go through the setters, and is turned
	// back on afterwards.
	this.SuppressParentNotify = true;
	// Missing keys leave the current value unchanged.
	if (args.ContainsKey("center"))
	{
		Center = JsonToPoint(args["center"]);
	}
	if (args.ContainsKey("radius"))
	{
		Radius = ReturnToDouble(args["radius"]);
	}
	this.SuppressParentNotify = false;
}
}

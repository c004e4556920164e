using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Reflection.Metadata;
using System.Text.Json;

using Console = System.Console;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Highlight settings with an index range, a state, a progress value and three flags. Each is sent
/// only when dirty.
/// </summary>
public class IgbHighlightingInfo : BaseRendererElement
{
	int _startIndex;

	[Parameter]
	public int StartIndex
	{
		get
		{
			return _startIndex;
		}
		set
		{
			// Each index is tracked on its own. Setting one does not mark the other dirty.
			if (this._startIndex != value || !this.IsPropDirty("StartIndex"))
			{
				this.MarkPropDirty("StartIndex");
			}
			this._startIndex = value;
		}
	}

	int _endIndex;

	[Parameter]
	public int EndIndex
	{
		get
		{
			return _endIndex;
		}
		set
		{
			if (this._endIndex != value || !this.IsPropDirty("EndIndex"))
			{
				this.MarkPropDirty("EndIndex");
			}
			this._endIndex = value;
		}
	}

	HighlightingState _state;

	[Parameter]
	public HighlightingState State
	{
		get
		{
			return _state;
		}
		set
		{
			if (this._state != value || !this.IsPropDirty("State"))
			{
				this.MarkPropDirty("State");
			}
			this._state = value;
		}
	}

	double _progress;

	[Parameter]
	public double Progress
	{
		get
		{
			return _progress;
		}
		set
		{
			// Double comparison: NaN never equals itself, so assigning NaN marks Progress dirty
			// every time.
			if (this._progress != value || !this.IsPropDirty("Progress"))
			{
				this.MarkPropDirty("Progress");
			}
			this._progress = value;
		}
	}

	bool _isMarker;

	[Parameter]
	public bool IsMarker
	{
		get
		{
			return _isMarker;
		}
		set
		{
			if (this._isMarker != value || !this.IsPropDirty("IsMarker"))
			{
				this.MarkPropDirty("IsMarker");
			}
			this._isMarker = value;
		}
	}

	bool _isFullRange;

	[Parameter]
	public bool IsFullRange
	{
		get
		{
			return _isFullRange;
		}
		set
		{
			if (this._isFullRange != value || !this.IsPropDirty("IsFullRange"))
			{
				this.MarkPropDirty("IsFullRange");
			}
			this._isFullRange = value;
		}
	}

	bool _isExclusive;

	[Parameter]
	public bool IsExclusive
	{
		get
		{
			return _isExclusive;
		}
		set
		{
			if (this._isExclusive != value || !this.IsPropDirty("IsExclusive"))
			{
				this.MarkPropDirty("IsExclusive");
			}
			this._isExclusive = value;
		}
	}

	string _contextRef;
	object _context;
	string _contextScript;
	[Parameter]
	public object Context
	{
		get
		{
			return _context;
		}
		set
		{
			var oldVal = _context;
			// Stores the object and lets the ref callback record its ref name in _contextRef.
			if (oldVal != value || !IsPropDirty("Context"))
			{
				MarkPropDirty("Context");
				_context = value;
				OnRefChanged("Context", oldVal, value, false, false, (refName, old, newValue) =>
				{
					_contextRef = refName;
					MarkPropDirty("ContextRef");
				});
			}
		}
	}
	[Parameter]
	public string ContextScript
	{
		get
		{
			return _contextScript;
		}
		set
		{
			var oldVal = _contextScript;
			// Shares the "Context" dirty key and the _contextRef slot with Context, so the last of
			// the two assigned decides the ref.
			if (oldVal != value || !IsPropDirty("Context"))
			{
				MarkPropDirty("Context");
				_contextScript = value;
				OnRefChanged("Context", oldVal, value, true, false, (refName, old, newValue) =>
				{
					_contextRef = refName;
					MarkPropDirty("ContextRef");
				});
			}
		}
	}


public override string Type
{
	get
	{
		return "HighlightingInfo";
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
/// Only dirty properties are written. State goes out through AddEnumProp.
/// </summary>
internal override void SerializeCore(RendererSerializer ser)
{
	base.SerializeCore(ser);
	var p = ser;
	if (IsPropDirty("StartIndex"))
	{
		p.AddNumberProp("startIndex", _startIndex);
	}
	if (IsPropDirty("EndIndex"))
	{
		p.AddNumberProp("endIndex", _endIndex);
	}
	if (IsPropDirty("State"))
	{
		p.AddEnumProp("state", _state);
	}
	if (IsPropDirty("Progress"))
	{
		p.AddNumberProp("progress", _progress);
	}
	if (IsPropDirty("IsMarker"))
	{
		p.AddBooleanProp("isMarker", _isMarker);
	}
	if (IsPropDirty("IsFullRange"))
	{
		p.AddBooleanProp("isFullRange", _isFullRange);
	}
	if (IsPropDirty("IsExclusive"))
	{
		p.AddBooleanProp("isExclusive", _isExclusive);
	}
}
}

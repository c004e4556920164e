using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Reflection.Metadata;
using System.Text.Json;

using Console = System.Console;

namespace FenvaVan.Blazor.Controls;

public class IgbHierarchicalRingSeries : IgbRingSeriesBase
{
public override string Type
{
	get
	{
		return "HierarchicalRingSeries";
	}
}

	string _childrenMemberPath;

	[Parameter]
	public string ChildrenMemberPath
	{
		get
		{
			return _childrenMemberPath;
		}
		set
		{
			// Any assignment while the property is not dirty marks it, even with an unchanged
			// value, so an explicitly set default still reaches the browser.
			if (this._childrenMemberPath != value || !this.IsPropDirty("ChildrenMemberPath"))
			{
				this.MarkPropDirty("ChildrenMemberPath");
			}
			this._childrenMemberPath = value;
		}
	}


protected override void EnsureModulesLoaded()
{
	// Registers the script module only when nothing has requested it for this runtime yet.
	if (!IgbHierarchicalRingSeriesModule.IsLoadRequested(IgBlazor))
	{
		IgbHierarchicalRingSeriesModule.Register(IgBlazor);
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
	if (IsPropDirty("ChildrenMemberPath"))
	{
		p.AddStringProp("childrenMemberPath", _childrenMemberPath);
	}
}
}

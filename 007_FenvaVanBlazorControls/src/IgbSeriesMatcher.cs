using System;
using System.Text.Json;
using System.Collections.Generic;
using System.Dynamic;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Logging;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Identifies a series by name, title, index or member path. Its properties travel both through
/// serialization and through event data.
/// </summary>
public class IgbSeriesMatcher : BaseRendererElement {
    private static bool _marshalByValue = true;
    private string _title;
    private int _index;
    private string _memberPathType;
    private string _memberPath;

    public override string Type => "SeriesMatcher";

    /// <summary>
    /// Requests the matcher module only once per runtime. IsLoadRequested guards against
    /// registering it again.
    /// </summary>
    protected override void EnsureModulesLoaded() {
        if(!IgbSeriesMatcherModule.IsLoadRequested(this.IgBlazor))
                IgbSeriesMatcherModule.Register(this.IgBlazor);
    }
    public IgbSeriesMatcher() { 
    }
    [Parameter]
    public string Title { 
        get => _title;
        set {
            if(_title != value || !IsPropDirty("Title")) MarkPropDirty("Title");
            ((IgbSeriesMatcher)this)._title = value;
        }
    }

    [Parameter]
    public int Index { 
        get => _index;
        set {
            // Index defaults to 0, which is also a valid index. The first-assignment rule marks an
            // explicit 0 dirty so it is still sent.
            if(_index != value || !IsPropDirty("Index")) MarkPropDirty("Index");
            ((IgbSeriesMatcher)this)._index = value;
        }
    }

    [Parameter]
    public string MemberPathType { 
        get => _memberPathType;
        set {
            if(_memberPathType != value || !IsPropDirty("MemberPathType")) MarkPropDirty("MemberPathType");
            ((IgbSeriesMatcher)this)._memberPathType = value;
        }
    }

    [Parameter]
    public string MemberPath { 
        get => _memberPath;
        set {
            if(_memberPath != value || !IsPropDirty("MemberPath")) MarkPropDirty("MemberPath");
            ((IgbSeriesMatcher)this)._memberPath = value;
        }
    }

    public override object FindByName(string name) {
        var co = base.FindByName(name);
        if (co != null)
            return co;

        return null;
    }

    internal override void SerializeCore(RendererSerializer ser) {
        base.SerializeCore(ser);
        if(IsPropDirty("Title")) ser.AddStringProp("title", this._title);
        if(IsPropDirty("Index")) ser.AddNumberProp("index", this._index);
        if(IsPropDirty("MemberPathType")) ser.AddStringProp("memberPathType", this._memberPathType);
        if(IsPropDirty("MemberPath")) ser.AddStringProp("memberPath", this._memberPath);
    }

    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.ToEventJson(control, args);

        if(IsPropDirty("Name")) args["name"] = _name;
        if(IsPropDirty("Title")) args["title"] = _title;
        // Index is sent as text, so 3 becomes "3". FromEventJson reads it back with ReturnToInt.
        if(IsPropDirty("Index")) args["index"] = _index.ToString();
        if(IsPropDirty("MemberPathType")) args["memberPathType"] = _memberPathType;
        if(IsPropDirty("MemberPath")) args["memberPath"] = _memberPath;
    }

    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.FromEventJson(control, args);
        // Parent notifications are suppressed while event data is copied in.
        SuppressParentNotify = true;

        // Each key is applied only when present. A missing key keeps the current value.
        if(args.ContainsKey("name")) { Name = this.ReturnToString(args["name"]); }
        if(args.ContainsKey("title")) { Title = this.ReturnToString(args["title"]); }
        if(args.ContainsKey("index")) { Index = this.ReturnToInt(args["index"]); }
        if(args.ContainsKey("memberPathType")) { MemberPathType = this.ReturnToString(args["memberPathType"]); }
        if(args.ContainsKey("memberPath")) { MemberPath = this.ReturnToString(args["memberPath"]); }
        SuppressParentNotify = false;
    }
}
}

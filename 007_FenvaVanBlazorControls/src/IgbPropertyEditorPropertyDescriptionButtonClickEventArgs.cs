using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    //<code-sample path="IgbPropertyEditorPropertyDescriptionButtonClickEventArgs.cs" region="full" />
    /// <summary>
    /// Property Editor Property Description Button Click Event Args.
    /// </summary>
    public class IgbPropertyEditorPropertyDescriptionButtonClickEventArgs : BaseRendererElement
    {
        public override string Type => "PropertyEditorPropertyDescriptionButtonClickEventArgs";
        public IgbPropertyEditorPropertyDescriptionButtonClickEventArgs() { }
        
public override object FindByName(string name) {
    var baseResult = base.FindByName(name);
    if (baseResult != null) return baseResult;
    return null;
} 

    /// <summary>
    /// There are no properties of its own, so only the base state is serialized.
    /// </summary>
    internal override void SerializeCore(RendererSerializer ser) {
        base.SerializeCore(ser);
    
    }

    //<doc-exclude>
    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        // Adds nothing beyond the base arguments to the event payload.
        base.ToEventJson(control, args);
    
    }
    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        // Parent notification is suppressed across the copy-in block. Any argument reads added
        // later belong between these two lines so that the assignments do not notify the parent.
        this.SuppressParentNotify = true;

        this.SuppressParentNotify = false;
    }
    //</doc-exclude>
}
    //</code-sample>
}

using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Concurrent;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    //<code-sample path="IgbPropertyEditorDataSource.cs" region="full" />
    /// <summary>
    /// Represents a property editor data source.
    /// </summary>
    public class IgbPropertyEditorDataSource : BaseRendererElement
    {
        /// <summary>
        /// Identifies this element to the renderer, so it has to stay in step with the element name
        /// used on the script side.
        /// </summary>
        public override string Type => "PropertyEditorDataSource";
        public IgbPropertyEditorDataSource() { }
        /// <summary>
        /// Gets or sets the type of the description.
        /// </summary>
        [Parameter]
        
        public string DescriptionType
        {
            get { return this._descriptionType; }
            set
            {
                // The first assignment always marks the property dirty, even when it equals the
                // current value, so an explicit null is still sent once.
                if (this._descriptionType != value || !IsPropDirty("DescriptionType")) {
                    MarkPropDirty("DescriptionType");
                }
                this._descriptionType = value;
            }
        }
        string _descriptionType;
        
        /// <summary>
        /// Gets or sets the context reference object.
        /// </summary>
        [Parameter]
        public object Context
        {
            get { return this._context; }
            set
            {
        object old = this._context;
                // The object is stored only when it changes or was never set. The callback records
                // the resolved reference name and marks ContextRef dirty, and SerializeCore sends
                // that flag.
                if (old != value || !IsPropDirty("Context"))
                {
        MarkPropDirty("Context");
                    this._context = value;
                OnRefChanged("Context", old, value, false, false, (string refName, object old, object newValue) => {
                _contextRef = refName;
                    MarkPropDirty("ContextRef");
});
                }
            }
        }
        object _context;
        string _contextRef;
        /// <summary>
        /// Gets or sets the context reference script.
        /// </summary>
        [Parameter]
        public string ContextScript
        {
            get { return this._contextScript; }
            set
            {
        string old = this._contextScript;
                // Shares the "Context" dirty flag and the _contextRef slot with Context. A script
                // and an object therefore compete for one contextRef, and whichever sets it last
                // wins.
                if (old != value || !IsPropDirty("Context"))
                {
        MarkPropDirty("Context");
                    this._contextScript = value;
                        OnRefChanged("Context", old, value, true, false, (string refName, object old, object newValue) => {
                _contextRef = refName;
                    MarkPropDirty("ContextRef");
});
                }
            }
        }
        string _contextScript;
        
        
public override object FindByName(string name) {
    var baseResult = base.FindByName(name);
    if (baseResult != null) return baseResult;
    return null;
} 

    internal override void SerializeCore(RendererSerializer ser) {
        base.SerializeCore(ser);
    
    if (IsPropDirty("DescriptionType")) {
            ser.AddStringProp("descriptionType", this._descriptionType);
    }
    // Only the reference name is serialized, never the Context object itself.
    if (IsPropDirty("ContextRef")) {
            ser.AddStringProp("contextRef", this._contextRef);
    }
    }
}
    //</code-sample>
}

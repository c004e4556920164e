using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Concurrent;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    //<code-sample path="IgbPropertyEditorDescriptionObject.cs" region="full" />
    /// <summary>
    /// Represents Property Editor Description for an object that contains properties.
    /// </summary>
    public class IgbPropertyEditorDescriptionObject : BaseRendererElement
    {
        public override string Type => "PropertyEditorDescriptionObject";
        public IgbPropertyEditorDescriptionObject() { }
        /// <summary>
        /// Gets or sets the description type that contains change functionality behind the scenes.
        /// </summary>
        [Parameter]
        
        public string DescriptionType
        {
            get { return this._descriptionType; }
            set
            {
                if (this._descriptionType != value || !IsPropDirty("DescriptionType")) {
                    MarkPropDirty("DescriptionType");
                }
                this._descriptionType = value;
            }
        }
        string _descriptionType;
        
        /// <summary>
        /// Gets or sets the properties contained in the complex object.
        /// </summary>
        public IgbPropertyEditorPropertyDescriptionCollection Properties
        {
            // Created on first read and bound to this element as "Properties", so callers never
            // get null. Creating it does not mark it dirty.
            get {
                if (this._properties == null) {
                    this._properties = new IgbPropertyEditorPropertyDescriptionCollection(this, "Properties");
                }

                return this._properties;
            }
            set
            {
                // Replacing the collection marks it dirty on the first assignment even when the
                // same instance is passed again.
                if (this._properties != value || !IsPropDirty("Properties")) {
                    MarkPropDirty("Properties");
                }
                this._properties = value;
            }
        }
        IgbPropertyEditorPropertyDescriptionCollection _properties;
        
        
public override object FindByName(string name) {
    var baseResult = base.FindByName(name);
    if (baseResult != null) return baseResult;
	// Reads the field rather than the getter, so a name lookup never creates an empty collection
	// as a side effect.
	if (this._properties != null && this._properties.HasName(name)) {
        return this._properties.FindByName(name);
    }
    return null;
} 

    internal override void SerializeCore(RendererSerializer ser) {
        base.SerializeCore(ser);
    
    if (IsPropDirty("DescriptionType")) {
            ser.AddStringProp("descriptionType", this._descriptionType);
    }
    // Sends the collection only after the setter marked it dirty. Adding items through the lazy
    // getter alone does not set this flag here.
    if (IsPropDirty("Properties")) {
            var coll = this._properties;
            ser.AddCollectionProp<IgbPropertyEditorPropertyDescription>("properties", coll);
    }
    }
}
    //</code-sample>
}

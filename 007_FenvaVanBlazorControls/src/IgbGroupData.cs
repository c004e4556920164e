using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Component-side record of one grouped row's name, value and display text. Each setter marks
    /// its property dirty, and SerializeCore writes only dirty properties to the browser-side grid.
    /// </summary>
    public class IgbGroupData : BaseRendererElement
    {                
        private string _groupName;
        private string _groupValueRef;
        private object _groupValue;
        private string _groupValueScript;
        private string _formattedText;

        public override string Type {
            get { return "GroupData"; }
        }

        public IgbGroupData() {}

        [Parameter]
        public string GroupName {
            get
            {
                return this._groupName;
            }
            set
            {
                // The property is dirty after every assignment. This check only skips re-marking
                // when the value is unchanged and already dirty, so a first assignment of null
                // still marks it.
                if (this._groupName != value || !this.IsPropDirty("GroupName"))
                {
                    this.MarkPropDirty("GroupName");
                }
                this._groupName = value;
            }
        }

        [Parameter]
        public object GroupValue {
            get
            {
                return this._groupValue;
            }
            set
            {
                object oldValue = this._groupValue;
                
                // Comparison on object is by reference, so assigning an equal boxed value, such as
                // a second boxed 5, counts as a change.
                if (oldValue != value || !this.IsPropDirty("GroupValue"))
                {
                    this.MarkPropDirty("GroupValue");
                    
                    this._groupValue = value;
                    // The callback records the reference name and marks GroupValueRef dirty.
                    this.OnRefChanged("GroupValue", oldValue, value, false, false, 
                        (refName, old, newValue) => { 
                            _groupValueRef = refName;
                            this.MarkPropDirty("GroupValueRef");
                        }
                    );
                }
            }
        }

        [Parameter]
        public string GroupValueScript {
            get
            {
                return this._groupValueScript;
            }
            set
            {
                string oldValue = this._groupValueScript;
                
                // Shares the "GroupValue" dirty key and reference name with GroupValue, so setting
                // either one marks the same entry.
                if (oldValue != value || !this.IsPropDirty("GroupValue"))
                {
                    this.MarkPropDirty("GroupValue");
                    
                    this._groupValueScript = value;
                    
                    this.OnRefChanged("GroupValue", oldValue, value, true, false, 
                        (refName, old, newValue) => { 
                            _groupValueRef = refName;
                            this.MarkPropDirty("GroupValueRef");
                        }
                    );
                }
            }
        }

        [Parameter]
        public string FormattedText {
            get
            {
                return this._formattedText;
            }
            set
            {
                if (this._formattedText != value || !this.IsPropDirty("FormattedText"))
                {
                    this.MarkPropDirty("FormattedText");
                }
                this._formattedText = value;
            }
        }

        public override object FindByName(string name) {
            var result = base.FindByName(name);
            if (result != null) {
                return result;
            }
            return null;
        }
        

        internal override void SerializeCore (RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Properties never assigned are not written.
            if (this.IsPropDirty("GroupName"))
            {
                ser.AddStringProp("groupName", this._groupName);
            }
            if (this.IsPropDirty("FormattedText"))
            {
                ser.AddStringProp("formattedText", this._formattedText);
            }
            if (this.IsPropDirty("GroupValueRef"))
            {
                ser.AddStringProp("groupValueRef", this._groupValueRef);
            }
        }

    }
}
